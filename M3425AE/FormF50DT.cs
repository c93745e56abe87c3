/*
 * Edits the setpoints of two 50DT elements, #1 and #2. Each element has three pickups (A, B, C), a
 * delay, an enable button, and input and output selectors. OnInitialize loads the "50DT" setpoint
 * group and then binds the controls. Binding walks the group as a linked chain: each edit control
 * returns the setpoint it bound, and that setpoint's Next feeds the following control. So the
 * control order must match the order of the setpoints in the group. The base form's save button is
 * wired to SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
	/// <summary>
	/// Summary description for Form50DT.
	/// </summary>
	public class FormF50DT : FormSetpointsBase
	{
		private IContainer components;

		#region Automatic Code
		protected GroupBox groupBox2;

		protected EditControl edit_Delay2;
		protected EditControl edit_PickupA2;
		protected ButtonEnable enable2;
		protected Inputs inputs2;
		protected Outputs outputs2;
		protected GroupBox groupBox1;

		protected EditControl edit_Delay1;
		protected EditControl edit_PickupA1;
		protected ButtonEnable enable1;
		protected Inputs inputs1;
		protected Outputs outputs1;
		protected EditControl edit_PickupC1;
		protected EditControl edit_PickupB1;
		protected EditControl edit_PickupC2;
		protected EditControl edit_PickupB2;

		/// <summary>
		/// Constructor - needed by the Windows Form Designer
		/// </summary>
		public FormF50DT()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Reads Device
		/// </summary>
		protected override void OnInitialize()
		{
			// A load or binding failure goes on to OnLoad, which closes the dialog, so it never opens
			// partly bound.
			// The 50DT group must be loaded before binding, because binding reads the
			// setpoints from m_Setpoints.
			LoadSetpoints("50DT");
			// This override ignores the id, so null is passed.
			BindingSetpoint(null);
		}

		/// <summary>
		///  User Interface management procedures (Binding Data with GUI Controls)
		/// </summary>
		/// <param name="id"></param>
		protected override void BindingSetpoint(string id)
		{
			// The suffix "1" or "2" picks which element's enable, input and output setpoints these
			// controls use.
			BindingIO(enable1, inputs1, outputs1, "1");
			BindingIO(enable2, inputs2, outputs2, "2");
			// For example, binding "1.APU" returns that setpoint. Its Next goes to Pickup B, the
			// next Next to Pickup C, and the one after that to Delay. Reordering these lines would
			// shift every value onto the wrong control.
			Setpoint.CSetpoint p = edit_PickupA1.BindingSetpoint(m_Setpoints["1.APU"]);

			p = edit_PickupB1.BindingSetpoint(p.Next);
			p = edit_PickupC1.BindingSetpoint(p.Next);

			p = edit_Delay1.BindingSetpoint(p.Next);
			// The chain restarts at "2.APU" by key rather than following on from element 1's
			// delay.
			p = edit_PickupA2.BindingSetpoint(m_Setpoints["2.APU"]);

			p = edit_PickupB2.BindingSetpoint(p.Next);
			p = edit_PickupC2.BindingSetpoint(p.Next);

			p = edit_Delay2.BindingSetpoint(p.Next);
		}

		/// <summary>
		/// Saves Setpoints
		/// </summary>
		private void _Save_Click(object sender, System.EventArgs e)
		{
			// Hooked to the inherited save button in InitializeComponent.
			SaveSetpoints();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.edit_PickupC2 = new BasicControls.EditControl();
			this.edit_PickupB2 = new BasicControls.EditControl();
			this.edit_Delay2 = new BasicControls.EditControl();
			this.edit_PickupA2 = new BasicControls.EditControl();
			this.enable2 = new BasicControls.ButtonEnable();
			this.inputs2 = new M3425AE.Inputs();
			this.outputs2 = new M3425AE.Outputs();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edit_PickupC1 = new BasicControls.EditControl();
			this.edit_PickupB1 = new BasicControls.EditControl();
			this.edit_Delay1 = new BasicControls.EditControl();
			this.edit_PickupA1 = new BasicControls.EditControl();
			this.enable1 = new BasicControls.ButtonEnable();
			this.inputs1 = new M3425AE.Inputs();
			this.outputs1 = new M3425AE.Outputs();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// save
			// 
			this.save.Location = new System.Drawing.Point(404, 394);
			this.save.Click += new System.EventHandler(this._Save_Click);
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(494, 394);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.edit_PickupC2);
			this.groupBox2.Controls.Add(this.edit_PickupB2);
			this.groupBox2.Controls.Add(this.edit_Delay2);
			this.groupBox2.Controls.Add(this.edit_PickupA2);
			this.groupBox2.Controls.Add(this.enable2);
			this.groupBox2.Controls.Add(this.inputs2);
			this.groupBox2.Controls.Add(this.outputs2);
			this.groupBox2.Location = new System.Drawing.Point(6, 200);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(572, 188);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "#2";
			// 
			// edit_PickupC2
			// 
			this.edit_PickupC2.Caption = "Pickup (C):";
			this.edit_PickupC2.Location = new System.Drawing.Point(35, 58);
			this.edit_PickupC2.Name = "edit_PickupC2";
			this.edit_PickupC2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_PickupC2.Size = new System.Drawing.Size(414, 20);
			this.edit_PickupC2.TabIndex = 9;
			this.edit_PickupC2.Unit = "A";
			// 
			// edit_PickupB2
			// 
			this.edit_PickupB2.Caption = "Pickup (B):";
			this.edit_PickupB2.Location = new System.Drawing.Point(35, 37);
			this.edit_PickupB2.Name = "edit_PickupB2";
			this.edit_PickupB2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_PickupB2.Size = new System.Drawing.Size(414, 20);
			this.edit_PickupB2.TabIndex = 8;
			this.edit_PickupB2.Unit = "A";
			// 
			// edit_Delay2
			// 
			this.edit_Delay2.Caption = "Delay:";
			this.edit_Delay2.Location = new System.Drawing.Point(36, 79);
			this.edit_Delay2.Name = "edit_Delay2";
			this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_Delay2.Size = new System.Drawing.Size(413, 24);
			this.edit_Delay2.TabIndex = 1;
			this.edit_Delay2.Unit = "Cycles";
			// 
			// edit_PickupA2
			// 
			this.edit_PickupA2.Caption = "Pickup (A):";
			this.edit_PickupA2.Location = new System.Drawing.Point(24, 16);
			this.edit_PickupA2.Name = "edit_PickupA2";
			this.edit_PickupA2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_PickupA2.Size = new System.Drawing.Size(425, 20);
			this.edit_PickupA2.TabIndex = 0;
			this.edit_PickupA2.Unit = "A";
			// 
			// enable2
			// 
			this.enable2.ForeColor = System.Drawing.Color.Navy;
			this.enable2.Group = this.groupBox2;
			this.enable2.Location = new System.Drawing.Point(494, 16);
			this.enable2.Name = "enable2";
			this.enable2.Size = new System.Drawing.Size(70, 26);
			this.enable2.TabIndex = 3;
			this.enable2.UseVisualStyleBackColor = true;
			// 
			// inputs2
			// 
			this.inputs2.Location = new System.Drawing.Point(349, 105);
			this.inputs2.Name = "inputs2";
			this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.inputs2.Size = new System.Drawing.Size(216, 75);
			this.inputs2.TabIndex = 5;
			// 
			// outputs2
			// 
			this.outputs2.Location = new System.Drawing.Point(7, 105);
			this.outputs2.Name = "outputs2";
			this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.outputs2.Size = new System.Drawing.Size(336, 75);
			this.outputs2.TabIndex = 4;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edit_PickupC1);
			this.groupBox1.Controls.Add(this.edit_PickupB1);
			this.groupBox1.Controls.Add(this.edit_Delay1);
			this.groupBox1.Controls.Add(this.edit_PickupA1);
			this.groupBox1.Controls.Add(this.enable1);
			this.groupBox1.Controls.Add(this.inputs1);
			this.groupBox1.Controls.Add(this.outputs1);
			this.groupBox1.Location = new System.Drawing.Point(6, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(572, 191);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "#1";
			// 
			// edit_PickupC1
			// 
			this.edit_PickupC1.Caption = "Pickup (C):";
			this.edit_PickupC1.Location = new System.Drawing.Point(35, 61);
			this.edit_PickupC1.Name = "edit_PickupC1";
			this.edit_PickupC1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_PickupC1.Size = new System.Drawing.Size(414, 20);
			this.edit_PickupC1.TabIndex = 7;
			this.edit_PickupC1.Unit = "A";
			// 
			// edit_PickupB1
			// 
			this.edit_PickupB1.Caption = "Pickup (B):";
			this.edit_PickupB1.Location = new System.Drawing.Point(35, 40);
			this.edit_PickupB1.Name = "edit_PickupB1";
			this.edit_PickupB1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_PickupB1.Size = new System.Drawing.Size(414, 20);
			this.edit_PickupB1.TabIndex = 6;
			this.edit_PickupB1.Unit = "A";
			// 
			// edit_Delay1
			// 
			this.edit_Delay1.Caption = "Time Delay:";
			this.edit_Delay1.Location = new System.Drawing.Point(24, 82);
			this.edit_Delay1.Name = "edit_Delay1";
			this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_Delay1.Size = new System.Drawing.Size(425, 24);
			this.edit_Delay1.TabIndex = 1;
			this.edit_Delay1.Unit = "Cycles";
			// 
			// edit_PickupA1
			// 
			this.edit_PickupA1.Caption = "Pickup (A):";
			this.edit_PickupA1.Location = new System.Drawing.Point(35, 19);
			this.edit_PickupA1.Name = "edit_PickupA1";
			this.edit_PickupA1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.edit_PickupA1.Size = new System.Drawing.Size(414, 20);
			this.edit_PickupA1.TabIndex = 0;
			this.edit_PickupA1.Unit = "A";
			// 
			// enable1
			// 
			this.enable1.ForeColor = System.Drawing.Color.Navy;
			this.enable1.Group = this.groupBox1;
			this.enable1.Location = new System.Drawing.Point(494, 17);
			this.enable1.Name = "enable1";
			this.enable1.Size = new System.Drawing.Size(70, 26);
			this.enable1.TabIndex = 3;
			this.enable1.UseVisualStyleBackColor = true;
			// 
			// inputs1
			// 
			this.inputs1.Location = new System.Drawing.Point(349, 108);
			this.inputs1.Name = "inputs1";
			this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.inputs1.Size = new System.Drawing.Size(216, 75);
			this.inputs1.TabIndex = 5;
			// 
			// outputs1
			// 
			this.outputs1.Location = new System.Drawing.Point(7, 108);
			this.outputs1.Name = "outputs1";
			this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.outputs1.Size = new System.Drawing.Size(336, 75);
			this.outputs1.TabIndex = 4;
			// 
			// FormF50DT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(585, 425);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormF50DT";
			this.Text = "50DT: Definite Time Overcurrent";
			this.Controls.SetChildIndex(this.save, 0);
			this.Controls.SetChildIndex(this.cancel, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
