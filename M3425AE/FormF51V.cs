/*
 * Edits the 51V group's setpoints through one group box of bound controls. OnInitialize loads the
 * "51V" group and then binds each control to its setpoint, and the save button writes them back
 * through the base class. The voltage box edit_VC stays editable only while the radio group is
 * enabled and "1.VC" holds 2. Two handlers keep that rule whether the radio choice or the box's
 * own enabled state changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using BasicControls;
using Utility;

namespace M3425AE
{
    /// <summary>
    /// 51V 电压控制/电压制动反时限相过流 参数设置窗口。
    /// </summary>
    public class FormF51V : FormSetpointsBase
    {
        private IContainer components = null;

        #region VS自动生成代码
        protected System.Windows.Forms.GroupBox groupBox2;
        protected InverseTimeCurves inverseTime;
        protected EditControl edit_Dial;
        protected EditControl edit_Pickup;
        protected ButtonEnable enable;
        protected Inputs inputs;
        protected Outputs outputs;
        private Radiosbase radios_VC;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        protected EditControl edit_VC;
        #endregion

        public FormF51V()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The load and the binding share one try block, so if either throws, the form still opens
        /// with the remaining controls unbound.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("51V");
                BindingSetpoint(null);
            }
            catch
            { }
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        protected override void BindingSetpoint(string id)
        {
            // The enable button, inputs and outputs are bound with the element "1", the same
            // prefix as the "1.PU" and "1.VC" keys.
            BindingIO(enable, inputs, outputs, "1");
            // Each BindingSetpoint returns the setpoint it bound. Item.Next is the setpoint that
            // follows it in the device list, so the bind order here must match the order of the
            // setpoints.
            CSetpoint item = edit_Pickup.BindingSetpoint(m_Setpoints["1.PU"]);
            // The curve selection and time dial follow the pickup setpoint. The returned item is
            // not used, because the voltage-control chain restarts from "1.VC".
            item = inverseTime.BindingSetpointWithTimeDial(item.Next);
            item = radios_VC.BindingSetpoint(m_Setpoints["1.VC"]);
            // The voltage level is the setpoint right after the "1.VC" mode selection.
            edit_VC.BindingSetpoint(item.Next);
        }

        /// <summary>
        /// The voltage box is editable only when the radio group is enabled and "1.VC" holds value
        /// 2.
        /// </summary>
        private void radios_VC_ControlChanged(Control control)
        {
            edit_VC.Enabled = radios_VC.Enabled && (m_Setpoints["1.VC"].Value == 2);
        }

        /// <summary>
        /// Other code, such as the enable button acting on the group box, can re-enable this box.
        /// This handler switches it back off unless "1.VC" is 2.
        /// </summary>
        private void edit_VC_EnabledChanged(object sender, EventArgs e)
        {
            if (edit_VC.Enabled && (m_Setpoints["1.VC"].Value != 2))
            {
                edit_VC.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region VisualStudio Form 生成代码
        /// <summary>
        /// Radios lists the buttons as Disable, Voltage Control and Voltage Restraint.
        /// TimeDialControl hands edit_Dial to inverseTime, so BindingSetpointWithTimeDial fills the
        /// dial. The enable button is given groupBox2 as its Group.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radios_VC = new BasicControls.Radiosbase();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.edit_VC = new BasicControls.EditControl();
            this.inverseTime = new M3425AE.InverseTimeCurves();
            this.edit_Dial = new BasicControls.EditControl();
            this.edit_Pickup = new BasicControls.EditControl();
            this.enable = new BasicControls.ButtonEnable();
            this.inputs = new M3425AE.Inputs();
            this.outputs = new M3425AE.Outputs();
            this.groupBox2.SuspendLayout();
            this.radios_VC.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(407, 284);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(497, 284);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radios_VC);
            this.groupBox2.Controls.Add(this.edit_VC);
            this.groupBox2.Controls.Add(this.inverseTime);
            this.groupBox2.Controls.Add(this.edit_Dial);
            this.groupBox2.Controls.Add(this.edit_Pickup);
            this.groupBox2.Controls.Add(this.enable);
            this.groupBox2.Controls.Add(this.inputs);
            this.groupBox2.Controls.Add(this.outputs);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(575, 275);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // radios_VC
            // 
            this.radios_VC.ControlAutoSize = false;
            this.radios_VC.Controls.Add(this.radioButton3);
            this.radios_VC.Controls.Add(this.radioButton2);
            this.radios_VC.Controls.Add(this.radioButton1);
            this.radios_VC.CountPerRow = 3;
            this.radios_VC.Location = new System.Drawing.Point(149, 170);
            this.radios_VC.Name = "radios_VC";
            this.radios_VC.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1,
        this.radioButton2,
        this.radioButton3};
            this.radios_VC.RightMargin = 8;
            this.radios_VC.Size = new System.Drawing.Size(327, 17);
            this.radios_VC.TabIndex = 8;
            this.radios_VC.ControlChanged += new Utility.Event_ControlChanged(this.radios_VC_ControlChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = System.Drawing.Color.Navy;
            this.radioButton3.Location = new System.Drawing.Point(203, 0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(106, 17);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Voltage Restraint";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Navy;
            this.radioButton2.Location = new System.Drawing.Point(90, 0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(97, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Voltage Control";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(60, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Disable";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // edit_VC
            // 
            this.edit_VC.Caption = "Voltage Control:";
            this.edit_VC.Location = new System.Drawing.Point(24, 147);
            this.edit_VC.Name = "edit_VC";
            this.edit_VC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_VC.Size = new System.Drawing.Size(427, 24);
            this.edit_VC.TabIndex = 7;
            this.edit_VC.Unit = "V";
            this.edit_VC.EnabledChanged += new System.EventHandler(this.edit_VC_EnabledChanged);
            // 
            // inverseTime
            // 
            this.inverseTime.Caption = "Inverse Time Curves";
            this.inverseTime.ControlAutoSize = false;
            this.inverseTime.CountPerRow = 4;
            this.inverseTime.Location = new System.Drawing.Point(8, 66);
            this.inverseTime.Name = "inverseTime";
            this.inverseTime.RightMargin = 8;
            this.inverseTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inverseTime.Size = new System.Drawing.Size(559, 73);
            this.inverseTime.TabIndex = 4;
            this.inverseTime.TimeDialControl = this.edit_Dial;
            this.inverseTime.TopMargin = 16;
            // 
            // edit_Dial
            // 
            this.edit_Dial.Caption = "Time Dial:";
            this.edit_Dial.Location = new System.Drawing.Point(10, 38);
            this.edit_Dial.Name = "edit_Dial";
            this.edit_Dial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Dial.Size = new System.Drawing.Size(441, 24);
            this.edit_Dial.TabIndex = 1;
            // 
            // edit_Pickup
            // 
            this.edit_Pickup.Caption = "Pickup:";
            this.edit_Pickup.Location = new System.Drawing.Point(24, 17);
            this.edit_Pickup.Name = "edit_Pickup";
            this.edit_Pickup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup.Size = new System.Drawing.Size(427, 24);
            this.edit_Pickup.TabIndex = 0;
            this.edit_Pickup.Unit = "A";
            // 
            // enable
            // 
            this.enable.ForeColor = System.Drawing.Color.Navy;
            this.enable.Group = this.groupBox2;
            this.enable.Location = new System.Drawing.Point(497, 15);
            this.enable.Name = "enable";
            this.enable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable.Size = new System.Drawing.Size(70, 26);
            this.enable.TabIndex = 3;
            // 
            // inputs
            // 
            this.inputs.Location = new System.Drawing.Point(351, 191);
            this.inputs.Name = "inputs";
            this.inputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs.Size = new System.Drawing.Size(216, 75);
            this.inputs.TabIndex = 6;
            // 
            // outputs
            // 
            this.outputs.Location = new System.Drawing.Point(8, 191);
            this.outputs.Name = "outputs";
            this.outputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs.Size = new System.Drawing.Size(336, 75);
            this.outputs.TabIndex = 5;
            // 
            // FormF51V
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(588, 315);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF51V";
            this.Text = "51V: Inverse Time Phase Overcurrent";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox2.ResumeLayout(false);
            this.radios_VC.ResumeLayout(false);
            this.radios_VC.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
