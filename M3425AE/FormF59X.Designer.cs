namespace M3425AE
{
    partial class FormF59X
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // save
            //
            this.save.Location = new System.Drawing.Point(404, 310);
            this.save.Click += new System.EventHandler(this._Save_Click);
            //
            // cancel
            //
            this.cancel.Location = new System.Drawing.Point(494, 310);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(6, 157);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(572, 147);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            //
            // edit_Delay2
            //
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(46, 39);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(413, 24);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            //
            // edit_Pickup2
            //
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(46, 18);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(413, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "V";
            //
            // enable2
            //

            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(494, 16);
            this.enable2.Name = "enable2";
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 3;
            this.enable2.UseVisualStyleBackColor = true;
            //
            // inputs2
            //
            this.inputs2.Location = new System.Drawing.Point(349, 64);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 75);
            this.inputs2.TabIndex = 5;
            //
            // outputs2
            //
            this.outputs2.Location = new System.Drawing.Point(7, 64);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 75);
            this.outputs2.TabIndex = 4;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 147);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            //
            // edit_Delay1
            //
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(34, 39);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(425, 24);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            //
            // edit_Pickup1
            //
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(34, 18);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(425, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "V";
            //
            // enable1
            //

            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(494, 16);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            //
            // inputs1
            //
            this.inputs1.Location = new System.Drawing.Point(349, 64);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            //
            // outputs1
            //
            this.outputs1.Location = new System.Drawing.Point(7, 64);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            //
            // FormF59X
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 342);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF59X";
            this.Text = "59X: Multi-purpose Overvoltage";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
