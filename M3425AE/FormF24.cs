/*
 * Edits the "24" setpoint group in a fixed-size dialog that holds three protection elements: two
 * definite-time elements and one inverse-time element. Each element has an enable button, input
 * and output selectors, and numeric edit fields. OnInitialize loads the group and then binds each
 * control to its setpoint by key, and the save button writes the values back. The inverse-time
 * curve choice changes the limits of the time-dial field, and while curve 1 is selected it also
 * blocks typing a decimal point there.
 */
namespace M3425AE
{
    using BasicControls;
    using Setpoint;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utility;

    public class FormF24 : FormSetpointsBase
    {
        private IContainer components;
        protected BasicControls.EditControl edit_DT1DL;
        protected BasicControls.EditControl edit_DT1PU;
        protected BasicControls.EditControl edit_DT2DL;
        protected BasicControls.EditControl edit_DT2PU;
        protected BasicControls.EditControl edit_ITDial;
        protected BasicControls.EditControl edit_ITPU;
        protected BasicControls.EditControl edit_ITReset;
        protected BasicControls.ButtonEnable enable_DT1;
        protected BasicControls.ButtonEnable enable_DT2;
        protected BasicControls.ButtonEnable enable_IT;
        protected Inputs inputs_DT1;
        protected Inputs inputs_DT2;
        protected Inputs inputs_IT;
        protected Outputs outputs_DT1;
        protected Outputs outputs_DT2;
        protected Outputs outputs_IT;
        protected GroupBox groupBox1;
        protected GroupBox groupBox2;
        protected GroupBox groupBox3;
        protected Label label1;
        protected RadioButton radioButton1;
        protected RadioButton radioButton2;
        protected RadioButton radioButton3;
        protected RadioButton radioButton4;
        protected BasicControls.Radiosbase radios_ITCurve;

        public FormF24()
        {
            this.InitializeComponent();
        }

        protected override void BindingSetpoint(string id)
        {
            // Each element's enable button, inputs and outputs are bound together under the
            // element's key prefix.
            this.BindingIO(this.enable_DT1, this.inputs_DT1, this.outputs_DT1, "DT1");
            this.BindingIO(this.enable_DT2, this.inputs_DT2, this.outputs_DT2, "DT2");
            this.BindingIO(this.enable_IT, this.inputs_IT, this.outputs_IT, "IT");
            // The delay edit is not looked up by key; it is bound to the Next of whatever the
            // pickup binding returns.
            this.edit_DT1DL.BindingSetpoint(this.edit_DT1PU.BindingSetpoint(this.m_Setpoints["DT1.PU"]).Next);
            this.edit_DT2DL.BindingSetpoint(this.edit_DT2PU.BindingSetpoint(this.m_Setpoints["DT2.PU"]).Next);
            this.edit_ITPU.BindingSetpoint(this.m_Setpoints["IT.PU"]);
            this.edit_ITDial.BindingSetpoint(this.m_Setpoints["IT.DIAL"]);
            this.edit_ITReset.BindingSetpoint(this.m_Setpoints["IT.RESET"]);
            this.radios_ITCurve.BindingSetpoint(this.m_Setpoints["IT.CURVE"]);
            // Called once with null after binding, so the dial limits match the curve loaded from
            // the setpoints rather than the designer default of 1.
            this.radios_Curves_ControlChanged(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void edit_ITDial_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Curve 1 gives the dial whole steps of 10 (see radios_Curves_ControlChanged), so a
            // decimal point is swallowed before it reaches the field.
            if ((this.radios_ITCurve.Value == 1) && (e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.edit_DT1DL = new EditControl();
            this.edit_DT1PU = new EditControl();
            this.enable_DT1 = new ButtonEnable();
            this.inputs_DT1 = new Inputs();
            this.outputs_DT1 = new Outputs();
            this.groupBox2 = new GroupBox();
            this.edit_DT2DL = new EditControl();
            this.edit_DT2PU = new EditControl();
            this.enable_DT2 = new ButtonEnable();
            this.inputs_DT2 = new Inputs();
            this.outputs_DT2 = new Outputs();
            this.groupBox3 = new GroupBox();
            this.label1 = new Label();
            this.radios_ITCurve = new Radiosbase();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.inputs_IT = new Inputs();
            this.outputs_IT = new Outputs();
            this.edit_ITReset = new EditControl();
            this.edit_ITDial = new EditControl();
            this.edit_ITPU = new EditControl();
            this.enable_IT = new ButtonEnable();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.radios_ITCurve.SuspendLayout();
            base.SuspendLayout();
            this.save.Location = new Point(406, 0x1e7);
            this.save.Click += new EventHandler(this._Save_Click);
            this.cancel.Location = new Point(0x1f0, 0x1e7);
            this.groupBox1.Controls.Add(this.edit_DT1DL);
            this.groupBox1.Controls.Add(this.edit_DT1PU);
            this.groupBox1.Controls.Add(this.enable_DT1);
            this.groupBox1.Controls.Add(this.inputs_DT1);
            this.groupBox1.Controls.Add(this.outputs_DT1);
            this.groupBox1.Location = new Point(6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x23e, 0x8d);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Definite Time #1";
            this.edit_DT1DL.Caption = "Time Delay:";
            this.edit_DT1DL.Location = new Point(10, 0x23);
            this.edit_DT1DL.Name = "edit_DT1DL";
            this.edit_DT1DL.Size = new Size(0x1a1, 20);
            this.edit_DT1DL.TabIndex = 1;
            this.edit_DT1DL.Unit = "Cycles";
            this.edit_DT1PU.Caption = "Pickup:";
            this.edit_DT1PU.Location = new Point(10, 14);
            this.edit_DT1PU.Name = "edit_DT1PU";
            this.edit_DT1PU.Size = new Size(0x1a1, 20);
            this.edit_DT1PU.TabIndex = 0;
            this.edit_DT1PU.Unit = "%";
            this.enable_DT1.ForeColor = Color.Navy;
            this.enable_DT1.Group = this.groupBox1;
            this.enable_DT1.Location = new Point(0x1f0, 14);
            this.enable_DT1.Name = "enable_DT1";
            this.enable_DT1.Size = new Size(70, 0x1a);
            this.enable_DT1.TabIndex = 2;
            this.enable_DT1.UseVisualStyleBackColor = true;
            this.inputs_DT1.Location = new Point(350, 0x3d);
            this.inputs_DT1.Name = "inputs_DT1";
            this.inputs_DT1.Size = new Size(0xd8, 0x48);
            this.inputs_DT1.TabIndex = 4;
            this.outputs_DT1.Location = new Point(8, 0x3d);
            this.outputs_DT1.Name = "outputs_DT1";
            this.outputs_DT1.Size = new Size(0x150, 0x48);
            this.outputs_DT1.TabIndex = 3;
            this.groupBox2.Controls.Add(this.edit_DT2DL);
            this.groupBox2.Controls.Add(this.edit_DT2PU);
            this.groupBox2.Controls.Add(this.enable_DT2);
            this.groupBox2.Controls.Add(this.inputs_DT2);
            this.groupBox2.Controls.Add(this.outputs_DT2);
            this.groupBox2.Location = new Point(6, 0x98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x23e, 0x8d);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Definite Time #2";
            this.edit_DT2DL.Caption = "Time Delay:";
            this.edit_DT2DL.Location = new Point(10, 0x23);
            this.edit_DT2DL.Name = "edit_DT2DL";
            this.edit_DT2DL.Size = new Size(0x1a1, 0x17);
            this.edit_DT2DL.TabIndex = 1;
            this.edit_DT2DL.Unit = "Cycles";
            this.edit_DT2PU.Caption = "Pickup:";
            this.edit_DT2PU.Location = new Point(0x19, 14);
            this.edit_DT2PU.Name = "edit_DT2PU";
            this.edit_DT2PU.Size = new Size(0x192, 20);
            this.edit_DT2PU.TabIndex = 0;
            this.edit_DT2PU.Unit = "%";
            this.enable_DT2.ForeColor = Color.Navy;
            this.enable_DT2.Group = this.groupBox2;
            this.enable_DT2.Location = new Point(0x1f0, 14);
            this.enable_DT2.Name = "enable_DT2";
            this.enable_DT2.Size = new Size(70, 0x1a);
            this.enable_DT2.TabIndex = 2;
            this.enable_DT2.UseVisualStyleBackColor = true;
            this.inputs_DT2.Location = new Point(350, 0x3d);
            this.inputs_DT2.Name = "inputs_DT2";
            this.inputs_DT2.Size = new Size(0xd8, 0x48);
            this.inputs_DT2.TabIndex = 4;
            this.outputs_DT2.Location = new Point(8, 0x3d);
            this.outputs_DT2.Name = "outputs_DT2";
            this.outputs_DT2.Size = new Size(0x150, 0x48);
            this.outputs_DT2.TabIndex = 3;
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.radios_ITCurve);
            this.groupBox3.Controls.Add(this.inputs_IT);
            this.groupBox3.Controls.Add(this.outputs_IT);
            this.groupBox3.Controls.Add(this.edit_ITReset);
            this.groupBox3.Controls.Add(this.edit_ITDial);
            this.groupBox3.Controls.Add(this.edit_ITPU);
            this.groupBox3.Controls.Add(this.enable_IT);
            this.groupBox3.Location = new Point(6, 0x12b);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x23e, 0xb6);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Inverse Time";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 0x4f);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x6b, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Inverse Time Curves:";
            this.radios_ITCurve.ControlAutoSize = false;
            this.radios_ITCurve.Controls.Add(this.radioButton4);
            this.radios_ITCurve.Controls.Add(this.radioButton3);
            this.radios_ITCurve.Controls.Add(this.radioButton2);
            this.radios_ITCurve.Controls.Add(this.radioButton1);
            this.radios_ITCurve.CountPerRow = 4;
            this.radios_ITCurve.Location = new Point(0x7f, 0x4f);
            this.radios_ITCurve.Name = "radios_ITCurve";
            this.radios_ITCurve.Radios = new RadioButton[] { this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4 };
            this.radios_ITCurve.RightToLeft = RightToLeft.No;
            this.radios_ITCurve.Size = new Size(0x113, 0x11);
            this.radios_ITCurve.TabIndex = 3;
            this.radios_ITCurve.Value = 1;
            this.radios_ITCurve.ControlChanged += new Event_ControlChanged(this.radios_Curves_ControlChanged);
            this.radioButton4.AutoSize = true;
            this.radioButton4.ForeColor = Color.Navy;
            this.radioButton4.Location = new Point(0xcc, 0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(0x26, 0x11);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.Text = "#4";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = Color.Navy;
            this.radioButton3.Location = new Point(0x88, 0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x26, 0x11);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "#3";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = Color.Navy;
            this.radioButton2.Location = new Point(0x44, 0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x26, 0x11);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "#2";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = Color.Navy;
            this.radioButton1.Location = new Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x26, 0x11);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "#1";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.inputs_IT.Location = new Point(350, 0x66);
            this.inputs_IT.Name = "inputs_IT";
            this.inputs_IT.Size = new Size(0xd8, 0x48);
            this.inputs_IT.TabIndex = 6;
            this.outputs_IT.Location = new Point(8, 0x66);
            this.outputs_IT.Name = "outputs_IT";
            this.outputs_IT.Size = new Size(0x150, 0x48);
            this.outputs_IT.TabIndex = 5;
            this.edit_ITReset.Caption = "Reset Rate:";
            this.edit_ITReset.Location = new Point(10, 0x38);
            this.edit_ITReset.Name = "edit_ITReset";
            this.edit_ITReset.Size = new Size(0x1a1, 0x15);
            this.edit_ITReset.TabIndex = 2;
            this.edit_ITReset.Unit = "Sec";
            this.edit_ITDial.Caption = "Time Dial:";
            this.edit_ITDial.Location = new Point(10, 0x23);
            this.edit_ITDial.Name = "edit_ITDial";
            this.edit_ITDial.Size = new Size(0x1a1, 20);
            this.edit_ITDial.TabIndex = 1;
            this.edit_ITDial.KeyPress += new KeyPressEventHandler(this.edit_ITDial_KeyPress);
            this.edit_ITPU.Caption = "Pickup:";
            this.edit_ITPU.Location = new Point(10, 14);
            this.edit_ITPU.Name = "edit_ITPU";
            this.edit_ITPU.Size = new Size(0x1a1, 20);
            this.edit_ITPU.TabIndex = 0;
            this.edit_ITPU.Unit = "%";
            this.enable_IT.ForeColor = Color.Navy;
            this.enable_IT.Group = this.groupBox3;
            this.enable_IT.Location = new Point(0x1f0, 14);
            this.enable_IT.Name = "enable_IT";
            this.enable_IT.Size = new Size(70, 0x1a);
            this.enable_IT.TabIndex = 4;
            this.enable_IT.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(0x24c, 0x205);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FormF24";
            this.Text = "24: Volts/Hz Overexcitation";
            base.Controls.SetChildIndex(this.groupBox1, 0);
            base.Controls.SetChildIndex(this.cancel, 0);
            base.Controls.SetChildIndex(this.groupBox2, 0);
            base.Controls.SetChildIndex(this.save, 0);
            base.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.radios_ITCurve.ResumeLayout(false);
            this.radios_ITCurve.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Loading must come first, because BindingSetpoint reads m_Setpoints by key.
        /// </summary>
        protected override void OnInitialize()
        {
            this.LoadSetpoints("24");
            this.BindingSetpoint(null);
        }

        private void radios_Curves_ControlChanged(Control control)
        {
            if (this.radios_ITCurve.Value == 1)
            {
                this.edit_ITDial.SetSettings(10, 1000, 10, 10);
                // Rounds the current value to the nearest multiple of the increment set just
                // above; with integer values, 47 becomes (47+5)/10*10 = 50.
                this.edit_ITDial.Value = (this.edit_ITDial.Value + 5) / this.edit_ITDial.Increment * this.edit_ITDial.Increment;
            }
            else if ((this.radios_ITCurve.Value >= 2) && (this.radios_ITCurve.Value <= 4))
            {
                // Only curves 2 to 4 get these limits; any other value keeps whatever settings
                // were already in place.
                this.edit_ITDial.SetSettings(0, 90, 10, 1);
            }
            // Runs for every curve value, so the existing dial value is checked against whichever
            // limits are now in effect.
            this.edit_ITDial.ValidateValue();
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            // Wired to the inherited save button's Click in InitializeComponent.
            this.SaveSetpoints();
        }
    }
}
