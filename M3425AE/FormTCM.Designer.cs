namespace M3425AE
{
    partial class FormTCM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private void InitializeComponent() {
          this.groupBox1 = new System.Windows.Forms.GroupBox();
          this.edit_Delay = new BasicControls.EditControl();
          this.enable1 = new BasicControls.ButtonEnable();
          this.inputs1 = new M3425AE.Inputs();
          this.outputs1 = new M3425AE.Outputs();
          this.groupBox1.SuspendLayout();
          this.SuspendLayout();
          // 
          // save
          // 
          this.save.Location = new System.Drawing.Point(402, 134);
          this.save.Click += new System.EventHandler(this._Save_Click);
          // 
          // cancel
          // 
          this.cancel.Location = new System.Drawing.Point(492, 134);
          // 
          // groupBox1
          // 
          this.groupBox1.Controls.Add(this.edit_Delay);
          this.groupBox1.Controls.Add(this.enable1);
          this.groupBox1.Controls.Add(this.inputs1);
          this.groupBox1.Controls.Add(this.outputs1);
          this.groupBox1.Location = new System.Drawing.Point(6, 4);
          this.groupBox1.Name = "groupBox1";
          this.groupBox1.Size = new System.Drawing.Size(570, 124);
          this.groupBox1.TabIndex = 14;
          this.groupBox1.TabStop = false;
          // 
          // edit_Delay
          // 
          this.edit_Delay.Caption = "Time Delay:";
          this.edit_Delay.Location = new System.Drawing.Point(55, 19);
          this.edit_Delay.Name = "edit_Delay";
          this.edit_Delay.Size = new System.Drawing.Size(393, 24);
          this.edit_Delay.TabIndex = 0;
          this.edit_Delay.Unit = "Cycles";
          // 
          // enable1
          // 
          this.enable1.ForeColor = System.Drawing.Color.Navy;
          this.enable1.Group= this.groupBox1;
          this.enable1.Location = new System.Drawing.Point(494, 11);
          this.enable1.Name = "enable1";
          this.enable1.Size = new System.Drawing.Size(70, 26);
          this.enable1.TabIndex = 1;
          this.enable1.UseVisualStyleBackColor = true;
          // 
          // inputs1
          // 
          this.inputs1.DisableMask = 1;
          this.inputs1.Location = new System.Drawing.Point(348, 43);
          this.inputs1.Name = "inputs1";
          this.inputs1.Size = new System.Drawing.Size(216, 75);
          this.inputs1.TabIndex = 3;
          // 
          // outputs1
          // 
          this.outputs1.Location = new System.Drawing.Point(6, 43);
          this.outputs1.Name = "outputs1";
          this.outputs1.Size = new System.Drawing.Size(336, 75);
          this.outputs1.TabIndex = 2;
          // 
          // FormTCM
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.ClientSize = new System.Drawing.Size(582, 165);
          this.Controls.Add(this.groupBox1);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
          this.Name = "FormTCM";
          this.Text = "TC: Trip Circuit Monitoring";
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
    }
}
