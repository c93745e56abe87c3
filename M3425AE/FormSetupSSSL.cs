/*
 * Edits the "SSSL" entry in the "M3425AE" section of the system settings, which holds an on/off
 * option and three reactances. OnInitialize fills the controls from the stored comma-separated
 * string. save_Click writes the values back in the same field order and persists the system
 * settings at once.
 */
namespace M3425AE
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using Setpoint;
	using BasicControls;
	using DeviceDataSet;
	using Utility;

	/// <summary>
	/// Summary description for FormSetupSSSL.
	/// </summary>
	public class FormSetupSSSL : FormSetpointsBase
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private BasicControls.EditControl edit_Xd;
        private BasicControls.EditControl edit_Xs;
        private BasicControls.EditControl edit_Xt;
        private System.Windows.Forms.Label label1;
        private BasicControls.OptionControl option_SSSL;
	
		public FormSetupSSSL()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Starts with the option off, so a missing or short SSSL entry leaves it off while the
		/// three reactances keep their designer values.
		/// </summary>
		protected override void OnInitialize()
		{
            try
            {
                option_SSSL.Value = false;
                CStringCollection settings = CDataSet.DataSet.SystemSettings["M3425AE"];
                if (settings == null)
                    return;
                string setting = settings["SSSL"];
                if (setting == null)
                    return;
                // The entry is "flag,Xd,Xt,Xs", for example "1,1000,500,2000"; fewer than four
                // fields is ignored.
                string[] settingList = setting.Split(',');
                if (settingList.Length < 4)
                    return;
                // Any first field other than exactly "1" leaves the option off, so "0" and "yes"
                // both read as off.
                option_SSSL.Value = (settingList[0] == "1");
                // A field that fails to parse ends the read, and fields already read keep their
                // new values.
                edit_Xd.Value = Int32.Parse(settingList[1]);
                edit_Xt.Value = Int32.Parse(settingList[2]);
                edit_Xs.Value = Int32.Parse(settingList[3]);

            }
            catch
            {

            }
		}

        /// <summary>
        /// The save button's DialogResult is OK, so the dialog closes once this handler has stored
        /// the entry.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            // Uses the field order OnInitialize reads: on, Xd 1000, Xt 500, Xs 2000 gives
            // "1,1000,500,2000".
            string str = (option_SSSL.Value ?"1,":"0,")+edit_Xd.Value.ToString()+","+edit_Xt.Value.ToString()+","+edit_Xs.Value.ToString();
            CDataSet.DataSet.SystemSettings.CreateSetting("M3425AE").Add("SSSL",str);
            // The new entry is persisted as soon as Save is clicked, not only when the application
            // closes.
            CDataSet.DataSet.SystemSettings.SaveToDefault();
         }
        #region Windows Form Designer generated code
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.option_SSSL = new BasicControls.OptionControl();
            this.edit_Xs = new BasicControls.EditControl();
            this.edit_Xt = new BasicControls.EditControl();
            this.edit_Xd = new BasicControls.EditControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.save.Location = new System.Drawing.Point(338, 128);
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(428, 128);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_SSSL);
            this.groupBox1.Controls.Add(this.edit_Xs);
            this.groupBox1.Controls.Add(this.edit_Xt);
            this.groupBox1.Controls.Add(this.edit_Xd);
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 115);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Setting";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(42, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Steady State Stability Limit :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // option_SSSL
            // 
            this.option_SSSL.ForeColor = System.Drawing.Color.Navy;
            this.option_SSSL.Location = new System.Drawing.Point(202, 19);
            this.option_SSSL.Name = "option_SSSL";
            this.option_SSSL.Size = new System.Drawing.Size(233, 15);
            this.option_SSSL.TabIndex = 3;
            this.option_SSSL.Value = true;
            // 
            // edit_Xs
            // 
            this.edit_Xs.Caption = "Equivalent System Reactance:";
            this.edit_Xs.Location = new System.Drawing.Point(7, 85);
            this.edit_Xs.Max = 20000;
            this.edit_Xs.Name = "edit_Xs";
            this.edit_Xs.Scaled = 100;
            this.edit_Xs.Size = new System.Drawing.Size(495, 20);
            this.edit_Xs.TabIndex = 2;
            this.edit_Xs.Unit = "Ohm";
            this.edit_Xs.Value = 1000;
            // 
            // edit_Xt
            // 
            this.edit_Xt.Caption = "Transformer Reactance:";
            this.edit_Xt.Location = new System.Drawing.Point(7, 63);
            this.edit_Xt.Max = 20000;
            this.edit_Xt.Name = "edit_Xt";
            this.edit_Xt.Scaled = 100;
            this.edit_Xt.Size = new System.Drawing.Size(495, 20);
            this.edit_Xt.TabIndex = 1;
            this.edit_Xt.Unit = "Ohm";
            this.edit_Xt.Value = 1000;
            // 
            // edit_Xd
            // 
            this.edit_Xd.Caption = "Direct Axis Synchronous Reactance:";
            this.edit_Xd.Location = new System.Drawing.Point(7, 41);
            this.edit_Xd.Max = 20000;
            this.edit_Xd.Name = "edit_Xd";
            this.edit_Xd.Scaled = 100;
            this.edit_Xd.Size = new System.Drawing.Size(495, 21);
            this.edit_Xd.TabIndex = 0;
            this.edit_Xd.Unit = "Ohm";
            this.edit_Xd.Value = 1000;
            // 
            // FormSetupSSSL
            // 
            this.AcceptButton = this.save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(519, 157);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSetupSSSL";
            this.Text = "Steady State Stability Limit ";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
