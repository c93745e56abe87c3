namespace M3425AE
{
    partial class FormF49
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Max1 = new BasicControls.EditControl();
            this.edit_TimeDial1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_Max2 = new BasicControls.EditControl();
            this.edit_TimeDial2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(404, 316);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(494, 316);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Max1);
            this.groupBox1.Controls.Add(this.edit_TimeDial1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 149);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // edit_Max1
            // 
            this.edit_Max1.Caption = "Max Overload Current:";
            this.edit_Max1.Location = new System.Drawing.Point(7, 39);
            this.edit_Max1.Name = "edit_Max1";
            this.edit_Max1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Max1.Size = new System.Drawing.Size(452, 24);
            this.edit_Max1.TabIndex = 1;
            this.edit_Max1.Unit = "A";
            // 
            // edit_TimeDial1
            // 
            this.edit_TimeDial1.Caption = "Time Constant:";
            this.edit_TimeDial1.Location = new System.Drawing.Point(34, 18);
            this.edit_TimeDial1.Name = "edit_TimeDial1";
            this.edit_TimeDial1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_TimeDial1.Size = new System.Drawing.Size(425, 20);
            this.edit_TimeDial1.TabIndex = 0;
            this.edit_TimeDial1.Unit = "min";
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
            this.inputs1.Location = new System.Drawing.Point(349, 66);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 66);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_Max2);
            this.groupBox2.Controls.Add(this.edit_TimeDial2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(6, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(572, 149);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // edit_Max2
            // 
            this.edit_Max2.Caption = "Max Overload Current:";
            this.edit_Max2.Location = new System.Drawing.Point(7, 39);
            this.edit_Max2.Name = "edit_Max2";
            this.edit_Max2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Max2.Size = new System.Drawing.Size(452, 24);
            this.edit_Max2.TabIndex = 1;
            this.edit_Max2.Unit = "A";
            // 
            // edit_TimeDial2
            // 
            this.edit_TimeDial2.Caption = "Time Constant:";
            this.edit_TimeDial2.Location = new System.Drawing.Point(34, 18);
            this.edit_TimeDial2.Name = "edit_TimeDial2";
            this.edit_TimeDial2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_TimeDial2.Size = new System.Drawing.Size(425, 20);
            this.edit_TimeDial2.TabIndex = 0;
            this.edit_TimeDial2.Unit = "min";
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
            this.inputs2.Location = new System.Drawing.Point(349, 66);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 75);
            this.inputs2.TabIndex = 5;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(7, 66);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 75);
            this.outputs2.TabIndex = 4;
            // 
            // FormF49
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 347);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF49";
            this.Text = "49: Stator Overload Protection";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Max1;
        protected BasicControls.EditControl edit_TimeDial1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_Max2;
        protected BasicControls.EditControl edit_TimeDial2;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
    }
}
