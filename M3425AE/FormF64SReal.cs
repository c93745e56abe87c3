/*
 * Edits the "64S" setpoint group in a fixed dialog. OnInitialize loads the group and binds each
 * control to its setpoint, closing the form if either step throws. Save writes the setpoints. When
 * function 1 is enabled, it also sets the 59N "20HZINJ" setpoint to 1 and saves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using BasicControls;
using System.ComponentModel;

namespace M3425AE
{
	public class FormF64SReal : FormSetpointsBase
	{
		private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected BasicControls.EditControl edit_Pickup2;

		public FormF64SReal()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		protected override void OnInitialize()
		{
			try
			{
				LoadSetpoints("64S");
				BindingSetpoint(null);
			}
			catch (Exception ex)
			{
				// A failed load or bind closes the dialog, and the exception is dropped.
				Close();
			}
		}

		protected override void BindingSetpoint(string id)
		{
			// 绑定投退软压板。
			BindingIO(enable1, inputs1, outputs1, "1");

			// 绑定控件。
			edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
			edit_Delay1.BindingSetpoint(m_Setpoints["1.DL"]);
			// The option controls share the one "1.OPTION" setpoint returned here; the designer
			// gives them BitField 3, 2 and 1, and sets none for voltage restraint.
			CSetpoint option = option_Inhibit.BindingSetpoint(m_Setpoints["1.OPTION"]);
			option_Pickup.BindingSetpoint(option);
            option_UnderFrequency.BindingSetpoint(option);
            option_VoltageRestraint.BindingSetpoint(option);
			edit_Pickup2.BindingSetpoint(m_Setpoints["1.INHIBIT"]);
		}

		private void _Save_Click(object sender, System.EventArgs e)
		{
			this.SaveSetpoints();

            // 投入100%定子接地保护时，立刻注入20Hz低频电源。
            if (DeviceDataSet.CFunction.IsEnabled(this.m_Setpoints["1.E"].Value))
            {
                // This setpoint is saved at once through DataFlow, separately from SaveSetpoints
                // above.
                DeviceDataSet.CDataSet.DataSet.SetpointsSet["59N"]["20HZINJ"].Value = 1;
                DeviceDataSet.CDataSet.DataSet.DataFlow.SaveData(
                    DeviceDataSet.CDataSet.DataSet.SetpointsSet["59N"]["20HZINJ"]);
            }
		}

		protected override void Dispose( bool disposing )
		{
			// components stays null unless the designer created any.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.option_VoltageRestraint = new BasicControls.OptionControl();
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
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(404, 216);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(494, 216);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.option_VoltageRestraint);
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
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 207);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "Voltage Restraint:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // option_VoltageRestraint
            // 
            this.option_VoltageRestraint.ForeColor = System.Drawing.Color.Navy;
            this.option_VoltageRestraint.Location = new System.Drawing.Point(205, 37);
            this.option_VoltageRestraint.Name = "option_VoltageRestraint";
            this.option_VoltageRestraint.Size = new System.Drawing.Size(197, 17);
            this.option_VoltageRestraint.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "Underfrequency Inhibit (<=40Hz): ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // option_UnderFrequency
            // 
            this.option_UnderFrequency.BitField = 1;
            this.option_UnderFrequency.ForeColor = System.Drawing.Color.Navy;
            this.option_UnderFrequency.Location = new System.Drawing.Point(205, 19);
            this.option_UnderFrequency.Name = "option_UnderFrequency";
            this.option_UnderFrequency.Size = new System.Drawing.Size(197, 17);
            this.option_UnderFrequency.TabIndex = 11;
            // 
            // option_Pickup
            // 
            this.option_Pickup.AssociatedControl = this.edit_Pickup1;
            this.option_Pickup.BitField = 2;
            this.option_Pickup.ForeColor = System.Drawing.Color.Navy;
            this.option_Pickup.Location = new System.Drawing.Point(437, 60);
            this.option_Pickup.Name = "option_Pickup";
            this.option_Pickup.Size = new System.Drawing.Size(127, 16);
            this.option_Pickup.TabIndex = 10;
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Total Current Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(11, 59);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(437, 21);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "mA";
            // 
            // option_Inhibit
            // 
            this.option_Inhibit.AssociatedControl = this.edit_Pickup2;
            this.option_Inhibit.BitField = 3;
            this.option_Inhibit.ForeColor = System.Drawing.Color.Navy;
            this.option_Inhibit.Location = new System.Drawing.Point(437, 81);
            this.option_Inhibit.Name = "option_Inhibit";
            this.option_Inhibit.Size = new System.Drawing.Size(128, 17);
            this.option_Inhibit.TabIndex = 9;
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Real Component Current:";
            this.edit_Pickup2.Location = new System.Drawing.Point(6, 80);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(442, 21);
            this.edit_Pickup2.TabIndex = 6;
            this.edit_Pickup2.Unit = "mA";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(36, 101);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(412, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 13);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(349, 125);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 125);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // FormF64SReal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(586, 245);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF64SReal";
            this.Text = "64S: 100% Stator Ground";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private OptionControl option_Inhibit;
        private OptionControl option_Pickup;
        private System.Windows.Forms.Label label1;
        private OptionControl option_UnderFrequency;
        private System.Windows.Forms.Label label2;
        private OptionControl option_VoltageRestraint;
	}
}
