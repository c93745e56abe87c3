/*
 * Presents a fixed dialog for the out-of-step setpoints, which are loaded under the "78" group. On
 * initialization the setpoints are loaded and then bound to the editing controls. Each edit or
 * option control is tied to one setpoint, and the Save button writes the edited values back
 * through the base form.
 */
namespace M3425AE
{
    using BasicControls;
    using Setpoint;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormF78 : FormSetpointsBase
    {
        public FormF78()
        {
            this.InitializeComponent();
        }

        protected override void BindingSetpoint(string id)
        {
            this.BindingIO(this.enable1, this.inputs1, this.outputs1, "1");
            // Only the first setpoint of each run is looked up by key, and each later control
            // takes the Next of the setpoint returned for the control before it. So Offset, Angle
            // and Blinder must stay in the order of the setpoints that follow 1.DIAMETER, and
            // SlipCounter must follow 1.DL.
            CSetpoint next = this.edit_Diameter.BindingSetpoint(base.m_Setpoints["1.DIAMETER"]);
            next = this.edit_Offset.BindingSetpoint(next.Next);
            next = this.edit_Angle.BindingSetpoint(next.Next);
            next = this.edit_Blinder.BindingSetpoint(next.Next);
            next = this.option_Exit.BindingSetpoint(base.m_Setpoints["1.EXIT"]);
            next = this.edit_Delay.BindingSetpoint(base.m_Setpoints["1.DL"]);
            next = this.edit_SlipCounter.BindingSetpoint(next.Next);
            next = this.edit_ResetTime.BindingSetpoint(base.m_Setpoints["1.RESET"]);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            this.SaveSetpoints();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.edit_Delay = new EditControl();
            this.option_Exit = new OptionControl();
            this.edit_SlipCounter = new EditControl();
            this.edit_ResetTime = new EditControl();
            this.edit_Angle = new EditControl();
            this.edit_Blinder = new EditControl();
            this.edit_Offset = new EditControl();
            this.edit_Diameter = new EditControl();
            this.enable1 = new ButtonEnable();
            this.inputs1 = new Inputs();
            this.outputs1 = new Outputs();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.save.Location = new System.Drawing.Point(0x197, 0x111);
            this.save.Click += new EventHandler(this._Save_Click);
            this.cancel.Location = new System.Drawing.Point(0x1f1, 0x111);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.edit_Delay);
            this.groupBox1.Controls.Add(this.option_Exit);
            this.groupBox1.Controls.Add(this.edit_ResetTime);
            this.groupBox1.Controls.Add(this.edit_SlipCounter);
            this.groupBox1.Controls.Add(this.edit_Angle);
            this.groupBox1.Controls.Add(this.edit_Blinder);
            this.groupBox1.Controls.Add(this.edit_Offset);
            this.groupBox1.Controls.Add(this.edit_Diameter);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x23e, 0x108);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x34, 0xa5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x5b, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Trip on MHO Exit:";
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(0x23, 0x8f);
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.RightToLeft = RightToLeft.No;
            this.edit_Delay.Size = new System.Drawing.Size(0x19e, 0x16);
            this.edit_Delay.TabIndex = 13;
            this.edit_Delay.Unit = "Cycles";
            this.option_Exit.ForeColor = System.Drawing.Color.Navy;
            this.option_Exit.Location = new System.Drawing.Point(0x95, 0xa5);
            this.option_Exit.Name = "option_Exit";
            this.option_Exit.Size = new System.Drawing.Size(0xcc, 0x13);
            this.option_Exit.TabIndex = 11;
            this.edit_SlipCounter.Caption = "Pole Slip Counter:";
            this.edit_SlipCounter.Location = new System.Drawing.Point(0x23, 0x65);
            this.edit_SlipCounter.Name = "edit_SlipCounter";
            this.edit_SlipCounter.RightToLeft = RightToLeft.No;
            this.edit_SlipCounter.Size = new System.Drawing.Size(0x19e, 0x16);
            this.edit_SlipCounter.TabIndex = 9;
            this.edit_ResetTime.Caption = "Pole Slip Reset Time:";
            this.edit_ResetTime.Location = new System.Drawing.Point(8, 0x7a);
            this.edit_ResetTime.Name = "edit_ResetTime";
            this.edit_ResetTime.RightToLeft = RightToLeft.No;
            this.edit_ResetTime.Size = new System.Drawing.Size(0x1b9, 0x16);
            this.edit_ResetTime.TabIndex = 10;
            this.edit_ResetTime.Unit = "Cycles";
            this.edit_Angle.Caption = "Impedance Angle:";
            this.edit_Angle.Location = new System.Drawing.Point(0x23, 80);
            this.edit_Angle.Name = "edit_Angle";
            this.edit_Angle.RightToLeft = RightToLeft.No;
            this.edit_Angle.Size = new System.Drawing.Size(0x19e, 0x16);
            this.edit_Angle.TabIndex = 8;
            this.edit_Angle.Unit = "Degree";
            this.edit_Blinder.Caption = "Blinder Impedance:";
            this.edit_Blinder.Location = new System.Drawing.Point(0x23, 0x3b);
            this.edit_Blinder.Name = "edit_Blinder";
            this.edit_Blinder.RightToLeft = RightToLeft.No;
            this.edit_Blinder.Size = new System.Drawing.Size(0x19e, 0x16);
            this.edit_Blinder.TabIndex = 7;
            this.edit_Blinder.Unit = "Ohm";
            this.edit_Offset.Caption = "Offset:";
            this.edit_Offset.Location = new System.Drawing.Point(0x23, 0x26);
            this.edit_Offset.Name = "edit_Offset";
            this.edit_Offset.RightToLeft = RightToLeft.No;
            this.edit_Offset.Size = new System.Drawing.Size(0x19e, 0x17);
            this.edit_Offset.TabIndex = 1;
            this.edit_Offset.Unit = "Ohm";
            this.edit_Diameter.Caption = "Circle Diameter:";
            this.edit_Diameter.Location = new System.Drawing.Point(0x18, 0x11);
            this.edit_Diameter.Name = "edit_Diameter";
            this.edit_Diameter.RightToLeft = RightToLeft.No;
            this.edit_Diameter.Size = new System.Drawing.Size(0x1a9, 0x15);
            this.edit_Diameter.TabIndex = 0;
            this.edit_Diameter.Unit = "Ohm";
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(0x1ef, 15);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 0x1a);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            this.inputs1.Location = new System.Drawing.Point(350, 0xb8);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(0xd8, 0x48);
            this.inputs1.TabIndex = 6;
            this.outputs1.Location = new System.Drawing.Point(8, 0xb8);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(0x150, 0x48);
            this.outputs1.TabIndex = 5;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(0x24d, 0x12e);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FormF78";
            this.Text = "78: Out of Step";
            base.Controls.SetChildIndex(this.save, 0);
            base.Controls.SetChildIndex(this.cancel, 0);
            base.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void OnInitialize()
        {
            // Loading must come before binding, because binding reads m_Setpoints by key. If
            // either step throws, the dialog closes rather than showing unbound controls.
            try
            {
                this.LoadSetpoints("78");
                this.BindingSetpoint(null);
            }
            catch
            {
                base.Close();
            }
        }

        protected EditControl edit_Angle;
        protected EditControl edit_Blinder;
        protected EditControl edit_Delay;
        protected EditControl edit_Diameter;
        protected EditControl edit_Offset;
        protected EditControl edit_ResetTime;
        protected EditControl edit_SlipCounter;
        protected ButtonEnable enable1;
        private IContainer components;
        protected Inputs inputs1;
        private Label label1;
        protected GroupBox groupBox1;
        protected Outputs outputs1;
        private OptionControl option_Exit;
    }
}
