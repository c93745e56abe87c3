/*
 * Lets the user start a new settings file for a chosen unit type, and also opens existing .ips or
 * .dat setting files. The form fills a combo from the "FILES" device collection and enables the
 * frequency and CT options according to the selected device's entry under "DEVICES". On OK it
 * builds an "INIT" setpoint set and switches the global device context to a new local data flow.
 * The static loaders first ask CheckFirmwareVerion which firmware version to open with. They then
 * set CDataSet.DataSet.DataFlow before SwitchDeviceContext and put the previous flow back if the
 * switch returns false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;
using DeviceDataSet;
using Setpoint;
using BasicControls;

namespace Main
{
    public partial class FormFileNew : Form
    {
        public FormFileNew()
        {
            InitializeComponent();
            // Replaces the form's font with the shared system font; child controls that set no
            // font of their own take it from the form.
            this.Font = CDeviceContext.SystemFont;
        }

        private void FormFileNew_Load(object sender, EventArgs e)
        {
            try {
                // Reads the last chosen index from the "FILE"/"NEW" setting, defaulting to "0". If
                // the "FILE" collection is missing, it is added here, so _Save_Click can later
                // index it directly.
                int selectDeviceIndex = int.Parse((CDataSet.DataSet.SystemSettings["FILE"] ?? CDataSet.DataSet.SystemSettings.Add("FILE", new CStringCollection())).GetString("NEW", "0"));
                CCollectionBase devices = CDeviceControl.DeviceControl.Devices.GetCollection("FILES");
                for (int i = 0; i < devices.Count; i++) {
                    combo_UnitType.AddObject(devices.GetKey(i), devices[i]);
                }
                // A stored index past the end falls back to the first entry; for example, a stored
                // 4 with three devices selects 0. Setting the index raises SelectedIndexChanged,
                // which sets the option states.
                combo_UnitType.SelectedIndex = (selectDeviceIndex < devices.Count) ? selectDeviceIndex : 0;
            } catch {
                // Any failure, such as an unparsable stored index, closes the dialog without
                // creating anything.
                Close();
            }
        }

        private void combo_UnitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
	            // The selected entry's integer "ID" becomes the string key into the "DEVICES"
	            // collection.
	            string DeviceID = ((int)(((CCollectionBase)combo_UnitType.GetSelectedObject())["ID"])).ToString();
	            CCollectionBase collDevice = (CCollectionBase)((CCollectionBase)CDeviceControl.DeviceControl.Devices["DEVICES"])[DeviceID];
                // A missing "CT" or "FREQ" value counts as 1, so the option stays enabled; only an
                // explicit 0 disables it. A disabled option keeps its current Value, which
                // _Save_Click still writes.
                option_CT.Enabled = ((int)(collDevice["CT"] ?? 1) != 0);
   	            option_Frequency.Enabled = ((int)(collDevice["FREQ"] ?? 1) != 0);
            } catch { }
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            try {
                CSetpointsSet setpointSet = new CSetpointsSet();
                CSetpoints setpoints = setpointSet.Add("INIT", new CSetpoints());
                // Each option maps true to 1 and false to 0; with the designer defaults, FREQ
                // becomes 1 (60 Hz caption) and CT becomes 1 (5 A caption).
                setpoints.Add("FREQ", new CSetpoint()).Value = (option_Frequency.Value) ? 1 : 0;
                setpoints.Add("CT", new CSetpoint()).Value = (option_CT.Value) ? 1 : 0;
                CCollectionBase device = (CCollectionBase)combo_UnitType.GetSelectedObject();
                CCollectionBase set = device.GetCollection("SET");
                // The device's optional "SET" collection adds extra initial setpoints, each key
                // copied with its value cast to int.
                if (set != null) {
                    for (int i = 0; i < set.Count; i++) {
                        setpoints.Add(set.GetKey(i), new CSetpoint()).Value = (int)set[i];
                    }
                }

                string deviceID = ((int)device["ID"]).ToString();
                // The device's listed firmware is passed as both version arguments of
                // SwitchDeviceContext.
                string firmwareVersion = (string)CDeviceControl.DeviceControl.Devices.GetCollection("DEVICES").GetCollection(deviceID)["FIRMWARE"];

                CLocalDataFlow localData = new CLocalDataFlow();
                // No file name and mode "NEW" give a flow with no file behind it.
                localData.LocalFileName = null;
                localData.LocalFileMode = "NEW";
                
                // Only on success is the dialog result set to OK and the selected index saved for
                // the next Load. On failure the flow is closed and the dialog stays open.
                // Exceptions are swallowed, leaving the form open.
                if (CDeviceControl.DeviceControl.SwitchDeviceContext(localData, deviceID, firmwareVersion, firmwareVersion, setpointSet)) {
                    CDeviceContext.DeviceContext.MainForm.Text = CDeviceContext.DeviceContext.MainFormTitle + " (" + localData.ConnectionName + ") ";
                    this.DialogResult = DialogResult.OK;
                    CDataSet.DataSet.SystemSettings["FILE"].Add("NEW", combo_UnitType.SelectedIndex.ToString());
                    CDataSet.DataSet.SystemSettings.SaveToDefault();
                } else {
                    localData.Close();
                }
            } catch { }

        }

        public static void OpenFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog()) {
	            dlg.Filter = "Setting files (*.ips)|*.ips|Dat files (*.dat)|*.dat|All files (*.*)|*.*";
	            if (dlg.ShowDialog() == DialogResult.OK) {
                    string fileName = dlg.FileName.ToLower();
                    // The path is matched on ".dat" anywhere in the lowercased name, not only at
                    // the end; for example, "a.dat.ips" goes to LoadBinaryFile. Both loaders'
                    // return values are ignored here.
                    if (fileName.Contains(".dat")) {
                        LoadBinaryFile(fileName);
                    } else {
                        LoadFile(fileName);
                    }
                }
            }
        }

        /// <summary>
        /// Opens an XML setting archive and makes it the current device context, returning true
        /// only when the switch succeeds.
        /// </summary>
        public static bool LoadFile(string fileName)
        {
            if (!File.Exists(fileName)) {
                MessageBox.Show("Cannot open file " + fileName);
                return false;
            }

            CSetpointsSet setpointSet = new CSetpointsSet();
            if (CArchive.LoadSetpointsSet(setpointSet, fileName)) {
                try 
                {
                    string firmwareVersion = setpointSet.Settings["SYSTEM"]["FIRMWARE"];
	                string deviceID = setpointSet.ID;
                    // A null result means the checker has already shown its own message or the
                    // user declined, so this returns without the generic error.
                    string newFirmwareVersion = CheckFirmwareVerion(deviceID, firmwareVersion, false);
                    if (newFirmwareVersion == null) {
                        return false;
                    }

                    CLocalDataFlow localData = new CLocalDataFlow();
                    localData.LocalFileName = fileName;
                    localData.LocalFileMode = "XML";
                    // The global data flow must point at the new flow before SwitchDeviceContext
                    // runs; the previous flow is kept so a failed switch can restore it.
                    var previousDataFlow = CDataSet.DataSet.DataFlow;
                    CDataSet.DataSet.DataFlow = localData;
                    
                    if (CDeviceControl.DeviceControl.SwitchDeviceContext(localData, deviceID, newFirmwareVersion, newFirmwareVersion, setpointSet)) {
                        MessageBox.Show("The settings were successfully loaded. ", CDataSet.DataSet.Device.DeviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        CDeviceContext.DeviceContext.MainForm.Text = CDeviceContext.DeviceContext.MainFormTitle + " (" + localData.ConnectionName + ") ";
                        return true;
                    } else {
                        localData.Close();
                        CDataSet.DataSet.DataFlow = previousDataFlow;
                    }
                 } catch { }
            }

            // Reached when the archive fails to load, the switch fails, or an exception is thrown
            // inside the try.
            MessageBox.Show(" Not a supported setting file.   ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Same sequence as LoadFile, but reads the device ID and firmware from a .dat file, uses
        /// mode "DAT", and passes no setpoint set to the switch.
        /// </summary>
        public static bool LoadBinaryFile(string fileName)
        {
            CDATFile datFile = new CDATFile();
            if (datFile.OpenFile(fileName)) {
	            try {
	                string deviceID = datFile.DeviceID;
	                string newFirmwareVersion = CheckFirmwareVerion(deviceID, datFile.FirmwareVersion, false);
		            if (newFirmwareVersion == null) {
		                return false;
		            }
		            
	                CLocalDataFlow localData = new CLocalDataFlow();
	                localData.LocalFileName = fileName;
	                var previousDataFlow = CDataSet.DataSet.DataFlow;
	                CDataSet.DataSet.DataFlow = localData;
  	                localData.LocalFileMode = "DAT";
	                
	                if (CDeviceControl.DeviceControl.SwitchDeviceContext(localData, deviceID, newFirmwareVersion, newFirmwareVersion, null)) {
	                    MessageBox.Show("The dat file were successfully loaded and converted to the setting format. ", CDataSet.DataSet.Device.DeviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
	
	                    CDeviceContext.DeviceContext.MainForm.Text = CDeviceContext.DeviceContext.MainFormTitle + " (" + localData.ConnectionName + ") ";
	                    return true;
	                } else {
	                    localData.Close();
	                    CDataSet.DataSet.DataFlow = previousDataFlow;
	                }
	             } catch { }
            }

            MessageBox.Show(" Not a supported setting file.   ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Returns the firmware version to open the file with, or null to refuse. File versions
        /// newer than the latest are refused unless masked; a version equal to the latest returns
        /// the latest; older versions go to a listed or nearest lower firmware.
        /// </summary>
        static string CheckFirmwareVerion(string deviceID, string version, bool convertToLatest)
        {
            try {
	            string DeviceName = (string)((CCollectionBase)CDeviceControl.DeviceControl.Devices["SETTING"])["NAME"];
	            string DNumber = CDeviceControl.DeviceControl.GetDNumber(deviceID);
                // An empty D-number means this product does not know the device ID.
                if (DNumber == "") {
                    MessageBox.Show("This file contains settings for a different product and is not compatible with " + DeviceName, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

	            string latestVersion = CDeviceControl.DeviceControl.GetLatestFirmwareVersion(deviceID);
	            int result = latestVersion.CompareTo(version);
	            // The file is newer than the latest supported version. It is still accepted when
	            // the first VERSIONMASKLEN characters do not sort lower. For example, with a mask
	            // of 2, latest "0210" and file "0215" compare "02" with "02", so the file opens as
	            // "0210". A mask of 0 always refuses.
	            if (result < 0) {
	                int VersionMask = (int)(CDeviceControl.DeviceControl.GetDeviceSettings(deviceID)["VERSIONMASKLEN"] ?? 0);
	                int result2 = string.Compare(latestVersion, 0, version, 0, VersionMask);
	                if (VersionMask == 0 || result2 < 0) {
	                    MessageBox.Show(DeviceName + " cannot open the file that has a higher firmware version.   \n\nThe firmware version of the present device is " + DNumber + version + ".  \nThe latest firmware version supported by " + DeviceName + " is " + DNumber + latestVersion + ".  \n", "Firmware Version", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                    return null;
	                }
	                return latestVersion;
                } else if (result > 0) {
	                CCollectionBase firmwares = CDeviceControl.DeviceControl.Devices.GetCollection("FIRMWARE").GetCollection(deviceID);
	                string originalFirmware = (string)firmwares[version];
                    // The file's version is not an exact key in the device's "FIRMWARE"
                    // collection.
                    if (originalFirmware == null) {
                        if (convertToLatest) {
                            if (MessageBox.Show("The firmware version of the device is " + DNumber + version + ".  \nThe latest firmware version supported by " + DeviceName + " is " + DNumber + latestVersion + ".  \n\nDo you want to convert this file to the latest firmwareware verison?    ", "Firmware Version", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                return latestVersion;
                            }
                        }
                        // Scans keys from the end and takes the first one that sorts at or below
                        // the file version. For example, with keys "01.00", "01.10" and "02.00", a
                        // file at "01.50" maps to "01.10".
                        for (int i = firmwares.Count - 1; i >= 0; i--) {
                            string firmware = firmwares.GetKey(i);
                            if (String.Compare(version, firmware) >= 0) {
                                originalFirmware = firmware;
                                break;
                            }
                        }
                        if (originalFirmware != null) {
                            // For device "150", a file numerically older than the latest shows a
                            // custom dialog: Yes opens with the latest version, Ignore keeps the
                            // chosen version, and any other result refuses.
                            if ((deviceID == "150") && (!CheckfileVersions(latestVersion, version))) {
                                using (M3425AE.FormMessageBoxCustom dlg = new M3425AE.FormMessageBoxCustom(version)) {
	                                dlg.ShowDialog();
		                            if (dlg.DialogResult == DialogResult.Yes) {
		                            	return latestVersion;
		                            } else {
		                            	if (dlg.DialogResult == DialogResult.Ignore) {
		                                    return originalFirmware;
		                                } else {
		                                    return null;
		                                }
		                            }
                                }
                            }

                            return originalFirmware;
                        }
                        // No listed key is low enough; this falls back to the first key, or to the
                        // latest version if that key is null.
                        return firmwares.GetKey(0) ?? latestVersion;
                    }
                    
                    // The file's exact version is listed. Only the "150" older-file prompt or the
                    // convert-to-latest question can change the result from the file's own
                    // version.
                    if (convertToLatest) {
                        if (MessageBox.Show("The firmware version of the device is " + version + " that is supported by IPSCom.  \nThe latest firmware version supported by " + DeviceName + " is " + latestVersion + ".  \n\nDo you want to use the latest verison to open it?    ", "Firmware Version", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            return latestVersion;
                        }
                    } else {
                        if ((deviceID == "150") && (!CheckfileVersions(latestVersion, version))) {
                            using (M3425AE.FormMessageBoxCustom dlg = new M3425AE.FormMessageBoxCustom(version)) {
                            	dlg.ShowDialog();
	                            if (dlg.DialogResult == DialogResult.Yes) {
	                            	return latestVersion;
	                            } else {
	                            	if (dlg.DialogResult == DialogResult.Ignore) {
	                                    return version;
	                                } else {
	                                    return null;
	                                }
		                        }
                            }
                        }
                    }
                    return version;
                } else {
                    return latestVersion;
                }
            } catch { }

            // Any exception, such as a missing collection or a failed int parse in
            // CheckfileVersions, refuses the file.
            return null;
        }

        #region MsgBox

        /// <summary>
        /// Removes every dot from both versions and compares them as integers; true means the
        /// current version is at or above the latest. For example, "02.05" against "02.10" compares
        /// 205 with 210 and returns false. Text that is not digits after the dots are removed makes
        /// int.Parse throw.
        /// </summary>
        static bool CheckfileVersions(string Latest_Version, string Current_Version)
        {
            bool allow = true; 

            if (Latest_Version.Contains("."))
            {
                Latest_Version = Latest_Version.Replace(".", "");
            }

            if (Current_Version.Contains("."))
            {
                Current_Version = Current_Version.Replace(".", "");
            }

            int int_latestVersion = int.Parse(Latest_Version);

            if (int.Parse(Current_Version) >= int_latestVersion)
            {
                allow = true;
            }
            else
            {
                allow = false;
            }

            return allow;
        }
        #endregion
    }
}
