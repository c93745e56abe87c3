/*
 * Shows an About dialog whose title and labels are filled from live device and setpoint data. The
 * constructor builds the designer controls first, then reads the product name from the device
 * control's SETTING collection and the device name and SYSTEM version entries from the data set.
 * It writes them over the designer defaults. Any failure while reading is swallowed, so the dialog
 * still opens. Labels written before the failure show live values, and the rest keep their
 * designer text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DeviceDataSet;

namespace M3425AE
{
	/// <summary>
	/// Summary description for FormAbout.
	/// </summary>
	public class FormAbout : System.Windows.Forms.Form
	{
		#region auto generated relay code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label_FirmwareVersion;
		private System.Windows.Forms.Label label_FirmwareTitle;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Its DialogResult is OK, so clicking it closes the dialog without a click handler.
		/// </summary>
		private System.Windows.Forms.Button _Save;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label_SoftwareTitle;
		private System.Windows.Forms.Label label_SoftwareVersion;
		private System.Windows.Forms.Label label7;

		public FormAbout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			try
			{
				string productName;				
				// A non-string value makes this cast throw, which the empty catch below absorbs.
				productName = (string)CDeviceControl.DeviceControl.Devices.GetCollection("SETTING")["NAME"];

				//
				//  The model number of the protection unit is added to the text shown in the
				//  Help->About dialog.
				//
				string deviceName = CDataSet.DataSet.Device.DeviceName;

				this.Text = "About " + productName + " and " + deviceName;

				label_SoftwareTitle.Text = productName;
				label_FirmwareTitle.Text = deviceName;

				label_SoftwareVersion.Text = "Version: " + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["SOFTWARE"];
				// DNUMBER and FIRMWARE are joined with no separator between them.
				label_FirmwareVersion.Text = "Firmware version: " +  CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["DNUMBER"] + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"]; 
			}
			catch {}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label_FirmwareVersion = new System.Windows.Forms.Label();
			this.label_FirmwareTitle = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this._Save = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label_SoftwareTitle = new System.Windows.Forms.Label();
			this.label_SoftwareVersion = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(0, 201);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(406, 2);
			this.label5.TabIndex = 23;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(47, 178);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(212, 13);
			this.label4.TabIndex = 22;
			this.label4.Text = "Copyright (2006) Telrorix Electric Co. Inc. ";
			// 
			// label_FirmwareVersion
			// 
			this.label_FirmwareVersion.AutoSize = true;
			this.label_FirmwareVersion.Location = new System.Drawing.Point(47, 163);
			this.label_FirmwareVersion.Name = "label_FirmwareVersion";
			this.label_FirmwareVersion.Size = new System.Drawing.Size(45, 13);
			this.label_FirmwareVersion.TabIndex = 21;
			this.label_FirmwareVersion.Text = "Version:";
			// 
			// label_FirmwareTitle
			// 
			this.label_FirmwareTitle.AutoSize = true;
			this.label_FirmwareTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_FirmwareTitle.Location = new System.Drawing.Point(12, 122);
			this.label_FirmwareTitle.Name = "label_FirmwareTitle";
			this.label_FirmwareTitle.Size = new System.Drawing.Size(81, 20);
			this.label_FirmwareTitle.TabIndex = 20;
			this.label_FirmwareTitle.Text = "M-3425A";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(47, 148);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(135, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Generator Protection Relay";
			// 
			// _Save
			// 
			this._Save.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._Save.Location = new System.Drawing.Point(315, 208);
			this._Save.Name = "_Save";
			this._Save.Size = new System.Drawing.Size(86, 24);
			this._Save.TabIndex = 18;
			this._Save.Text = "&OK";
			this._Save.UseVisualStyleBackColor = true;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(405, 61);
			this.pictureBox1.TabIndex = 17;
			this.pictureBox1.TabStop = false;
			// 
			// label_SoftwareTitle
			// 
			this.label_SoftwareTitle.AutoSize = true;
			this.label_SoftwareTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_SoftwareTitle.Location = new System.Drawing.Point(12, 64);
			this.label_SoftwareTitle.Name = "label_SoftwareTitle";
			this.label_SoftwareTitle.Size = new System.Drawing.Size(71, 20);
			this.label_SoftwareTitle.TabIndex = 24;
			this.label_SoftwareTitle.Text = "IPScom";
			// 
			// label_SoftwareVersion
			// 
			this.label_SoftwareVersion.AutoSize = true;
			this.label_SoftwareVersion.Location = new System.Drawing.Point(47, 104);
			this.label_SoftwareVersion.Name = "label_SoftwareVersion";
			this.label_SoftwareVersion.Size = new System.Drawing.Size(45, 13);
			this.label_SoftwareVersion.TabIndex = 25;
			this.label_SoftwareVersion.Text = "Version:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(47, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(143, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "Integrated Protection System";
			// 
			// FormAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(405, 237);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label_SoftwareVersion);
			this.Controls.Add(this.label_SoftwareTitle);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label_FirmwareVersion);
			this.Controls.Add(this.label_FirmwareTitle);
			this.Controls.Add(this.label1);
			this.Controls.Add(this._Save);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About IPScom and M-3425A";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
