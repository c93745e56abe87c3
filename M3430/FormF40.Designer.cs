using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace M3430 
{
	public partial class	FormF40 : FormSetpointsBase 
	{
		private System.ComponentModel.IContainer components;
        private BasicControls.EditControl edit_Diameter1;
        private BasicControls.EditControl edit_Offset1;
        private Inputs inputs1;
        private Outputs outputs1;
        private BasicControls.EditControl edit_Delay1;
        private BasicControls.OptionControl option_VC1;
        private Label lbl_VCoption;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private BasicControls.EditControl edit_Diameter2;
        private Outputs outputs2;
        private Inputs inputs2;
        private BasicControls.OptionControl option_VC2;
        private BasicControls.EditControl edit_Delay2;
        private BasicControls.EditControl edit_Offset2;
        private Label label1;
        private BasicControls.EditControl edit_VoltageControl;
        private ButtonEnable_3430 enable1;
        private ButtonEnable_3430 enable2;
        private GroupBox groupBoxVc;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
        /// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.enable1 = new M3430.ButtonEnable_3430();
            this.edit_Diameter1 = new BasicControls.EditControl();
            this.inputs1 = new M3430.Inputs();
            this.outputs1 = new M3430.Outputs();
            this.lbl_VCoption = new System.Windows.Forms.Label();
            this.edit_Offset1 = new BasicControls.EditControl();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.option_VC1 = new BasicControls.OptionControl();
            this.edit_VoltageControl = new BasicControls.EditControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.enable2 = new M3430.ButtonEnable_3430();
            this.edit_Diameter2 = new BasicControls.EditControl();
            this.outputs2 = new M3430.Outputs();
            this.inputs2 = new M3430.Inputs();
            this.option_VC2 = new BasicControls.OptionControl();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Offset2 = new BasicControls.EditControl();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxVc = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(416, 435);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(506, 435);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.edit_Diameter1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Controls.Add(this.lbl_VCoption);
            this.groupBox1.Controls.Add(this.edit_Offset1);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.option_VC1);
            this.groupBox1.Location = new System.Drawing.Point(15, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 171);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(495, 19);
            this.enable1.Name = "enable1";
            this.enable1.Setpoint = null;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 14;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable1_Click);
            // 
            // edit_Diameter1
            // 
            this.edit_Diameter1.Caption = "Circle Diameter:";
            this.edit_Diameter1.Location = new System.Drawing.Point(14, 19);
            this.edit_Diameter1.Name = "edit_Diameter1";
            this.edit_Diameter1.Size = new System.Drawing.Size(439, 20);
            this.edit_Diameter1.TabIndex = 1;
            this.edit_Diameter1.Unit = "Ohm";
            // 
            // inputs1
            // 
            this.inputs1.CountPerRow = 7;
            this.inputs1.Location = new System.Drawing.Point(296, 115);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(269, 49);
            this.inputs1.TabIndex = 12;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 115);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(283, 49);
            this.outputs1.TabIndex = 11;
            // 
            // lbl_VCoption
            // 
            this.lbl_VCoption.AutoSize = true;
            this.lbl_VCoption.Location = new System.Drawing.Point(66, 92);
            this.lbl_VCoption.Name = "lbl_VCoption";
            this.lbl_VCoption.Size = new System.Drawing.Size(82, 13);
            this.lbl_VCoption.TabIndex = 13;
            this.lbl_VCoption.Text = "Voltage Control:";
            // 
            // edit_Offset1
            // 
            this.edit_Offset1.Caption = "Offset:";
            this.edit_Offset1.Location = new System.Drawing.Point(35, 40);
            this.edit_Offset1.Name = "edit_Offset1";
            this.edit_Offset1.Size = new System.Drawing.Size(418, 20);
            this.edit_Offset1.TabIndex = 2;
            this.edit_Offset1.Unit = "Ohm";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(14, 61);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.Size = new System.Drawing.Size(439, 20);
            this.edit_Delay1.TabIndex = 6;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // option_VC1
            // 
            this.option_VC1.ForeColor = System.Drawing.Color.Navy;
            this.option_VC1.Location = new System.Drawing.Point(153, 91);
            this.option_VC1.Name = "option_VC1";
            this.option_VC1.Size = new System.Drawing.Size(122, 16);
            this.option_VC1.TabIndex = 3;
            this.option_VC1.ControlChanged += new Utility.Event_ControlChanged(this.option_VC1_ControlChanged);
            // 
            // edit_VoltageControl
            // 
            this.edit_VoltageControl.Caption = "Voltage Control:";
            this.edit_VoltageControl.Location = new System.Drawing.Point(36, 388);
            this.edit_VoltageControl.Name = "edit_VoltageControl";
            this.edit_VoltageControl.Size = new System.Drawing.Size(432, 20);
            this.edit_VoltageControl.TabIndex = 2;
            this.edit_VoltageControl.Unit = "V";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.edit_Diameter2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.option_VC2);
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Offset2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(15, 185);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 176);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(495, 19);
            this.enable2.Name = "enable2";
            this.enable2.Setpoint = null;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 14;
            this.enable2.UseVisualStyleBackColor = true;
            this.enable2.Click += new System.EventHandler(this.enable2_Click);
            // 
            // edit_Diameter2
            // 
            this.edit_Diameter2.Caption = "Circle Diameter:";
            this.edit_Diameter2.Location = new System.Drawing.Point(14, 19);
            this.edit_Diameter2.Name = "edit_Diameter2";
            this.edit_Diameter2.Size = new System.Drawing.Size(439, 20);
            this.edit_Diameter2.TabIndex = 1;
            this.edit_Diameter2.Unit = "Ohm";
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 120);
            this.outputs2.Name = "outputs2";
            this.outputs2.Size = new System.Drawing.Size(283, 49);
            this.outputs2.TabIndex = 11;
            // 
            // inputs2
            // 
            this.inputs2.CountPerRow = 7;
            this.inputs2.Location = new System.Drawing.Point(296, 120);
            this.inputs2.Name = "inputs2";
            this.inputs2.Size = new System.Drawing.Size(269, 49);
            this.inputs2.TabIndex = 12;
            // 
            // option_VC2
            // 
            this.option_VC2.ForeColor = System.Drawing.Color.Navy;
            this.option_VC2.Location = new System.Drawing.Point(153, 93);
            this.option_VC2.Name = "option_VC2";
            this.option_VC2.Size = new System.Drawing.Size(122, 16);
            this.option_VC2.TabIndex = 3;
            this.option_VC2.ControlChanged += new Utility.Event_ControlChanged(this.option_VC2_ControlChanged);
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(14, 61);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.Size = new System.Drawing.Size(439, 20);
            this.edit_Delay2.TabIndex = 6;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Offset2
            // 
            this.edit_Offset2.Caption = "Offset:";
            this.edit_Offset2.Location = new System.Drawing.Point(35, 40);
            this.edit_Offset2.Name = "edit_Offset2";
            this.edit_Offset2.Size = new System.Drawing.Size(418, 20);
            this.edit_Offset2.TabIndex = 2;
            this.edit_Offset2.Unit = "Ohm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Voltage Control:";
            // 
            // groupBoxVc
            // 
            this.groupBoxVc.Location = new System.Drawing.Point(15, 367);
            this.groupBoxVc.Name = "groupBoxVc";
            this.groupBoxVc.Size = new System.Drawing.Size(574, 55);
            this.groupBoxVc.TabIndex = 17;
            this.groupBoxVc.TabStop = false;
            // 
            // FormF40
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(602, 468);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.edit_VoltageControl);
            this.Controls.Add(this.groupBoxVc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF40";
            this.Text = "40: Loss of Field";
            this.Controls.SetChildIndex(this.groupBoxVc, 0);
            this.Controls.SetChildIndex(this.edit_VoltageControl, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
