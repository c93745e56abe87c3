/*
 * Shows a fixed dialog whose caption and title label come from the "NAME" setting and whose
 * version label comes from the device control's software version. Its one button returns OK for
 * both Enter and Escape.
 */
using System;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Main
{
	public class FormAbout : Form
	{
		public FormAbout()
		{
			this.InitializeComponent();
			// Set after InitializeComponent so it replaces the font the designer applied.
			this.Font = CDeviceContext.SystemFont;
			// If the lookup fails, the labels keep their resource text.
			try
			{
				string name = (string)CDeviceControl.DeviceControl.Devices.GetCollection("SETTING")["NAME"];
				this.Text = "About " + name;
				label_SoftwareTitle.Text = name;
				label_Version.Text = "Version: " + CDeviceControl.DeviceControl.GetSoftwareVersion();
			}
			catch
			{}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._Save = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label_SoftwareTitle = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // _Save
            // 
            this._Save.AccessibleDescription = null;
            this._Save.AccessibleName = null;
            resources.ApplyResources(this._Save, "_Save");
            this._Save.BackgroundImage = null;
            this._Save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._Save.Font = null;
            this._Save.Name = "_Save";
            this._Save.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // label_SoftwareTitle
            // 
            this.label_SoftwareTitle.AccessibleDescription = null;
            this.label_SoftwareTitle.AccessibleName = null;
            resources.ApplyResources(this.label_SoftwareTitle, "label_SoftwareTitle");
            this.label_SoftwareTitle.Name = "label_SoftwareTitle";
            // 
            // label_Version
            // 
            this.label_Version.AccessibleDescription = null;
            this.label_Version.AccessibleName = null;
            resources.ApplyResources(this.label_Version, "label_Version");
            this.label_Version.Font = null;
            this.label_Version.Name = "label_Version";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // FormAbout
            // 
            this.AcceptButton = this._Save;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = null;
            this.CancelButton = this._Save;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_SoftwareTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._Save);
            this.Controls.Add(this.pictureBox1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region Designer generated code

		private System.ComponentModel.IContainer components;
		private PictureBox pictureBox1;
		private Button _Save;
		private Label label1;
		private Label label_SoftwareTitle;
		private Label label_Version;
		private Label label4;
		private Label label5;
		#endregion
	}
}
