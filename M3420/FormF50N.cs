/*
 * Edits the 50N setpoint group. OnInitialize loads the group, then binds the enable button, the
 * input and output selectors and the single pickup edit to entries whose keys start with "1.". The
 * save button writes them back through SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace M3420
{
    public class FormF50N : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;

        public FormF50N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadSetpoints must run first, because BindingSetpoint reads m_Setpoints. If either step
        /// throws, the form closes.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("50N");
                BindingSetpoint(null);
            }
            catch
            {
                this.Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // BindingIO pairs enable1, inputs1 and outputs1 with group "1".
            BindingIO(this.enable1, this.inputs1, this.outputs1, "1");
            this.edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
        }

        /// <summary>
        /// InitializeComponent attaches this handler to the inherited save button.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.enable1 = new M3420.ButtonEnable_3420();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.inputs1 = new M3420.Inputs();
            this.outputs1 = new M3420.Outputs();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(404, 130);
            this.save.Click += new EventHandler(_Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(494, 130);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 120);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(494, 18);
            this.enable1.Name = "enable1";
            this.enable1.Setpoint = null;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 8;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(34, 18);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(425, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "A";
            // 
            // inputs1
            // 
            this.inputs1.CountPerRow = 7;
            this.inputs1.Location = new System.Drawing.Point(294, 66);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(270, 46);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 66);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(282, 46);
            this.outputs1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Trip Time Response:    2 Cycles Max.";
            // 
            // FormF50N
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 159);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF50N";
            this.Text = "50N: Instantaneous Neutral Overcurrent";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.GroupBox groupBox1;

#endregion
        protected BasicControls.EditControl edit_Pickup1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private ButtonEnable_3420 enable1;
        private System.Windows.Forms.Label label1;
    }
}
