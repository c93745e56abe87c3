/*
 * Runs a two-step firmware update over the serial link, optionally saving setpoints, system data
 * and calibration before the new firmware is written and restoring them afterwards. On load the
 * form checks that the data flow is a CCommDataFlow on a SERIAL connection whose COMM/ACTIVE
 * register reads 1, and picks the expected device ID from the firmware context tag. The first Next
 * click either runs a plain, non-silent update when Initialize EEPROM is unchecked, or calls
 * DownloadAndUpdate, which saves data, writes the firmware and switches to the status page. The
 * second click calls Restore, which reconnects, checks the device and restores the system
 * configuration, calibration and setpoints, then resets the unit. Between the two clicks the state
 * lives in m_SavedSetpoints, m_Calibration, m_SetpointsFileName and m_FirmwareSendToDevice, and
 * m_Information carries failure text from the worker callbacks to the retry prompts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Utility;
using DeviceDataSet;
using M3425AE;
using Setpoint;
using Communication;

namespace M3430
{
    /// <summary>
    /// Summary description for FormFirmwareUpdate.
    /// </summary>
    public class FormFirmwareUpdate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Global setpoint groups shared with the rest of the program; the USER, INIT and FACTORY
        /// groups are read and written through it.
        /// </summary>
        private Setpoint.CSetpointsSet m_SetpointsSet;
        /// <summary>
        /// Filled by the read in DownloadAndUpdate and written back first thing in
        /// RestoreSystemConfig.
        /// </summary>
        private Setpoint.CSetpoints m_SavedSetpoints;

        /// <summary>
        /// Word 0 read from register 0 must equal this value for a connection to count as valid; it
        /// is 31 unless FormFirmwareUpdate_Load changes it to 45 or 47.
        /// </summary>
        private int DeviceID = 31;
        /// <summary>
        /// Copied from FirmwareUpdated after WriteToDevice; when DownloadAndUpdate fails, true
        /// makes the caller drop the connection instead of just closing the form.
        /// </summary>
        private bool m_FirmwareSendToDevice = false;
        private CFirmwareupdate m_FirmwareUpdate;
        /// <summary>
        /// Stays null unless calibration was saved, and Restore uses that null check to decide
        /// whether to restore it.
        /// </summary>
        private CCalibration m_Calibration;
        private DeviceDataSet.CCommDataFlow m_DataFlow;
        /// <summary>
        /// Failure text set by the worker callbacks and shown in Restore's retry questions.
        /// </summary>
        private string m_Information;

        private string m_OldFirmwareVersion;
        private string m_NewFirmwareVersion;

        /// <summary>
        /// Stays null unless setpoints were saved to disk, and Restore skips the setpoint upload in
        /// that case.
        /// </summary>
        private string m_SetpointsFileName;

        //Disables the Close Button
        private const int CP_NOCLOSE_BUTTON = 0x200;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.RichTextBox label_Status;
        private System.Windows.Forms.CheckBox check_Initialize;
        private System.Windows.Forms.CheckBox check_SaveSetpoints;
        private System.Windows.Forms.CheckBox check_SaveConfig;
        private System.Windows.Forms.CheckBox check_SaveCalibration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ExTabControl pages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construct method 
        /// </summary>
        public FormFirmwareUpdate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The Close Button is disabled
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs the no-close class style into the window so the caption close button is
                // disabled; the form is then closed only by code or the Cancel button.
                cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
                return cp;
            }
        }

        #region Event Handlers
        private void FormFirmwareUpdate_Load(object sender, System.EventArgs e)
        {
            m_SetpointsSet = CDataSet.DataSet.SetpointsSet;

            m_DataFlow = CDataSet.DataSet.DataFlow as DeviceDataSet.CCommDataFlow;
            // Any other kind of data flow cannot run the update, so the form closes at once.
            if (m_DataFlow == null)
            {
                this.Close();
                return;
            }

            // Short-circuit: the ACTIVE register is read only on a SERIAL connection, and it must
            // read back exactly 1.
            if (m_DataFlow.Connection.Name != "SERIAL"
                || m_DataFlow.LoadData(m_SetpointsSet["COMM"]["ACTIVE"].Register) != 1)
            {
                CMessages.ShowErrorMessage("Only the front COM1 of the device can be used for firmware update. ");
                this.Close();
                return;
            }

            if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001")
            {
                DeviceID = 45;
            }
            else if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "85.001")
            {
                DeviceID = 47;
            }

        }


        private void check_Initialize_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking Initialize also checks all three save options and lets the user toggle
            // setpoints; the config and calibration boxes are disabled in the designer and follow
            // this box only.
            if (this.check_Initialize.Checked)
            {
                this.check_SaveCalibration.Checked = true;
                this.check_SaveConfig.Checked = true;
                this.check_SaveSetpoints.Checked = true;
                this.check_SaveSetpoints.Enabled = true;
            }
            else
            {
                this.check_SaveCalibration.Checked = false;
                this.check_SaveConfig.Checked = false;
                this.check_SaveSetpoints.Checked = false;
                this.check_SaveSetpoints.Enabled = false;
            }
        }

        private void button_Next_Click(object sender, System.EventArgs e)
        {
            // Cancel is disabled from the first click on, and nothing in this form enables it
            // again.
            this.button_Cancel.Enabled = false;

            // Without Initialize no data is saved or restored; the updater runs its own
            // interactive update and the dialog returns OK.
            if (!check_Initialize.Checked)
            {
                m_FirmwareUpdate = new CFirmwareupdate();
                m_FirmwareUpdate.SilentMode = false;
                m_FirmwareUpdate.Run();

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The page index serves as the step: 0 means the firmware has not been written
                // yet, 1 means it has and restore is pending.
                if (pages.SelectedIndex == 0)
                {
                    m_DataFlow.IgnoreReadDataError = true;
                    m_DataFlow.IgnoreWriteDataError = true;

                    if (!DownloadAndUpdate())
                    {
                        // Once firmware has reached the device, the flow is closed and the main
                        // context is restored; otherwise the error flags and lock are reset and
                        // only this form closes.
                        if (m_FirmwareSendToDevice)
                        {
                            m_DataFlow.Close();
                            DeviceDataSet.CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                            DeviceDataSet.CDeviceContext.DeviceContext.SwitchContextToMain();
                        }
                        else
                        {
                            m_DataFlow.IgnoreReadDataError = false;
                            m_DataFlow.IgnoreWriteDataError = false;
                            m_DataFlow.Lock = false;

                            this.Close();
                        }
                        return;
                    }
                }
                else
                {
                    m_DataFlow.IgnoreReadDataError = true;
                    m_DataFlow.IgnoreWriteDataError = true;

                    // Whether or not Restore succeeds, the connection is closed and the main
                    // context is restored, so a failed restore still ends the session.
                    if (Restore())
                    {
                        CMessages.ShowInformationMessage("The firmware was successfully updated!     ", "Firmware Update");
                    }

                    m_DataFlow.Close();
                    DeviceDataSet.CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                    DeviceDataSet.CDeviceContext.DeviceContext.SwitchContextToMain();
                }
            }
        }
        #endregion

        /// <summary>
        /// Steps run in this order: load the firmware file, lock the flow and close child forms,
        /// save setpoints, read system data, save calibration, write the firmware. Loading the file
        /// comes first so that a failure there leaves the device untouched. Any exception is
        /// swallowed and reported as false, and true is returned only after the firmware was
        /// written.
        /// </summary>
        private bool DownloadAndUpdate()
        {
            try
            {
                CMessages.ShowInformationMessage("Attention:\n\nPush the dip SW1-4 down on the CPU board to initialize the relay EEPROM.  ", "Firmware Update");

                m_SavedSetpoints = new CSetpoints();
                button_Next.Enabled = false;

                // Devices whose DNUMBER setting is D-0085V get the updater built with false; all
                // others use the default constructor.
                if (CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["DNUMBER"] == "D-0085V")
                {
                    m_FirmwareUpdate = new CFirmwareupdate(false);
                }
                else
                {
                    m_FirmwareUpdate = new CFirmwareupdate();
                }
                m_FirmwareUpdate.SilentMode = true;

                // Fails before any device access, so m_FirmwareSendToDevice is still false and the
                // caller just closes the form.
                if (!m_FirmwareUpdate.LoadFirmware())
                {
                    return false;
                }

                // The status page is shown before the save steps so their progress text in
                // label_Status is visible.
                pages.SelectedIndex = 1;

                m_DataFlow.Lock = true;
                // The lock is set before child forms close, and stays set through the rest of the
                // update.
                foreach (Form childform in DeviceDataSet.CDeviceContext.DeviceContext.MainForm.MdiChildren)
                {
                    childform.Close();
                }

                if (this.check_SaveSetpoints.Checked)
                {
                    label_Status.AppendText("Saving setpoints ... ");
                    CSaveSetpointsFile downloader = new CSaveSetpointsFile();
                    // Always the same file name under GetSystemPath, so each run overwrites the
                    // previous setpoints file.
                    m_SetpointsFileName = GetSystemPath() + "\\setpoints.ips";

                    if (!downloader.Download(m_SetpointsFileName))
                    {
                        CMessages.ShowErrorMessage("Failed to save setpoints.      ");
                        return false;
                    }
                    label_Status.AppendText(" Done \n");
                }

                //get old parameters
                if (!m_DataFlow.LoadData(m_SavedSetpoints)
                    || !m_DataFlow.LoadData(this.m_SetpointsSet["USER"]["OKLED"], 3)
                    )
                {
                    CMessages.ShowErrorMessage("Failed to save the system data.  ");
                    return false;
                }

                // If unchecked, m_Calibration stays null and Restore skips the calibration step.
                if (this.check_SaveCalibration.Checked)
                {
                    label_Status.AppendText("Saving the calibration data ... ");
                    m_Calibration = new CCalibration();
                    m_Calibration.SilentMode = true;

                    if (!(m_Calibration.SaveCalibrationData()))
                    {
                        CMessages.ShowErrorMessage("Failed to save the calibration data.      ");
                        return false;
                    }
                    label_Status.AppendText(" Done \n");
                }

                //Begin Update
                label_Status.AppendText("Updating the firmware ... ");
                // FirmwareUpdated is recorded on both paths, so a write that fails part-way still
                // tells the caller whether the device was touched.
                if (!m_FirmwareUpdate.WriteToDevice())
                {
                    m_FirmwareSendToDevice = m_FirmwareUpdate.FirmwareUpdated;
                    return false;
                }
                m_FirmwareSendToDevice = m_FirmwareUpdate.FirmwareUpdated;

                m_DataFlow.Lock = true;
                label_Status.AppendText(" Successful \n\nWaiting for initializing EEPROM.\n");

                // The length is captured before the append so that only the new instruction line
                // is selected and coloured red in the Initialize checkbox font; the last Select
                // collapses the selection at the end of the text.
                int len = this.label_Status.TextLength;
                this.label_Status.AppendText("Click \"Next >>\" after EEPROM is initialized.\n\n");
                label_Status.Select(len, label_Status.Text.Length);
                label_Status.SelectionColor = Color.Red;
                label_Status.SelectionFont = check_Initialize.Font;
                label_Status.Select(label_Status.Text.Length, label_Status.Text.Length);
                label_Status.Refresh();

                // Re-enabled only here; with the page now at 1, the next click goes to Restore.
                button_Next.Enabled = true;
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Connects with fixed settings (9600, 8, 1, protocol address 1), then runs the connection
        /// and system checks in DialogWorker dialogs. Calibration and setpoints are restored only
        /// if they were saved, and the unit is reset at the end. It returns false on any abandoned
        /// step and true only after the reset returns OK.
        /// </summary>
        private bool Restore()
        {
            m_DataFlow.Lock = true;
            m_DataFlow.CommTask.Enabled = false;

            CSerialPort serialPort = m_DataFlow.Connection as CSerialPort;
            // Without a CSerialPort connection Restore returns false without a message, and the
            // caller still closes the flow.
            if (serialPort == null)
            {
                return false;
            }

            serialPort.SetSettings(9600, 8, 1);

            m_DataFlow.Protocol.SetAddress(1);

            //connect and Check system
            m_OldFirmwareVersion = this.m_SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];

            ShowUpdateStatus("Connecting to the device ... ");
            button_Next.Enabled = false;

            DialogWorker login = new DialogWorker();
            login.CancelButtonDisabled = true;
            m_DataFlow.Lock = true;
            login.Text = "Restore";
            login.Message = "";
            login.ProgressStyle = System.Windows.Forms.ProgressBarStyle.Marquee;
            login.OnWorking = login.OnWorking + new DialogWorker.Delegate_Download(this.OnCheckConnection);

            // The dialog repeats until it returns OK; on any other result the user sees
            // m_Information, and only a Yes retries.
            while (login.ShowDialog() != DialogResult.OK)
            {
                if (CMessages.ShowQuestionYesNo(m_Information + "\n\nDo you want to try to connect again?    ", "Connect") == DialogResult.Yes)
                {
                    continue;
                }
                return false;
            }
            // Removing the connection handler before adding the system check makes the second
            // ShowDialog run only OnCheckSystem.
            login.OnWorking = login.OnWorking - new DialogWorker.Delegate_Download(this.OnCheckConnection);

            ShowUpdateStatus(" Connected \n");

            login.CancelButtonDisabled = true;
            ShowUpdateStatus("Restoring the system configuration ... ");

            login.OnWorking = login.OnWorking + new DialogWorker.Delegate_Download(this.OnCheckSystem);

            while (login.ShowDialog() != DialogResult.OK)
            {
                // Unlike the connection loop, any answer other than No retries here.
                if (CMessages.ShowQuestionYesNo(m_Information + " \n\nDo you want to try again?         ", "Calibration") != DialogResult.No)
                {
                    continue;
                }
                return false;
            }

            // Stores the version that OnCheckConnection decoded from the device.
            m_SetpointsSet.Settings["SYSTEM"]["FIRMWARE"] = m_NewFirmwareVersion;
            ShowUpdateStatus(" Done \n");

            if (m_Calibration != null)
            {
                // Repeats until RestoreCalibrationData succeeds or the user answers No, which
                // abandons Restore.
                while (true)
                {
                    ShowUpdateStatus("Restoring the calibration data ... ");
                    if (!m_Calibration.RestoreCalibrationData())
                    {
                        if (CMessages.ShowQuestionYesNo("Failed to restore the calibration data.    \n\nDo you want to try again?", "Calibration") != DialogResult.No)
                        {
                            continue;
                        }
                        return false;
                    }
                    break;
                }

                ShowUpdateStatus(" Done \n");
            }

            if (m_SetpointsFileName != null)
            {
                ShowUpdateStatus("Restoring setpoints ... ");
                CWriteFileToDevice downloader = new CWriteFileToDevice();
                downloader.SilentMode = true;

                // Uploads the file written by CSaveSetpointsFile in DownloadAndUpdate.
                if (!downloader.Upload(m_SetpointsFileName))
                {
                    CMessages.ShowErrorMessage("Failed to restore setpoints.      ");
                    return false;
                }

                ShowUpdateStatus(" Done \n");
            }

            ShowUpdateStatus("\nFirmware update completed. \n\n");

            //restart the device
            ShowUpdateStatus("Restarting the device ... \n");
            // Lets the status text paint before the reset call runs.
            Application.DoEvents();

            CResetUnit unitResetor = new CResetUnit();
            // Restore succeeds only if the reset dialog returns OK.
            if (unitResetor.Reset(30, true) != DialogResult.OK)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads 5 registers from address 0, up to 4 tries with 1 s pauses. Word 0 must match
        /// DeviceID; words 3 and 4 give the version. For example, data[3] = 1234 and data[4] = 5
        /// give "12.34.05", and data[4] = 305 also gives "05" because of the modulo. Exceptions
        /// return false.
        /// </summary>
        protected bool OnCheckConnection(DialogWorker sender, object args)
        {
            try
            {
                int tryCount = 4;
                int[] data = new int[5] { 0, 0, 0, 0, 0 };

                if (sender != null)
                {
                    sender.Message = "Connecting ... ";
                }

                bool fIsValid = false;
                for (int i = 0; i < tryCount; i++)
                {
                    if (m_DataFlow.Protocol.ReadData(0x0, data, 5))
                    {
                        fIsValid = true;
                        break;
                    }
                    Thread.Sleep(1000);
                }

                if (!fIsValid)
                {
                    m_Information = m_DataFlow.LastErrorMessage;
                    return false;
                }
                else if (data[0] != DeviceID)
                {
                    m_Information = "The device is not a M-3430(D-0029) relay.   ";
                    return false;
                }

                m_NewFirmwareVersion = (data[3] / 100).ToString("d2") + "." + (data[3] % 100).ToString("d2") + "." + (data[4] % 100).ToString("d2");
                CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"] = m_NewFirmwareVersion;

                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Each INIT setpoint is cloned into a new collection, so the device read fills newinit
        /// while oldinit keeps the values from before the update for comparison. ForceWrite is
        /// turned on only around the restore and turned off on both return paths.
        /// </summary>
        protected bool OnCheckSystem(DialogWorker sender, object args)
        {
            try
            {
                Setpoint.CSetpoints oldinit = CDataSet.DataSet.SetpointsSet["INIT"];
                Setpoint.CSetpoints newinit = new CSetpoints();
                foreach (Setpoint.CSetpoint sp in oldinit)
                {
                    newinit.Add(sp.ID, new Setpoint.CSetpoint()).Clone(sp);
                }

                if (!m_DataFlow.LoadData(newinit))
                {
                    m_Information = "Fail to read the system configuration.   ";
                    return false;
                }

                m_DataFlow.Lock = true;
                m_DataFlow.ForceWrite = true;
                if (!RestoreSystemConfig(sender, oldinit, newinit))
                {
                    m_DataFlow.ForceWrite = false;
                    m_Information = "Failed to restore the system configuration.   ";
                    return false;
                }
                m_DataFlow.ForceWrite = false;
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Saves SN and m_SavedSetpoints without checking the results; only the USER save decides
        /// early failure. FREQ is written back only if it differs from the old INIT value. A
        /// different CT value triggers a FactorySet with CT1A when the old value is 0 and CT5A
        /// otherwise, then a countdown wait and a reconnect.
        /// </summary>
        private bool RestoreSystemConfig(DialogWorker sender, CSetpoints oldInit, CSetpoints newInit)
        {
            if (sender != null)
            {
                sender.Message = "Restoring System Configuration ... ";
            }

            //backup setting (PCCode...)
            m_DataFlow.SaveData(oldInit["SN"]);

            //restore settings
            m_DataFlow.SaveData(m_SavedSetpoints);
            if (!m_DataFlow.SaveData(this.m_SetpointsSet["USER"]))
            {
                return false;
            }

            //restore frequency
            if (oldInit["FREQ"].Value != newInit["FREQ"].Value)
            {
                m_DataFlow.Protocol.WriteData(this.m_SetpointsSet["FACTORY"]["FREQ"].Register, oldInit["FREQ"].Value);
            }

            //restore CT
            if (oldInit["CT"].Value != newInit["CT"].Value)
            {
                m_DataFlow.Protocol.FactorySet(this.m_SetpointsSet["FACTORY"][(oldInit["CT"].Value == 0) ? "CT1A" : "CT5A"].Register);

                // Polls every 200 ms, showing the remaining count, until DialogWorker reports a
                // timeout or the countdown reads 0.
                DialogWorker.Timeout = 230;
                while (!DialogWorker.IsTimeout)
                {
                    int sec = DialogWorker.Timeout;
                    if (sec == 0)
                    {
                        break;
                    }
                    if (sender != null)
                    {
                        sender.Message = "Changing the frequency config. Wait for " + sec.ToString() + "s";
                    }
                    System.Threading.Thread.Sleep(200);
                }

                if (sender != null)
                {
                    sender.Message = "Connecting ... ";
                }
                bool fValid = false;
                // Up to 8 tries 1 s apart; success needs register 0 to read back DeviceID.
                for (int i = 0; i < 8; i++)
                {
                    if (m_DataFlow.LoadData(0x0) == DeviceID)
                    {
                        fValid = true;
                        break;
                    }
                    Thread.Sleep(1000);
                }

                if (!fValid)
                {
                    m_Information = "Failed to connect to the device.  ";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For an executable named M3430.exe, returns the common application data folder plus
        /// "\M3430", creating it if it does not exist.
        /// </summary>
        private string GetSystemPath()
        {
            string strAppPath = Path.GetFileNameWithoutExtension(Application.ExecutablePath); ;
            string strDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + strAppPath;
            if (!Directory.Exists(strDataPath))
            {
                Directory.CreateDirectory(strDataPath);
            }

            return strDataPath;
        }

        /// <summary>
        /// Adds s under its ID to m_SavedSetpoints and returns the result of Add.
        /// </summary>
        private CSetpoint AddSavedSetpoint(CSetpoint s)
        {
            return m_SavedSetpoints.Add(s.ID, s);
        }

        /// <summary>
        /// The status box has no scroll bars, so the caret is moved to the end and scrolled to keep
        /// the newest line in view.
        /// </summary>
        private void ShowUpdateStatus(string s)
        {
            label_Status.AppendText(s);
            label_Status.SelectionStart = label_Status.TextLength;
            label_Status.ScrollToCaret();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFirmwareUpdate));
            this.button_Next = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.pages = new Utility.ExTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.check_SaveConfig = new System.Windows.Forms.CheckBox();
            this.check_SaveCalibration = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.check_SaveSetpoints = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.check_Initialize = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label_Status = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pages.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Next
            // 
            this.button_Next.Location = new System.Drawing.Point(206, 234);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(92, 28);
            this.button_Next.TabIndex = 1;
            this.button_Next.Text = "Next >>";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(304, 234);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 28);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // pages
            // 
            this.pages.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Location = new System.Drawing.Point(4, 4);
            this.pages.Multiline = true;
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(421, 228);
            this.pages.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.check_SaveConfig);
            this.tabPage1.Controls.Add(this.check_SaveCalibration);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.check_SaveSetpoints);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.check_Initialize);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(394, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // check_SaveConfig
            // 
            this.check_SaveConfig.AutoSize = true;
            this.check_SaveConfig.Checked = true;
            this.check_SaveConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_SaveConfig.Enabled = false;
            this.check_SaveConfig.Location = new System.Drawing.Point(30, 198);
            this.check_SaveConfig.Name = "check_SaveConfig";
            this.check_SaveConfig.Size = new System.Drawing.Size(195, 17);
            this.check_SaveConfig.TabIndex = 4;
            this.check_SaveConfig.Text = "Save/Restore System Configuration";
            this.check_SaveConfig.UseVisualStyleBackColor = true;
            // 
            // check_SaveCalibration
            // 
            this.check_SaveCalibration.AutoSize = true;
            this.check_SaveCalibration.Checked = true;
            this.check_SaveCalibration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_SaveCalibration.Enabled = false;
            this.check_SaveCalibration.Location = new System.Drawing.Point(30, 176);
            this.check_SaveCalibration.Name = "check_SaveCalibration";
            this.check_SaveCalibration.Size = new System.Drawing.Size(171, 17);
            this.check_SaveCalibration.TabIndex = 3;
            this.check_SaveCalibration.Text = "Save/Restore Calibration Data";
            this.check_SaveCalibration.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(377, 86);
            this.label1.TabIndex = 2;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // check_SaveSetpoints
            // 
            this.check_SaveSetpoints.AutoSize = true;
            this.check_SaveSetpoints.Checked = true;
            this.check_SaveSetpoints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_SaveSetpoints.Location = new System.Drawing.Point(30, 154);
            this.check_SaveSetpoints.Name = "check_SaveSetpoints";
            this.check_SaveSetpoints.Size = new System.Drawing.Size(140, 17);
            this.check_SaveSetpoints.TabIndex = 2;
            this.check_SaveSetpoints.Text = "Save/Restore Setpoints";
            this.check_SaveSetpoints.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Location = new System.Drawing.Point(4, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 2);
            this.label2.TabIndex = 1;
            // 
            // check_Initialize
            // 
            this.check_Initialize.AutoSize = true;
            this.check_Initialize.Checked = true;
            this.check_Initialize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Initialize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_Initialize.ForeColor = System.Drawing.Color.Blue;
            this.check_Initialize.Location = new System.Drawing.Point(11, 115);
            this.check_Initialize.Name = "check_Initialize";
            this.check_Initialize.Size = new System.Drawing.Size(148, 22);
            this.check_Initialize.TabIndex = 0;
            this.check_Initialize.Text = "Initialize EEPROM";
            this.check_Initialize.UseVisualStyleBackColor = true;
            this.check_Initialize.CheckedChanged += new System.EventHandler(this.check_Initialize_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label_Status);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(394, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label_Status
            // 
            this.label_Status.BackColor = System.Drawing.Color.White;
            this.label_Status.DetectUrls = false;
            this.label_Status.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Status.ForeColor = System.Drawing.Color.Navy;
            this.label_Status.Location = new System.Drawing.Point(4, 26);
            this.label_Status.Name = "label_Status";
            this.label_Status.ReadOnly = true;
            this.label_Status.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.label_Status.ShortcutsEnabled = false;
            this.label_Status.Size = new System.Drawing.Size(387, 188);
            this.label_Status.TabIndex = 2;
            this.label_Status.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Firmware Update Status:";
            // 
            // FormFirmwareUpdate
            // 
            this.AcceptButton = this.button_Next;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(406, 270);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirmwareUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.Load += new System.EventHandler(this.FormFirmwareUpdate_Load);
            this.pages.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
