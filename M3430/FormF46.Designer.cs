using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace M3430
{
	public partial class	FormF46	: FormSetpointsBase 
	{
		private System.ComponentModel.IContainer components;
        protected GroupBox groupBox1;
        protected Outputs outputs1;
        protected Inputs inputs1;
        protected BasicControls.EditControl edit_DT_Delay;
        protected BasicControls.EditControl edit_DT_Pickup;
        protected GroupBox groupBox2;
        protected BasicControls.EditControl edit_IT_Pickup;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected BasicControls.EditControl edit_IT_Dial;
        protected BasicControls.EditControl edit_IT_MaximumTime;
        private ButtonEnable_3430 enable1;
        private ButtonEnable_3430 enable2;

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
            this.edit_DT_Delay = new BasicControls.EditControl();
            this.edit_DT_Pickup = new BasicControls.EditControl();
            this.inputs1 = new M3430.Inputs();
            this.outputs1 = new M3430.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.enable2 = new M3430.ButtonEnable_3430();
            this.edit_IT_MaximumTime = new BasicControls.EditControl();
            this.edit_IT_Dial = new BasicControls.EditControl();
            this.edit_IT_Pickup = new BasicControls.EditControl();
            this.inputs2 = new M3430.Inputs();
            this.outputs2 = new M3430.Outputs();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(408, 321);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 321);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.edit_DT_Delay);
            this.groupBox1.Controls.Add(this.edit_DT_Pickup);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 145);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Definite Time";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 18);
            this.enable1.Name = "enable1";
            this.enable1.Setpoint = null;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 5;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // edit_DT_Delay
            // 
            this.edit_DT_Delay.Caption = "Time Delay:";
            this.edit_DT_Delay.Location = new System.Drawing.Point(32, 39);
            this.edit_DT_Delay.Name = "edit_DT_Delay";
            this.edit_DT_Delay.Size = new System.Drawing.Size(417, 24);
            this.edit_DT_Delay.TabIndex = 1;
            this.edit_DT_Delay.Unit = "Cycles";
            // 
            // edit_DT_Pickup
            // 
            this.edit_DT_Pickup.Caption = "Pickup:";
            this.edit_DT_Pickup.Location = new System.Drawing.Point(32, 18);
            this.edit_DT_Pickup.Name = "edit_DT_Pickup";
            this.edit_DT_Pickup.Size = new System.Drawing.Size(417, 20);
            this.edit_DT_Pickup.TabIndex = 0;
            this.edit_DT_Pickup.Unit = "%";
            // 
            // inputs1
            // 
            this.inputs1.CountPerRow = 7;
            this.inputs1.Location = new System.Drawing.Point(288, 65);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(278, 49);
            this.inputs1.TabIndex = 4;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 65);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(274, 49);
            this.outputs1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.edit_IT_MaximumTime);
            this.groupBox2.Controls.Add(this.edit_IT_Dial);
            this.groupBox2.Controls.Add(this.edit_IT_Pickup);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(8, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 157);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inverse Time";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 18);
            this.enable2.Name = "enable2";
            this.enable2.Setpoint = null;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 5;
            this.enable2.UseVisualStyleBackColor = true;
            // 
            // edit_IT_MaximumTime
            // 
            this.edit_IT_MaximumTime.Caption = "Maximum Time:";
            this.edit_IT_MaximumTime.Location = new System.Drawing.Point(32, 60);
            this.edit_IT_MaximumTime.Name = "edit_IT_MaximumTime";
            this.edit_IT_MaximumTime.Size = new System.Drawing.Size(417, 24);
            this.edit_IT_MaximumTime.TabIndex = 6;
            this.edit_IT_MaximumTime.Unit = "Cycles";
            // 
            // edit_IT_Dial
            // 
            this.edit_IT_Dial.Caption = "Time Dial:";
            this.edit_IT_Dial.Location = new System.Drawing.Point(32, 39);
            this.edit_IT_Dial.Name = "edit_IT_Dial";
            this.edit_IT_Dial.Size = new System.Drawing.Size(417, 24);
            this.edit_IT_Dial.TabIndex = 1;
            // 
            // edit_IT_Pickup
            // 
            this.edit_IT_Pickup.Caption = "Pickup:";
            this.edit_IT_Pickup.Location = new System.Drawing.Point(32, 18);
            this.edit_IT_Pickup.Name = "edit_IT_Pickup";
            this.edit_IT_Pickup.Size = new System.Drawing.Size(417, 21);
            this.edit_IT_Pickup.TabIndex = 0;
            this.edit_IT_Pickup.Unit = "%";
            // 
            // inputs2
            // 
            this.inputs2.CountPerRow = 7;
            this.inputs2.Location = new System.Drawing.Point(288, 96);
            this.inputs2.Name = "inputs2";
            this.inputs2.Size = new System.Drawing.Size(278, 50);
            this.inputs2.TabIndex = 5;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 96);
            this.outputs2.Name = "outputs2";
            this.outputs2.Size = new System.Drawing.Size(274, 50);
            this.outputs2.TabIndex = 4;
            // 
            // FormF46
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 352);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF46";
            this.Text = "46: Negative Sequence Overcurrent";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
