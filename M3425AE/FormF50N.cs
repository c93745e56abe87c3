/*
 * Edits the neutral instantaneous overcurrent setpoint group "50N" with an enable button, input
 * and output selectors, a pickup in amperes and a time delay in cycles. OnInitialize loads the
 * group and binds the controls, and the save button writes the values back.
 */
namespace M3425AE
{
    using BasicControls;
    using Setpoint;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormF50N : FormSetpointsBase
    {
        private IContainer components;
        protected GroupBox groupBox1;
        protected EditControl edit_Delay1;
        protected EditControl edit_Pickup1;
        protected ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;

        public FormF50N()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // A failure in loading or binding closes the form.
            try
            {
                this.LoadSetpoints("50N");
                this.BindingSetpoint(null);
            }
            catch
            {
                base.Close();
                return;
            }
        }

        protected override void BindingSetpoint(string id)
        {
            base.BindingIO(this.enable1, this.inputs1, this.outputs1, "1");
            // The delay binds to the Next of the setpoint the pickup returns, so 1.PU and the
            // delay must be adjacent in the chain.
            CSetpoint setpoint = this.edit_Pickup1.BindingSetpoint(base.m_Setpoints["1.PU"]);
            setpoint = this.edit_Delay1.BindingSetpoint(setpoint.Next);
        }

        private void _Save_Click(object sender, System.EventArgs e)
        {
            this.SaveSetpoints();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.edit_Delay1 = new EditControl();
            this.edit_Pickup1 = new EditControl();
            this.enable1 = new ButtonEnable();
            this.inputs1 = new Inputs();
            this.outputs1 = new Outputs();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.save.Location = new System.Drawing.Point(0x194, 0x9f);
            this.save.Click += new System.EventHandler(this._Save_Click);
            this.cancel.Location = new System.Drawing.Point(0x1ee, 0x9f);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x23a, 0x95);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(0x22, 0x27);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(0x1a9, 0x18);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(0x22, 0x12);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(0x1a9, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "A";
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(0x1ee, 0x10);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 0x1a);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            this.inputs1.Location = new System.Drawing.Point(0x15d, 0x42);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(0xd8, 0x4b);
            this.inputs1.TabIndex = 5;
            this.outputs1.Location = new System.Drawing.Point(7, 0x42);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(0x150, 0x4b);
            this.outputs1.TabIndex = 4;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(0x249, 0xbd);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF50N";
            this.Text = "50N: Instantaneous Neutral Overcurrent";
            base.Controls.SetChildIndex(this.cancel, 0);
            base.Controls.SetChildIndex(this.save, 0);
            base.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
