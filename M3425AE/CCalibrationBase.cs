/*
 * Moves a relay's calibration block between device EEPROM, a .clb archive file and a backup area
 * near the top of the EEPROM. Every byte goes through one register pair: an address register is
 * written first, then a data register is read or written. Each public operation locks the shared
 * data flow and sets Protocol.EnableException. It then runs a worker callback inside a
 * DialogWorker dialog, clears both settings and lets the dialog result (OK, Abort or other) decide
 * the follow-up. Save and Restore pass their data through m_Data, which holds a SYSTEM section and
 * a DATA section. Backup and Recover copy raw bytes between the calibration region and the backup
 * region, and CheckBackupFlag tests the 8-character flag that guards the backup.
 */
using System;
using System.Windows.Forms;

using BasicControls;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    public class CCalibrationBase
    {
        // Calibration registers
        protected int m_MemoryAddressOffset = 128;
        /// <summary>
        /// Register that receives the EEPROM byte address before every read or write.
        /// </summary>
        protected int m_RegisterAddress = 0x0733;
        /// <summary>
        /// Register through which the byte at the last written address is read or written.
        /// </summary>
        protected int m_RegisterData = 0x0734;
        /// <summary>
        /// When false, each DATA item spans two EEPROM bytes, low byte first, in save and restore;
        /// backup and recover copy m_TotalSizeOfData single bytes either way.
        /// </summary>
        protected bool m_DataSizeIsByte = true;
        /// <summary>
        /// Number of DATA items, not necessarily bytes, starting at m_MemoryAddressOffset.
        /// </summary>
        protected int m_TotalSizeOfData;

        /// <summary>
        /// Together with the block size this places the backup info block: 8192 - 512 = 7680 at 50
        /// Hz nominal frequency, and one block lower, 7168, otherwise.
        /// </summary>
        protected int m_EEPROMTotalSize = 8192;
        protected int m_EEPROMBlockSize = 512;
        /// <summary>
        /// Only the first 8 characters are written and checked, one EEPROM byte per character code.
        /// </summary>
        protected string m_BackupFlagString = "BECOCALI";

        /// <summary>
        /// Null when the data set's DataFlow is not a CCommDataFlow; the public operations then
        /// return false.
        /// </summary>
        protected CCommDataFlow m_DataFlow;
        /// <summary>
        /// Archive contents shared by save, restore and the hooks; it is null until
        /// SaveCalibrationData or RestoreCalibrationData creates it.
        /// </summary>
        protected CCollectionBase m_Data;
        /// <summary>
        /// Suppresses the prompts and error messages of save and restore, and lets a restore reuse
        /// m_Data from an earlier silent save without opening a file.
        /// </summary>
        public bool SilentMode;

        /// <summary>
        /// The data register is always the one right after the address register.
        /// </summary>
        public CCalibrationBase(int EEPROMAddress, int CalibrationDataStart, int TotalBytes)
        {
            m_MemoryAddressOffset = CalibrationDataStart;
            m_RegisterAddress = EEPROMAddress;
            m_RegisterData = EEPROMAddress + 1;
            m_TotalSizeOfData = TotalBytes;
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
        }

        /// <summary>
        /// The ADDRESS setpoint's Min is the first byte and Max - Min the item count, e.g. Min 128
        /// and Max 384 give 256 items; the register numbers come from the two setpoints.
        /// </summary>
        public CCalibrationBase(CSetpoints calibrationSetpoints)
        {
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;

            CSetpoint
                calibrationAddress = calibrationSetpoints["ADDRESS"],
                calibrationData = calibrationSetpoints["DATA"];
            m_MemoryAddressOffset = calibrationAddress.Min;
            m_TotalSizeOfData = calibrationAddress.Max - calibrationAddress.Min;
            m_RegisterAddress = calibrationAddress.Register;
            m_RegisterData = calibrationData.Register;
        }

        public CCalibrationBase()
        {
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
        }

        /// <summary>
        /// Returns false when the data flow is missing, OnBeforeDownload refuses, the read fails or
        /// is not confirmed, or the file cannot be written; otherwise returns the result of
        /// OnAfterDownload.
        /// </summary>
        public virtual bool SaveCalibrationData()
        {
            // 1. check the data flow
            if (m_DataFlow == null)
                return false;

            // Prepare data to be saved as part of the archive info.
            m_Data = new CCollectionBase();

            DialogResult rv;

            // An exception while collecting these values is ignored, and the save goes on with the
            // SYSTEM entries added so far.
            try
            {
                CCollection<CStringCollection>
                    devicesettings = CDataSet.DataSet.SetpointsSet.Settings;

                CCollectionBase
                    systemSettings = new CCollectionBase(9);
                // These keys, including the NORMINAL spelling, are the ones OnBeforeRestore and
                // the derived class read back from a loaded file.
                m_Data.Add("SYSTEM", systemSettings);
                systemSettings.Add("FIRMWARE", devicesettings["SYSTEM"]["FIRMWARE"]);
                systemSettings.Add("SOFTWARE", devicesettings["SYSTEM"]["SOFTWARE"]);
                systemSettings.Add("SN", devicesettings["SYSTEM"]["SN"]);
                systemSettings.Add("NORMINALCURRENT", CDataSet.DataSet.Device.NominalCurrent);
                systemSettings.Add("NORMINALFREQUENCY", CDataSet.DataSet.Device.NominalFrequency);
                systemSettings.Add("NORMINALVOLTAGE", CDataSet.DataSet.Device.NominalVoltage);
                systemSettings.Add("F64SREAL", CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"].Value);

                CSetpoint
                    functionCode = CDataSet.DataSet.SetpointsSet["INIT"]["FUNC"];
                systemSettings.Add("FUNCTIONCODE1", functionCode.Value);
                // Two consecutive FUNC setpoints are stored so OnBeforeRestore can write both
                // back.
                systemSettings.Add("FUNCTIONCODE2", functionCode.Next.Value);

                if (!OnBeforeDownload())
                    return false;
            }
            catch { }

            DialogWorker
                dlgWorker = new DialogWorker();
            dlgWorker.Text = "Calibration";
            // OnDownloading fills m_Data's DATA section from the EEPROM while the dialog runs.
            dlgWorker.OnWorking += new DialogWorker.Delegate_Download(OnDownloading);

            // Lock the data flow
            m_DataFlow.Lock = true;
            m_DataFlow.Protocol.EnableException = true;

            rv = dlgWorker.ShowDialog();

            // Cleared whatever result the dialog returned, so the data flow never stays locked
            // after the call.
            m_DataFlow.Protocol.EnableException = false;
            m_DataFlow.Lock = false;

            // Only Abort produces a message; any other result besides OK ends the save without
            // one.
            if (rv == DialogResult.Abort)
            {
                if (!SilentMode)
                    CMessages.ShowErrorMessage("  Failed to retrieve calibration data.    ");
                return false;
            }
            else if (rv != DialogResult.OK)
                return false;

            // In silent mode nothing is written to disk; the data stays in m_Data.
            if (!SilentMode)
            {
                SaveFileDialog
                    dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.AddExtension = true;
                dlgSaveFile.Filter = "Calibration files (*.clb)|*.clb|All files (*.*)|*.*";
                dlgSaveFile.FilterIndex = 0;
                dlgSaveFile.ShowHelp = true;
                dlgSaveFile.RestoreDirectory = true;

                rv = dlgSaveFile.ShowDialog();

                if (dlgSaveFile.FileName.Length < 1 || rv != DialogResult.OK)
                    return false; // User Cancelled
                // The archive is tagged CALIBRATION and the device ID so a later load can match
                // it.
                if (!CArchive.SaveObjects(dlgSaveFile.FileName, m_Data, "CALIBRATION",
                    CDataSet.DataSet.Device.DeviceID.ToString()))
                {
                    CMessages.ShowErrorMessage("  Failed to save calibration data.    ");
                    return false;
                }
            }

            return OnAfterDownload();
        }

        protected virtual bool OnAfterDownload()
        {
            return true;
        }

        /// <summary>
        /// Returning false stops the save before any EEPROM read.
        /// </summary>
        protected virtual bool OnBeforeDownload()
        {
            return true;
        }

        /// <summary>
        /// Reads items from m_MemoryAddressOffset onward into a DATA collection keyed "0", "1", ….
        /// In word mode, bytes 0x34 then 0x12 give the item 0x1234. Returns false on cancel or on
        /// any exception.
        /// </summary>
        protected bool OnDownloading(DialogWorker sender, object args)
        {
            try
            {
                int
                    calibrationOffset = m_MemoryAddressOffset,
                    byteValue = 0;

                CCollectionBase
                    calibrationData = new CCollectionBase(m_TotalSizeOfData);
                // m_Data must already exist; SaveCalibrationData creates it before the dialog
                // starts.
                m_Data.Add("DATA", calibrationData);

                if (sender != null)
                    sender.Message = "Retrieving calibration data ... ";

                for (int i = 0; i < m_TotalSizeOfData; ++i)
                {
                    byteValue = ReadEEPROM(calibrationOffset++) & 0xFF;
                    if (!m_DataSizeIsByte)
                        byteValue |= ReadEEPROM(calibrationOffset++) << 8;
                    calibrationData.Add(i.ToString(), byteValue);

                    if (sender != null)
                    {
                        if (sender.IsCancelling)
                            return false;

                        // For 256 items, after item 127 this shows 128 * 100 / 256 = 50%.
                        sender.Percentage = (i + 1) * 100 / m_TotalSizeOfData;
                        sender.Message = "Retrieving calibration data:  " + sender.Percentage.ToString() + "%";
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public virtual bool RestoreCalibrationData()
        {
            // The data flow is fetched again on each restore rather than taken from the
            // constructor.
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_DataFlow == null)
                return false;

            DialogResult rv;

            // The file dialog is skipped only in silent mode when m_Data already holds data.
            if (!SilentMode || m_Data == null)
            {
                OpenFileDialog
                    dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.Filter = "Calibration files (*.clb)|*.clb|All files (*.*)|*.*";
                dlgOpenFile.FilterIndex = 0;
                dlgOpenFile.RestoreDirectory = true;

                rv = dlgOpenFile.ShowDialog();

                if (dlgOpenFile.FileName.Length < 1 || rv != DialogResult.OK)
                    return false; // User Cancelled

                m_Data = new CCollectionBase();
                string
                    deviceId = CDataSet.DataSet.Device.DeviceID.ToString();
                // A load failure shows a message and ends the restore.
                if (!CArchive.LoadObjects(dlgOpenFile.FileName, m_Data, "CALIBRATION", ref deviceId))
                {
                    CMessages.ShowErrorMessage("  Failed to load calibration data.   ");
                    return false;
                }
            }

            // Runs before anything is written, so a refused check leaves the EEPROM untouched.
            if (!OnBeforeRestore())
                return false; // Cancelled by user or check failed.

            DialogWorker
                dlgWorker = new DialogWorker();
            dlgWorker.Text = "Calibration";
            dlgWorker.OnWorking += new DialogWorker.Delegate_Download(OnUploading);

            // Lock the data flow
            m_DataFlow.Lock = true;
            m_DataFlow.Protocol.EnableException = true;

            rv = dlgWorker.ShowDialog();

            m_DataFlow.Protocol.EnableException = false;
            m_DataFlow.Lock = false;

            // OK runs OnAfterRestore; Abort shows an error unless silent; any other result returns
            // false.
            if (rv == DialogResult.Abort)
            {
                if (!SilentMode)
                    CMessages.ShowErrorMessage("  Failed to restore calibration data.    ");
                return false;
            }
            else if (rv == DialogResult.OK)
                return OnAfterRestore();

            return false;
        }

        /// <summary>
        /// Refuses data from a relay with a different nominal current or frequency; a missing value
        /// counts as a match, and a file without the system section cannot be checked and is refused.
        /// </summary>
        protected virtual bool OnBeforeRestore()
        {
            try
            {
                // In silent mode no check runs and the method returns true.
                if (!SilentMode)
                {
                    CCollectionBase
                        systemSettings = m_Data.GetCollection("SYSTEM");
                    // A missing entry casts to a null int? and falls back to the device value; an
                    // entry that is not a boxed int throws and the restore is refused.
                    int
                        nominalCurrent = (int?)systemSettings["NORMINALCURRENT"]
                            ?? CDataSet.DataSet.Device.NominalCurrent;
                    if (nominalCurrent != CDataSet.DataSet.Device.NominalCurrent)
                    {
                        CMessages.ShowErrorMessage("Different norminal current setting.     ");
                        return false;
                    }

                    int
                        nominalFrequency = (int?)systemSettings["NORMINALFREQUENCY"]
                            ?? CDataSet.DataSet.Device.NominalFrequency;
                    if (nominalFrequency != CDataSet.DataSet.Device.NominalFrequency)
                    {
                        CMessages.ShowErrorMessage("Different norminal frequency setting.     ");
                        return false;
                    }

                    int
                        functionCode1 = (int?)systemSettings["FUNCTIONCODE1"] ?? 0,
                        functionCode2 = (int?)systemSettings["FUNCTIONCODE2"] ?? 0;
                    CSetpoint
                        functionCode = CDataSet.DataSet.SetpointsSet["INIT"]["FUNC"];
                    // The prompt appears only when the file has a nonzero function code and both
                    // device codes are zero, e.g. file 5 and 0 against device 0 and 0.
                    if ((functionCode1 != 0 || functionCode2 != 0) &&
                        functionCode.Value == 0 && functionCode.Next.Value == 0 &&
                        CMessages.ShowQuestionYesNo("No any function purchased in this unit. \nDo you want to recover the purchased functions?  ",
                        "Functions")    == DialogResult.Yes)
                    {
                        // Only the lock is set around these two writes; exceptions are not enabled
                        // here.
                        m_DataFlow.Lock = true;

                        m_DataFlow.Protocol.WriteData(functionCode.Register, functionCode1);
                        m_DataFlow.Protocol.WriteData(functionCode.Next.Register, functionCode2);

                        m_DataFlow.Lock = false;
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true in every case, whether or not the relay is restarted or the reset succeeds.
        /// </summary>
        protected virtual bool OnAfterRestore()
        {
            if (!SilentMode)
            {
                if (CMessages.ShowQuestionYesNo("Successfully restored calibration data.     \nDo you want to restart the relay?   ",
                    "Calibration")    != DialogResult.Yes)
                    return true;

                Application.DoEvents();
                // A reset that does not end with OK closes the child forms and returns to the main
                // context.
                if (new CResetUnit().Reset(30, true) != DialogResult.OK)
                {
                    CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                }
            }
            return true;
        }

        /// <summary>
        /// Writes at most m_TotalSizeOfData items; a file with 300 items against 256 writes 256,
        /// and one with 200 writes 200 and leaves the rest of the region unchanged.
        /// </summary>
        protected bool OnUploading(DialogWorker sender, object args)
        {
            try
            {
                int
                    calibrationOffset = m_MemoryAddressOffset,
                    byteValue = 0;
                CCollectionBase
                    calibrationData = m_Data.GetCollection("DATA");
                int
                    size = calibrationData.Count < m_TotalSizeOfData ? calibrationData.Count : m_TotalSizeOfData;

                if (sender != null)
                    sender.Message = "Restoring calibration data ... ";

                for (int i = 0; i < size; ++i)
                {
                    byteValue = (int)calibrationData[i];
                    WriteEEPROM(calibrationOffset++, byteValue);
                    // In word mode the high byte follows the low byte; WriteEEPROM keeps only the
                    // low 8 bits of each value.
                    if (!m_DataSizeIsByte)
                        WriteEEPROM(calibrationOffset++, byteValue >> 8);

                    if (sender != null)
                    {
                        if (sender.IsCancelling)
                            return false;

                        sender.Percentage = (i + 1) * 100 / size;
                        sender.Message = "Restoring calibration data:  " + sender.Percentage.ToString() + "%";
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public virtual bool Backup()
        {
            // 1. check the data flow
            if (m_DataFlow == null)
                return false;

            // OK here means the flag was found, so the user must agree to overwrite; any other
            // non-Abort result starts a fresh backup without asking.
            DialogResult rv = CheckBackupFlag();

            if (rv == DialogResult.Abort)
                return false; // Operation canceled by breaking the comm connection.
            else if (rv == DialogResult.OK)
            {
                if (CMessages.ShowQuestionYesNo("There exists a backup of the calibration data. Do you want to overwrite? ",
                    "Calibration") != DialogResult.Yes)
                    return false;
            }

            DialogWorker
                dlgWorker = new DialogWorker();
            dlgWorker.Text = "Calibration";
            dlgWorker.OnWorking += new DialogWorker.Delegate_Download(OnBackuping);

            // Lock the data flow
            m_DataFlow.Lock = true;
            m_DataFlow.Protocol.EnableException = true;

            rv = dlgWorker.ShowDialog();

            m_DataFlow.Protocol.EnableException = false;
            m_DataFlow.Lock = false;

            if (rv == DialogResult.Abort)
            {
                CMessages.ShowErrorMessage("  Failed to backup the calibration data.    ");
                return false;
            }
            else if (rv != DialogResult.OK)
                return false;

            CMessages.ShowInformationMessage("The backup of the calibration data was created. ",
                "Calibration");
            return true;
        }

        /// <summary>
        /// Backup layout from infoOffset is 8 flag bytes, 4 version bytes, then the data. At 50 Hz
        /// the flag sits at 7680 to 7687, the version at 7688 to 7691 and the data from 7692;
        /// otherwise the same layout starts at 7168.
        /// </summary>
        protected bool OnBackuping(DialogWorker sender, object args)
        {
            try
            {
                int
                    calibrationOffset = m_MemoryAddressOffset,
                    byteValue = 0;
                int
                    backupOffset;

                int
                    infoOffset = m_EEPROMTotalSize - m_EEPROMBlockSize - (CDataSet.DataSet.Device.NominalFrequency == 50 ? 0 : m_EEPROMBlockSize);
                backupOffset = infoOffset + 12; // Flag leng(8) + checksum length(4)
                int
                    totalSize = m_TotalSizeOfData + 12;

                if (sender != null)
                    sender.Message = "Backup in Process ... ";

                // 0. Calibration data
                for (int i = 0; i < m_TotalSizeOfData; ++i)
                {
                    // Raw bytes are copied, m_TotalSizeOfData of them, whatever m_DataSizeIsByte
                    // says.
                    byteValue = ReadEEPROM(calibrationOffset++);
                    WriteEEPROM(backupOffset++, byteValue);

                    if (sender != null)
                    {
                        if (sender.IsCancelling)
                            return false;

                        sender.Percentage = (i + 1) * 100 / totalSize;
                        sender.Message = "Backup in Process: " + sender.Percentage.ToString() + "%";
                    }
                }

                // 1. Flag
                for (int i = 0; i < m_BackupFlagString.Length && i < 8; ++i)
                {
                    WriteEEPROM(infoOffset + i, m_BackupFlagString[i]);

                    if (sender != null)
                    {
                        sender.Percentage = (m_TotalSizeOfData + i) * 100 / totalSize;
                        sender.Message = "Backup in Process: " + sender.Percentage.ToString() + "%";
                    }
                }

                // 2. Checksum (firmware version)
                int
                    infoAddress = infoOffset + 8;
                string[]
                    versionString = ((CCollection<string>)CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"])["FIRMWARE"].Split('.');
                // The shift binds looser than the additions, so 03.02.05 gives (300 + 2) << 16 + 5
                // = 0x012E0005. The string must have three numeric dot-separated parts, or the
                // parse throws and the method returns false.
                int
                    version = (int.Parse(versionString[0]) * 100 +
                        int.Parse(versionString[1]) << 16) + int.Parse(versionString[2]);
                // Stored low byte first: 05, 00, 2E, 01 for the example above.
                WriteEEPROM(infoAddress++, version); version >>= 8;
                WriteEEPROM(infoAddress++, version); version >>= 8;
                WriteEEPROM(infoAddress++, version); version >>= 8;
                WriteEEPROM(infoAddress++, version);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Recovery needs the flag: OK asks for confirmation, Abort ends silently, and any other
        /// result reports that no backup exists.
        /// </summary>
        public virtual bool Recover()
        {
            // 1. check the data flow
            if (m_DataFlow == null)
                return false;

            DialogResult rv = CheckBackupFlag();
            if (rv == DialogResult.Abort)
                return false; // Operation canceled by breaking the comm connection.
            else if (rv == DialogResult.OK)
            {
                if (CMessages.ShowQuestionYesNo("Recovery will overwrite the current calibration data. Do you want to continue?  ",
                    "Calibration") != DialogResult.Yes)
                    return false;
            }
            else
            {
                CMessages.ShowInformationMessage("No backup of the calibration data available.  ", "Calibration");
                return false;
            }

            DialogWorker
                dlgWorker = new DialogWorker();
            dlgWorker.Text = "Calibration";
            dlgWorker.OnWorking += new DialogWorker.Delegate_Download(OnRecovering);

            // Lock the data flow
            m_DataFlow.Lock = true;
            m_DataFlow.Protocol.EnableException = true;

            rv = dlgWorker.ShowDialog();

            m_DataFlow.Protocol.EnableException = false;
            m_DataFlow.Lock = false;

            if (rv == DialogResult.Abort)
            {
                CMessages.ShowErrorMessage("  Failed to recover the calibration data.    ");
                return false;
            }
            else if (rv == DialogResult.OK)
                return OnAfterRecover();

            return false;
        }

        /// <summary>
        /// Unlike OnAfterRestore, this prompt is not gated by SilentMode, and it also returns true
        /// whatever the reset result.
        /// </summary>
        protected virtual bool OnAfterRecover()
        {
            if (CMessages.ShowQuestionYesNo("Successfully recover calibration data.     \nDo you want to restart the relay?   ",
                    "Calibration") != DialogResult.Yes)
                return true;

            Application.DoEvents();
            if (new CResetUnit().Reset(30, true) != DialogResult.OK)
            {
                CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
            return true;
        }

        /// <summary>
        /// Copies m_TotalSizeOfData bytes from the backup region back to the calibration region;
        /// the stored version bytes are not read.
        /// </summary>
        protected bool OnRecovering(DialogWorker sender, object args)
        {
            try
            {
                int
                    calibrationOffset = m_MemoryAddressOffset,
                    byteValue = 0;
                int
                    backupOffset;

                int
                    infoOffset = m_EEPROMTotalSize - m_EEPROMBlockSize - (CDataSet.DataSet.Device.NominalFrequency == 50 ? 0 : m_EEPROMBlockSize);
                backupOffset = infoOffset + 12; // Flag('BECOCALI') + Checksum(Firmware version)

                if (sender != null)
                    sender.Message = "Recover in Process ... ";

                for (int i = 0; i < m_TotalSizeOfData; ++i)
                {
                    byteValue = ReadEEPROM(backupOffset++);
                    WriteEEPROM(calibrationOffset++, byteValue);

                    if (sender != null)
                    {
                        if (sender.IsCancelling)
                            return false;

                        sender.Percentage = (i + 1) * 100 / m_TotalSizeOfData;
                        sender.Message = "Recover in Process: " + sender.Percentage.ToString() + "%";
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Callers treat OK as the flag being present and Abort as a failed check; Abort also shows
        /// a message here.
        /// </summary>
        protected virtual DialogResult CheckBackupFlag()
        {
            DialogWorker
                dlgWorker = new DialogWorker();
            dlgWorker.Text = "Calibration";
            dlgWorker.OnWorking += new DialogWorker.Delegate_Download(OnCheckingFlag);

            // Lock the data flow
            m_DataFlow.Lock = true;
            m_DataFlow.Protocol.EnableException = true;

            DialogResult rv = dlgWorker.ShowDialog();

            m_DataFlow.Protocol.EnableException = false;
            m_DataFlow.Lock = false;

            if (rv == DialogResult.Abort)
                CMessages.ShowErrorMessage("Failed to check the backup. ");

            return rv;
        }

        /// <summary>
        /// Compares the first 8 flag characters with the bytes at infoOffset and calls
        /// sender.Cancel() at the first mismatch.
        /// </summary>
        protected bool OnCheckingFlag(DialogWorker sender, object args)
        {
            try
            {
                int
                    infoOffset = m_EEPROMTotalSize - m_EEPROMBlockSize - (CDataSet.DataSet.Device.NominalFrequency == 50 ? 0 : m_EEPROMBlockSize);

                if (sender != null)
                    sender.Message = "Checking the backup ...";
                for (int i = 0; i < m_BackupFlagString.Length && i < 8; ++i)
                {
                    if (ReadEEPROM(infoOffset++) != m_BackupFlagString[i])
                    {
                        sender.Cancel();
                        return false;
                    }

                    if (sender != null)
                        sender.Percentage = (i + 1) * 100 / 8;
                }

                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Writes the address first and then the low byte of data, so 0x1234 stores 0x34; returns
        /// false as soon as either write fails.
        /// </summary>
        public bool WriteEEPROM(int address, int data)
        {
            if (!m_DataFlow.Protocol.WriteData(m_RegisterAddress, address))
                return false;
            if (!m_DataFlow.Protocol.WriteData(m_RegisterData, data & 0xFF))
                return false;

            return true;
        }

        /// <summary>
        /// Returns -1 if the address write fails, otherwise the data register's value as read.
        /// </summary>
        public int ReadEEPROM(int address)
        {
            if (!m_DataFlow.Protocol.WriteData(m_RegisterAddress, address))
                return -1;

            return m_DataFlow.Protocol.ReadData(m_RegisterData);
        }
    }
}
