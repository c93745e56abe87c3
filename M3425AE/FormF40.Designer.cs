namespace M3425AE
{
    partial class FormF40
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Setpoint.CSetpoint[] m_Directional;
        private Setpoint.CSetpoint[] m_VC;

        private System.Windows.Forms.TabControl pages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel group1;
        private BasicControls.EditControl edit_Diameter;
        private BasicControls.ButtonEnable enable1;
        private BasicControls.EditControl edit_Offset;
        private Inputs inputs1;
        private Outputs outputs1;
        private BasicControls.EditControl edit_Delay;
        private System.Windows.Forms.GroupBox group2;
        private Inputs inputs2;
        private Outputs outputs2;
        private System.Windows.Forms.GroupBox groupBox1;
        private BasicControls.EditControl edit_VCDelay;
        private BasicControls.EditControl edit_Directional;
        private BasicControls.EditControl edit_VoltageControl;
        private BasicControls.ButtonEnable enable2;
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
            this.pages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.group1 = new System.Windows.Forms.Panel();
            this.edit_Delay = new BasicControls.EditControl();
            this.edit_Diameter = new BasicControls.EditControl();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.edit_Offset = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.enable2 = new BasicControls.ButtonEnable();
            this.edit_VCDelay = new BasicControls.EditControl();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Directional = new BasicControls.EditControl();
            this.edit_VoltageControl = new BasicControls.EditControl();
            this.pages.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(420, 414);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(510, 414);
            // 
            // pages
            // 
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Location = new System.Drawing.Point(8, 8);
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(586, 324);
            this.pages.TabIndex = 2;
            this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(578, 298);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = "  #1  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(578, 298);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "  #2  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // group1
            // 
            this.group1.Controls.Add(this.edit_Delay);
            this.group1.Controls.Add(this.edit_Diameter);
            this.group1.Controls.Add(this.inputs1);
            this.group1.Controls.Add(this.outputs1);
            this.group1.Controls.Add(this.edit_Offset);
            this.group1.Controls.Add(this.enable1);
            this.group1.Location = new System.Drawing.Point(15, 31);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(572, 164);
            this.group1.TabIndex = 3;
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(21, 59);
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.Size = new System.Drawing.Size(439, 20);
            this.edit_Delay.TabIndex = 6;
            this.edit_Delay.Unit = "Cycles";
            // 
            // edit_Diameter
            // 
            this.edit_Diameter.Caption = "Circle Diameter:";
            this.edit_Diameter.Location = new System.Drawing.Point(21, 17);
            this.edit_Diameter.Name = "edit_Diameter";
            this.edit_Diameter.Size = new System.Drawing.Size(439, 20);
            this.edit_Diameter.TabIndex = 1;
            this.edit_Diameter.Unit = "Ohm";
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(349, 85);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 12;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 85);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 11;
            // 
            // edit_Offset
            // 
            this.edit_Offset.Caption = "Offset:";
            this.edit_Offset.Location = new System.Drawing.Point(42, 38);
            this.edit_Offset.Name = "edit_Offset";
            this.edit_Offset.Size = new System.Drawing.Size(418, 20);
            this.edit_Offset.TabIndex = 2;
            this.edit_Offset.Unit = "Ohm";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.group1;
            this.enable1.Location = new System.Drawing.Point(501, 13);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(64, 24);
            this.enable1.TabIndex = 0;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.buttonEnable1_Click);
            // 
            // group2
            // 
            this.group2.Controls.Add(this.enable2);
            this.group2.Controls.Add(this.edit_VCDelay);
            this.group2.Controls.Add(this.inputs2);
            this.group2.Controls.Add(this.outputs2);
            this.group2.Location = new System.Drawing.Point(15, 201);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(572, 125);
            this.group2.TabIndex = 4;
            this.group2.TabStop = false;
            this.group2.Text = "VC";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.group2;
            this.enable2.Location = new System.Drawing.Point(501, 14);
            this.enable2.Name = "enable2";
            this.enable2.Size = new System.Drawing.Size(64, 24);
            this.enable2.TabIndex = 14;
            this.enable2.UseVisualStyleBackColor = true;
            this.enable2.Click += new System.EventHandler(this.buttonEnable2_Click);
            // 
            // edit_VCDelay
            // 
            this.edit_VCDelay.Caption = "Delay";
            this.edit_VCDelay.Location = new System.Drawing.Point(21, 18);
            this.edit_VCDelay.Name = "edit_VCDelay";
            this.edit_VCDelay.Size = new System.Drawing.Size(439, 20);
            this.edit_VCDelay.TabIndex = 13;
            this.edit_VCDelay.Unit = "Cycles";
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(349, 45);
            this.inputs2.Name = "inputs2";
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 13;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(7, 44);
            this.outputs2.Name = "outputs2";
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Directional);
            this.groupBox1.Controls.Add(this.edit_VoltageControl);
            this.groupBox1.Location = new System.Drawing.Point(8, 338);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 70);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Setting";
            // 
            // edit_Directional
            // 
            this.edit_Directional.Caption = "Directional Element:";
            this.edit_Directional.Location = new System.Drawing.Point(35, 18);
            this.edit_Directional.Name = "edit_Directional";
            this.edit_Directional.Size = new System.Drawing.Size(432, 20);
            this.edit_Directional.TabIndex = 3;
            this.edit_Directional.Unit = "Degree";
            // 
            // edit_VoltageControl
            // 
            this.edit_VoltageControl.Caption = "Voltage Control:";
            this.edit_VoltageControl.Location = new System.Drawing.Point(35, 39);
            this.edit_VoltageControl.Name = "edit_VoltageControl";
            this.edit_VoltageControl.Size = new System.Drawing.Size(432, 20);
            this.edit_VoltageControl.TabIndex = 2;
            this.edit_VoltageControl.Unit = "V";
            // 
            // FormF40
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(602, 445);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.group2);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF40";
            this.Text = "40: Loss of Field";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.pages, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.group1, 0);
            this.Controls.SetChildIndex(this.group2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.pages.ResumeLayout(false);
            this.group1.ResumeLayout(false);
            this.group2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
