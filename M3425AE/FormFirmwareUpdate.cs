/*
 * Runs the relay firmware update as a two-page wizard over the front serial link. If "Initialize
 * EEPROM" is unchecked, Next simply runs CFirmwareUpdate in interactive mode and closes. Otherwise
 * the first Next calls DownloadAndUpdate, which saves setpoints to a file, reads a few system
 * registers into m_SavedSetpoints, saves calibration and writes the firmware. The second Next
 * calls Restore, which reconnects, checks the device and reads its new version, rewrites system
 * configuration through OnCheckSystem and RestoreSystemConfig, restores calibration and setpoints,
 * and resets the unit. Fields carry state between the two clicks, so the phases must run in that
 * order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Communication;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    public partial class FormFirmwareUpdate : Form
    {
        /// <summary>
        /// Value expected in the first word read from address 0; OnCheckConnection and
        /// RestoreSystemConfig both reject a device that reports anything else.
        /// </summary>
        const int DeviceID = 150;

        protected CSetpointsSet m_SetpointsSet;
        protected CSetpoints m_SavedSetpoints;
        /// <summary>
        /// Copied from CFirmwareUpdate.FirmwareUpdated after WriteToDevice, even when the write
        /// fails; button_Next_Click uses it to choose between tearing down the session and just
        /// closing.
        /// </summary>
        protected bool m_FirmwareSendToDevice = false;
        protected CFirmwareUpdate m_FirmwareUpdate;
        protected CCalibration m_Calibration;
        protected CCommDataFlow m_DataFlow;
        /// <summary>
        /// Error text set by the worker callbacks and shown in Restore's retry prompts.
        /// </summary>
        protected string m_Information;
        protected string m_OldFirmwareVersion;
        /// <summary>
        /// Formatted by OnCheckConnection as "aa.bb.cc"; RestoreSystemConfig compares it as a
        /// string against "05.00.00".
        /// </summary>
        protected string m_NewFirmwareVersion;
        /// <summary>
        /// Stays null unless setpoints were saved to file; Restore only uploads setpoints when it
        /// is set.
        /// </summary>
        protected string m_SetpointsFileName;

        public FormFirmwareUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ORing 0x200 into the window class style is the Win32 CS_NOCLOSE flag, which disables the
        /// title-bar close button so the dialog can only be left through its own buttons.
        /// </summary>
        const int CP_NOCLOSE_BUTTON = 0x200;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        /// <summary>
        /// Closes at once when the data flow is not a CCommDataFlow. Because of short-circuit
        /// evaluation, the COMM/ACTIVE register is read only on a "SERIAL" connection, and it must
        /// read 1 for the form to stay open.
        /// </summary>
        private void FormFirmwareUpdate_Load(object sender, EventArgs e)
        {
            m_SetpointsSet = CDataSet.DataSet.SetpointsSet;
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_DataFlow == null)
            {
                this.Close();
                return;
            }

            if (m_DataFlow.Connection.Name != "SERIAL" ||
                m_DataFlow.LoadData(m_SetpointsSet["COMM"]["ACTIVE"].Register) != 1)
            {
                CMessages.ShowErrorMessage("Only the front COM1 of the device can be used for firmware update. ");
                this.Close();
            }
        }

        /// <summary>
        /// The calibration and configuration boxes are disabled in the designer, so only their
        /// checked state follows Initialize; the setpoints box is also enabled or disabled with it.
        /// </summary>
        private void check_Initialize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_Initialize.Checked)
            {
                check_SaveCalibration.Checked = true;
                check_SaveConfig.Checked = true;
                check_SaveSetpoints.Checked = true;
                check_SaveSetpoints.Enabled = true;
            }
            else
            {
                check_SaveCalibration.Checked = false;
                check_SaveConfig.Checked = false;
                check_SaveSetpoints.Checked = false;
                check_SaveSetpoints.Enabled = false;
            }
        }

        /// <summary>
        /// Cancel is disabled at the first click and is not re-enabled here, so after Next the
        /// wizard can only end through this handler.
        /// </summary>
        private void button_Next_Click(object sender, EventArgs e)
        {
            this.button_Cancel.Enabled = false;

            if (!check_Initialize.Checked)
            {
                m_FirmwareUpdate = new CFirmwareUpdate();
                m_FirmwareUpdate.SilentMode = false;
                m_FirmwareUpdate.Run();

                // Setting DialogResult closes the modal dialog.
                this.DialogResult = DialogResult.OK;
                return;
            }

            if (this.pages.SelectedIndex == 0)
            {
                // Read and write errors are ignored while the device is being flashed.
                m_DataFlow.IgnoreReadDataError = true;
                m_DataFlow.IgnoreWriteDataError = true;

                if (!DownloadAndUpdate())
                {
                    // Once firmware has reached the device the open session is no longer usable,
                    // so the connection and child forms are closed; otherwise the error flags and
                    // lock set earlier are undone and the form simply closes.
                    if (m_FirmwareSendToDevice)
                    {
                        m_DataFlow.Close();
                        CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                        CDeviceContext.DeviceContext.SwitchContextToMain();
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
                // On the second page the connection is closed and the context switched to main
                // whatever Restore returns; only the success message depends on it.
                m_DataFlow.IgnoreReadDataError = true;
                m_DataFlow.IgnoreWriteDataError = true;

                if (Restore())
                {
                    CMessages.ShowInformationMessage("The firmware was successfully updated!     ", "Firmware Update");
                }
                m_DataFlow.Close();
                CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }

        /// <summary>
        /// Loads the firmware file before touching the device, so a failed load returns false with
        /// nothing changed. After that it locks the data flow, closes MDI children and saves data
        /// in order: setpoints file, system registers, calibration, then the firmware write. Any
        /// exception is swallowed and returns false. On success the status text asks the user to
        /// click Next once the EEPROM is initialized.
        /// </summary>
        private bool DownloadAndUpdate()
        {
            try
            {
                CMessages.ShowInformationMessage("Attention:\n\nPush the dip SW1-4 down on the CPU board to initialize the relay EEPROM.  ", "Firmware Update");
                m_SavedSetpoints = new CSetpoints();
                this.button_Next.Enabled = false;

                m_FirmwareUpdate = new CFirmwareUpdate();
                m_FirmwareUpdate.SilentMode = true;
                if (!m_FirmwareUpdate.LoadFirmware())
                {
                    return false;
                }

                // Switches to the status page before the long steps so progress text is visible.
                this.pages.SelectedIndex = 1;
                m_DataFlow.Lock = true;

                foreach (Form frm in CDeviceContext.DeviceContext.MainForm.MdiChildren)
                {
                    frm.Close();
                }

                // save setpoints
                if (check_SaveSetpoints.Checked)
                {
                    label_Status.AppendText("Saving setpoints ... ");

                    CSaveSetpointsFile func = new CSaveSetpointsFile();
                    CDownloadProfiles dl_profiles = new CDownloadProfiles();
                    // The file lives in the folder returned by GetSystemPath.
                    m_SetpointsFileName = this.GetSystemPath() + @"\setpoints.ipf";
                    if (!dl_profiles.Download(true, m_SetpointsFileName))
                    {
                        CMessages.ShowErrorMessage("Failed to save setpoints.      ");
                        return false;
                    }

                    label_Status.AppendText(" Done \n");
                }

                // Register 0x712 and the Ethernet enable setpoint are read now and written back by
                // RestoreSystemConfig after the EEPROM is initialized.
                m_SavedSetpoints.Add("EGDPROTOCOL", new CSetpoint()).Register = 0x712;
                AddSavedSetpoint(m_SetpointsSet["ETHERNET"]["ENABLE"]);

                if (!m_DataFlow.LoadData(m_SavedSetpoints) ||
                    !m_DataFlow.LoadData(m_SetpointsSet["USER"]["OKLED"], 3))
                {
                    CMessages.ShowErrorMessage("Failed to save the system data.  ");
                    return false;
                }

                // save calibration
                if (check_SaveCalibration.Checked)
                {
                    label_Status.AppendText("Saving the calibration data ... ");

                    m_Calibration = new CCalibration();
                    m_Calibration.SilentMode = true;
                    if (!m_Calibration.SaveCalibrationData())
                    {
                        CMessages.ShowErrorMessage("Failed to save the calibration data.      ");
                        return false;
                    }
                    label_Status.AppendText(" Done \n");
                }

                // update firmware
                label_Status.AppendText("Updating the firmware ... ");

                // FirmwareUpdated is recorded on both paths so the caller knows whether the device
                // was already flashed.
                if (!m_FirmwareUpdate.WriteToDevice())
                {
                    m_FirmwareSendToDevice = m_FirmwareUpdate.FirmwareUpdated;
                    return false;
                }

                m_FirmwareSendToDevice = m_FirmwareUpdate.FirmwareUpdated;
                m_DataFlow.Lock = true;

                label_Status.AppendText(" Successful \n\nWaiting for initializing EEPROM.\n");
                // n marks the start of the instruction line; selecting from n to the end colours
                // it red in the Initialize checkbox font, then the caret is moved to the end so
                // later appends are not styled.
                int n = label_Status.TextLength;
                label_Status.AppendText("Click \"Next >>\" after EEPROM is initialized.\n\n");
                label_Status.Select(n, label_Status.Text.Length);
                label_Status.SelectionColor = Color.Red;
                label_Status.SelectionFont = check_Initialize.Font;
                label_Status.Select(label_Status.Text.Length, label_Status.Text.Length);
                label_Status.Refresh();

                this.button_Next.Enabled = true;

                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Reconnects with fixed port settings (9600, 8, 1) and protocol address 1, then runs each
        /// step with a retry prompt. Returns false as soon as the user declines a retry or the
        /// setpoints upload or reset fails.
        /// </summary>
        private bool Restore()
        {
            m_DataFlow.Lock = true;
            m_DataFlow.CommTask.Enabled = false;

            CSerialPort conn = m_DataFlow.Connection as CSerialPort;
            if (conn == null) return false;

            conn.SetSettings(9600, 8, 1);
            m_DataFlow.Protocol.SetAddress(1);
            m_OldFirmwareVersion = m_SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];

            this.ShowUpdateStatus("Connecting to the device ... ");
            this.button_Next.Enabled = false;

            // The same DialogWorker is reused for both worker steps; each handler is attached only
            // while its step runs.
            DialogWorker dlg = new DialogWorker();
            dlg.CancelButtonDisabled = true;
            m_DataFlow.Lock = true;
            dlg.Text = "Restore";
            dlg.Message = "";
            dlg.ProgressStyle = ProgressBarStyle.Marquee;
            dlg.OnWorking += new DialogWorker.Delegate_Download(OnCheckConnection);
            // Redisplays the worker until OnCheckConnection succeeds; answering anything but Yes
            // aborts.
            while (dlg.ShowDialog() != DialogResult.OK)
            {
                if (CMessages.ShowQuestionYesNo(m_Information + "\n\nDo you want to try to connect again?    ", "Connect") == DialogResult.Yes) continue;
                return false;
            }
            dlg.OnWorking -= new DialogWorker.Delegate_Download(OnCheckConnection);

            this.ShowUpdateStatus(" Connected \n");

            // restore system
            dlg.CancelButtonDisabled = true;
            this.ShowUpdateStatus("Restoring the system configuration ... ");
            dlg.OnWorking += new DialogWorker.Delegate_Download(OnCheckSystem);
            while (dlg.ShowDialog() != DialogResult.OK)
            {
                if (CMessages.ShowQuestionYesNo(m_Information + " \n\nDo you want to try again?         ", "Calibration") == DialogResult.No) return false;
                continue;
            }
            // Stores the version read by OnCheckConnection once the configuration has been
            // rewritten.
            m_SetpointsSet.Settings["SYSTEM"]["FIRMWARE"] = m_NewFirmwareVersion;
            this.ShowUpdateStatus(" Done \n");

            // m_Calibration is non-null only if calibration was saved in DownloadAndUpdate; this
            // loop retries until the restore succeeds or the user answers No.
            if (m_Calibration != null)
            {
                while (true)
                {
                    // restore calibration
                    this.ShowUpdateStatus("Restoring the calibration data ... ");
                    if (!m_Calibration.RestoreCalibrationData())
                    {
                        if (CMessages.ShowQuestionYesNo("Failed to restore the calibration data.    \n\nDo you want to try again?", "Calibration") == DialogResult.No)
                        {
                            return false;
                        }
                        continue;
                    }
                    break;
                }

                this.ShowUpdateStatus(" Done \n");
            }

            if (m_SetpointsFileName != null)
            {
                this.ShowUpdateStatus("Restoring setpoints ... ");
                CUploadProfiles up_profiles = new CUploadProfiles();
                if (!up_profiles.Upload(true, m_SetpointsFileName))
                {
                    CMessages.ShowErrorMessage("Failed to restore setpoints.      ");
                    return false;
                }
                this.ShowUpdateStatus(" Done \n");
            }

            // reset unit
            this.ShowUpdateStatus("\nFirmware update completed. \n\n");
            this.ShowUpdateStatus("Restarting the device ... \n");
            Application.DoEvents();

            CResetUnit reset = new CResetUnit();
            // The reset must return OK for the whole update to count as successful.
            if (reset.Reset(30, true) != DialogResult.OK)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads five words from address 0, up to four times with a one-second pause between tries.
        /// Word 0 must equal DeviceID. The version is built from words 3 and 4, for example
        /// data[3]=512 and data[4]=107 give "05.12.07".
        /// </summary>
        protected bool OnCheckConnection(DialogWorker sender, object args)
        {
            try
            {
                int[] data = new int[5];
                if (sender != null)
                {
                    sender.Message = "Connecting ... ";
                }

                bool bok = false;
                for (int i = 0; i < 4; i++)
                {
                    if (m_DataFlow.Protocol.ReadData(0, data, 5))
                    {
                        bok = true;
                        break;
                    }
                    Thread.Sleep(1000);
                }

                if (!bok)
                {
                    m_Information = m_DataFlow.LastErrorMessage;
                    return false;
                }

                if (data[0] != DeviceID)
                {
                    m_Information = "The device is not a M-3425A(D-0150) relay.   ";
                    return false;
                }

                m_NewFirmwareVersion = (data[3] / 100).ToString("d2") + "." + (data[3] % 100).ToString("d2") + "." + (data[4] % 100).ToString("d2");
                CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"] = m_NewFirmwareVersion;

                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Clones the cached INIT setpoints into newInit and reads the device's current values into
        /// that copy, leaving oldInit with the values from before the update. ForceWrite is set
        /// only around RestoreSystemConfig and cleared on both its success and failure paths.
        /// </summary>
        protected bool OnCheckSystem(DialogWorker sender, object args)
        {
            try
            {
                // read system config
                CSetpoints oldInit = CDataSet.DataSet.SetpointsSet["INIT"];
                CSetpoints newInit = new CSetpoints();
                foreach (CSetpoint sp in oldInit)
                {
                    newInit.Add(sp.ID, new CSetpoint()).Clone(sp);
                }
                if (!m_DataFlow.LoadData(newInit))
                {
                    m_Information = "Fail to read the system configuration.   ";
                    return false;
                }

                // restore system config
                m_DataFlow.Lock = true;
                m_DataFlow.ForceWrite = true;
                if (!RestoreSystemConfig(sender, oldInit, newInit))
                {
                    m_DataFlow.ForceWrite = false;
                    m_Information = "Failed to restore the system configuration.   ";
                    return false;
                }
                m_DataFlow.ForceWrite = false;

                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Writes the saved values back in a fixed order: serial number, optional 64S source,
        /// m_SavedSetpoints, EIO, FUNC, USER, frequency and CT. Only the EIO and USER writes and
        /// the reconnect after a CT change make it return false; the other writes are not checked.
        /// </summary>
        private bool RestoreSystemConfig(DialogWorker sender, CSetpoints oldInit, CSetpoints newInit)
        {
            if (sender != null)
            {
                sender.Message = "Restoring System Configuration ... ";
            }

            // restore serial number
            m_DataFlow.SaveData(oldInit["SN"]);

            // restore 64S real power source if new firmware is 05.xx.xx or later
            if (m_NewFirmwareVersion.CompareTo("05.00.00") >= 0)
            {
                m_DataFlow.SaveData(oldInit["F64SREAL"].Register, oldInit["F64SREAL"].Value);
            }

            // set 50N/G, Polar Current and Polar
            if (CDataSet.DataSet.Device.Functions["64S"].Activated)
            {
                // When 64S is activated these three setpoints are added to m_SavedSetpoints with
                // fixed values so the batch write below includes them.
                AddSavedSetpoint(m_SetpointsSet["50BF"]["1.NENABLE"]).Value = 0;
                AddSavedSetpoint(m_SetpointsSet["67N"]["CURRENTOPT"]).Value = 0;
                AddSavedSetpoint(m_SetpointsSet["67N"]["POLAR"]).Value = 2;
            }

            m_DataFlow.SaveData(m_SavedSetpoints);

            // restore EIO
            if (!m_DataFlow.SaveData(oldInit["EIO"]))
            {
                return false;
            }

            // restore FUNC
            m_DataFlow.SaveData(oldInit["FUNC"]);
            m_DataFlow.SaveData(oldInit["FUNC_"]);

            // restore enable
            if (!m_DataFlow.SaveData(m_SetpointsSet["USER"]))
            {
                return false;
            }

            // restore frequency
            if (oldInit["FREQ"].Value != newInit["FREQ"].Value)
            {
                // The frequency is written straight through the protocol only when the device
                // value differs from the saved one.
                m_DataFlow.Protocol.WriteData(m_SetpointsSet["FACTORY"]["FREQ"].Register, oldInit["FREQ"].Value);
            }

            // restore CT=1/5A and reboot the IED
            if (oldInit["CT"].Value != newInit["CT"].Value)
            {
                // A saved CT value of 0 selects the CT1A factory register, any other value CT5A;
                // the device then reboots.
                m_DataFlow.Protocol.FactorySet(m_SetpointsSet["FACTORY"][oldInit["CT"].Value == 0 ? "CT1A" : "CT5A"].Register);

                // S1: Wait for rebooting
                DialogWorker.Timeout = 230;
                while (!DialogWorker.IsTimeout)
                {
                    int timeout = DialogWorker.Timeout;
                    if (timeout == 0) break;

                    if (sender != null)
                    {
                        sender.Message = "Changing the frequency config. Wait for " + timeout.ToString() + "s";
                    }
                    Thread.Sleep(200);
                }

                // S2: Connect to the device
                if (sender != null)
                {
                    sender.Message = "Connecting ... ";
                }

                bool bok = false;
                // Allows up to eight one-second attempts for the rebooted device to answer with
                // DeviceID at address 0.
                for (int i = 0; i < 8; i++)
                {
                    if (m_DataFlow.LoadData(0) == DeviceID)
                    {
                        bok = true;
                        break;
                    }
                    Thread.Sleep(1000);
                }

                if (!bok)
                {
                    m_Information = "Failed to connect to the device.  ";
                    return false;
                }
            }
    

            return true;
        }
        /// <summary>
        /// Builds a folder named after the executable under the common application data folder, for
        /// example "...\M3425AE" for M3425AE.exe, and creates it if it is missing.
        /// </summary>
        private string GetSystemPath()
        {
            string file = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + file;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return path;
        }
        /// <summary>
        /// Keys the entry by the setpoint's own ID, so each setpoint appears once under its ID in
        /// the batch written by RestoreSystemConfig.
        /// </summary>
        private CSetpoint AddSavedSetpoint(CSetpoint s)
        {
            return m_SavedSetpoints.Add(s.ID, s);
        }

        /// <summary>
        /// Scrolls to the caret after each append because the status box has no scroll bars.
        /// </summary>
        private void ShowUpdateStatus(string s)
        {
            label_Status.AppendText(s);
            label_Status.SelectionStart = label_Status.TextLength;
            label_Status.ScrollToCaret();
        }
    }
}
