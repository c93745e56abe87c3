/*
 * Shows a fixed dialog of button-and-label pairs, one per relay protection function, where each
 * pair shares a Tag naming the function. The constructor reads the device's function table. It
 * then enables or disables each panel control by looking up its Tag, after the phase distance pair
 * may have been switched to the combined out-of-step key. Clicking a function button passes its
 * Tag and this form to the "FUNCTIONS" functor, and two more buttons open other dialogs modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DeviceDataSet;
using Setpoint;

namespace M3430
{
	public class FormSetupSetpoints : Form
	{
		private DeviceDataSet.CFunctions m_Functions;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button button18;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel panel;
		protected System.Windows.Forms.Button OK;
		private System.Windows.Forms.Label label20;
		protected System.Windows.Forms.Button button_All;
		protected System.Windows.Forms.Button button_IO;
		private System.Windows.Forms.Button button20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button button23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button button22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button button24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button button26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button button28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Button button30;
		private System.Windows.Forms.Label label31;

		public FormSetupSetpoints()
		{
			InitializeComponent();
			this.Font = CDeviceContext.SystemFont;
			// This must be set before EnableFunctions runs, because its loop indexes this table by
			// each control's Tag.
			this.m_Functions = CDataSet.DataSet.Device.Functions;

			EnableFunctions( );

			OK.Focus();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		private void EnableFunctions()
		{
			if (CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] != null)
			{
				this.button20.Tag = "21/78";
				this.label21.Tag = "21/78";

				this.button20.Text = "21/78";
				this.label21.Text = "Phase Distance/Out of Step";
			}

			if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001")
			{
				this.button20.Tag = "21/78";
				this.label21.Tag = "21/78";
			}

			// Every panel control has a Tag, so each cast gives a function key. Enable state is
			// looked up under the Tag in force at this point, for example "21/78" when out-of-step
			// setpoints exist.
			foreach (Control control in this.panel.Controls)
			{
				control.Enabled = this.m_Functions[(string)control.Tag].Enabled;
			}

			// Without the out-of-step setpoint the pair goes back to "21" for clicks, even when
			// the firmware check used "21/78" for the enable lookup.
			if(CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] == null)
			{
				this.button20.Tag = "21";
				this.label21.Tag = "21";
			}
		
		}

		private void Functions_Click(object sender, EventArgs e)
		{
			// This is a reference comparison, and it matches because the Tag came from the same
			// interned literal. The Tag is rewritten to "21" permanently, so later clicks pass
			// "21" directly.
			if(((Button)sender).Tag == (object)"21/78")
			{
				((Button)sender).Tag = "21";
			}
			CDataSet.DataSet.Functors.Run("FUNCTIONS", (string)((Button)sender).Tag, this);
		}

		private void button_All_Click(object sender, System.EventArgs e)
		{
			FormAllSettings dlg = new FormAllSettings();
			dlg.ShowDialog(this);
		}

		private void button_IO_Click(object sender, System.EventArgs e)
		{
			FormIOMap dlg = new FormIOMap();
			dlg.ShowDialog(this);
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing )
			{
				// InitializeComponent never creates components, so it can be null here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button5 = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.button7 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.button18 = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.panel = new System.Windows.Forms.Panel();
			this.button30 = new System.Windows.Forms.Button();
			this.label31 = new System.Windows.Forms.Label();
			this.button28 = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.button26 = new System.Windows.Forms.Button();
			this.label27 = new System.Windows.Forms.Label();
			this.button24 = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.button23 = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.button22 = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.button20 = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.OK = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.button_All = new System.Windows.Forms.Button();
			this.button_IO = new System.Windows.Forms.Button();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.ForeColor = System.Drawing.Color.Blue;
			this.button1.Location = new System.Drawing.Point(4, 64);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(105, 24);
			this.button1.TabIndex = 1;
			this.button1.Tag = "24";
			this.button1.Text = "24";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(2, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(107, 54);
			this.label1.TabIndex = 1;
			this.label1.Tag = "24";
			this.label1.Text = "Volts/Hz\r\nOverexcitation";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Location = new System.Drawing.Point(114, 61);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(107, 54);
			this.label5.TabIndex = 5;
			this.label5.Tag = "46";
			this.label5.Text = "Negative Sequence Overcurrent";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(2, 122);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(107, 54);
			this.label2.TabIndex = 3;
			this.label2.Tag = "27";
			this.label2.Text = "Phase\r\nUndervoltage";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button5
			// 
			this.button5.ForeColor = System.Drawing.Color.Blue;
			this.button5.Location = new System.Drawing.Point(116, 63);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(105, 24);
			this.button5.TabIndex = 7;
			this.button5.Tag = "46";
			this.button5.Text = "46";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Location = new System.Drawing.Point(115, 241);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(107, 54);
			this.label7.TabIndex = 15;
			this.label7.Tag = "59";
			this.label7.Text = "Phase Overvoltage";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button7
			// 
			this.button7.ForeColor = System.Drawing.Color.Blue;
			this.button7.Location = new System.Drawing.Point(117, 243);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(105, 24);
			this.button7.TabIndex = 16;
			this.button7.Tag = "59";
			this.button7.Text = "59";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Location = new System.Drawing.Point(115, 122);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(107, 54);
			this.label8.TabIndex = 11;
			this.label8.Tag = "50BF";
			this.label8.Text = "Breaker Failure";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button2
			// 
			this.button2.ForeColor = System.Drawing.Color.Blue;
			this.button2.Location = new System.Drawing.Point(4, 123);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(105, 24);
			this.button2.TabIndex = 3;
			this.button2.Tag = "27";
			this.button2.Text = "27";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Functions_Click);
			// 
			// button8
			// 
			this.button8.ForeColor = System.Drawing.Color.Blue;
			this.button8.Location = new System.Drawing.Point(117, 124);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(105, 24);
			this.button8.TabIndex = 10;
			this.button8.Tag = "50BF";
			this.button8.Text = "50BF";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.Functions_Click);
			// 
			// button13
			// 
			this.button13.ForeColor = System.Drawing.Color.Blue;
			this.button13.Location = new System.Drawing.Point(230, 124);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(105, 24);
			this.button13.TabIndex = 25;
			this.button13.Tag = "81";
			this.button13.Text = "81";
			this.button13.UseVisualStyleBackColor = true;
			this.button13.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Location = new System.Drawing.Point(228, 122);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(107, 54);
			this.label13.TabIndex = 25;
			this.label13.Tag = "81";
			this.label13.Text = "Over/Under\r\nFrequency";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button14
			// 
			this.button14.ForeColor = System.Drawing.Color.Blue;
			this.button14.Location = new System.Drawing.Point(230, 184);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(105, 24);
			this.button14.TabIndex = 28;
			this.button14.Tag = "87";
			this.button14.Text = "87";
			this.button14.UseVisualStyleBackColor = true;
			this.button14.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Location = new System.Drawing.Point(228, 182);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(107, 54);
			this.label14.TabIndex = 27;
			this.label14.Tag = "87";
			this.label14.Text = "Phase\r\nDifferential current";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button18
			// 
			this.button18.ForeColor = System.Drawing.Color.Blue;
			this.button18.Location = new System.Drawing.Point(230, 243);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(105, 24);
			this.button18.TabIndex = 32;
			this.button18.Tag = "EXT";
			this.button18.Text = "EXT";
			this.button18.UseVisualStyleBackColor = true;
			this.button18.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label18
			// 
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Location = new System.Drawing.Point(228, 241);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(107, 54);
			this.label18.TabIndex = 33;
			this.label18.Tag = "EXT";
			this.label18.Text = "External";
			this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// panel
			// 
			this.panel.Controls.Add(this.button30);
			this.panel.Controls.Add(this.label31);
			this.panel.Controls.Add(this.button28);
			this.panel.Controls.Add(this.label29);
			this.panel.Controls.Add(this.button26);
			this.panel.Controls.Add(this.label27);
			this.panel.Controls.Add(this.button24);
			this.panel.Controls.Add(this.label25);
			this.panel.Controls.Add(this.button23);
			this.panel.Controls.Add(this.label24);
			this.panel.Controls.Add(this.button22);
			this.panel.Controls.Add(this.label23);
			this.panel.Controls.Add(this.button20);
			this.panel.Controls.Add(this.label21);
			this.panel.Controls.Add(this.button1);
			this.panel.Controls.Add(this.button18);
			this.panel.Controls.Add(this.label18);
			this.panel.Controls.Add(this.button14);
			this.panel.Controls.Add(this.label14);
			this.panel.Controls.Add(this.button7);
			this.panel.Controls.Add(this.button13);
			this.panel.Controls.Add(this.label13);
			this.panel.Controls.Add(this.button8);
			this.panel.Controls.Add(this.label1);
			this.panel.Controls.Add(this.label7);
			this.panel.Controls.Add(this.button5);
			this.panel.Controls.Add(this.button2);
			this.panel.Controls.Add(this.label2);
			this.panel.Controls.Add(this.label5);
			this.panel.Controls.Add(this.label8);
			this.panel.Location = new System.Drawing.Point(8, 5);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(341, 301);
			this.panel.TabIndex = 39;
			// 
			// button30
			// 
			this.button30.ForeColor = System.Drawing.Color.Blue;
			this.button30.Location = new System.Drawing.Point(230, 63);
			this.button30.Name = "button30";
			this.button30.Size = new System.Drawing.Size(105, 24);
			this.button30.TabIndex = 20;
			this.button30.Tag = "60FL";
			this.button30.Text = "60FL";
			this.button30.UseVisualStyleBackColor = true;
			this.button30.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label31
			// 
			this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label31.Location = new System.Drawing.Point(228, 61);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(107, 54);
			this.label31.TabIndex = 59;
			this.label31.Tag = "60FL";
			this.label31.Text = "VT Fuse-Loss Detection";
			this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button28
			// 
			this.button28.ForeColor = System.Drawing.Color.Blue;
			this.button28.Location = new System.Drawing.Point(230, 4);
			this.button28.Name = "button28";
			this.button28.Size = new System.Drawing.Size(105, 24);
			this.button28.TabIndex = 18;
			this.button28.Tag = "59N";
			this.button28.Text = "59N";
			this.button28.UseVisualStyleBackColor = true;
			this.button28.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label29
			// 
			this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label29.Location = new System.Drawing.Point(228, 2);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(107, 54);
			this.label29.TabIndex = 55;
			this.label29.Tag = "59N";
			this.label29.Text = "Neutral Overvoltage";
			this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button26
			// 
			this.button26.ForeColor = System.Drawing.Color.Blue;
			this.button26.Location = new System.Drawing.Point(117, 184);
			this.button26.Name = "button26";
			this.button26.Size = new System.Drawing.Size(105, 24);
			this.button26.TabIndex = 13;
			this.button26.Tag = "50/27";
			this.button26.Text = "50/27";
			this.button26.UseVisualStyleBackColor = true;
			this.button26.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label27
			// 
			this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label27.Location = new System.Drawing.Point(115, 182);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(107, 54);
			this.label27.TabIndex = 51;
			this.label27.Tag = "50/27";
			this.label27.Text = "Inadvertent Energizing";
			this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button24
			// 
			this.button24.ForeColor = System.Drawing.Color.Blue;
			this.button24.Location = new System.Drawing.Point(117, 4);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(105, 24);
			this.button24.TabIndex = 6;
			this.button24.Tag = "40";
			this.button24.Text = "40";
			this.button24.UseVisualStyleBackColor = true;
			this.button24.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label25
			// 
			this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label25.Location = new System.Drawing.Point(115, 2);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(107, 54);
			this.label25.TabIndex = 47;
			this.label25.Tag = "40";
			this.label25.Text = "\r\nLoss of Field";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button23
			// 
			this.button23.ForeColor = System.Drawing.Color.Blue;
			this.button23.Location = new System.Drawing.Point(4, 243);
			this.button23.Name = "button23";
			this.button23.Size = new System.Drawing.Size(105, 24);
			this.button23.TabIndex = 5;
			this.button23.Tag = "32";
			this.button23.Text = "32";
			this.button23.UseVisualStyleBackColor = true;
			this.button23.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label24
			// 
			this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label24.Location = new System.Drawing.Point(2, 241);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(107, 54);
			this.label24.TabIndex = 45;
			this.label24.Tag = "32";
			this.label24.Text = "\r\nDirectional Power";
			this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button22
			// 
			this.button22.ForeColor = System.Drawing.Color.Blue;
			this.button22.Location = new System.Drawing.Point(4, 184);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(105, 24);
			this.button22.TabIndex = 4;
			this.button22.Tag = "27TN";
			this.button22.Text = "27TN";
			this.button22.UseVisualStyleBackColor = true;
			this.button22.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label23
			// 
			this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label23.Location = new System.Drawing.Point(2, 182);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(107, 54);
			this.label23.TabIndex = 43;
			this.label23.Tag = "27TN";
			this.label23.Text = "Third Harmonic\r\nUndervoltage, N";
			this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button20
			// 
			this.button20.ForeColor = System.Drawing.Color.Blue;
			this.button20.Location = new System.Drawing.Point(4, 4);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(105, 24);
			this.button20.TabIndex = 0;
			this.button20.Tag = "21";
			this.button20.Text = "21";
			this.button20.UseVisualStyleBackColor = true;
			this.button20.Click += new System.EventHandler(this.Functions_Click);
			// 
			// label21
			// 
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label21.Location = new System.Drawing.Point(2, 2);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(107, 54);
			this.label21.TabIndex = 7;
			this.label21.Tag = "21";
			this.label21.Text = "\r\nPhase Distance";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.OK.Location = new System.Drawing.Point(265, 338);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(84, 24);
			this.OK.TabIndex = 40;
			this.OK.Text = "&OK";
			this.OK.UseVisualStyleBackColor = true;
			// 
			// label20
			// 
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label20.Location = new System.Drawing.Point(0, 322);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(350, 2);
			this.label20.TabIndex = 41;
			// 
			// button_All
			// 
			this.button_All.Location = new System.Drawing.Point(8, 338);
			this.button_All.Name = "button_All";
			this.button_All.Size = new System.Drawing.Size(117, 24);
			this.button_All.TabIndex = 42;
			this.button_All.Text = "Display All Setpoints";
			this.button_All.UseVisualStyleBackColor = true;
			this.button_All.Click += new System.EventHandler(this.button_All_Click);
			// 
			// button_IO
			// 
			this.button_IO.Location = new System.Drawing.Point(129, 338);
			this.button_IO.Name = "button_IO";
			this.button_IO.Size = new System.Drawing.Size(115, 24);
			this.button_IO.TabIndex = 43;
			this.button_IO.Text = "Display I/O Map";
			this.button_IO.UseVisualStyleBackColor = true;
			this.button_IO.Click += new System.EventHandler(this.button_IO_Click);
			// 
			// FormSetupSetpoints
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.OK;
			this.ClientSize = new System.Drawing.Size(357, 377);
			this.Controls.Add(this.button_IO);
			this.Controls.Add(this.button_All);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.panel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetupSetpoints";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Relay Setpoints";
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
