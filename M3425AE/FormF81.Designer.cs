using BasicControls;

namespace M3425AE
{
    partial class FormF81
    {        
        private System.ComponentModel.IContainer components = null;        
        protected System.Windows.Forms.GroupBox groupBox1;
        protected EditControl edit_Delay1;
        protected EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected EditControl edit_Delay2;
        protected EditControl edit_Pickup2;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected EditControl edit_Delay3;
        protected EditControl edit_Pickup3;
        protected BasicControls.ButtonEnable enable3;
        protected Inputs inputs3;
        protected Outputs outputs3;
        protected System.Windows.Forms.GroupBox groupBox4;
        protected EditControl edit_Delay4;
        protected EditControl edit_Pickup4;
        protected BasicControls.ButtonEnable enable4;
        protected Inputs inputs4;
        protected Outputs outputs4;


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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.edit_Delay4 = new BasicControls.EditControl();
            this.edit_Pickup4 = new BasicControls.EditControl();
            this.enable4 = new BasicControls.ButtonEnable();
            this.inputs4 = new M3425AE.Inputs();
            this.outputs4 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(403, 562);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(493, 562);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 134);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(56, 36);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(391, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(56, 15);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(391, 21);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "Hz";
            this.edit_Pickup1.Validating += new System.ComponentModel.CancelEventHandler(this.edit_Pickup_Validating);
            this.edit_Pickup1.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(494, 15);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 2;
            // 
            // inputs1
            // 
            this.inputs1.CheckHeight = 15;
            this.inputs1.Location = new System.Drawing.Point(348, 60);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 67);
            this.inputs1.TabIndex = 4;
            this.inputs1.TopMargin = 16;
            // 
            // outputs1
            // 
            this.outputs1.CheckHeight = 15;
            this.outputs1.Location = new System.Drawing.Point(6, 60);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 67);
            this.outputs1.TabIndex = 3;
            this.outputs1.TopMargin = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(7, 143);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(571, 134);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(59, 36);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(391, 23);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(59, 15);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(391, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "Hz";
            this.edit_Pickup2.Validating += new System.ComponentModel.CancelEventHandler(this.edit_Pickup_Validating);
            this.edit_Pickup2.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(494, 15);
            this.enable2.Name = "enable2";
            this.enable2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 2;
            // 
            // inputs2
            // 
            this.inputs2.CheckHeight = 15;
            this.inputs2.Location = new System.Drawing.Point(348, 60);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 67);
            this.inputs2.TabIndex = 4;
            this.inputs2.TopMargin = 16;
            // 
            // outputs2
            // 
            this.outputs2.CheckHeight = 15;
            this.outputs2.Location = new System.Drawing.Point(6, 60);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 67);
            this.outputs2.TabIndex = 3;
            this.outputs2.TopMargin = 16;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.edit_Delay3);
            this.groupBox3.Controls.Add(this.edit_Pickup3);
            this.groupBox3.Controls.Add(this.enable3);
            this.groupBox3.Controls.Add(this.inputs3);
            this.groupBox3.Controls.Add(this.outputs3);
            this.groupBox3.Location = new System.Drawing.Point(7, 283);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(570, 134);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "#3";
            // 
            // edit_Delay3
            // 
            this.edit_Delay3.Caption = "Time Delay:";
            this.edit_Delay3.Location = new System.Drawing.Point(59, 36);
            this.edit_Delay3.Name = "edit_Delay3";
            this.edit_Delay3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay3.Size = new System.Drawing.Size(391, 23);
            this.edit_Delay3.TabIndex = 1;
            this.edit_Delay3.Unit = "Cycles";
            // 
            // edit_Pickup3
            // 
            this.edit_Pickup3.Caption = "Pickup:";
            this.edit_Pickup3.Location = new System.Drawing.Point(59, 15);
            this.edit_Pickup3.Name = "edit_Pickup3";
            this.edit_Pickup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup3.Size = new System.Drawing.Size(391, 21);
            this.edit_Pickup3.TabIndex = 0;
            this.edit_Pickup3.Unit = "Hz";
            this.edit_Pickup3.Validating += new System.ComponentModel.CancelEventHandler(this.edit_Pickup_Validating);
            this.edit_Pickup3.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            // 
            // enable3
            // 
            this.enable3.ForeColor = System.Drawing.Color.Navy;
            this.enable3.Group = this.groupBox3;
            this.enable3.Location = new System.Drawing.Point(494, 15);
            this.enable3.Name = "enable3";
            this.enable3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable3.Size = new System.Drawing.Size(70, 26);
            this.enable3.TabIndex = 2;
            // 
            // inputs3
            // 
            this.inputs3.CheckHeight = 15;
            this.inputs3.Location = new System.Drawing.Point(348, 60);
            this.inputs3.Name = "inputs3";
            this.inputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs3.Size = new System.Drawing.Size(216, 67);
            this.inputs3.TabIndex = 4;
            this.inputs3.TopMargin = 16;
            // 
            // outputs3
            // 
            this.outputs3.CheckHeight = 15;
            this.outputs3.Location = new System.Drawing.Point(6, 60);
            this.outputs3.Name = "outputs3";
            this.outputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs3.Size = new System.Drawing.Size(336, 67);
            this.outputs3.TabIndex = 3;
            this.outputs3.TopMargin = 16;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.edit_Delay4);
            this.groupBox4.Controls.Add(this.edit_Pickup4);
            this.groupBox4.Controls.Add(this.enable4);
            this.groupBox4.Controls.Add(this.inputs4);
            this.groupBox4.Controls.Add(this.outputs4);
            this.groupBox4.Location = new System.Drawing.Point(7, 423);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(571, 134);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "#4";
            // 
            // edit_Delay4
            // 
            this.edit_Delay4.Caption = "Time Delay:";
            this.edit_Delay4.Location = new System.Drawing.Point(59, 36);
            this.edit_Delay4.Name = "edit_Delay4";
            this.edit_Delay4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay4.Size = new System.Drawing.Size(391, 23);
            this.edit_Delay4.TabIndex = 1;
            this.edit_Delay4.Unit = "Cycles";
            // 
            // edit_Pickup4
            // 
            this.edit_Pickup4.Caption = "Pickup:";
            this.edit_Pickup4.Location = new System.Drawing.Point(59, 15);
            this.edit_Pickup4.Name = "edit_Pickup4";
            this.edit_Pickup4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup4.Size = new System.Drawing.Size(391, 21);
            this.edit_Pickup4.TabIndex = 0;
            this.edit_Pickup4.Unit = "Hz";
            this.edit_Pickup4.Validating += new System.ComponentModel.CancelEventHandler(this.edit_Pickup_Validating);
            this.edit_Pickup4.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            // 
            // enable4
            // 
            this.enable4.ForeColor = System.Drawing.Color.Navy;
            this.enable4.Group = this.groupBox4;
            this.enable4.Location = new System.Drawing.Point(494, 10);
            this.enable4.Name = "enable4";
            this.enable4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable4.Size = new System.Drawing.Size(70, 26);
            this.enable4.TabIndex = 2;
            // 
            // inputs4
            // 
            this.inputs4.CheckHeight = 15;
            this.inputs4.Location = new System.Drawing.Point(348, 61);
            this.inputs4.Name = "inputs4";
            this.inputs4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs4.Size = new System.Drawing.Size(216, 67);
            this.inputs4.TabIndex = 4;
            this.inputs4.TopMargin = 16;
            // 
            // outputs4
            // 
            this.outputs4.CheckHeight = 15;
            this.outputs4.Location = new System.Drawing.Point(6, 61);
            this.outputs4.Name = "outputs4";
            this.outputs4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs4.Size = new System.Drawing.Size(336, 67);
            this.outputs4.TabIndex = 3;
            this.outputs4.TopMargin = 16;
            // 
            // FormF81
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 591);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF81";
            this.Text = "81: Over/Under Frequency";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
