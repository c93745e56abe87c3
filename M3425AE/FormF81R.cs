/*
 * A fixed dialog edits the two 81R elements and the inhibit setting they share. OnInitialize loads
 * the "81R" setpoints and binds them. BindingSetpoint links each element's enable button, input
 * and output panels, pickup and delay edits, and the shared inhibit edit to those setpoints. The
 * enable setpoints it keeps in e1 and e2 are later read by enable_Click to switch the Setting
 * group, and the save button calls SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
    public class FormF81R : FormSetpointsBase
    {
        /// <summary>
        /// Holds the setpoint BindingIO returns for element "1"; null until BindingSetpoint runs.
        /// </summary>
        private CSetpoint e1;
        private CSetpoint e2;
        private IContainer components;
        protected GroupBox groupBox2;
        protected BasicControls.EditControl edit_Delay2;
        protected BasicControls.EditControl edit_Pickup2;
        protected BasicControls.ButtonEnable enable2;
        protected M3425AE.Inputs inputs2;
        protected M3425AE.Outputs outputs2;
        protected GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected M3425AE.Inputs inputs1;
        protected M3425AE.Outputs outputs1;
        /// <summary>
        /// The only group enable_Click switches; it holds just the inhibit edit.
        /// </summary>
        private GroupBox Setting;
        protected BasicControls.EditControl edit_Inhibit;

        public FormF81R()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // A load or binding failure goes on to OnLoad, which closes the dialog, so it never opens
            // partly bound.
            LoadSetpoints("81R");
            // This override never reads id, so null is enough.
            this.BindingSetpoint(null);
        }

        protected override void BindingSetpoint(string id)
        {
            // The CSetpoint values kept here are what enable_Click reads, so this binding must run
            // before that handler.
            e1 = BindingIO(enable1, inputs1, outputs1, "1");
            e2 = BindingIO(enable2, inputs2, outputs2, "2");

            CSetpoint sp = edit_Pickup1.BindingSetpoint(this.m_Setpoints["1.PU"]);
            // The delay setpoint is reached through Next from the pickup rather than looked up by
            // name, so it relies on the delay following the pickup in the setpoint list.
            sp = edit_Delay1.BindingSetpoint(sp.Next);
            sp = edit_Pickup2.BindingSetpoint(this.m_Setpoints["2.PU"]);
            sp = edit_Delay2.BindingSetpoint(sp.Next);
            // A single "INHIBIT" setpoint serves both elements.
            edit_Inhibit.BindingSetpoint(this.m_Setpoints["INHIBIT"]);

            // Run once after binding so the inhibit group starts in the state the loaded enables
            // imply; without it the group keeps its designer default until an enable button is
            // clicked.
            enable_Click(null, null);
        }
        private void _Save_Click(object sender, EventArgs e)
        {
            // Wired to the save button in InitializeComponent.
            SaveSetpoints();
        }

        /// <summary>
        /// The Click events of both enable buttons route here, and BindingSetpoint calls it with
        /// null arguments, which it never reads.
        /// </summary>
        private void enable_Click(object sender, EventArgs e)
        {
            // The inhibit is shared by both elements, so its group stays editable while either one
            // is enabled and is disabled only when both are off.
            this.Setting.Enabled = (CFunction.IsEnabled(e1) || CFunction.IsEnabled(e2));
        }

#region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.Setting = new System.Windows.Forms.GroupBox();
            this.edit_Inhibit = new BasicControls.EditControl();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Setting.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(402, 361);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(492, 361);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(6, 159);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(570, 145);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(46, 39);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(413, 24);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(46, 18);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(413, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "Hz/s";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(494, 12);
            this.enable2.Name = "enable2";
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 3;
            this.enable2.UseVisualStyleBackColor = true;
            this.enable2.Click += new System.EventHandler(this.enable_Click);
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(348, 64);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 75);
            this.inputs2.TabIndex = 5;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(6, 64);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 75);
            this.outputs2.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 145);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(34, 39);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(425, 24);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(34, 18);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(425, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "Hz/s";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(494, 12);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable_Click);
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(348, 64);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(6, 64);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // Setting
            // 
            this.Setting.Controls.Add(this.edit_Inhibit);
            this.Setting.Location = new System.Drawing.Point(6, 310);
            this.Setting.Name = "Setting";
            this.Setting.Size = new System.Drawing.Size(570, 45);
            this.Setting.TabIndex = 16;
            this.Setting.TabStop = false;
            this.Setting.Text = "Setting";
            // 
            // edit_Inhibit
            // 
            this.edit_Inhibit.Caption = "Negative Sequence Voltage Inhibit:";
            this.edit_Inhibit.Location = new System.Drawing.Point(16, 16);
            this.edit_Inhibit.Name = "edit_Inhibit";
            this.edit_Inhibit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Inhibit.Size = new System.Drawing.Size(497, 20);
            this.edit_Inhibit.TabIndex = 1;
            this.edit_Inhibit.Unit = "%";
            // 
            // FormF81R
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(583, 392);
            this.Controls.Add(this.Setting);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF81R";
            this.Text = "81R: Rate of Change of Frequency";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.Setting, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.Setting.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion    
    }
}
