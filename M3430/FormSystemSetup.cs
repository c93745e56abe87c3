/*
 * Presents a two-tab dialog for editing the "SYSTEM" setpoint group: nominal voltage and current,
 * V.T. configuration, 59/27 magnitude mode, delta-Y option, seal-in time, V.T./C.T. ratios, and
 * input active states. On initialization the base class loads the group, and then each control is
 * bound to its setpoint by key. Only the Open input set is bound. The Close set mirrors it as a
 * bitwise complement, kept in step by two change handlers. Save writes the edited values back
 * through the base class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Setpoint;
using Communication;

namespace M3430
{
    public class FormSystemSetup : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;

        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.TabPage tabPage1;
        protected BasicControls.EditControl edit_Voltage;
        protected System.Windows.Forms.GroupBox groupBox4;
        protected System.Windows.Forms.GroupBox groupBox5;
        protected BasicControls.EditControl edit_VTPhase;
        protected BasicControls.EditControl edit_CTNeutral;
        protected BasicControls.EditControl edit_CTPhase;
        protected System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label15;
        protected System.Windows.Forms.Label label16;
        protected BasicControls.EditControl edit_VTNeutral;
        protected BasicControls.EditControl edit_Current;
        private BasicControls.Radiosbase radios_VTConfig;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton1;
        protected BasicControls.OptionControl option_59_27;
        protected System.Windows.Forms.Label label1;
        protected BasicControls.EditControl edit_Sealintime;
        protected Inputs inputs_Open;
        protected Inputs inputs_Close;
        protected BasicControls.OptionControl opt_deltaY;

        public FormSystemSetup()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If loading or binding throws, the form closes instead of showing partly bound controls.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("SYSTEM");
                BindingSetpoint(null);               
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// The id argument is ignored, so callers pass null. Some setpoints are reached through
        /// Next from a keyed one: nominal current follows "NV", V.T. neutral follows "VTPRATIO",
        /// and C.T. neutral follows "CTPRATIO".
        /// </summary>
        protected override void BindingSetpoint(string id)
        {
         
            Setpoint.CSetpoint sp = edit_Voltage.BindingSetpoint(this.m_Setpoints["NV"]);
            sp = edit_Current.BindingSetpoint(sp.Next);

            radios_VTConfig.BindingSetpoint(this.m_Setpoints["VTCONFIG"]);
            
            sp = option_59_27.BindingSetpoint(this.m_Setpoints["59/27OPT"]);
            opt_deltaY.BindingSetpoint(this.m_Setpoints["DELTA-Y"]);
            edit_Sealintime.BindingSetpoint(this.m_Setpoints["SEALINDELAY"]);

            sp = edit_VTPhase.BindingSetpoint(this.m_Setpoints["VTPRATIO"]);
            sp = edit_VTNeutral.BindingSetpoint(sp.Next);
            sp = edit_CTPhase.BindingSetpoint(this.m_Setpoints["CTPRATIO"]);
            sp = edit_CTNeutral.BindingSetpoint(sp.Next);

            inputs_Open.UseInitiateWithoutFL(false);
            inputs_Close.UseInitiateWithoutFL(false);

            inputs_Open.BindingSetpoint(this.m_Setpoints["INACTIVE"]);
            
        }

        /// <summary>
        /// Keeps Close as the complement of Open within six input bits. For example, Open 0x05
        /// (000101) gives Close 0x3A (111010). Bits above bit 5 are cleared.
        /// </summary>
        private void inputs_Open_ControlChanged(System.Windows.Forms.Control control)
        {
            inputs_Close.SetValue(~inputs_Open.Value & 0x3F);
        }

        /// <summary>
        /// Mirror of the Open handler, so editing either set updates the other.
        /// </summary>
        private void inputs_Close_ControlChanged(System.Windows.Forms.Control control)
        {
            inputs_Open.SetValue(~inputs_Close.Value & 0x3F);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out both tabs, places the inherited save and cancel buttons, and subscribes the
        /// save click and both input change handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.edit_Sealintime = new BasicControls.EditControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.edit_VTNeutral = new BasicControls.EditControl();
            this.edit_CTNeutral = new BasicControls.EditControl();
            this.edit_CTPhase = new BasicControls.EditControl();
            this.edit_VTPhase = new BasicControls.EditControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.option_59_27 = new BasicControls.OptionControl();
            this.label1 = new System.Windows.Forms.Label();
            this.radios_VTConfig = new BasicControls.Radiosbase();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.edit_Current = new BasicControls.EditControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.edit_Voltage = new BasicControls.EditControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.inputs_Close = new Inputs();
            this.inputs_Open = new Inputs();
            this.opt_deltaY = new global::BasicControls.OptionControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.radios_VTConfig.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(360, 343);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(450, 343);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 332);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.edit_Sealintime);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(520, 306);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "  System  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // edit_Sealintime
            // 
            this.edit_Sealintime.Caption = "Relay Seal-in Time:";
            this.edit_Sealintime.Location = new System.Drawing.Point(37, 160);
            this.edit_Sealintime.Name = "edit_Sealintime";
            this.edit_Sealintime.Size = new System.Drawing.Size(407, 20);
            this.edit_Sealintime.TabIndex = 4;
            this.edit_Sealintime.Unit = "Cycles";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.edit_VTNeutral);
            this.groupBox5.Controls.Add(this.edit_CTNeutral);
            this.groupBox5.Controls.Add(this.edit_CTPhase);
            this.groupBox5.Controls.Add(this.edit_VTPhase);
            this.groupBox5.Location = new System.Drawing.Point(3, 188);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(514, 114);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "V.T. and C.T. Ratio";
            // 
            // edit_VTNeutral
            // 
            this.edit_VTNeutral.Caption = "V.T. Neutral Ratio:";
            this.edit_VTNeutral.Location = new System.Drawing.Point(3, 44);
            this.edit_VTNeutral.Name = "edit_VTNeutral";
            this.edit_VTNeutral.Size = new System.Drawing.Size(439, 20);
            this.edit_VTNeutral.TabIndex = 1;
            this.edit_VTNeutral.Unit = ":1";
            // 
            // edit_CTNeutral
            // 
            this.edit_CTNeutral.Caption = "C.T. Neutral Ratio:";
            this.edit_CTNeutral.Location = new System.Drawing.Point(3, 87);
            this.edit_CTNeutral.Name = "edit_CTNeutral";
            this.edit_CTNeutral.Size = new System.Drawing.Size(439, 20);
            this.edit_CTNeutral.TabIndex = 4;
            this.edit_CTNeutral.Unit = ":1";
            // 
            // edit_CTPhase
            // 
            this.edit_CTPhase.Caption = "C.T. Phase Ratio:";
            this.edit_CTPhase.Location = new System.Drawing.Point(3, 66);
            this.edit_CTPhase.Name = "edit_CTPhase";
            this.edit_CTPhase.Size = new System.Drawing.Size(439, 20);
            this.edit_CTPhase.TabIndex = 3;
            this.edit_CTPhase.Unit = ":1";
            // 
            // edit_VTPhase
            // 
            this.edit_VTPhase.Caption = "V.T. Phase Ratio:";
            this.edit_VTPhase.Location = new System.Drawing.Point(6, 22);
            this.edit_VTPhase.Name = "edit_VTPhase";
            this.edit_VTPhase.Size = new System.Drawing.Size(436, 21);
            this.edit_VTPhase.TabIndex = 0;
            this.edit_VTPhase.Unit = ":1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.opt_deltaY);
            this.groupBox4.Controls.Add(this.option_59_27);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.radios_VTConfig);
            this.groupBox4.Controls.Add(this.edit_Current);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.edit_Voltage);
            this.groupBox4.Location = new System.Drawing.Point(3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(514, 142);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // option_59_27
            // 
            this.option_59_27.DisableCaption = "RMS";
            this.option_59_27.EnableCaption = "DFT";
            this.option_59_27.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.option_59_27.Location = new System.Drawing.Point(143, 67);
            this.option_59_27.Name = "option_59_27";
            this.option_59_27.Size = new System.Drawing.Size(202, 18);
            this.option_59_27.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "59/27 Magnitude Select:";
            // 
            // radios_VTConfig
            // 
            this.radios_VTConfig.ControlAutoSize = false;
            this.radios_VTConfig.Controls.Add(this.radioButton5);
            this.radios_VTConfig.Controls.Add(this.radioButton4);
            this.radios_VTConfig.Controls.Add(this.radioButton1);
            this.radios_VTConfig.CountPerRow = 3;
            this.radios_VTConfig.Location = new System.Drawing.Point(142, 118);
            this.radios_VTConfig.Name = "radios_VTConfig";
            this.radios_VTConfig.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1,
        this.radioButton4,
        this.radioButton5};
            this.radios_VTConfig.Size = new System.Drawing.Size(346, 18);
            this.radios_VTConfig.TabIndex = 18;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.ForeColor = System.Drawing.Color.Navy;
            this.radioButton5.Location = new System.Drawing.Point(203, -1);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(141, 17);
            this.radioButton5.TabIndex = 2;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Line-Ground to Line-Line";
            this.radioButton5.UseVisualStyleBackColor = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.ForeColor = System.Drawing.Color.Navy;
            this.radioButton4.Location = new System.Drawing.Point(102, -1);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(95, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Line to Ground";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(1, -1);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Line to Line";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // edit_Current
            // 
            this.edit_Current.Caption = "Nominal Current:";
            this.edit_Current.Location = new System.Drawing.Point(7, 38);
            this.edit_Current.Name = "edit_Current";
            this.edit_Current.Size = new System.Drawing.Size(436, 20);
            this.edit_Current.TabIndex = 17;
            this.edit_Current.Unit = "A";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(41, 93);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Delta-Y Transform:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(41, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "V.T. Configuration:";
            // 
            // edit_Voltage
            // 
            this.edit_Voltage.Caption = "Nominal Voltage: ";
            this.edit_Voltage.Location = new System.Drawing.Point(7, 17);
            this.edit_Voltage.Name = "edit_Voltage";
            this.edit_Voltage.Size = new System.Drawing.Size(436, 21);
            this.edit_Voltage.TabIndex = 0;
            this.edit_Voltage.Unit = "V";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.inputs_Close);
            this.tabPage3.Controls.Add(this.inputs_Open);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(520, 306);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = " I/O Setup ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // inputs_Close
            // 
            this.inputs_Close.Caption = "Input Active State (Close)";
            this.inputs_Close.CountPerRow = 7;
            this.inputs_Close.Location = new System.Drawing.Point(16, 103);
            this.inputs_Close.Name = "inputs_Close";
            this.inputs_Close.Size = new System.Drawing.Size(352, 48);
            this.inputs_Close.TabIndex = 1;
            inputs_Close.ControlChanged += new Utility.Event_ControlChanged(this.inputs_Close_ControlChanged);
            // 
            // inputs_Open
            // 
            this.inputs_Open.Caption = "Input Active State (Open)";
            this.inputs_Open.CountPerRow = 7;
            this.inputs_Open.Location = new System.Drawing.Point(16, 25);
            this.inputs_Open.Name = "inputs_Open";
            this.inputs_Open.Size = new System.Drawing.Size(352, 47);
            this.inputs_Open.TabIndex = 0;
            inputs_Open.ControlChanged += new Utility.Event_ControlChanged(this.inputs_Open_ControlChanged);
            // 
            // opt_deltaY
            // 
            this.opt_deltaY.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.opt_deltaY.Location = new System.Drawing.Point(143, 92);
            this.opt_deltaY.Name = "opt_deltaY";
            this.opt_deltaY.Size = new System.Drawing.Size(202, 18);
            this.opt_deltaY.TabIndex = 19;
            // 
            // FormSystemSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(542, 371);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSystemSetup";
            this.Text = "Setup System";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.radios_VTConfig.ResumeLayout(false);
            this.radios_VTConfig.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
