/*
 * Edits the 50/27 setpoint group in a fixed dialog. When OnInitialize runs, it loads the group by
 * that key and binds each control to an item in m_Setpoints, so loading must come before binding.
 * The Save button writes the edited values back through SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using BasicControls;

namespace M3425AE
{
    /// <summary>
    /// 50/27，误上电保护（欠压闭锁过流）参数设置窗口。
    /// </summary>
    public class FormF5027 : FormSetpointsBase
    {
        /// <summary>
        /// Dispose releases this only when it is not null.
        /// </summary>
        private IContainer components = null;

        #region VS自动生成代码
        protected System.Windows.Forms.GroupBox groupBox1;
        protected EditControl edit_Delay1;
        protected EditControl edit_Pickup1;
        protected ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected EditControl edit_Pickup2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        protected EditControl edit_Delay2;
        #endregion

        public FormF5027()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("50/27");
                // The override never reads id, so null is fine here.
                BindingSetpoint(null);
            }
            catch
            {
                // If loading or binding fails, the dialog closes instead of showing unbound
                // fields.
                this.Close();
            }
        }

        /// <summary>
        /// Wired to the inherited save button in InitializeComponent.
        /// </summary>
        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        protected override void BindingSetpoint(string id)
        {
            // "1.VC" holds the undervoltage pickup here. The pick-up delay and then the drop-out
            // delay follow it through Next.
            BindingIO(enable1, inputs1, outputs1, "1");
            // The overcurrent pickup's returned item is overwritten, so the undervoltage chain
            // starts from its own key.
            CSetpoint item = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            item = edit_Pickup2.BindingSetpoint(m_Setpoints["1.VC"]);
            // Swapping these two lines would put the pick-up and drop-out delays into each other's
            // boxes.
            item = edit_Delay1.BindingSetpoint(item.Next);
            item = edit_Delay2.BindingSetpoint(item.Next);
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
        /// The SetChildIndex calls at the end leave groupBox1 at the front of the z-order. Cancel
        /// ends up behind save. The buttons sit at y=236, below the group box's bottom edge at
        /// 4+226=230, so the group box does not cover them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(404, 236);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(494, 236);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Delay2);
            this.groupBox1.Controls.Add(this.edit_Pickup2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 226);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Drop-out Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(30, 116);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(419, 22);
            this.edit_Delay2.TabIndex = 9;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(50, 74);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(399, 21);
            this.edit_Pickup2.TabIndex = 8;
            this.edit_Pickup2.Unit = "V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "(27) - Undervoltage";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "(50) - Overcurrent";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Pick-up Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(37, 95);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(412, 24);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(50, 32);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(399, 21);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "A";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(495, 15);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(349, 142);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 142);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // FormF5027
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 265);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF5027";
            this.Text = "50/27: Inadvertent Energizing";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
