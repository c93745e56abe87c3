/*
 * Builds the 50/27 inadvertent-energizing dialog, in which two pickup fields, two delay fields, an
 * enable button and input/output panels sit in one group box. OnInitialize loads the "50/27"
 * setpoint group and then binds each control under element "1". Binding has to follow loading
 * because it reads its setpoints out of m_Setpoints. The Save button hands the edited values to
 * SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace M3430
{
	/// <summary>
	/// Dialog for element 1 of the 50/27 group: overcurrent pickup, undervoltage pickup, two
	/// delays, enable and I/O.
	/// </summary>
	public class FormF5027 : FormSetpointsBase
	{
		private IContainer components;
		protected GroupBox groupBox1;
		protected BasicControls.EditControl edit_Delay1;
		protected BasicControls.EditControl edit_Pickup1;
		protected Inputs inputs1;
		protected Outputs outputs1;
		protected BasicControls.EditControl edit_Pickup2;
		private Label label2;
		private Label label1;
		protected BasicControls.EditControl edit_Delay2;
        private ButtonEnable_3430 enable1;

		public FormF5027()
		{
			InitializeComponent();
		}

		protected override void OnInitialize()
		{
			try
			{
				LoadSetpoints("50/27");
				BindingSetpoint(null);
			}
			catch
			{
				// Any failure while loading or binding closes the dialog, so it never shows with
				// half-bound fields.
				Close();
			}			
		}

		protected override void BindingSetpoint(string id)
		{			
			// The enable button and both I/O panels go through the shared BindingIO helper with
			// element "1", rather than through keyed lookups here.
			BindingIO(enable1,inputs1, outputs1, "1");

			//设置定值绑定关系
			CSetpoint setpoint = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
			// The undervoltage pickup uses key "1.VC". Its returned setpoint is kept because the
			// delay bindings below walk forward from it.
			setpoint = this.edit_Pickup2.BindingSetpoint(m_Setpoints["1.VC"]);
			// Pick-up delay has no key of its own: it is the setpoint chained right after 1.VC,
			// and drop-out delay is the one after that. Reordering these lines or the store
			// changes which values the delay fields edit.
			setpoint = edit_Delay1.BindingSetpoint(setpoint.Next);
            setpoint = edit_Delay2.BindingSetpoint(setpoint.Next);
		}
		
		/// <summary>
		/// InitializeComponent wires this handler to the inherited save button; cancel gets no
		/// handler in this form.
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
			groupBox1 = new GroupBox();
            enable1 = new ButtonEnable_3430();
            edit_Delay2 = new BasicControls.EditControl();
			edit_Pickup2 = new BasicControls.EditControl();
			label2 = new Label();
			label1 = new Label();
			edit_Delay1 = new BasicControls.EditControl();
			edit_Pickup1 = new BasicControls.EditControl();
			inputs1 = new Inputs();
			outputs1 = new Outputs();
			groupBox1.SuspendLayout();
			SuspendLayout();
			save.Location = new System.Drawing.Point(405, 212);
			save.Click += new System.EventHandler(_Save_Click);
			cancel.Location = new System.Drawing.Point(494, 212);
			groupBox1.Controls.Add((Control)enable1);
			groupBox1.Controls.Add((Control)edit_Delay2);
			groupBox1.Controls.Add((Control)edit_Pickup2);
			groupBox1.Controls.Add((Control)label2);
			groupBox1.Controls.Add((Control)label1);
			groupBox1.Controls.Add((Control)edit_Delay1);
			groupBox1.Controls.Add((Control)edit_Pickup1);
			groupBox1.Controls.Add((Control)inputs1);
			groupBox1.Controls.Add((Control)outputs1);
			groupBox1.Location = new System.Drawing.Point(6, 4);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(572, 202);
			groupBox1.TabIndex = 15;
			groupBox1.TabStop = false;
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(495, 17);
            this.enable1.Name = "enable1";
            this.enable1.Setpoint = null;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 10;
            this.enable1.UseVisualStyleBackColor = true;
			edit_Delay2.Caption = "Drop-out Delay:";
			edit_Delay2.Location = new System.Drawing.Point(30, 116);
			edit_Delay2.Name = "edit_Delay2";
			edit_Delay2.RightToLeft = RightToLeft.No;
			edit_Delay2.Size = new System.Drawing.Size(419, 22);
			edit_Delay2.TabIndex = 9;
			edit_Delay2.Unit = "Cycles";
			edit_Pickup2.Caption = "Pickup:";
			edit_Pickup2.Location = new System.Drawing.Point(50, 74);
			edit_Pickup2.Name = "edit_Pickup2";
			edit_Pickup2.RightToLeft = RightToLeft.No;
			edit_Pickup2.Size = new System.Drawing.Size(399, 21);
			edit_Pickup2.TabIndex = 8;
			edit_Pickup2.Unit = "V";
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(9, 57);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(98, 13);
			label2.TabIndex = 7;
			label2.Text = "(27) - Undervoltage";
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(8, 17);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(90, 13);
			label1.TabIndex = 6;
			label1.Text = "(50) - Overcurrent";
			edit_Delay1.Caption = "Pick-up Delay:";
			edit_Delay1.Location = new System.Drawing.Point(37, 95);
			edit_Delay1.Name = "edit_Delay1";
			edit_Delay1.RightToLeft = RightToLeft.No;
			edit_Delay1.Size = new System.Drawing.Size(412, 24);
			edit_Delay1.TabIndex = 1;
			edit_Delay1.Unit = "Cycles";
			edit_Pickup1.Caption = "Pickup:";
			edit_Pickup1.Location = new System.Drawing.Point(50, 32);
			edit_Pickup1.Name = "edit_Pickup1";
			edit_Pickup1.RightToLeft = RightToLeft.No;
			edit_Pickup1.Size = new System.Drawing.Size(399, 21);
			edit_Pickup1.TabIndex = 0;
			edit_Pickup1.Unit = "A";
			inputs1.CountPerRow = 7;
			inputs1.Location = new System.Drawing.Point(295, 142);
			inputs1.Name = "inputs1";
			inputs1.RightToLeft = RightToLeft.No;
			inputs1.Size = new System.Drawing.Size(270, 50);
			inputs1.TabIndex = 5;
			outputs1.Location = new System.Drawing.Point(7, 142);
			outputs1.Name = "outputs1";
			outputs1.RightToLeft = RightToLeft.No;
			outputs1.Size = new System.Drawing.Size(282, 50);
			outputs1.TabIndex = 4;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new System.Drawing.Size(585, 242);
			Controls.Add((Control)groupBox1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "FormF5027";
			Text = "50/27: Inadvertent Energizing";
			Controls.SetChildIndex((Control)cancel, 0);
			Controls.SetChildIndex((Control)save, 0);
			Controls.SetChildIndex((Control)groupBox1, 0);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
