namespace M3420
{
    partial class FormF87GD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected BasicControls.EditControl edit_Pickup;
        protected BasicControls.EditControl edit_Correction;
        private ButtonEnable_3420 enable1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Correction = new BasicControls.EditControl();
            this.edit_Pickup = new BasicControls.EditControl();
            this.edit_Delay = new BasicControls.EditControl();
            this.inputs1 = new M3420.Inputs();
            this.outputs1 = new M3420.Outputs();
            this.enable1 = new M3420.ButtonEnable_3420();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(404, 146);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(494, 146);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.edit_Correction);
            this.groupBox1.Controls.Add(this.edit_Pickup);
            this.groupBox1.Controls.Add(this.edit_Delay);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 136);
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
            // inputs1
            // 
            this.inputs1.CountPerRow = 7;
            this.inputs1.Location = new System.Drawing.Point(295, 84);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(270, 46);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 84);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(282, 46);
            this.outputs1.TabIndex = 4;
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(495, 17);
            this.enable1.Name = "enable1";
            this.enable1.Setpoint = null;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 10;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // FormF87GD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 176);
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
    }
}
