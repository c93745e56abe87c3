/*
 * Edits the "64F/B" setpoint group, which has three protection stages keyed "1", "2" and "B" and a
 * shared injection frequency. OnInitialize loads the group and then binds each stage's enable
 * button, inputs, outputs, pickup and delay to it. The enable setpoints that BindingIO returns are
 * kept in e1–e3, and every enable button's click re-runs enable_Click. That handler turns the
 * Injection panel on or off from those three setpoints. Saving goes through the base class's
 * SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BasicControls;
using DeviceDataSet;
using Setpoint;
using System.Drawing;

namespace M3425AE
{
    public class FormF64FB : FormSetpointsBase
    {
        #region Constructors...
        /// <summary>
        ///    Initialize the instance.
        /// </summary>
        public FormF64FB()
        {
            InitializeComponent();
        }
        #endregion

        #region Defaults...
        /// <summary>Set controls to default value.</summary>
        protected override void OnInitialize()
        {
            try
            {
                // Loading must come first, because BindingSetpoint reads m_Setpoints by key.
                LoadSetpoints("64F/B");
                BindingSetpoint(null);
            }
            catch
            {
                // Any exception from loading or binding, such as a missing key, closes the dialog
                // instead of showing it partly bound.
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // The enable setpoints returned here are kept in fields because enable_Click reads
            // their values each time an enable button is clicked.
            e1 = BindingIO(enable1, inputs1, outputs1, "1");
            e2 = BindingIO(enable2, inputs2, outputs2, "2");
            e3 = BindingIO(enable3, inputs3, outputs3, "B");
            CSetpoint s;
            // Each delay is bound to s.Next, the setpoint that follows the pickup, not to a key of
            // its own.
            s = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            edit_Delay1.BindingSetpoint(s.Next);
            s = edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
            edit_Delay2.BindingSetpoint(s.Next);
            s = edit_Pickup3.BindingSetpoint(m_Setpoints["B.PU"]);
            edit_Delay3.BindingSetpoint(s.Next);
            edit_Frequency.BindingSetpoint(m_Setpoints["INFREQ"]);
            // Runs the click handler once with null arguments to set the Injection panel's
            // starting state; the handler ignores its arguments.
            enable_Click(null, null);
        }
        #endregion

        #region Event Handlers...

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        private void enable_Click(object sender, EventArgs e)
        {
            // ORing the three values sets the enable bit if any stage has it. For example, if
            // stage 1 is enabled and stages 2 and B are not, Injection is enabled. With all three
            // disabled, it is disabled.
            int i = e1.Value | e2.Value | e3.Value;
            Injection.Enabled = (i & (1 << CFunction.SetpointEnableBitField)) != 0;
        }
        #endregion

        #region VS form designer's code...

        protected System.Windows.Forms.GroupBox groupBox1;
        protected EditControl edit_Delay1;
        protected EditControl edit_Pickup1;
        protected ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected EditControl edit_Delay2;
        protected EditControl edit_Pickup2;
        protected ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected EditControl edit_Delay3;
        protected EditControl edit_Pickup3;
        protected ButtonEnable enable3;
        protected Inputs inputs3;
        protected Outputs outputs3;
        private System.Windows.Forms.GroupBox Injection;
        private EditControl edit_Frequency;
        /// <summary>
        /// Enable setpoints of the three stages, set in BindingSetpoint and read by enable_Click.
        /// </summary>
        private CSetpoint e1, e2, e3;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.edit_Delay3 = new BasicControls.EditControl();
            this.edit_Pickup3 = new BasicControls.EditControl();
            this.enable3 = new BasicControls.ButtonEnable();
            this.inputs3 = new M3425AE.Inputs();
            this.outputs3 = new M3425AE.Outputs();
            this.Injection = new System.Windows.Forms.GroupBox();
            this.edit_Frequency = new BasicControls.EditControl();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Injection.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(407, 496);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(497, 496);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 140);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "64F #1";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(32, 36);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(32, 15);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "KOhm";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable_Click);
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 60);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 6;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 60);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(7, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 140);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "64F #2";
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(32, 36);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(32, 15);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "KOhm";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 4;
            this.enable2.UseVisualStyleBackColor = true;
            this.enable2.Click += new System.EventHandler(this.enable_Click);
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(350, 60);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 6;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 60);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.edit_Delay3);
            this.groupBox3.Controls.Add(this.edit_Pickup3);
            this.groupBox3.Controls.Add(this.enable3);
            this.groupBox3.Controls.Add(this.inputs3);
            this.groupBox3.Controls.Add(this.outputs3);
            this.groupBox3.Location = new System.Drawing.Point(7, 298);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(574, 140);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "64B";
            // 
            // edit_Delay3
            // 
            this.edit_Delay3.Caption = "Time Delay:";
            this.edit_Delay3.Location = new System.Drawing.Point(32, 36);
            this.edit_Delay3.Name = "edit_Delay3";
            this.edit_Delay3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay3.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay3.TabIndex = 1;
            this.edit_Delay3.Unit = "Cycles";
            // 
            // edit_Pickup3
            // 
            this.edit_Pickup3.Caption = "Pickup:";
            this.edit_Pickup3.Location = new System.Drawing.Point(32, 15);
            this.edit_Pickup3.Name = "edit_Pickup3";
            this.edit_Pickup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup3.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup3.TabIndex = 0;
            this.edit_Pickup3.Unit = "mV";
            // 
            // enable3
            // 
            this.enable3.ForeColor = System.Drawing.Color.Navy;
            this.enable3.Group = this.groupBox3;
            this.enable3.Location = new System.Drawing.Point(496, 15);
            this.enable3.Name = "enable3";
            this.enable3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable3.Size = new System.Drawing.Size(70, 26);
            this.enable3.TabIndex = 4;
            this.enable3.UseVisualStyleBackColor = true;
            this.enable3.Click += new System.EventHandler(this.enable_Click);
            // 
            // inputs3
            // 
            this.inputs3.Location = new System.Drawing.Point(350, 60);
            this.inputs3.Name = "inputs3";
            this.inputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs3.Size = new System.Drawing.Size(216, 72);
            this.inputs3.TabIndex = 6;
            // 
            // outputs3
            // 
            this.outputs3.Location = new System.Drawing.Point(8, 60);
            this.outputs3.Name = "outputs3";
            this.outputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs3.Size = new System.Drawing.Size(336, 72);
            this.outputs3.TabIndex = 5;
            // 
            // Injection
            // 
            this.Injection.Controls.Add(this.edit_Frequency);
            this.Injection.Location = new System.Drawing.Point(7, 444);
            this.Injection.Name = "Injection";
            this.Injection.Size = new System.Drawing.Size(574, 46);
            this.Injection.TabIndex = 14;
            this.Injection.TabStop = false;
            this.Injection.Text = "Injection";
            // 
            // edit_Frequency
            // 
            this.edit_Frequency.Caption = "Frequency:";
            this.edit_Frequency.Location = new System.Drawing.Point(45, 16);
            this.edit_Frequency.Name = "edit_Frequency";
            this.edit_Frequency.Size = new System.Drawing.Size(404, 21);
            this.edit_Frequency.TabIndex = 0;
            this.edit_Frequency.Unit = "Hz";
            // 
            // FormF64FB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 525);
            this.Controls.Add(this.Injection);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF64FB";
            this.Text = "64F/B: Field Ground Protection";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.Injection, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.Injection.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
