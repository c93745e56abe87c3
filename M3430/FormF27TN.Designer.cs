namespace M3430
{
    partial class FormF27TN

    {

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources
        /// should be disposed; otherwise, false.</param>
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
            this.group = new System.Windows.Forms.Panel();
            this.buttonEnable = new M3430.ButtonEnable_3430();
            this.edit_Delay = new BasicControls.EditControl();
            this.edit_Pickup = new BasicControls.EditControl();
            this.inputs1 = new M3430.Inputs();
            this.outputs1 = new M3430.Outputs();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_ForwardPower = new BasicControls.EditControl();
            this.option_ForwardPower = new BasicControls.OptionControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_PSVoltage = new BasicControls.EditControl();
            this.pages.SuspendLayout();
            this.group.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(417, 249);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(504, 249);
            // 
            // pages
            // 
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Location = new System.Drawing.Point(6, 6);
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(582, 130);
            this.pages.TabIndex = 2;
            this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(574, 104);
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
            this.tabPage2.Size = new System.Drawing.Size(574, 104);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "  #2  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // group
            // 
            this.group.Controls.Add(this.buttonEnable);
            this.group.Controls.Add(this.edit_Delay);
            this.group.Controls.Add(this.edit_Pickup);
            this.group.Controls.Add(this.inputs1);
            this.group.Controls.Add(this.outputs1);
            this.group.Location = new System.Drawing.Point(11, 31);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(572, 105);
            this.group.TabIndex = 3;
            // 
            // buttonEnable
            // 
            this.buttonEnable.ForeColor = System.Drawing.Color.Navy;
            this.buttonEnable.Group = this.group;
            this.buttonEnable.Location = new System.Drawing.Point(494, 7);
            this.buttonEnable.Name = "buttonEnable";
            this.buttonEnable.Setpoint = null;
            this.buttonEnable.Size = new System.Drawing.Size(70, 26);
            this.buttonEnable.TabIndex = 13;
            this.buttonEnable.UseVisualStyleBackColor = true;
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(25, 28);
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.Size = new System.Drawing.Size(439, 20);
            this.edit_Delay.TabIndex = 6;
            this.edit_Delay.Unit = "Cycles";
            // 
            // edit_Pickup
            // 
            this.edit_Pickup.Caption = "Pickup:";
            this.edit_Pickup.Location = new System.Drawing.Point(25, 7);
            this.edit_Pickup.Name = "edit_Pickup";
            this.edit_Pickup.Size = new System.Drawing.Size(439, 20);
            this.edit_Pickup.TabIndex = 1;
            this.edit_Pickup.Unit = "V";
            // 
            // inputs1
            // 
            this.inputs1.CountPerRow = 7;
            this.inputs1.Location = new System.Drawing.Point(293, 53);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(277, 47);
            this.inputs1.TabIndex = 12;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(3, 53);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(284, 47);
            this.outputs1.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_ForwardPower);
            this.groupBox1.Controls.Add(this.option_ForwardPower);
            this.groupBox1.Location = new System.Drawing.Point(6, 139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 47);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Under Power Inhibit";
            // 
            // edit_ForwardPower
            // 
            this.edit_ForwardPower.Caption = "";
            this.edit_ForwardPower.Location = new System.Drawing.Point(102, 19);
            this.edit_ForwardPower.Name = "edit_ForwardPower";
            this.edit_ForwardPower.Size = new System.Drawing.Size(331, 20);
            this.edit_ForwardPower.TabIndex = 3;
            this.edit_ForwardPower.Unit = "PU";
            // 
            // option_ForwardPower
            // 
            this.option_ForwardPower.AssociatedControl = this.edit_ForwardPower;
            this.option_ForwardPower.ForeColor = System.Drawing.Color.Navy;
            this.option_ForwardPower.Location = new System.Drawing.Point(447, 19);
            this.option_ForwardPower.Name = "option_ForwardPower";
            this.option_ForwardPower.Size = new System.Drawing.Size(122, 16);
            this.option_ForwardPower.TabIndex = 20;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_PSVoltage);
            this.groupBox2.Location = new System.Drawing.Point(6, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(577, 48);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Under Voltage Inhibit";
            // 
            // edit_PSVoltage
            // 
            this.edit_PSVoltage.Caption = "";
            this.edit_PSVoltage.Location = new System.Drawing.Point(109, 19);
            this.edit_PSVoltage.Name = "edit_PSVoltage";
            this.edit_PSVoltage.Size = new System.Drawing.Size(324, 20);
            this.edit_PSVoltage.TabIndex = 3;
            this.edit_PSVoltage.Unit = "V";
            // 
            // FormF27TN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(595, 281);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.group);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF27TN";
            this.Text = "27TN: Third Harmonic Undervoltage, Neutral";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.pages, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.group, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.pages.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TabControl pages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel group;
        private BasicControls.EditControl edit_Pickup;
        private Inputs inputs1;
        private Outputs outputs1;
        private BasicControls.EditControl edit_Delay;
        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private BasicControls.EditControl edit_ForwardPower;
        private BasicControls.OptionControl option_ForwardPower;
        private System.Windows.Forms.GroupBox groupBox2;
        private BasicControls.EditControl edit_PSVoltage;
        private ButtonEnable_3430 buttonEnable;
    }
}
