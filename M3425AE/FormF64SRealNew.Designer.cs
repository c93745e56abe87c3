namespace M3425AE
{
    partial class FormF64SRealNew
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
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_VoltRestraint = new System.Windows.Forms.Label();
            this.group_20Hz = new System.Windows.Forms.GroupBox();
            this.optionControl_VN20min = new BasicControls.OptionControl();
            this.editControl_VN20min = new BasicControls.EditControl();
            this.outputs_Alarm = new M3425AE.Outputs();
            this.optionControl_IN20min = new BasicControls.OptionControl();
            this.editControl_IN20min = new BasicControls.EditControl();
            this.label1 = new System.Windows.Forms.Label();
            this.option_UnderFrequency = new BasicControls.OptionControl();
            this.option_Pickup = new BasicControls.OptionControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.option_Inhibit = new BasicControls.OptionControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.option_VoltageRestraint = new BasicControls.OptionControl();
            this.groupBox1.SuspendLayout();
            this.group_20Hz.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(636, 529);
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(770, 529);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_VoltRestraint);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_UnderFrequency);
            this.groupBox1.Controls.Add(this.option_Pickup);
            this.groupBox1.Controls.Add(this.option_Inhibit);
            this.groupBox1.Controls.Add(this.edit_Pickup2);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Controls.Add(this.option_VoltageRestraint);
            this.groupBox1.Location = new System.Drawing.Point(13, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(883, 295);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // label_VoltRestraint
            // 
            this.label_VoltRestraint.Enabled = false;
            this.label_VoltRestraint.Location = new System.Drawing.Point(8, 57);
            this.label_VoltRestraint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_VoltRestraint.Name = "label_VoltRestraint";
            this.label_VoltRestraint.Size = new System.Drawing.Size(282, 21);
            this.label_VoltRestraint.TabIndex = 22;
            this.label_VoltRestraint.Text = "Voltage Restraint:";
            this.label_VoltRestraint.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // group_20Hz
            // 
            this.group_20Hz.Controls.Add(this.optionControl_VN20min);
            this.group_20Hz.Controls.Add(this.outputs_Alarm);
            this.group_20Hz.Controls.Add(this.optionControl_IN20min);
            this.group_20Hz.Controls.Add(this.editControl_VN20min);
            this.group_20Hz.Controls.Add(this.editControl_IN20min);
            this.group_20Hz.Location = new System.Drawing.Point(13, 315);
            this.group_20Hz.Name = "group_20Hz";
            this.group_20Hz.Size = new System.Drawing.Size(883, 210);
            this.group_20Hz.TabIndex = 15;
            this.group_20Hz.TabStop = false;
            this.group_20Hz.Text = "20Hz Gen Output Fuse Failure";
            // 
            // optionControl_VN20min
            // 
            this.optionControl_VN20min.AssociatedControl = this.editControl_VN20min;
            this.optionControl_VN20min.BitField = ((uint)(4u));
            this.optionControl_VN20min.ForeColor = System.Drawing.Color.Navy;
            this.optionControl_VN20min.Location = new System.Drawing.Point(656, 33);
            this.optionControl_VN20min.Margin = new System.Windows.Forms.Padding(6);
            this.optionControl_VN20min.Name = "optionControl_VN20min";
            this.optionControl_VN20min.Size = new System.Drawing.Size(190, 24);
            this.optionControl_VN20min.TabIndex = 19;
            this.optionControl_VN20min.ControlChanged += new Utility.Event_ControlChanged(this.optionControl_VN20min_ControlChanged);
            // 
            // editControl_VN20min
            // 
            this.editControl_VN20min.Caption = "VN20min:";
            this.editControl_VN20min.EditboxWidth = 90;
            this.editControl_VN20min.Location = new System.Drawing.Point(42, 31);
            this.editControl_VN20min.Margin = new System.Windows.Forms.Padding(6);
            this.editControl_VN20min.MinmumTextWidth = 30;
            this.editControl_VN20min.Name = "editControl_VN20min";
            this.editControl_VN20min.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editControl_VN20min.Size = new System.Drawing.Size(637, 32);
            this.editControl_VN20min.TabIndex = 16;
            this.editControl_VN20min.Unit = "V";
            // 
            // outputs_Alarm
            // 
            this.outputs_Alarm.Caption = "Alarm Outputs";
            this.outputs_Alarm.Location = new System.Drawing.Point(11, 94);
            this.outputs_Alarm.Margin = new System.Windows.Forms.Padding(9);
            this.outputs_Alarm.Name = "outputs_Alarm";
            this.outputs_Alarm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs_Alarm.Size = new System.Drawing.Size(504, 102);
            this.outputs_Alarm.TabIndex = 16;
            // 
            // optionControl_IN20min
            // 
            this.optionControl_IN20min.AssociatedControl = this.editControl_IN20min;
            this.optionControl_IN20min.BitField = ((uint)(5u));
            this.optionControl_IN20min.ForeColor = System.Drawing.Color.Navy;
            this.optionControl_IN20min.Location = new System.Drawing.Point(656, 65);
            this.optionControl_IN20min.Margin = new System.Windows.Forms.Padding(6);
            this.optionControl_IN20min.Name = "optionControl_IN20min";
            this.optionControl_IN20min.Size = new System.Drawing.Size(192, 26);
            this.optionControl_IN20min.TabIndex = 18;
            this.optionControl_IN20min.ControlChanged += new Utility.Event_ControlChanged(this.optionControl_VN20min_ControlChanged);
            // 
            // editControl_IN20min
            // 
            this.editControl_IN20min.Caption = "IN20min:";
            this.editControl_IN20min.EditboxWidth = 90;
            this.editControl_IN20min.Location = new System.Drawing.Point(42, 63);
            this.editControl_IN20min.Margin = new System.Windows.Forms.Padding(6);
            this.editControl_IN20min.MinmumTextWidth = 30;
            this.editControl_IN20min.Name = "editControl_IN20min";
            this.editControl_IN20min.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editControl_IN20min.Size = new System.Drawing.Size(637, 32);
            this.editControl_IN20min.TabIndex = 17;
            this.editControl_IN20min.Unit = "mA";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 32);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 21);
            this.label1.TabIndex = 12;
            this.label1.Text = "Frequency Inhibit (10-40Hz): ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // option_UnderFrequency
            // 
            this.option_UnderFrequency.BitField = ((uint)(1u));
            this.option_UnderFrequency.ForeColor = System.Drawing.Color.Navy;
            this.option_UnderFrequency.Location = new System.Drawing.Point(308, 28);
            this.option_UnderFrequency.Margin = new System.Windows.Forms.Padding(6);
            this.option_UnderFrequency.Name = "option_UnderFrequency";
            this.option_UnderFrequency.Size = new System.Drawing.Size(296, 26);
            this.option_UnderFrequency.TabIndex = 11;
            // 
            // option_Pickup
            // 
            this.option_Pickup.AssociatedControl = this.edit_Pickup1;
            this.option_Pickup.BitField = ((uint)(2u));
            this.option_Pickup.ForeColor = System.Drawing.Color.Navy;
            this.option_Pickup.Location = new System.Drawing.Point(656, 90);
            this.option_Pickup.Margin = new System.Windows.Forms.Padding(6);
            this.option_Pickup.Name = "option_Pickup";
            this.option_Pickup.Size = new System.Drawing.Size(190, 24);
            this.option_Pickup.TabIndex = 10;
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Total Current Pickup:";
            this.edit_Pickup1.EditboxWidth = 90;
            this.edit_Pickup1.Location = new System.Drawing.Point(20, 88);
            this.edit_Pickup1.Margin = new System.Windows.Forms.Padding(6);
            this.edit_Pickup1.MinmumTextWidth = 30;
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(663, 32);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "mA";
            // 
            // option_Inhibit
            // 
            this.option_Inhibit.AssociatedControl = this.edit_Pickup2;
            this.option_Inhibit.BitField = ((uint)(3u));
            this.option_Inhibit.ForeColor = System.Drawing.Color.Navy;
            this.option_Inhibit.Location = new System.Drawing.Point(656, 122);
            this.option_Inhibit.Margin = new System.Windows.Forms.Padding(6);
            this.option_Inhibit.Name = "option_Inhibit";
            this.option_Inhibit.Size = new System.Drawing.Size(192, 26);
            this.option_Inhibit.TabIndex = 9;
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Real Component Current:";
            this.edit_Pickup2.EditboxWidth = 90;
            this.edit_Pickup2.Location = new System.Drawing.Point(20, 120);
            this.edit_Pickup2.Margin = new System.Windows.Forms.Padding(6);
            this.edit_Pickup2.MinmumTextWidth = 30;
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(663, 32);
            this.edit_Pickup2.TabIndex = 6;
            this.edit_Pickup2.Unit = "mA";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.EditboxWidth = 90;
            this.edit_Delay1.Location = new System.Drawing.Point(20, 152);
            this.edit_Delay1.Margin = new System.Windows.Forms.Padding(6);
            this.edit_Delay1.MinmumTextWidth = 30;
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(663, 32);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(744, 20);
            this.enable1.Margin = new System.Windows.Forms.Padding(4);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(105, 39);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable1_Click);
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(525, 184);
            this.inputs1.Margin = new System.Windows.Forms.Padding(9);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(324, 102);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(11, 184);
            this.outputs1.Margin = new System.Windows.Forms.Padding(9);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(504, 102);
            this.outputs1.TabIndex = 4;
            // 
            // option_VoltageRestraint
            // 
            this.option_VoltageRestraint.Enabled = false;
            this.option_VoltageRestraint.ForeColor = System.Drawing.Color.Navy;
            this.option_VoltageRestraint.Location = new System.Drawing.Point(308, 52);
            this.option_VoltageRestraint.Margin = new System.Windows.Forms.Padding(6);
            this.option_VoltageRestraint.Name = "option_VoltageRestraint";
            this.option_VoltageRestraint.Size = new System.Drawing.Size(296, 26);
            this.option_VoltageRestraint.TabIndex = 21;
            // 
            // FormF64SRealNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(910, 571);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.group_20Hz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF64SRealNew";
            this.Text = "64S: 100% Stator Ground";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.group_20Hz, 0);
            this.groupBox1.ResumeLayout(false);
            this.group_20Hz.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected System.Windows.Forms.GroupBox groupBox1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected BasicControls.ButtonEnable enable1;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.EditControl edit_Pickup2;
        protected BasicControls.EditControl edit_Delay1;
        private System.Windows.Forms.GroupBox group_20Hz;
        private BasicControls.OptionControl optionControl_VN20min;
        protected BasicControls.EditControl editControl_VN20min;
        protected Outputs outputs_Alarm;
        private BasicControls.OptionControl optionControl_IN20min;
        protected BasicControls.EditControl editControl_IN20min;
        private System.Windows.Forms.Label label1;
        private BasicControls.OptionControl option_UnderFrequency;
        private BasicControls.OptionControl option_Pickup;
        private BasicControls.OptionControl option_Inhibit;
        private BasicControls.OptionControl option_VoltageRestraint;
        private System.Windows.Forms.Label label_VoltRestraint;
    }
}
