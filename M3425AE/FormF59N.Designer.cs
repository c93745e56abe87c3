namespace M3425AE
{
    partial class FormF59N
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_Delay2;
        protected BasicControls.EditControl edit_Pickup2;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected BasicControls.EditControl edit_Delay3;
        protected BasicControls.EditControl edit_Pickup3;
        protected BasicControls.ButtonEnable enable3;
        protected Inputs inputs3;
        protected Outputs outputs3;
        private System.Windows.Forms.GroupBox group_Setting;
        private BasicControls.OptionControl option_20Hz;
        private System.Windows.Forms.Label label1;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.edit_Delay3 = new BasicControls.EditControl();
            this.edit_Pickup3 = new BasicControls.EditControl();
            this.enable3 = new BasicControls.ButtonEnable();
            this.inputs3 = new M3425AE.Inputs();
            this.outputs3 = new M3425AE.Outputs();
            this.group_Setting = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.option_20Hz = new BasicControls.OptionControl();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.group_Setting.SuspendLayout();
            this.SuspendLayout();
            //
            // save
            //
            this.save.Location = new System.Drawing.Point(408, 491);
            this.save.Click += new System.EventHandler(this._Save_Click);
            //
            // cancel
            //
            this.cancel.Location = new System.Drawing.Point(498, 491);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 140);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            //
            // edit_Delay1
            //
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            //
            // edit_Pickup1
            //
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "V";
            //
            // enable1
            //

            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable_Click);
            //
            // inputs1
            //
            this.inputs1.Location = new System.Drawing.Point(350, 61);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 6;
            //
            // outputs1
            //
            this.outputs1.Location = new System.Drawing.Point(8, 61);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 5;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(8, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 142);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            //
            // edit_Delay2
            //
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            //
            // edit_Pickup2
            //
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "V";
            //
            // enable2
            //

            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 4;
            this.enable2.UseVisualStyleBackColor = true;
            this.enable2.Click += new System.EventHandler(this.enable_Click);
            //
            // inputs2
            //
            this.inputs2.Location = new System.Drawing.Point(350, 61);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 6;
            //
            // outputs2
            //
            this.outputs2.Location = new System.Drawing.Point(8, 61);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 5;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.edit_Delay3);
            this.groupBox3.Controls.Add(this.edit_Pickup3);
            this.groupBox3.Controls.Add(this.enable3);
            this.groupBox3.Controls.Add(this.inputs3);
            this.groupBox3.Controls.Add(this.outputs3);
            this.groupBox3.Location = new System.Drawing.Point(8, 298);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(574, 141);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "#3";
            //
            // edit_Delay3
            //
            this.edit_Delay3.Caption = "Time Delay:";
            this.edit_Delay3.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay3.Name = "edit_Delay3";
            this.edit_Delay3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay3.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay3.TabIndex = 1;
            this.edit_Delay3.Unit = "Cycles";
            //
            // edit_Pickup3
            //
            this.edit_Pickup3.Caption = "Pickup:";
            this.edit_Pickup3.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup3.Name = "edit_Pickup3";
            this.edit_Pickup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup3.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup3.TabIndex = 0;
            this.edit_Pickup3.Unit = "V";
            //
            // enable3
            //

            this.enable3.ForeColor = System.Drawing.Color.Navy;
            this.enable3.Group = this.groupBox3;
            this.enable3.Location = new System.Drawing.Point(496, 15);
            this.enable3.Name = "enable3";
            this.enable3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable3.Size = new System.Drawing.Size(70, 26);
            this.enable3.TabIndex = 4;
            this.enable3.UseVisualStyleBackColor = true;
            this.enable3.Click += new System.EventHandler(this.enable_Click);
            //
            // inputs3
            //
            this.inputs3.Location = new System.Drawing.Point(350, 61);
            this.inputs3.Name = "inputs3";
            this.inputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs3.Size = new System.Drawing.Size(216, 72);
            this.inputs3.TabIndex = 6;
            //
            // outputs3
            //
            this.outputs3.Location = new System.Drawing.Point(8, 61);
            this.outputs3.Name = "outputs3";
            this.outputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs3.Size = new System.Drawing.Size(336, 72);
            this.outputs3.TabIndex = 5;
            //
            // group_Setting
            //
            this.group_Setting.Controls.Add(this.label1);
            this.group_Setting.Controls.Add(this.option_20Hz);
            this.group_Setting.Location = new System.Drawing.Point(8, 445);
            this.group_Setting.Name = "group_Setting";
            this.group_Setting.Size = new System.Drawing.Size(574, 40);
            this.group_Setting.TabIndex = 14;
            this.group_Setting.TabStop = false;
            this.group_Setting.Text = "Setting";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "20Hz Injection Mode:";
            //
            // option_20Hz
            //

            this.option_20Hz.ForeColor = System.Drawing.Color.Navy;
            this.option_20Hz.Location = new System.Drawing.Point(202, 16);
            this.option_20Hz.Name = "option_20Hz";
            this.option_20Hz.Size = new System.Drawing.Size(240, 18);
            this.option_20Hz.TabIndex = 0;
            //
            // FormF59N
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 523);
            this.Controls.Add(this.group_Setting);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF59N";
            this.Text = "59N: Neutral Overvoltage";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.group_Setting, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.group_Setting.ResumeLayout(false);
            this.group_Setting.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
