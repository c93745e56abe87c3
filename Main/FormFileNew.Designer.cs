namespace Main
{
    partial class FormFileNew
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._Save = new System.Windows.Forms.Button();
            this._Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_UnitType = new BasicControls.CComboBoxWithCollection();
            this.option_CT = new BasicControls.OptionControl();
            this.option_Frequency = new BasicControls.OptionControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Save
            // 
            this._Save.Location = new System.Drawing.Point(174, 120);
            this._Save.Name = "_Save";
            this._Save.Size = new System.Drawing.Size(84, 24);
            this._Save.TabIndex = 8;
            this._Save.Text = "&OK";
            this._Save.UseVisualStyleBackColor = true;
            this._Save.Click += new System.EventHandler(this._Save_Click);
            // 
            // _Cancel
            // 
            this._Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._Cancel.Location = new System.Drawing.Point(265, 120);
            this._Cancel.Name = "_Cancel";
            this._Cancel.Size = new System.Drawing.Size(82, 24);
            this._Cancel.TabIndex = 7;
            this._Cancel.Text = "&Cancel";
            this._Cancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combo_UnitType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.option_CT);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.option_Frequency);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(338, 106);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "System Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "C.T. Secondary Rating: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nominal Frequency: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Unit Type: ";
            // 
            // combo_UnitType
            // 
            this.combo_UnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_UnitType.ForeColor = System.Drawing.Color.Blue;
            this.combo_UnitType.FormattingEnabled = true;
            this.combo_UnitType.Location = new System.Drawing.Point(86, 23);
            this.combo_UnitType.Name = "combo_UnitType";
            this.combo_UnitType.Size = new System.Drawing.Size(237, 21);
            this.combo_UnitType.TabIndex = 0;
            this.combo_UnitType.SelectedIndexChanged += new System.EventHandler(this.combo_UnitType_SelectedIndexChanged);
            // 
            // option_CT
            // 
            this.option_CT.DisableCaption = "1 A";
            this.option_CT.EnableCaption = "5 A";
            this.option_CT.ForeColor = System.Drawing.Color.Navy;
            this.option_CT.Location = new System.Drawing.Point(148, 77);
            this.option_CT.Name = "option_CT";
            this.option_CT.Size = new System.Drawing.Size(148, 19);
            this.option_CT.TabIndex = 2;
            this.option_CT.Value = true;
            // 
            // option_Frequency
            // 
            this.option_Frequency.DisableCaption = "50 Hz";
            this.option_Frequency.EnableCaption = "60 Hz";
            this.option_Frequency.ForeColor = System.Drawing.Color.Navy;
            this.option_Frequency.Location = new System.Drawing.Point(148, 56);
            this.option_Frequency.Name = "option_Frequency";
            this.option_Frequency.Size = new System.Drawing.Size(148, 18);
            this.option_Frequency.TabIndex = 1;
            this.option_Frequency.Value = true;
            // 
            // FormFileNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(358, 150);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._Save);
            this.Controls.Add(this._Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFileNew";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New File";
            this.Load += new System.EventHandler(this.FormFileNew_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button _Save;
        private System.Windows.Forms.Button _Cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private BasicControls.OptionControl option_Frequency;
        private System.Windows.Forms.Label label3;
        private BasicControls.OptionControl option_CT;
        private BasicControls.CComboBoxWithCollection combo_UnitType;
    }
}
