namespace M3430
{
    partial class FormF21
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.inputs1 = new M3430.Inputs();
            this.outputs1 = new M3430.Outputs();
            this.group = new System.Windows.Forms.Panel();
            this.checksGroup_78Ena = new BasicControls.ChecksGroup();
            this.checkBox_78Ena = new System.Windows.Forms.CheckBox();
            this.groupBox78 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.optionControlMHOExit = new BasicControls.OptionControl();
            this.editControl_BlinderZ = new BasicControls.EditControl();
            this.buttonEnable_3430 = new M3430.ButtonEnable_3430();
            this.edit_Diameter = new BasicControls.EditControl();
            this.edit_Offset = new BasicControls.EditControl();
            this.edit_ImpedanceAngle = new BasicControls.EditControl();
            this.edit_Delay = new BasicControls.EditControl();
            this.pages.SuspendLayout();
            this.group.SuspendLayout();
            this.groupBox78.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(405, 266);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(495, 266);
            // 
            // pages
            // 
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Location = new System.Drawing.Point(6, 6);
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(573, 254);
            this.pages.TabIndex = 2;
            this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(565, 228);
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
            this.tabPage2.Size = new System.Drawing.Size(565, 228);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "  #2  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.CountPerRow = 7;
            this.inputs1.Location = new System.Drawing.Point(291, 171);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(270, 46);
            this.inputs1.TabIndex = 12;
            this.inputs1.EnabledChanged += new System.EventHandler(this.circle_3_EnabledChanged);
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(3, 171);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(282, 46);
            this.outputs1.TabIndex = 11;
            this.outputs1.EnabledChanged += new System.EventHandler(this.circle_3_EnabledChanged);
            // 
            // group
            // 
            this.group.Controls.Add(this.checksGroup_78Ena);
            this.group.Controls.Add(this.groupBox78);
            this.group.Controls.Add(this.buttonEnable_3430);
            this.group.Controls.Add(this.edit_Diameter);
            this.group.Controls.Add(this.inputs1);
            this.group.Controls.Add(this.outputs1);
            this.group.Controls.Add(this.edit_Offset);
            this.group.Controls.Add(this.edit_ImpedanceAngle);
            this.group.Controls.Add(this.edit_Delay);
            this.group.Location = new System.Drawing.Point(10, 31);
            this.group.Margin = new System.Windows.Forms.Padding(0);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(564, 223);
            this.group.TabIndex = 4;
            // 
            // checksGroup_78Ena
            // 
            this.checksGroup_78Ena.Caption = "";
            this.checksGroup_78Ena.Checks = new System.Windows.Forms.CheckBox[] {
        this.checkBox_78Ena};
            this.checksGroup_78Ena.CountPerRow = 1;
            this.checksGroup_78Ena.Location = new System.Drawing.Point(446, 45);
            this.checksGroup_78Ena.Name = "checksGroup_78Ena";
            this.checksGroup_78Ena.Size = new System.Drawing.Size(109, 45);
            this.checksGroup_78Ena.TabIndex = 15;
            // 
            // checkBox_78Ena
            // 
            this.checkBox_78Ena.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_78Ena.Location = new System.Drawing.Point(12, 18);
            this.checkBox_78Ena.Name = "checkBox_78Ena";
            this.checkBox_78Ena.Size = new System.Drawing.Size(95, 16);
            this.checkBox_78Ena.TabIndex = 0;
            this.checkBox_78Ena.Text = "Enable 78";
            this.checkBox_78Ena.UseVisualStyleBackColor = false;
            this.checkBox_78Ena.CheckedChanged += new System.EventHandler(this.checkBox_78Ena_CheckedChanged);
            // 
            // groupBox78
            // 
            this.groupBox78.Controls.Add(this.label1);
            this.groupBox78.Controls.Add(this.optionControlMHOExit);
            this.groupBox78.Controls.Add(this.editControl_BlinderZ);
            this.groupBox78.Location = new System.Drawing.Point(6, 96);
            this.groupBox78.Name = "groupBox78";
            this.groupBox78.Size = new System.Drawing.Size(549, 72);
            this.groupBox78.TabIndex = 14;
            this.groupBox78.TabStop = false;
            this.groupBox78.Text = "78-Out of Step";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Trip on MHO Exit:";
            // 
            // optionControlMHOExit
            // 
            this.optionControlMHOExit.ForeColor = System.Drawing.Color.Navy;
            this.optionControlMHOExit.Location = new System.Drawing.Point(134, 21);
            this.optionControlMHOExit.Name = "optionControlMHOExit";
            this.optionControlMHOExit.Size = new System.Drawing.Size(177, 17);
            this.optionControlMHOExit.TabIndex = 3;
            // 
            // editControl_BlinderZ
            // 
            this.editControl_BlinderZ.Caption = "Blinder Impedance:";
            this.editControl_BlinderZ.Location = new System.Drawing.Point(8, 46);
            this.editControl_BlinderZ.Name = "editControl_BlinderZ";
            this.editControl_BlinderZ.Size = new System.Drawing.Size(424, 20);
            this.editControl_BlinderZ.TabIndex = 2;
            this.editControl_BlinderZ.Unit = "Ohm";
            // 
            // buttonEnable_3430
            // 
            this.buttonEnable_3430.ForeColor = System.Drawing.Color.Navy;
            this.buttonEnable_3430.Group = this.group;
            this.buttonEnable_3430.Location = new System.Drawing.Point(485, 6);
            this.buttonEnable_3430.Name = "buttonEnable_3430";
            this.buttonEnable_3430.Setpoint = null;
            this.buttonEnable_3430.Size = new System.Drawing.Size(70, 26);
            this.buttonEnable_3430.TabIndex = 13;
            this.buttonEnable_3430.UseVisualStyleBackColor = true;
            // 
            // edit_Diameter
            // 
            this.edit_Diameter.Caption = "Circle Diameter:";
            this.edit_Diameter.Location = new System.Drawing.Point(14, 6);
            this.edit_Diameter.Name = "edit_Diameter";
            this.edit_Diameter.Size = new System.Drawing.Size(424, 20);
            this.edit_Diameter.TabIndex = 1;
            this.edit_Diameter.Unit = "Ohm";
            // 
            // edit_Offset
            // 
            this.edit_Offset.Caption = "Offset:";
            this.edit_Offset.Location = new System.Drawing.Point(3, 27);
            this.edit_Offset.Name = "edit_Offset";
            this.edit_Offset.Size = new System.Drawing.Size(435, 20);
            this.edit_Offset.TabIndex = 2;
            this.edit_Offset.Unit = "Ohm";
            // 
            // edit_ImpedanceAngle
            // 
            this.edit_ImpedanceAngle.Caption = "Impedance Angle:";
            this.edit_ImpedanceAngle.Location = new System.Drawing.Point(3, 48);
            this.edit_ImpedanceAngle.Name = "edit_ImpedanceAngle";
            this.edit_ImpedanceAngle.Size = new System.Drawing.Size(435, 20);
            this.edit_ImpedanceAngle.TabIndex = 3;
            this.edit_ImpedanceAngle.Unit = "Degree";
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(6, 70);
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.Size = new System.Drawing.Size(432, 20);
            this.edit_Delay.TabIndex = 6;
            this.edit_Delay.Unit = "Cycles";
            this.edit_Delay.EnabledChanged += new System.EventHandler(this.edit_Delay_EnabledChanged);
            // 
            // FormF21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(586, 298);
            this.Controls.Add(this.group);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF21";
            this.Text = "21: Phase Distance";
            this.Controls.SetChildIndex(this.pages, 0);
            this.Controls.SetChildIndex(this.group, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.pages.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.groupBox78.ResumeLayout(false);
            this.groupBox78.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl pages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private BasicControls.EditControl edit_Diameter;
       
        private BasicControls.EditControl edit_ImpedanceAngle;
        private BasicControls.EditControl edit_Offset;
        private BasicControls.EditControl edit_Delay;

        private Inputs inputs1;
        private Outputs outputs1;
        private System.Windows.Forms.Panel group;
        private ButtonEnable_3430 buttonEnable_3430;
        private System.Windows.Forms.GroupBox groupBox78;
        private BasicControls.EditControl editControl_BlinderZ;
        private BasicControls.ChecksGroup checksGroup_78Ena;
        private System.Windows.Forms.CheckBox checkBox_78Ena;
        private System.Windows.Forms.Label label1;
        private BasicControls.OptionControl optionControlMHOExit;
    }
}
