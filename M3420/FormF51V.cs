/*
 * Edits the "51V" setpoint block. On initialization it loads the block, binds the enable button
 * and the I/O boxes for element "1", and binds each edit control to its "1." setpoint; Save writes
 * the block back. Two handlers keep the voltage value field in step with the mode selector. One
 * recomputes the field's enabled state when the selection changes. The other switches the field
 * back off whenever something enables it while the mode is not 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utility;
using Setpoint;

namespace M3420
{
    /// <summary>
    /// Dialog for the 51V element: pickup, curve with time dial, voltage mode and voltage, all read
    /// from the "1." setpoints.
    /// </summary>
    public class FormF51V : FormSetpointsBase
    {

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected InverseTimeCurves inverseTime;
        protected BasicControls.EditControl edit_Dial;
        protected BasicControls.EditControl edit_Pickup;
        protected Inputs inputs;
        protected Outputs outputs;
        private BasicControls.Radiosbase radios_VC;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        protected BasicControls.EditControl edit_VC;
        private System.Windows.Forms.GroupBox groupBox1;
        private ButtonEnable_3420 enable;

        public FormF51V()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                // Setpoints must be loaded before binding, since binding indexes m_Setpoints by
                // key.
                LoadSetpoints("51V");
                // Any failure while loading or binding is swallowed, so the dialog still opens
                // with whatever controls were bound.
                BindingSetpoint(null);
            }
            catch
            {
            }
        }
        protected override void BindingSetpoint(string id)
        {
            // Ties the enable button and the input and output boxes to the prefix "1", the same
            // element prefix as every key bound below.
            BindingIO(enable, inputs, outputs, "1");

            edit_Pickup.BindingSetpoint(m_Setpoints["1.PU"]);

            // The time dial has no separate binding here; inverseTime drives edit_Dial through its
            // TimeDialControl.
            inverseTime.BindingSetpointWithTimeDial(m_Setpoints["1.CURVE"]);

            // radios_VC_ControlChanged reads "1.VC" from m_Setpoints, so the selector and edit_VC
            // work from the same setpoint bound here.
            radios_VC.BindingSetpoint(m_Setpoints["1.VC"]);
            edit_VC.BindingSetpoint(m_Setpoints["1.VOLTAGE"]);
        }

        private void _Save_Click(object sender, System.EventArgs e)
        {
            SaveSetpoints();
        }

        private void radios_VC_ControlChanged(Control control)
        {
            // The voltage field is only editable when the voltage selector itself is enabled and
            // mode value 2 is chosen.
            edit_VC.Enabled = radios_VC.Enabled && m_Setpoints["1.VC"].Value == 2;
        }

        /// <summary>
        /// Guards against outside code enabling edit_VC (for example an enable button toggling the
        /// group) while the mode is not 2.
        /// </summary>
        private void edit_VC_EnabledChanged(object sender, EventArgs e)
        {
            // Setting Enabled to false below raises EnabledChanged once more. On that second call
            // Enabled is already false, so the handler does nothing and stops.
            if (edit_VC.Enabled && m_Setpoints["1.VC"].Value != 2)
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

        /// <summary>
        /// Besides layout, this wires the Save click, the selector's ControlChanged and edit_VC's
        /// EnabledChanged. It also hands edit_Dial to inverseTime as its time dial control and
        /// makes groupBox2 the enable button's group.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.enable = new M3420.ButtonEnable_3420();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radios_VC = new BasicControls.Radiosbase();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.edit_VC = new BasicControls.EditControl();
            this.inverseTime = new M3420.InverseTimeCurves();
            this.edit_Dial = new BasicControls.EditControl();
            this.edit_Pickup = new BasicControls.EditControl();
            this.inputs = new M3420.Inputs();
            this.outputs = new M3420.Outputs();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.radios_VC.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(407, 262);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(497, 262);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.enable);
            this.groupBox2.Controls.Add(this.inverseTime);
            this.groupBox2.Controls.Add(this.edit_Dial);
            this.groupBox2.Controls.Add(this.edit_Pickup);
            this.groupBox2.Controls.Add(this.inputs);
            this.groupBox2.Controls.Add(this.outputs);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(575, 251);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // enable
            // 
            this.enable.ForeColor = System.Drawing.Color.Navy;
            this.enable.Group = this.groupBox2;
            this.enable.Location = new System.Drawing.Point(497, 17);
            this.enable.Name = "enable";
            this.enable.Setpoint = null;
            this.enable.Size = new System.Drawing.Size(70, 26);
            this.enable.TabIndex = 10;
            this.enable.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radios_VC);
            this.groupBox1.Controls.Add(this.edit_VC);
            this.groupBox1.Location = new System.Drawing.Point(10, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(557, 81);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // radios_VC
            // 
            this.radios_VC.ControlAutoSize = false;
            this.radios_VC.Controls.Add(this.radioButton3);
            this.radios_VC.Controls.Add(this.radioButton2);
            this.radios_VC.Controls.Add(this.radioButton1);
            this.radios_VC.CountPerRow = 3;
            this.radios_VC.Location = new System.Drawing.Point(56, 19);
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
            this.edit_VC.Location = new System.Drawing.Point(14, 51);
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
            this.inverseTime.Location = new System.Drawing.Point(10, 66);
            this.inverseTime.Name = "inverseTime";
            this.inverseTime.RightMargin = 8;
            this.inverseTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inverseTime.Size = new System.Drawing.Size(557, 46);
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
            // inputs
            // 
            this.inputs.CountPerRow = 7;
            this.inputs.Location = new System.Drawing.Point(297, 198);
            this.inputs.Name = "inputs";
            this.inputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs.Size = new System.Drawing.Size(270, 46);
            this.inputs.TabIndex = 6;
            // 
            // outputs
            // 
            this.outputs.Location = new System.Drawing.Point(10, 198);
            this.outputs.Name = "outputs";
            this.outputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs.Size = new System.Drawing.Size(282, 46);
            this.outputs.TabIndex = 5;
            // 
            // FormF51V
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(588, 291);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF51V";
            this.Text = "51V: Inverse Time Phase Overcurrent";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.radios_VC.ResumeLayout(false);
            this.radios_VC.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
