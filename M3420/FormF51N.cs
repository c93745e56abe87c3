/*
 * Edits the 51N setpoint group. OnInitialize loads it, then binds the enable button, the inputs,
 * the outputs, the pickup and the inverse time curve selection. The save button writes the values
 * back through SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace M3420
{
    public class FormF51N : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;

        public FormF51N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions from loading or binding are caught and ignored. The form then stays open with
        /// whatever controls were bound before the failure.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("51N");
                BindingSetpoint(null);
            }
            catch
            {
            }
        }

        protected override void BindingSetpoint(string id)
        {
            BindingIO(this.enable, this.inputs, this.outputs, "1");
            this.edit_Pickup.BindingSetpoint(m_Setpoints["1.PU"]);
            // edit_Dial gets no binding call of its own here. InitializeComponent attaches it to
            // inverseTime as TimeDialControl.
            this.inverseTime.BindingSetpointWithTimeDial(m_Setpoints["1.CURVE"]);
        }

        /// <summary>
        /// InitializeComponent wires this handler to the inherited save button.
        /// </summary>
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

#region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.enable = new M3420.ButtonEnable_3420();
            this.inverseTime = new M3420.InverseTimeCurves();
            this.edit_Dial = new BasicControls.EditControl();
            this.edit_Pickup = new BasicControls.EditControl();
            this.inputs = new M3420.Inputs();
            this.outputs = new M3420.Outputs();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(408, 183);
            this.save.Click += new EventHandler(_Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 183);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.enable);
            this.groupBox2.Controls.Add(this.inverseTime);
            this.groupBox2.Controls.Add(this.edit_Dial);
            this.groupBox2.Controls.Add(this.edit_Pickup);
            this.groupBox2.Controls.Add(this.inputs);
            this.groupBox2.Controls.Add(this.outputs);
            this.groupBox2.Location = new System.Drawing.Point(7, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(575, 174);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // enable
            // 
            this.enable.ForeColor = System.Drawing.Color.Navy;
            this.enable.Group = this.groupBox2;
            this.enable.Location = new System.Drawing.Point(496, 17);
            this.enable.Name = "enable";
            this.enable.Setpoint = null;
            this.enable.Size = new System.Drawing.Size(70, 26);
            this.enable.TabIndex = 8;
            this.enable.UseVisualStyleBackColor = true;
            // 
            // inverseTime
            // 
            this.inverseTime.Caption = "Inverse Time Curves";
            this.inverseTime.ControlAutoSize = false;
            this.inverseTime.CountPerRow = 4;
            this.inverseTime.Location = new System.Drawing.Point(8, 68);
            this.inverseTime.Name = "inverseTime";
            this.inverseTime.RightMargin = 8;
            this.inverseTime.Size = new System.Drawing.Size(559, 48);
            this.inverseTime.TabIndex = 7;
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
            this.inputs.Location = new System.Drawing.Point(296, 121);
            this.inputs.Name = "inputs";
            this.inputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs.Size = new System.Drawing.Size(270, 46);
            this.inputs.TabIndex = 6;
            // 
            // outputs
            // 
            this.outputs.Location = new System.Drawing.Point(8, 121);
            this.outputs.Name = "outputs";
            this.outputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs.Size = new System.Drawing.Size(282, 46);
            this.outputs.TabIndex = 5;
            // 
            // FormF51N
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(590, 212);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF51N";
            this.Text = "51N: Inverse Time Neutral Overcurrent";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.GroupBox groupBox2;

#endregion

        protected BasicControls.EditControl edit_Dial;
        protected BasicControls.EditControl edit_Pickup;
        protected Inputs inputs;
        protected Outputs outputs;
        private InverseTimeCurves inverseTime;
        private ButtonEnable_3420 enable;
    }
}
