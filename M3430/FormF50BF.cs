/*
 * Builds the 50BF breaker-failure dialog, which edits phase and neutral current pickups, a time
 * delay, an enable, the main I/O masks and separate input and output initiate masks. OnInitialize
 * prepares the initiate input panel, loads the "50BF" setpoint group and binds every control to
 * keys under element "1". Each option control is paired with a pickup field through
 * AssociatedControl in the designer. The Save button passes the edits to SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using Setpoint;

namespace M3430
{
	public class FormF50BF : FormSetpointsBase
	{
		private IContainer components;
		protected GroupBox groupBox1;
		protected Inputs inputs_Init;
		protected Outputs outputs_Init;
		protected BasicControls.EditControl edit_Pickup2;
		protected BasicControls.EditControl edit_Delay;
		protected BasicControls.EditControl edit_Pickup1;
		protected Inputs inputs1;
		protected Outputs outputs1;
		private OptionControl option_Neutral;
		private OptionControl option_Phase;
		private Label label1;
		private Label label2;
        private ButtonEnable_3430 enable1;

		public FormF50BF()
		{
			InitializeComponent();
		}

		protected override void OnInitialize()
		{
			try
			{
				// The initiate input panel is switched to initiate mode and its fuse-loss box
				// hidden before binding, so binding sees the final panel layout.
				inputs_Init.UseInitiateSetting();
				inputs_Init.FuseLossCheckBox.Visible = false;

				LoadSetpoints("50BF");
				BindingSetpoint(null);
			}
			catch
			{
				// A load or bind failure closes the dialog instead of showing unbound fields.
				Close();
			}			
		}

		protected override void BindingSetpoint(string id)
		{
			// In the designer, enable1 has groupBox1 as its Group, and here it is bound together
			// with the main I/O panels through BindingIO.
			BindingIO(enable1,inputs1, outputs1, "1");

			//设置定值绑定关系
			edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);			
			edit_Pickup2.BindingSetpoint(m_Setpoints["1.NPU"]);			
			// Unlike the chained delays of the 50/27 dialog, this single delay has its own key,
			// "1.DL", so reordering these lines does not change what it edits.
			edit_Delay.BindingSetpoint(m_Setpoints["1.DL"]);

			// The initiate panels take only a mask setpoint and no enable, unlike the main I/O
			// panels bound through BindingIO.
			inputs_Init.BindingSetpoint(m_Setpoints["1.IINITE"], null);
			outputs_Init.BindingSetpoint(m_Setpoints["1.OINITE"], null);
			// Each option control drives the pickup field set as its AssociatedControl in the
			// designer, so phase and neutral enables govern edit_Pickup1 and edit_Pickup2.
			this.option_Phase.BindingSetpoint(m_Setpoints["1.PENABLE"]);
			this.option_Neutral.BindingSetpoint(m_Setpoints["1.NENABLE"]);
		}
		
		/// <summary>
		/// InitializeComponent wires this handler to the inherited save button.
		/// </summary>
		private void _Save_Click(object sender, EventArgs e)
		{
			SaveSetpoints();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		///<summary>
		///设计器支持所需的方法 - 不要
		///使用代码编辑器修改此方法的内容。
		///</summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.enable1 = new ButtonEnable_3430();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.option_Neutral = new BasicControls.OptionControl();
			this.edit_Pickup2 = new BasicControls.EditControl();
			this.option_Phase = new BasicControls.OptionControl();
			this.edit_Pickup1 = new BasicControls.EditControl();
			this.inputs_Init = new M3430.Inputs();
			this.outputs_Init = new M3430.Outputs();
			this.edit_Delay = new BasicControls.EditControl();
			this.inputs1 = new M3430.Inputs();
			this.outputs1 = new M3430.Outputs();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// save
			// 
			this.save.Location = new System.Drawing.Point(406, 255);
			this.save.Click += new System.EventHandler(this._Save_Click);
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(496, 255);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.enable1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.option_Neutral);
			this.groupBox1.Controls.Add(this.option_Phase);
			this.groupBox1.Controls.Add(this.inputs_Init);
			this.groupBox1.Controls.Add(this.outputs_Init);
			this.groupBox1.Controls.Add(this.edit_Pickup2);
			this.groupBox1.Controls.Add(this.edit_Delay);
			this.groupBox1.Controls.Add(this.edit_Pickup1);
			this.groupBox1.Controls.Add(this.inputs1);
			this.groupBox1.Controls.Add(this.outputs1);
			this.groupBox1.Location = new System.Drawing.Point(6, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(574, 242);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 17);
            this.enable1.Name = "enable1";
            this.enable1.Setpoint = null;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 12;
            this.enable1.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(36, 82);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(114, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Neutral Current Select:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(40, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Phase Current Select:";
			// 
			// option_Neutral
			// 
			this.option_Neutral.AssociatedControl = this.edit_Pickup2;
			this.option_Neutral.ForeColor = System.Drawing.Color.Navy;
			this.option_Neutral.Location = new System.Drawing.Point(156, 81);
			this.option_Neutral.Name = "option_Neutral";
			this.option_Neutral.Size = new System.Drawing.Size(203, 15);
			this.option_Neutral.TabIndex = 9;
			// 
			// edit_Pickup2
			// 
			this.edit_Pickup2.Caption = "Neutral Current:";
			this.edit_Pickup2.Location = new System.Drawing.Point(39, 58);
			this.edit_Pickup2.Name = "edit_Pickup2";
			this.edit_Pickup2.Size = new System.Drawing.Size(417, 21);
			this.edit_Pickup2.TabIndex = 1;
			this.edit_Pickup2.Unit = "A";
			// 
			// option_Phase
			// 
			this.option_Phase.AssociatedControl = this.edit_Pickup1;
			this.option_Phase.ForeColor = System.Drawing.Color.Navy;
			this.option_Phase.Location = new System.Drawing.Point(156, 39);
			this.option_Phase.Name = "option_Phase";
			this.option_Phase.Size = new System.Drawing.Size(201, 15);
			this.option_Phase.TabIndex = 8;
			// 
			// edit_Pickup1
			// 
			this.edit_Pickup1.Caption = "Phase Current:";
			this.edit_Pickup1.Location = new System.Drawing.Point(39, 17);
			this.edit_Pickup1.Name = "edit_Pickup1";
			this.edit_Pickup1.Size = new System.Drawing.Size(417, 21);
			this.edit_Pickup1.TabIndex = 0;
			this.edit_Pickup1.Unit = "A";
			// 
			// inputs_Init
			// 
			this.inputs_Init.Caption = "Input Initiate";
			this.inputs_Init.CountPerRow = 7;
			this.inputs_Init.Location = new System.Drawing.Point(287, 126);
			this.inputs_Init.Name = "inputs_Init";
			this.inputs_Init.Size = new System.Drawing.Size(278, 47);
			this.inputs_Init.TabIndex = 5;
			// 
			// outputs_Init
			// 
			this.outputs_Init.Caption = "Output Initiate";
			this.outputs_Init.EnableEmptyWarning = false;
			this.outputs_Init.Location = new System.Drawing.Point(8, 126);
			this.outputs_Init.Name = "outputs_Init";
			this.outputs_Init.Size = new System.Drawing.Size(274, 47);
			this.outputs_Init.TabIndex = 4;
			// 
			// edit_Delay
			// 
			this.edit_Delay.Caption = "Time Delay:";
			this.edit_Delay.Location = new System.Drawing.Point(39, 100);
			this.edit_Delay.Name = "edit_Delay";
			this.edit_Delay.Size = new System.Drawing.Size(417, 24);
			this.edit_Delay.TabIndex = 2;
			this.edit_Delay.Unit = "Cycles";
			// 
			// inputs1
			// 
			this.inputs1.CountPerRow = 7;
			this.inputs1.Location = new System.Drawing.Point(287, 181);
			this.inputs1.Name = "inputs1";
			this.inputs1.Size = new System.Drawing.Size(279, 49);
			this.inputs1.TabIndex = 7;
			// 
			// outputs1
			// 
			this.outputs1.Location = new System.Drawing.Point(8, 181);
			this.outputs1.Name = "outputs1";
			this.outputs1.Size = new System.Drawing.Size(274, 49);
			this.outputs1.TabIndex = 6;
			// 
			// FormF50BF
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(586, 286);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormF50BF";
			this.Text = "50BF: Breaker Failure";
			this.Controls.SetChildIndex(this.save, 0);
			this.Controls.SetChildIndex(this.cancel, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
