namespace M3425AE
{
    partial class FormF87GD
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Correction = new BasicControls.EditControl();
            this.edit_Pickup = new BasicControls.EditControl();
            this.edit_Delay = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(404, 176);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(494, 176);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Correction);
            this.groupBox1.Controls.Add(this.edit_Pickup);
            this.groupBox1.Controls.Add(this.edit_Delay);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 166);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // edit_Correction
            // 
            this.edit_Correction.Caption = "CT Ratio Correction:";
            this.edit_Correction.Location = new System.Drawing.Point(7, 59);
            this.edit_Correction.Name = "edit_Correction";
            this.edit_Correction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Correction.Size = new System.Drawing.Size(442, 22);
            this.edit_Correction.TabIndex = 9;
            // 
            // edit_Pickup
            // 
            this.edit_Pickup.Caption = "Pickup:";
            this.edit_Pickup.Location = new System.Drawing.Point(50, 17);
            this.edit_Pickup.Name = "edit_Pickup";
            this.edit_Pickup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup.Size = new System.Drawing.Size(399, 20);
            this.edit_Pickup.TabIndex = 8;
            this.edit_Pickup.Unit = "A";
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Pick-up Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(37, 38);
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay.Size = new System.Drawing.Size(412, 24);
            this.edit_Delay.TabIndex = 1;
            this.edit_Delay.Unit = "Cycles";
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
            this.inputs1.Location = new System.Drawing.Point(349, 84);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 84);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // FormF87GD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 206);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF87GD";
            this.Text = "87GD: Ground Differential";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected BasicControls.EditControl edit_Pickup;
        protected BasicControls.EditControl edit_Correction;
    }
}
