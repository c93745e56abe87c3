using System;



namespace M3430
{
    partial class FormF32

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_lowForwardPower1 = new System.Windows.Forms.Label();
            this.optionControl_lowForwardPwrOpt1 = new BasicControls.OptionControl();
            this.enable1 = new M3430.ButtonEnable_3430();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.inputs1 = new M3430.Inputs();
            this.outputs1 = new M3430.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_lowForwardPower2 = new System.Windows.Forms.Label();
            this.optionControl_lowForwardPwrOpt2 = new BasicControls.OptionControl();
            this.enable2 = new M3430.ButtonEnable_3430();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.inputs2 = new M3430.Inputs();
            this.outputs2 = new M3430.Outputs();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(410, 309);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 309);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_lowForwardPower1);
            this.groupBox1.Controls.Add(this.optionControl_lowForwardPwrOpt1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 145);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // label_lowForwardPower1
            // 
            this.label_lowForwardPower1.AutoSize = true;
            this.label_lowForwardPower1.Location = new System.Drawing.Point(18, 66);
            this.label_lowForwardPower1.Name = "label_lowForwardPower1";
            this.label_lowForwardPower1.Size = new System.Drawing.Size(104, 13);
            this.label_lowForwardPower1.TabIndex = 11;
            this.label_lowForwardPower1.Text = "Low Forward Power:";
            // 
            // optionControl_lowForwardPwrOpt1
            // 
            this.optionControl_lowForwardPwrOpt1.ForeColor = System.Drawing.Color.Navy;
            this.optionControl_lowForwardPwrOpt1.Location = new System.Drawing.Point(128, 65);
            this.optionControl_lowForwardPwrOpt1.Name = "optionControl_lowForwardPwrOpt1";
            this.optionControl_lowForwardPwrOpt1.Size = new System.Drawing.Size(177, 17);
            this.optionControl_lowForwardPwrOpt1.TabIndex = 10;
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.Setpoint = null;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 7;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "PU";
            this.edit_Pickup1.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            this.edit_Pickup1.Validating += new System.ComponentModel.CancelEventHandler(this.OnPickupValidating);
            // 
            // inputs1
            // 
            this.inputs1.CountPerRow = 7;
            this.inputs1.Location = new System.Drawing.Point(286, 92);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(280, 46);
            this.inputs1.TabIndex = 6;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 91);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(272, 46);
            this.outputs1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_lowForwardPower2);
            this.groupBox2.Controls.Add(this.optionControl_lowForwardPwrOpt2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(8, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 145);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // label_lowForwardPower2
            // 
            this.label_lowForwardPower2.AutoSize = true;
            this.label_lowForwardPower2.Location = new System.Drawing.Point(18, 66);
            this.label_lowForwardPower2.Name = "label_lowForwardPower2";
            this.label_lowForwardPower2.Size = new System.Drawing.Size(104, 13);
            this.label_lowForwardPower2.TabIndex = 9;
            this.label_lowForwardPower2.Text = "Low Forward Power:";
            // 
            // optionControl_lowForwardPwrOpt2
            // 
            this.optionControl_lowForwardPwrOpt2.ForeColor = System.Drawing.Color.Navy;
            this.optionControl_lowForwardPwrOpt2.Location = new System.Drawing.Point(128, 65);
            this.optionControl_lowForwardPwrOpt2.Name = "optionControl_lowForwardPwrOpt2";
            this.optionControl_lowForwardPwrOpt2.Size = new System.Drawing.Size(177, 17);
            this.optionControl_lowForwardPwrOpt2.TabIndex = 8;
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.Setpoint = null;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 7;
            this.enable2.UseVisualStyleBackColor = true;
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "PU";
            this.edit_Pickup2.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            this.edit_Pickup2.Validating += new System.ComponentModel.CancelEventHandler(this.OnPickupValidating);
            // 
            // inputs2
            // 
            this.inputs2.CountPerRow = 7;
            this.inputs2.Location = new System.Drawing.Point(286, 89);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(280, 48);
            this.inputs2.TabIndex = 6;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 89);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(272, 48);
            this.outputs2.TabIndex = 5;
            // 
            // FormF32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 341);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF32";
            this.Text = "32: Directional Power";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_Delay2;
        protected BasicControls.EditControl edit_Pickup2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        private ButtonEnable_3430 enable1;
        private ButtonEnable_3430 enable2;
        private System.Windows.Forms.Label label_lowForwardPower1;
        private System.Windows.Forms.Label label_lowForwardPower2;
        private BasicControls.OptionControl optionControl_lowForwardPwrOpt2;
        protected BasicControls.OptionControl optionControl_lowForwardPwrOpt1;
        #endregion

    }
}
