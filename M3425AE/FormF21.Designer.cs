namespace M3425AE
{
    partial class FormF21
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.edit_Diameter = new BasicControls.EditControl();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.option_OutOfStep = new BasicControls.OptionControl();
            this.option_OverCurrent = new BasicControls.OptionControl();
            this.edit_Overcurrent = new BasicControls.EditControl();
            this.option_Encroach = new BasicControls.OptionControl();
            this.panel_Encroach = new System.Windows.Forms.Panel();
            this.edit_EncroachAngle = new BasicControls.EditControl();
            this.edit_EncroachReach = new BasicControls.EditControl();
            this.edit_Delay = new BasicControls.EditControl();
            this.edit_ImpedanceAngle = new BasicControls.EditControl();
            this.edit_Offset = new BasicControls.EditControl();
            this.buttonEnable = new BasicControls.ButtonEnable();
            this.group = new System.Windows.Forms.Panel();
            this.edit_OutOfStepDelay = new BasicControls.EditControl();
            this.pages.SuspendLayout();
            this.panel_Encroach.SuspendLayout();
            this.group.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(405, 299);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(495, 299);
            // 
            // pages
            // 
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Controls.Add(this.tabPage3);
            this.pages.Location = new System.Drawing.Point(6, 6);
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(573, 287);
            this.pages.TabIndex = 2;
            this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(565, 261);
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
            this.tabPage2.Size = new System.Drawing.Size(565, 261);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "  #2  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(565, 261);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "3";
            this.tabPage3.Text = "  #3  ";
            this.tabPage3.UseVisualStyleBackColor = true;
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
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(345, 179);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 12;
            this.inputs1.EnabledChanged += new System.EventHandler(this.circle_3_EnabledChanged);
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(3, 179);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 11;
            this.outputs1.EnabledChanged += new System.EventHandler(this.circle_3_EnabledChanged);
            // 
            // option_OutOfStep
            // 
            this.option_OutOfStep.DisableCaption = "Out of Step Block Disable";
            this.option_OutOfStep.EnableCaption = "Out of Step Block Enable";
            this.option_OutOfStep.ForeColor = System.Drawing.Color.Navy;
            this.option_OutOfStep.Location = new System.Drawing.Point(136, 156);
            this.option_OutOfStep.Name = "option_OutOfStep";
            this.option_OutOfStep.Size = new System.Drawing.Size(311, 19);
            this.option_OutOfStep.TabIndex = 10;
            // 
            // option_OverCurrent
            // 
            this.option_OverCurrent.AssociatedControl = this.edit_Overcurrent;
            this.option_OverCurrent.ForeColor = System.Drawing.Color.Navy;
            this.option_OverCurrent.Location = new System.Drawing.Point(438, 134);
            this.option_OverCurrent.Name = "option_OverCurrent";
            this.option_OverCurrent.Size = new System.Drawing.Size(126, 19);
            this.option_OverCurrent.TabIndex = 9;
            this.option_OverCurrent.EnabledChanged += new System.EventHandler(this.circle_3_EnabledChanged);
            // 
            // edit_Overcurrent
            // 
            this.edit_Overcurrent.Caption = "OverCurrent SV:";
            this.edit_Overcurrent.Location = new System.Drawing.Point(3, 133);
            this.edit_Overcurrent.Name = "edit_Overcurrent";
            this.edit_Overcurrent.Size = new System.Drawing.Size(435, 20);
            this.edit_Overcurrent.TabIndex = 7;
            this.edit_Overcurrent.Unit = "A";
            this.edit_Overcurrent.EnabledChanged += new System.EventHandler(this.edit_Overcurrent_EnabledChanged);
            // 
            // option_Encroach
            // 
            this.option_Encroach.AssociatedControl = this.panel_Encroach;
            this.option_Encroach.ForeColor = System.Drawing.Color.Navy;
            this.option_Encroach.Location = new System.Drawing.Point(437, 71);
            this.option_Encroach.Name = "option_Encroach";
            this.option_Encroach.Size = new System.Drawing.Size(127, 19);
            this.option_Encroach.TabIndex = 8;
            this.option_Encroach.EnabledChanged += new System.EventHandler(this.circle_3_EnabledChanged);
            // 
            // panel_Encroach
            // 
            this.panel_Encroach.Controls.Add(this.edit_EncroachAngle);
            this.panel_Encroach.Controls.Add(this.edit_EncroachReach);
            this.panel_Encroach.Location = new System.Drawing.Point(3, 69);
            this.panel_Encroach.Name = "panel_Encroach";
            this.panel_Encroach.Size = new System.Drawing.Size(443, 43);
            this.panel_Encroach.TabIndex = 14;
            this.panel_Encroach.EnabledChanged += new System.EventHandler(this.panel_Encroach_EnabledChanged);
            // 
            // edit_EncroachAngle
            // 
            this.edit_EncroachAngle.Caption = "Load Encr. Angle:";
            this.edit_EncroachAngle.Location = new System.Drawing.Point(10, 1);
            this.edit_EncroachAngle.Name = "edit_EncroachAngle";
            this.edit_EncroachAngle.Size = new System.Drawing.Size(425, 20);
            this.edit_EncroachAngle.TabIndex = 4;
            this.edit_EncroachAngle.Unit = "Degree";
            // 
            // edit_EncroachReach
            // 
            this.edit_EncroachReach.Caption = "Load Encr. R Reach:";
            this.edit_EncroachReach.Location = new System.Drawing.Point(1, 22);
            this.edit_EncroachReach.Name = "edit_EncroachReach";
            this.edit_EncroachReach.Size = new System.Drawing.Size(434, 21);
            this.edit_EncroachReach.TabIndex = 5;
            this.edit_EncroachReach.Unit = "Ohm";
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(6, 112);
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.Size = new System.Drawing.Size(432, 20);
            this.edit_Delay.TabIndex = 6;
            this.edit_Delay.Unit = "Cycles";
            this.edit_Delay.EnabledChanged += new System.EventHandler(this.edit_Delay_EnabledChanged);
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
            // edit_Offset
            // 
            this.edit_Offset.Caption = "Offset:";
            this.edit_Offset.Location = new System.Drawing.Point(3, 27);
            this.edit_Offset.Name = "edit_Offset";
            this.edit_Offset.Size = new System.Drawing.Size(435, 20);
            this.edit_Offset.TabIndex = 2;
            this.edit_Offset.Unit = "Ohm";
            // 
            // buttonEnable
            // 
            this.buttonEnable.ForeColor = System.Drawing.Color.Navy;
            this.buttonEnable.Group = this.group;
            this.buttonEnable.Location = new System.Drawing.Point(497, 2);
            this.buttonEnable.Name = "buttonEnable";
            this.buttonEnable.Size = new System.Drawing.Size(64, 24);
            this.buttonEnable.TabIndex = 0;
            this.buttonEnable.UseVisualStyleBackColor = true;
            // 
            // group
            // 
            this.group.Controls.Add(this.option_Encroach);
            this.group.Controls.Add(this.edit_Diameter);
            this.group.Controls.Add(this.inputs1);
            this.group.Controls.Add(this.panel_Encroach);
            this.group.Controls.Add(this.outputs1);
            this.group.Controls.Add(this.edit_OutOfStepDelay);
            this.group.Controls.Add(this.option_OutOfStep);
            this.group.Controls.Add(this.buttonEnable);
            this.group.Controls.Add(this.option_OverCurrent);
            this.group.Controls.Add(this.edit_Offset);
            this.group.Controls.Add(this.edit_ImpedanceAngle);
            this.group.Controls.Add(this.edit_Overcurrent);
            this.group.Controls.Add(this.edit_Delay);
            this.group.Location = new System.Drawing.Point(10, 36);
            this.group.Margin = new System.Windows.Forms.Padding(0);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(564, 253);
            this.group.TabIndex = 4;
            // 
            // edit_OutOfStepDelay
            // 
            this.edit_OutOfStepDelay.Caption = "Out of Step Delay:";
            this.edit_OutOfStepDelay.Location = new System.Drawing.Point(3, 154);
            this.edit_OutOfStepDelay.Name = "edit_OutOfStepDelay";
            this.edit_OutOfStepDelay.Size = new System.Drawing.Size(435, 20);
            this.edit_OutOfStepDelay.TabIndex = 13;
            this.edit_OutOfStepDelay.Unit = "Cycle";
            this.edit_OutOfStepDelay.Visible = false;
            this.edit_OutOfStepDelay.EnabledChanged += new System.EventHandler(this.edit_OutOfStepDelay_EnabledChanged);
            // 
            // FormF21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(586, 328);
            this.Controls.Add(this.group);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF21";
            this.Text = "21: Phase Distance";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.pages, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.group, 0);
            this.pages.ResumeLayout(false);
            this.panel_Encroach.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl pages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private BasicControls.EditControl edit_Diameter;
        private BasicControls.ButtonEnable buttonEnable;
        private BasicControls.EditControl edit_ImpedanceAngle;
        private BasicControls.EditControl edit_Offset;
        private BasicControls.EditControl edit_Overcurrent;
        private BasicControls.EditControl edit_Delay;
        private BasicControls.EditControl edit_EncroachReach;
        private BasicControls.EditControl edit_EncroachAngle;
        private BasicControls.OptionControl option_OverCurrent;
        private BasicControls.OptionControl option_Encroach;
        private BasicControls.OptionControl option_OutOfStep;
        private BasicControls.EditControl edit_OutOfStepDelay;
        private Inputs inputs1;
        private Outputs outputs1;
        private System.Windows.Forms.Panel panel_Encroach;
        private System.Windows.Forms.Panel group;
    }
}
