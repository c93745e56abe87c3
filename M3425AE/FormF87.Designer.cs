namespace M3425AE
{
    partial class FormF87
    {
        #region Windows 窗体设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_Slope2 = new BasicControls.EditControl();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Slope1 = new BasicControls.EditControl();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.Setting = new System.Windows.Forms.GroupBox();
            this.edit_CTCorrection = new BasicControls.EditControl();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Setting.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(402, 398);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(492, 398);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_Slope2);
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(6, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(570, 165);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // edit_Slope2
            // 
            this.edit_Slope2.Caption = "Percent Slope:";
            this.edit_Slope2.Location = new System.Drawing.Point(23, 60);
            this.edit_Slope2.Name = "edit_Slope2";
            this.edit_Slope2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Slope2.Size = new System.Drawing.Size(425, 24);
            this.edit_Slope2.TabIndex = 6;
            this.edit_Slope2.Unit = "%";
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(35, 39);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(413, 24);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(35, 18);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(413, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "A";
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
            this.inputs2.Location = new System.Drawing.Point(348, 84);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 75);
            this.inputs2.TabIndex = 5;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(6, 84);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 75);
            this.outputs2.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Slope1);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 166);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // edit_Slope1
            // 
            this.edit_Slope1.Caption = "Percent Slope:";
            this.edit_Slope1.Location = new System.Drawing.Point(23, 60);
            this.edit_Slope1.Name = "edit_Slope1";
            this.edit_Slope1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Slope1.Size = new System.Drawing.Size(425, 24);
            this.edit_Slope1.TabIndex = 7;
            this.edit_Slope1.Unit = "%";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(23, 39);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(425, 24);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(23, 18);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(425, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "A";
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
            this.inputs1.Location = new System.Drawing.Point(348, 85);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(6, 85);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // Setting
            // 
            this.Setting.Controls.Add(this.edit_CTCorrection);
            this.Setting.Location = new System.Drawing.Point(6, 347);
            this.Setting.Name = "Setting";
            this.Setting.Size = new System.Drawing.Size(570, 45);
            this.Setting.TabIndex = 16;
            this.Setting.TabStop = false;
            this.Setting.Text = "Setting";
            // 
            // edit_CTCorrection
            // 
            this.edit_CTCorrection.Caption = "Phase CT Correction:";
            this.edit_CTCorrection.Location = new System.Drawing.Point(6, 16);
            this.edit_CTCorrection.Name = "edit_CTCorrection";
            this.edit_CTCorrection.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_CTCorrection.Size = new System.Drawing.Size(444, 20);
            this.edit_CTCorrection.TabIndex = 1;
            // 
            // FormF87
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(583, 428);
            this.Controls.Add(this.Setting);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF87";
            this.Text = "87: Phase Differential Current";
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

        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_Delay2;
        protected BasicControls.EditControl edit_Pickup2;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private System.Windows.Forms.GroupBox Setting;
        protected BasicControls.EditControl edit_CTCorrection;
        protected BasicControls.EditControl edit_Slope2;
        protected BasicControls.EditControl edit_Slope1;
    }
}
