/*
 * Manages four setpoint profiles against the device's current setpoints set. New or Open creates
 * m_Profiles, and only then are the profile and operation groups enabled, since the designer
 * starts both disabled. Each link handler takes the selected radio index from group_Profile and
 * turns it into the slot key "Profile n", either directly or through GetSetpointsSet. Setting
 * files (.ips) loaded into a slot, and profile files (.ipf) opened from the toolbar, must pass
 * CompareSetpointsSet against the snapshot taken at form load. EnableSave turns on the whole-set
 * save only when all four slots hold a set, while a single profile can be written to an .ips file
 * stamped with the device ID.
 */
namespace M3425AE
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Setpoint;
	using M3430;

	using DeviceDataSet;
    using Utility;

	/// <summary>
	/// Summary description for FormProfileManage.
	/// </summary>
	public class FormProfileManage : System.Windows.Forms.Form
	{
		/// <summary>
		/// Full path of the accepted profile file; it is set only when Open passes the comparison
		/// and is reset to null at form load.
		/// </summary>
		string m_FileName;
		CSetpointsSet m_SetpointsSet;
		/// <summary>
		/// Null until New or Open creates it; the handlers that read ProfileSet can only be reached
		/// after the groups are enabled, which happens after creation.
		/// </summary>
		CProfiles m_Profiles;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton tool_Open;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tool_New;
		private BasicControls.RadiobaseGroup group_Profile;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.GroupBox group_Operation;
		private System.Windows.Forms.LinkLabel linkLabel_Load;
		private System.Windows.Forms.LinkLabel linkLabel_Copy;
		private System.Windows.Forms.LinkLabel linkLabel_SaveProfiles;
		private System.Windows.Forms.LinkLabel linkLabel_SaveToFile;
		private System.Windows.Forms.LinkLabel linkLabel_View;
        private System.Windows.Forms.LinkLabel linkLabel_CopySetting;

		public FormProfileManage()
		{
			// The designer starts both groups disabled, along with the CopySetting and
			// SaveProfiles links, so nothing acts on m_Profiles before New or Open.
			InitializeComponent();
		}

		private void FormProfileManage_Load(object sender, System.EventArgs e)
		{
			// Snapshot of the current setpoints set; opened and loaded files must match it through
			// CompareSetpointsSet.
			m_SetpointsSet = CDataSet.DataSet.SetpointsSet;
			// Selects the first radio, so slot "Profile 1" (index 0) is active until the user
			// picks another.
			group_Profile.Value = 0;
			foreach (RadioButton control in group_Profile.Radios)
			{
				// With AutoSize off, the long captions set later (file names) stay within the
				// designer's fixed width, where AutoEllipsis can shorten them.
				control.AutoSize = false;
			}
			m_FileName = null;
		}

		/// <summary>
		/// Starts four empty slots whose keys must match the "Profile n" names GetSetpointsSet
		/// looks up. The toolbar is then disabled, so only one profile set is worked on per dialog.
		/// </summary>
		private void tool_New_Click(object sender, System.EventArgs e)
		{
			m_Profiles = new CProfiles();
			group_Operation.Enabled = true;
			group_Profile.Enabled = true;
			toolStrip.Enabled = false;
			// These Settings are later attached to a profile by View and SaveToFile when it is
			// shown or written.
			m_Profiles.Settings = CDataSet.DataSet.SetpointsSet.Settings;
			m_Profiles.ProfileSet = new CCollection<CSetpointsSet>();
			// A null value marks an empty slot, which GetSetpointsSet returns as null and
			// EnableSave treats as unfilled.
			m_Profiles.ProfileSet.Add("Profile 1",null);
			m_Profiles.ProfileSet.Add("Profile 2",null);
			m_Profiles.ProfileSet.Add("Profile 3",null);
			m_Profiles.ProfileSet.Add("Profile 4",null);
		}

        private void tool_Open_Click(object sender, System.EventArgs e)
        {
            string fileName;
            string safeFileName;
            fileName = ShowOpenFileDialog("Profile files (*.ipf)|*.ipf|All files (*.*)|*.*", out safeFileName);
            if (fileName != null)
            {
                m_Profiles = new CProfiles();
                // On failure, m_Profiles is left as a fresh object and the groups stay disabled,
                // so the user can try Open or New again.
                if (!m_Profiles.LoadFromFile(fileName))
                {
                    CMessages.ShowErrorMessage("Failed to load the profile file.      ");
                    return;
                }
                // Only a file whose first profile matches the current setpoints set enables the
                // controls; otherwise m_Profiles still holds the file but nothing can act on it.
                if (CCommonFunctions.CompareSetpointsSet(m_SetpointsSet, m_Profiles.ProfileSet[0]))
                {
                    group_Operation.Enabled = true;
                    group_Profile.Enabled = true;
                    m_FileName = fileName;
                    toolStrip.Enabled = false;
                    // Copying a profile to the current setting is enabled only here, not after
                    // New, whose slots all start empty.
                    linkLabel_CopySetting.Enabled = true;
                    // SafeFileName is the name without its path, e.g. "a.ipf" gives "Profile 1:
                    // a.ipf   - Profile 1".
                    group_Profile.Radios[0].Text = "Profile 1: " + safeFileName + "   - Profile 1";
                    group_Profile.Radios[1].Text = "Profile 2: " + safeFileName + "   - Profile 2";
                    group_Profile.Radios[2].Text = "Profile 3: " + safeFileName + "   - Profile 3";
                    group_Profile.Radios[3].Text = "Profile 4: " + safeFileName + "   - Profile 4";
                }
            }

        }

		private void linkLabel_Copy_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int index = group_Profile.Value;
			// The radio index is zero-based, so index 2 names slot "Profile 3".
			if(m_Profiles.CreateProfileFromCurrentSetpointsSet("Profile "+(index+1).ToString())!=null)
			{
				// A null result from the create call leaves the caption and the save link as they
				// were.
				group_Profile.Radios[index].Text = "Profile "+(index+1).ToString()+": Current setting";
				EnableSave();
			}
		}

        private void linkLabel_CopySetting_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (CMessages.ShowQuestionYesNo("Current setting will be overwritten by this operation. \nDo you want to continue? ", "Copy") == DialogResult.Yes)
            {
                int index = group_Profile.Value;
                // The slot is named by the same mapping as in Copy, so radio index 0 copies
                // "Profile 1".
                m_Profiles.CopyProfileToCurrentSetpointsSet("Profile " + (index + 1).ToString());
            }
            
        }

		private void linkLabel_Load_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string fileName;
			string safeFileName;
			// This loads a single setting file (.ips), not a profile file (.ipf).
			fileName = ShowOpenFileDialog("Profile files (*.ips)|*.ips|All files (*.*)|*.*",out safeFileName);
			if(fileName == null)
			{
				return;
			}

			CSetpointsSet setpointsSet = new CSetpointsSet();
			// A load failure or a mismatched file returns without a message, and the selected slot
			// stays as it was.
			if(!CArchive.LoadSetpointsSet(setpointsSet,fileName))
			{
				return;
			}
			if(!CCommonFunctions.CompareSetpointsSet(m_SetpointsSet,setpointsSet))
			{
				return;
			}
			
			int index = group_Profile.Value;
			
			// An empty slot is first built from the current setpoints, and the file's device
			// values are then loaded over it.
			CSetpointsSet tempSetpointsSet = GetSetpointsSet(index);
			if(tempSetpointsSet == null)
			{
				tempSetpointsSet = m_Profiles.CreateProfileFromCurrentSetpointsSet("Profile "+(index+1).ToString());
			}
			tempSetpointsSet.LoadSetpointDeviceValue(setpointsSet);
			// The caption shows the loaded file name in place of "Current setting" or an earlier
			// name.
			group_Profile.Radios[index].Text = "Profile "+(index+1).ToString()+": "+safeFileName;
			EnableSave();
		}

		private void linkLabel_View_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int index = group_Profile.Value;
			// An empty slot makes View do nothing.
			CSetpointsSet tempSetpointsSet = GetSetpointsSet(index);
			if(tempSetpointsSet == null)
			{
				return;
			}
			
			// Settings with fewer than two entries are replaced by the current ones before
			// viewing.
			if(m_Profiles.Settings == null || m_Profiles.Settings.Count<2)
			{
				m_Profiles.Settings = CDataSet.DataSet.SetpointsSet.Settings;
			}
			// The profile keeps these Settings after the dialog closes, unlike SaveToFile, which
			// restores its own.
			tempSetpointsSet.Settings = m_Profiles.Settings;
			
			// The global set is swapped to the profile only while the modal dialog is open and is
			// restored once it returns.
			CSetpointsSet setpointsSet = CDataSet.DataSet.SetpointsSet;
			CDataSet.DataSet.SetpointsSet = tempSetpointsSet;
			FormAllSettings formAllsettings = new FormAllSettings();
			formAllsettings.SetpointsSet = tempSetpointsSet;
            formAllsettings.ShowDialog(CDeviceContext.DeviceContext.MainForm);
            CDataSet.DataSet.SetpointsSet = setpointsSet;
			bool isChanged = false;
			// Save is offered only if some setpoint was changed in the dialog.
			foreach(CSetpoints setpoints in tempSetpointsSet)
			{
				if(setpoints.IsSetpointChanged)
				{
					isChanged = true;
					break;
				}
			}
			if(isChanged)
				EnableSave();
		}

		private void linkLabel_SaveToFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int index = group_Profile.Value;
			CSetpointsSet setpointsSet = GetSetpointsSet(index);
			if(setpointsSet == null)
			{
				return;
			}

			// Settings and ID are set just for writing the file, and both are restored whatever
			// the outcome.
			CSettings tempSettings = setpointsSet.Settings;
			// Here only null or empty Settings fall back to the current ones, whereas View also
			// replaces Settings that have a single entry.
			if(m_Profiles.Settings == null || m_Profiles.Settings.Count==0)
			{
				setpointsSet.Settings = CDataSet.DataSet.SetpointsSet.Settings;
			}
			else
			{
				setpointsSet.Settings = m_Profiles.Settings;
			}

			string originalID = setpointsSet.ID;
			// The written file carries the connected device's ID rather than the profile's own ID.
			setpointsSet.ID = CDataSet.DataSet.Device.DeviceID.ToString();
			if(!SaveAs(setpointsSet))
			{
				CMessages.ShowErrorMessage("Failed to save the active profile to the file.");
			}
			else
			{
				MessageBox.Show(null, "  Settings were saved.   ", "Save", MessageBoxButtons.OK,MessageBoxIcon.Information);
			}

			setpointsSet.ID = originalID;
			setpointsSet.Settings = tempSettings;
		}

		/// <summary>
		/// Cancelling the save dialog returns false just as a failed write does, so the caller
		/// shows the same error message for both.
		/// </summary>
		private bool SaveAs(CSetpointsSet setpointsSet)
		{
			// The SAVE entry is a comma-separated list passed to CArchive.SaveSetpointsSet.
			string extra = setpointsSet.Settings["SETPOINTS"]["SAVE"];
			string fileName = ShowSaveFileDialog();
			if(fileName == null)
				return false;
			if(CArchive.SaveSetpointsSet(setpointsSet,fileName,extra.Split(',')))
				return true;
			return false;
		}

		/// <summary>
		/// Always offers .ips setting files; with AddExtension set, a name typed without an
		/// extension gets one added.
		/// </summary>
		private static string ShowSaveFileDialog()
		{
			SaveFileDialog fileDialog = new SaveFileDialog();
			fileDialog.AddExtension = true;
			fileDialog.Filter = "Setting files (*.ips)|*.ips|All files (*.*)|*.*";
			fileDialog.ShowHelp = true;
			fileDialog.FilterIndex = 0;
			fileDialog.RestoreDirectory = true;
			if(fileDialog.ShowDialog()==DialogResult.OK)
			{
				return fileDialog.FileName;
			}
			return null;
		}

		/// <summary>
		/// File_name gets the name without its path; both results are null when the dialog is
		/// cancelled.
		/// </summary>
		private static string ShowOpenFileDialog(string fileFilter, out string File_name)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter = fileFilter;
			fileDialog.ShowHelp = true;
			fileDialog.FilterIndex = 0;
			fileDialog.RestoreDirectory = true;
			if(fileDialog.ShowDialog()==DialogResult.OK)
			{
				// SafeFileName holds the name and extension, while FileName holds the full path.
				File_name = fileDialog.SafeFileName;
				return fileDialog.FileName;
			}
			File_name = null;
			return null;
		}

		private void linkLabel_SaveProfiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// With fewer than four slots nothing happens and no message is shown; EnableSave
			// normally keeps the link disabled until all four are filled.
			if(m_Profiles.ProfileSet.Count>3)
			{
				string fileName = CCommonFunctions.ShowSaveFileDialog("Profile files (*.ipf)|*.ipf|All files (*.*)|*.*");
				if(fileName!=null)
				{
					if(!m_Profiles.SaveToFile(fileName))
					{
						CMessages.ShowErrorMessage("Failed to save the profile file.      "); 
						return;
					}
					CMessages.ShowInformationMessage("Succussfully saved the profile file. ","Profiles");
				}
			}
		}

		/// <summary>
		/// p is zero-based. Returns null for an empty slot or no ProfileSet; m_Profiles itself must
		/// already exist from New or Open.
		/// </summary>
		protected CSetpointsSet GetSetpointsSet(int p)
		{
			if(m_Profiles.ProfileSet == null)
			{
				return null;
			}
			// Index p maps to key "Profile p+1", so index 3 looks up "Profile 4".
			return m_Profiles.ProfileSet["Profile "+(p+1).ToString()];
		}

		/// <summary>
		/// Saving all profiles needs all four slots filled. With fewer than four slots the link
		/// keeps its state.
		/// </summary>
		protected void EnableSave()
		{
			if(m_Profiles != null && m_Profiles.ProfileSet != null && m_Profiles.ProfileSet.Count > 3)
			{
				// Positions 0 to 3 are checked by index, matching "Profile 1" to "Profile 4" in
				// the order New adds them. For example, with slots 1, 2 and 4 filled but 3 null,
				// the loop stops at i=2 and disables the link.
				for(int i=0; i<4; i++)
				{
					if(m_Profiles.ProfileSet[i]==null)
					{
						linkLabel_SaveProfiles.Enabled = false;
						return;
					}
				}
				linkLabel_SaveProfiles.Enabled = true;
			}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProfileManage));
            this.tool_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tool_New = new System.Windows.Forms.ToolStripButton();
            this.group_Profile = new BasicControls.RadiobaseGroup();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.group_Operation = new System.Windows.Forms.GroupBox();
            this.linkLabel_CopySetting = new System.Windows.Forms.LinkLabel();
            this.linkLabel_View = new System.Windows.Forms.LinkLabel();
            this.linkLabel_SaveProfiles = new System.Windows.Forms.LinkLabel();
            this.linkLabel_SaveToFile = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Load = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Copy = new System.Windows.Forms.LinkLabel();
            this.toolStrip.SuspendLayout();
            this.group_Operation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tool_Open
            // 
            this.tool_Open.Image = ((System.Drawing.Image)(resources.GetObject("tool_Open.Image")));
            this.tool_Open.ImageTransparentColor = System.Drawing.Color.Black;
            this.tool_Open.Name = "tool_Open";
            this.tool_Open.Size = new System.Drawing.Size(56, 22);
            this.tool_Open.Text = "Open";
            this.tool_Open.Click += new System.EventHandler(this.tool_Open_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_New,
            this.tool_Open});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(413, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tool_New
            // 
            this.tool_New.Image = ((System.Drawing.Image)(resources.GetObject("tool_New.Image")));
            this.tool_New.ImageTransparentColor = System.Drawing.Color.Black;
            this.tool_New.Name = "tool_New";
            this.tool_New.Size = new System.Drawing.Size(51, 22);
            this.tool_New.Text = "New";
            this.tool_New.Click += new System.EventHandler(this.tool_New_Click);
            // 
            // group_Profile
            // 
            this.group_Profile.Caption = "Current Active Profile";
            this.group_Profile.ControlAutoSize = false;
            this.group_Profile.CountPerRow = 1;
            this.group_Profile.Enabled = false;
            this.group_Profile.Location = new System.Drawing.Point(7, 31);
            this.group_Profile.Name = "group_Profile";
            this.group_Profile.RadioHeight = 20;
            this.group_Profile.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1,
        this.radioButton2,
        this.radioButton3,
        this.radioButton4};
            this.group_Profile.Size = new System.Drawing.Size(394, 104);
            this.group_Profile.TabIndex = 1;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoEllipsis = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(12, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(377, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Profile 1";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoEllipsis = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Navy;
            this.radioButton2.Location = new System.Drawing.Point(12, 38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(377, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Profile 2";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoEllipsis = true;
            this.radioButton3.ForeColor = System.Drawing.Color.Navy;
            this.radioButton3.Location = new System.Drawing.Point(12, 58);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(377, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Profile 3";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoEllipsis = true;
            this.radioButton4.ForeColor = System.Drawing.Color.Navy;
            this.radioButton4.Location = new System.Drawing.Point(12, 78);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(377, 17);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Profile 4";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // group_Operation
            // 
            this.group_Operation.Controls.Add(this.linkLabel_CopySetting);
            this.group_Operation.Controls.Add(this.linkLabel_View);
            this.group_Operation.Controls.Add(this.linkLabel_SaveProfiles);
            this.group_Operation.Controls.Add(this.linkLabel_SaveToFile);
            this.group_Operation.Controls.Add(this.linkLabel_Load);
            this.group_Operation.Controls.Add(this.linkLabel_Copy);
            this.group_Operation.Enabled = false;
            this.group_Operation.Location = new System.Drawing.Point(7, 141);
            this.group_Operation.Name = "group_Operation";
            this.group_Operation.Size = new System.Drawing.Size(394, 162);
            this.group_Operation.TabIndex = 2;
            this.group_Operation.TabStop = false;
            this.group_Operation.Text = "Operation";
            // 
            // linkLabel_CopySetting
            // 
            this.linkLabel_CopySetting.AutoSize = true;
            this.linkLabel_CopySetting.Enabled = false;
            this.linkLabel_CopySetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_CopySetting.Location = new System.Drawing.Point(11, 20);
            this.linkLabel_CopySetting.Name = "linkLabel_CopySetting";
            this.linkLabel_CopySetting.Size = new System.Drawing.Size(261, 16);
            this.linkLabel_CopySetting.TabIndex = 6;
            this.linkLabel_CopySetting.TabStop = true;
            this.linkLabel_CopySetting.Text = "Copy current active profile to current setting";
            this.linkLabel_CopySetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CopySetting_LinkClicked);
            // 
            // linkLabel_View
            // 
            this.linkLabel_View.AutoSize = true;
            this.linkLabel_View.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_View.Location = new System.Drawing.Point(11, 89);
            this.linkLabel_View.Name = "linkLabel_View";
            this.linkLabel_View.Size = new System.Drawing.Size(159, 16);
            this.linkLabel_View.TabIndex = 5;
            this.linkLabel_View.TabStop = true;
            this.linkLabel_View.Text = "View current active profile";
            this.linkLabel_View.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_View_LinkClicked);
            // 
            // linkLabel_SaveProfiles
            // 
            this.linkLabel_SaveProfiles.AutoSize = true;
            this.linkLabel_SaveProfiles.Enabled = false;
            this.linkLabel_SaveProfiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_SaveProfiles.Location = new System.Drawing.Point(11, 135);
            this.linkLabel_SaveProfiles.Name = "linkLabel_SaveProfiles";
            this.linkLabel_SaveProfiles.Size = new System.Drawing.Size(87, 16);
            this.linkLabel_SaveProfiles.TabIndex = 4;
            this.linkLabel_SaveProfiles.TabStop = true;
            this.linkLabel_SaveProfiles.Text = "Save profiles";
            this.linkLabel_SaveProfiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SaveProfiles_LinkClicked);
            // 
            // linkLabel_SaveToFile
            // 
            this.linkLabel_SaveToFile.AutoSize = true;
            this.linkLabel_SaveToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_SaveToFile.Location = new System.Drawing.Point(11, 112);
            this.linkLabel_SaveToFile.Name = "linkLabel_SaveToFile";
            this.linkLabel_SaveToFile.Size = new System.Drawing.Size(249, 16);
            this.linkLabel_SaveToFile.TabIndex = 3;
            this.linkLabel_SaveToFile.TabStop = true;
            this.linkLabel_SaveToFile.Text = "Save current active profile to a setting file";
            this.linkLabel_SaveToFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SaveToFile_LinkClicked);
            // 
            // linkLabel_Load
            // 
            this.linkLabel_Load.AutoSize = true;
            this.linkLabel_Load.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Load.Location = new System.Drawing.Point(11, 66);
            this.linkLabel_Load.Name = "linkLabel_Load";
            this.linkLabel_Load.Size = new System.Drawing.Size(248, 16);
            this.linkLabel_Load.TabIndex = 2;
            this.linkLabel_Load.TabStop = true;
            this.linkLabel_Load.Text = "Load a setting file to current active profile";
            this.linkLabel_Load.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Load_LinkClicked);
            // 
            // linkLabel_Copy
            // 
            this.linkLabel_Copy.AutoSize = true;
            this.linkLabel_Copy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Copy.Location = new System.Drawing.Point(11, 43);
            this.linkLabel_Copy.Name = "linkLabel_Copy";
            this.linkLabel_Copy.Size = new System.Drawing.Size(261, 16);
            this.linkLabel_Copy.TabIndex = 1;
            this.linkLabel_Copy.TabStop = true;
            this.linkLabel_Copy.Text = "Copy current setting to current active profile";
            this.linkLabel_Copy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Copy_LinkClicked);
            // 
            // FormProfileManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(413, 310);
            this.Controls.Add(this.group_Operation);
            this.Controls.Add(this.group_Profile);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProfileManage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profile File Manager";
            this.Load += new System.EventHandler(this.FormProfileManage_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.group_Operation.ResumeLayout(false);
            this.group_Operation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
