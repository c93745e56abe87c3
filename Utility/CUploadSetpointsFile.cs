/*
 * Writes the setpoint values from a settings file to the connected device. Upload loads the file,
 * either through a dialog or by name, and requires its set ID to match the current set and the
 * virtual checks to pass. WriteSetpiointsToDevice then locks the comm flow, clears CanWrite on
 * listed setpoints and runs a DialogWorker whose work method does four things in turn: it reads
 * the download functions from the device, copies the file values over them, checks the OSC and SOE
 * setups for changes and asks about any mismatch, and writes the changed setpoints with retries.
 * The protected virtual hooks here return true or do nothing, so a subclass can add checks,
 * disabled setpoints and error handling. The loaded file set, the diff flags and the snapshot
 * arrays are shared between these calls.
 */
namespace Utility
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DeviceDataSet;
    using Setpoint;

    public class CUploadSetpointsFile
    {
        /// <summary>
        /// Suppresses only the success and failure boxes in Upload; LoadFile errors and mismatch
        /// prompts are still shown.
        /// </summary>
        public bool SilentMode;
        protected string m_SetpointsFileFilterString = "Setting files (*.ips)|*.ips|All files (*.*)|*.*";
        protected CCommDataFlow m_CommDataFlow;
        /// <summary>
        /// Setpoints whose CanWrite is cleared for the length of a write, filled through
        /// AddDisabledSetpoint; nothing in this class clears the list.
        /// </summary>
        protected List<CSetpoint> m_DisabledSetpointList;
        /// <summary>
        /// Recreated empty before each dialog run; Upload hands a non-empty one to
        /// OnWriteSetpointsSetError.
        /// </summary>
        protected CSetpoints m_WriteErrorSetpoints;
        /// <summary>
        /// The device set that receives file values; the constructor points it and
        /// m_tempSetpointsSet at the same global set object.
        /// </summary>
        protected CSetpointsSet m_SetpointsSet = null;
        protected CSetpointsSet m_tempSetpointsSet = null;
        /// <summary>
        /// Set by LoadFile and kept even when the checks that follow reject it.
        /// </summary>
        protected CSetpointsSet m_FileSetpointsSet = null;
        /// <summary>
        /// Comma-separated function IDs from the SETPOINTS settings; the download list is read from
        /// the device first, and the upload list is written. The upload list can lose SERSETUP
        /// during a write, and that change stays in this instance.
        /// </summary>
        protected string m_FunctionsForUpload;
        protected string m_FunctionsForDownload;
        /// <summary>
        /// Counts consecutive timed-out setpoint writes; any success or non-timeout failure resets
        /// it, and more than 8 stops the writing.
        /// </summary>
        protected int m_WriteTimeoutCounter = 0;
        /// <summary>
        /// Set when the file changes the OSC or SOE setup read from the device. Only accepting the
        /// prompt or the ID 150 case clears them; Upload returns false while either is set.
        /// </summary>
        public bool diffOSC = false;
        public bool diffSOE = false;
        /// <summary>
        /// Device values captured in enumeration order and compared by position after the file
        /// values are applied.
        /// </summary>
        public int[] tempOSCValues;
        public int[] tempSOEValues;
        /// <summary>
        /// The 64S 1.OPTION value read from the device before the file values overwrite it.
        /// </summary>
        private int temp64SINVN;
        /// <summary>
        /// IDs never written when the firmware tag is 74.001 and PURCHASE78 reads 0.
        /// </summary>
        private string[] skipSetp = { "OUTOFSTEPENA", "BLINDERZ", "TRMHORESET" };
        /// <summary>
        /// Attempts per register write before it counts as failed.
        /// </summary>
        private int m_MaxTry = 4;

        public CUploadSetpointsFile()
        {
            m_DisabledSetpointList = new List<CSetpoint>();

            // Both fields take the global set here, so the comparisons against m_FileSetpointsSet
            // are made against this set.
            m_SetpointsSet = CDataSet.DataSet.SetpointsSet;
            m_tempSetpointsSet = CDataSet.DataSet.SetpointsSet;
            CStringCollection cmdCollection = m_SetpointsSet.Settings["SETPOINTS"];
            m_FunctionsForUpload = cmdCollection["UPLOAD"];
            m_FunctionsForDownload = cmdCollection["DOWNLOAD"];
        }

        public CSetpointsSet SetpointsSet
        {
            get { return m_SetpointsSet; }
            set { m_SetpointsSet = value; }
        }

        public CSetpoints WriteErrorSetpoints
        {
            get { return m_WriteErrorSetpoints; }
        }

        /// <summary>
        /// Loads the named file without a dialog and without OnCheckVersion. Returns false on a
        /// load failure, a declined mismatch or a failed write. Otherwise it returns true, even
        /// when OnWriteSetpointsSetError returns false, which only stops the success box.
        /// </summary>
        public bool Upload(string fileName)
        {
            if (LoadFile(fileName) == false)
            {
                return false;
            }

            bool ret = false;
            if (WriteSetpiointsToDevice())
            {
                // Flags still set here mean the user declined a mismatch prompt;
                // WriteSetpiointsToDevice returns true in that case, so this check is what turns
                // it into false.
                if (diffSOE || diffOSC)
                {
                    return false;
                }
                if (m_WriteErrorSetpoints == null || m_WriteErrorSetpoints.Count == 0)
                {
                    ret = true;
                }
                else
                {
                    ret = OnWriteSetpointsSetError();
                }

                if (!SilentMode & ret)
                {
                    MessageBox.Show(" Successfully written data to the device.  ", "Write",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (!SilentMode)
                {
                    MessageBox.Show(" Failed to write data to the device.  ", "Write",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as the named overload but picks the file with a dialog and also runs
        /// OnCheckVersion. Unlike that overload, it returns true after the failure box when the
        /// write fails.
        /// </summary>
        public bool Upload()
        {
            if (LoadFile() == false)
            {
                return false;
            }

            bool ret = true;
            if (WriteSetpiointsToDevice())
            {
                if (diffSOE || diffOSC) return false;
                if (m_WriteErrorSetpoints == null || m_WriteErrorSetpoints.Count == 0)
                {
                    ret = true;
                }
                else
                {
                    ret = OnWriteSetpointsSetError();
                }

                if (!SilentMode & ret)
                {
                    MessageBox.Show(" Successfully written data to the device.  ", "Write",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (!SilentMode)
                {
                    MessageBox.Show(" Failed to write data to the device.  ", "Write",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return true;
        }

        public virtual CSetpoint AddDisabledSetpoint(CSetpoint disabledSetpoint)
        {
            m_DisabledSetpointList.Add(disabledSetpoint);
            return disabledSetpoint;
        }

        /// <summary>
        /// Adds size setpoints, following Next from disabledSetpoint, and returns the setpoint
        /// after the last one added, so calls can continue a block. Example: size 3 from A adds A,
        /// B and C and returns D. An exception stops the loop silently and returns the setpoint
        /// reached.
        /// </summary>
        public virtual CSetpoint AddDisabledSetpoint(CSetpoint disabledSetpoint, int size)
        {
            try
            {
                for (int index = 0; index < size; index++)
                {
                    m_DisabledSetpointList.Add(disabledSetpoint);
                    disabledSetpoint = disabledSetpoint.Next;
                }
            }
            catch
            {
            }
            return disabledSetpoint;
        }

        /// <summary>
        /// Cancelling the dialog returns false with no message. The checks run in order: ID match,
        /// then OnCheckSetpointsSet, then OnCheckVersion, and the first one that fails stops the
        /// load.
        /// </summary>
        public virtual bool LoadFile()
        {
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = m_SetpointsFileFilterString;
            if (openDlg.ShowDialog() == DialogResult.OK)
            {
                m_FileSetpointsSet = new CSetpointsSet();
                // Processes pending window messages, such as repainting behind the closed dialog,
                // before the load blocks the thread.
                Application.DoEvents();
                if (CArchive.LoadSetpointsSet(m_FileSetpointsSet, openDlg.FileName))
                {
                    // A file whose set ID differs from the current set's ID is rejected before any
                    // hook sees it.
                    if (m_SetpointsSet.ID != m_FileSetpointsSet.ID)
                    {
                        CMessages.ShowErrorMessage("  The file is not a "
                            + CDataSet.DataSet.Device.DeviceName + " setting file. ");
                        return false;
                    }

                    if (!OnCheckSetpointsSet(m_FileSetpointsSet))
                    {
                        return false;
                    }

                    if (!OnCheckVersion(m_FileSetpointsSet))
                    {
                        return false;
                    }
                }
                else
                {
                    CMessages.ShowErrorMessage(" Not a supported setting file.   ");
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same checks as the dialog overload minus OnCheckVersion, and a new file set object is
        /// made on every call.
        /// </summary>
        public virtual bool LoadFile(string fileName)
        {
            m_FileSetpointsSet = new CSetpointsSet();

            if (CArchive.LoadSetpointsSet(m_FileSetpointsSet, fileName))
            {
                if (m_SetpointsSet.ID != m_FileSetpointsSet.ID)
                {
                    CMessages.ShowErrorMessage("  The file is not a "
                        + CDataSet.DataSet.Device.DeviceName + " setting file. ");
                    return false;
                }

                if (!OnCheckSetpointsSet(m_FileSetpointsSet))
                {
                    return false;
                }
            }
            else
            {
                CMessages.ShowErrorMessage(" Not a supported setting file.   ");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Matches file to device first by setpoints ID and then by setpoint ID. Items with no
        /// match on either side are left alone, so device values read just before stay in place
        /// wherever the file has no entry.
        /// </summary>
        protected virtual void LoadSetpoitsValueFromFile()
        {
            for (int setpointsSetIndex = 0; setpointsSetIndex < m_FileSetpointsSet.Count; setpointsSetIndex++)
            {
                CSetpoints fileSetpoints = m_FileSetpointsSet[setpointsSetIndex];
                CSetpoints setpoints = m_SetpointsSet[fileSetpoints.ID];
                if (setpoints == null)
                {
                    continue;
                }

                foreach (CSetpoint setpoint in setpoints)
                {
                    CSetpoint fileSetpoint = fileSetpoints[setpoint.ID];
                    if (fileSetpoint == null)
                    {
                        continue;
                    }

                    setpoint.Value = fileSetpoint.Value;
                }
            }
        }

        /// <summary>
        /// Returns false with no message when DataFlow is not a CCommDataFlow. It sets Lock, clears
        /// CanWrite on the disabled list and sets IgnoreReadDataError for the dialog run, then
        /// restores them after the dialog closes.
        /// </summary>
        public virtual bool WriteSetpiointsToDevice()
        {
            m_CommDataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_CommDataFlow == null)
            {
                return false;
            }

            DialogWorker dlgWorker = new DialogWorker();
            dlgWorker.OnWorking += OnWrittingFileToDevice;
            dlgWorker.Text = "Write Data";
            dlgWorker.CancelButtonDisabled = true;
            m_CommDataFlow.Lock = true;

            // The hook must fill m_DisabledSetpointList before the loop below clears CanWrite on
            // each entry.
            OnCreateDisabledSetpointList();
            for (int index = 0; index < m_DisabledSetpointList.Count; index++)
            {
                if (m_DisabledSetpointList[index] != null)
                {
                    m_DisabledSetpointList[index].CanWrite = false;
                }
            }

            bool oldIgnoreError = m_CommDataFlow.IgnoreReadDataError;
            m_CommDataFlow.IgnoreReadDataError = true;

            // Single dialog run: reads the device and writes the file. If the user declined an
            // OSC/SOE mismatch, the flags stay set and this returns true after restoring state.
            m_WriteErrorSetpoints = new CSetpoints();
            bool ret = (dlgWorker.ShowDialog() == DialogResult.OK);

            // Sets CanWrite back to true on every listed setpoint, whatever its value was before
            // the write.
            for (int index = 0; index < m_DisabledSetpointList.Count; index++)
            {
                if (m_DisabledSetpointList[index] != null)
                {
                    m_DisabledSetpointList[index].CanWrite = true;
                }
            }
            m_CommDataFlow.IgnoreReadDataError = oldIgnoreError;
            m_CommDataFlow.Lock = false;

            // A declined mismatch returns true and skips ShowWriteErrorSetpoints; Upload tells it
            // apart from success by these flags.
            if (diffSOE || diffOSC)
            {
                return true;
            }

            ShowWriteErrorSetpoints();

            return ret;
        }

        protected virtual void OnCreateDisabledSetpointList()
        {
            //do nothing
        }

        /// <summary>
        /// Upload calls this only when write errors were collected, and uses the result only to
        /// decide whether to show the success box.
        /// </summary>
        protected virtual bool OnWriteSetpointsSetError()
        {
            return true;
        }

        /// <summary>
        /// Both LoadFile overloads reject the file when this returns false.
        /// </summary>
        protected virtual bool OnCheckSetpointsSet(CSetpointsSet tempSet)
        {
            return true;
        }

        /// <summary>
        /// Only the dialog overload of LoadFile calls this.
        /// </summary>
        protected virtual bool OnCheckVersion(CSetpointsSet tempSet)
        {
            return true;
        }

        /// <summary>
        /// Work method of the dialog. It reads every download function from the device, applies the
        /// file values, checks for setup mismatches and prompts, and then writes the upload
        /// functions. It returns false on cancel, a read failure, a declined prompt, a hook refusal
        /// or a failed write, and any exception also gives false.
        /// </summary>
        protected bool OnWrittingFileToDevice(DialogWorker sender, object args)
        {
            try
            {
                CFunctions funs = CDataSet.DataSet.Device.Functions;
                string[] functions = m_FunctionsForDownload.Split(',');
                int count = functions.Length;
                int percentage;
                sender.Message = "Reading data ... ";
                for (int funIndex = 0; funIndex < count; funIndex++)
                {
                    if (sender.IsCancelling)
                    {
                        m_CommDataFlow.CancelReadWrite = true;
                        return false;
                    }
                    // IDs missing from the set are skipped but still count toward the progress.
                    CSetpoints setpoints = m_SetpointsSet[functions[funIndex]];
                    if (setpoints != null)
                    {
                        if (CDataSet.DataSet.DataFlow.LoadData(setpoints) == false)
                        {
                            CMessages.ShowLoadSetpointsErrorMessage();
                            return false;
                        }
                        if (setpoints.ID == "OSCSETUP")
                        {
                            // The snapshot must be taken here, before LoadSetpoitsValueFromFile
                            // overwrites these same setpoint objects.
                            tempOSCValues = new int[m_SetpointsSet[functions[funIndex]].Count];
                            int sIndex1 = 0;
                            foreach (CSetpoint sp in setpoints)
                            {
                                tempOSCValues[sIndex1] = sp.Value;
                                sIndex1++;
                            }
                        }
                        else if (setpoints.ID == "SERSETUP")
                        {
                            tempSOEValues = new int[m_SetpointsSet[functions[funIndex]].Count];
                            int sIndex2 = 0;
                            foreach (CSetpoint sp in setpoints)
                            {
                                tempSOEValues[sIndex2] = sp.Value;
                                sIndex2++;
                            }
                        }
                        else if (setpoints.ID == "64S")
                        {
                            temp64SINVN = setpoints["1.OPTION"].Value;
                        }
                    }
                    // The multiply comes before the integer divide; with count 4, the second
                    // function gives 100*2/4 = 50.
                    percentage = 100 * (funIndex + 1) / count;
                    sender.Percentage = percentage;
                    sender.Message = "Reading data: " + percentage.ToString() + "%";
                }
                m_CommDataFlow.Lock = true;
                // Overwrites the device values just read with file values in the same objects, so
                // the comparisons below see the file side.
                LoadSetpoitsValueFromFile();

                // Like the read loop, functions listed for download but absent from the set are
                // skipped.
                for (int funIndex = 0; funIndex < count; funIndex++)
                {
                    CSetpoints setpoints = m_SetpointsSet[functions[funIndex]];
                    if (setpoints == null)
                    {
                        continue;
                    }
                    // Any position whose value differs from the snapshot sets the flag; both loops
                    // use the same lookup, so the snapshot exists when this branch runs.
                    if (setpoints.ID == "OSCSETUP")
                    {
                        int sIndex1 = 0;
                        foreach (CSetpoint sp in setpoints)
                        {
                            if (sp.Value != tempOSCValues[sIndex1])
                            {
                                diffOSC = true;
                            }
                            sIndex1++;
                        }
                    }
                    else if (setpoints.ID == "SERSETUP")
                    {
                        int sIndex2 = 0;
                        foreach (CSetpoint sp in setpoints)
                        {
                            if (sp.Value != tempSOEValues[sIndex2])
                            {
                                diffSOE = true;
                            }
                            sIndex2++;
                        }
                    }
                    else if (setpoints.ID == "64S")
                    {
                        // The firmware string loses its dots before parsing, so "8.03.00" becomes
                        // 80300. Below that, the device's bits 16 and 32 are ORed into the file
                        // value; they are only added, never cleared.
                        if (m_FileSetpointsSet.Settings["SYSTEM"] != null)
                        {
                            string fileFirmware = m_FileSetpointsSet.Settings["SYSTEM"]["FIRMWARE"];
                            if (fileFirmware.Contains("."))
                            {
                                fileFirmware = fileFirmware.Replace(".", "");
                            }
                            if (int.Parse(fileFirmware) < 80300)
                            {
                                if ((temp64SINVN & 16) != 0)
                                {
                                    setpoints["1.OPTION"].Value = setpoints["1.OPTION"].Value | 16;
                                }
                                if ((temp64SINVN & 32) != 0)
                                {
                                    setpoints["1.OPTION"].Value = setpoints["1.OPTION"].Value | 32;
                                }
                            }
                        }
                        else
                        {
                            // With no SYSTEM section in the file, the device firmware is used
                            // instead, and at 80300 or above both bits (16 | 32 = 48) are forced
                            // on. A non-numeric string makes int.Parse throw, which the outer
                            // catch turns into false.
                            string deviceFirmware = m_SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];
                            if (deviceFirmware.Contains("."))
                            {
                                deviceFirmware = deviceFirmware.Replace(".", "");
                            }
                            if (int.Parse(deviceFirmware) >= 80300)
                            {
                                setpoints["1.OPTION"].Value = setpoints["1.OPTION"].Value | 48;
                            }
                        }
                    }
                }

                // SRId stays empty when the read fails, so the special case below is skipped.
                string SRId = "";
                if (CDataSet.DataSet.DataFlow.LoadData(CDeviceControl.DeviceControl.SetpointsSet[CDeviceControl.DeviceControl.DomainName]) == true)
                {
                    SRId = CDeviceControl.DeviceControl.SetpointsSet[CDeviceControl.DeviceControl.DomainName]["ID"].Value.ToString();
                }
                // For ID "150" with Ethernet board type 4, the SOE mismatch is cleared and
                // SERSETUP is removed from the upload list. The rebuilt list places a comma
                // between each pair of kept elements.
                if (SRId == "150" && CDataSet.DataSet.DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["INIT"]["ETHBOARDTYPE"], 1) == true
                    && CDataSet.DataSet.SetpointsSet["INIT"]["ETHBOARDTYPE"].Value == 4)
                {
                    diffSOE = false;
                    string[] functionsU = m_FunctionsForUpload.Split(',');
                    m_FunctionsForUpload = "";
                    // Example: "A,SERSETUP,B" is rebuilt as "A,B".
                    for (int funIdx = 0; funIdx < functionsU.Length; funIdx++)
                    {
                        if (functionsU[funIdx] != "SERSETUP")
                            m_FunctionsForUpload += ((m_FunctionsForUpload != "") ? "," : "") + functionsU[funIdx];
                    }
                }

                // Only one prompt is shown for any mix of flags. Declining returns false with the
                // flags still set, and only Yes clears them.
                if (diffOSC && diffSOE)
                {
                    if (MessageBox.Show("OSC and SOE settings in the .ips file and relay do not match,"
                        + "\nDo you wish to proceed?. "
                        + "\nIf you click Yes the relay will erase all stored OSC and SOE records."
                        + "\nIf you click No the file write process will be stopped.", "OSC and SOE Settings Mismatch!",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;
                    diffOSC = false;
                    diffSOE = false;
                }
                else if (diffOSC)
                {
                    if (MessageBox.Show("OSC settings in the .ips file and relay do not match,"
                        + "\nDo you wish to proceed?. "
                        + "\nIf you click Yes the relay will erase all stored OSC records."
                        + "\nIf you click No the file write process will be stopped.", "OSC Settings Mismatch!",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;
                    diffOSC = false;
                }
                else if (diffSOE)
                {
                    if (MessageBox.Show("SOE settings in the .ips file and relay do not match,"
                        + "\nDo you wish to proceed?. "
                        + "\nIf you click Yes the relay will erase all stored SOE records."
                        + "\nIf you click No the file write process will be stopped.", "SOE Settings Mismatch!",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;
                    diffSOE = false;
                }
                // Last point where a subclass can stop the run before any register is written.
                if (OnBeforeWritingSetpoints() == false)
                {
                    return false;
                }

                functions = m_FunctionsForUpload.Split(',');
                // The timeout counter starts from zero for each run, so only timeouts within this
                // write count toward the limit of 8.
                m_WriteTimeoutCounter = 0;
                count = functions.Length;
                sender.Percentage = 0;
                sender.Message = "Writing data ... ";
                for (int funIndex = 0; funIndex < count; funIndex++)
                {
                    if (sender.IsCancelling)
                    {
                        m_CommDataFlow.CancelReadWrite = true;
                        return false;
                    }
                    string functionID = functions[funIndex];
                    CSetpoints setpoints = m_SetpointsSet[functionID];
                    if (setpoints != null)
                    {
                        CFunction fun = funs[functionID];
                        // Functions the device list doesn't know about are written; a known but
                        // disabled function's setpoints are skipped.
                        if (fun == null || fun.Enabled == true)
                        {
                            if (EnableSetpointsWrite(setpoints) == true)
                            {
                                // The first failure stops the remaining functions, leaving the
                                // ones written before it already on the device.
                                if (WriteSetpoints(setpoints) == false)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    percentage = 100 * (funIndex + 1) / count;
                    sender.Percentage = percentage;
                    sender.Message = "Writing data: " + percentage.ToString() + "%";
                }

                if (OnAfterWritingSetpoints() == false)
                {
                    return false;
                }

                return true;
            }
            catch
            {
            }

            return false;
        }

        protected virtual bool OnBeforeWritingSetpoints()
        {
            return true;
        }

        protected virtual bool OnAfterWritingSetpoints()
        {
            return true;
        }

        protected virtual bool EnableSetpointsWrite(CSetpoints sps)
        {
            return true;
        }

        /// <summary>
        /// Handles each setpoint: skipped IDs are ignored, and unchanged ones are not written. A
        /// changed one without CanWrite has its value reset, dropping the file value. A written one
        /// records its value as the device value. A false from WriteDataToCommunction stops the
        /// loop, with the earlier setpoints already written.
        /// </summary>
        protected virtual bool WriteSetpoints(CSetpoints setpoints)
        {
            bool skipWrite = false;
            foreach (CSetpoint setpoint in setpoints)
            {
                skipWrite = false;
                // This condition is checked for every setpoint, so when the tag matches,
                // PURCHASE78 is read from the device once per setpoint.
                if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001"
                    && CDataSet.DataSet.DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["FACTORY"]["PURCHASE78"], 1) == true
                    && CDataSet.DataSet.SetpointsSet["FACTORY"]["PURCHASE78"].Value == 0)
                {
                    for (int i = 0; i < skipSetp.Length; i++)
                    {
                        if (setpoint.ID == skipSetp[i])
                        {
                            skipWrite = true;
                        }
                    }
                }
                if (!skipWrite)
                {
                    if (setpoint.IsChanged)
                    {
                        if (!setpoint.CanWrite)
                        {
                            setpoint.ResetValue();
                        }
                        else
                        {
                            if (!WriteDataToCommunction(setpoints, setpoint))
                            {
                                return false;
                            }
                            setpoint.ChangeDeviceValue(setpoint.Value);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Tries m_MaxTry (4) times, sleeping 100 ms after each failure, so a dead register costs
        /// about 400 ms. A non-timeout failure resets the counter and lets OnWriteSetpointError
        /// decide. A timeout raises the counter, and the ninth in a row returns false no matter
        /// what the hook would say.
        /// </summary>
        protected bool WriteDataToCommunction(CSetpoints sps, CSetpoint sp)
        {
            for (int tryCount = 0; tryCount < m_MaxTry; tryCount++)
            {
                if (m_CommDataFlow.Protocol.WriteData(sp.Register, sp.Value))
                {
                    m_WriteTimeoutCounter = 0;
                    return true;
                }
                System.Threading.Thread.Sleep(100);
            }
            if (!m_CommDataFlow.Protocol.IsTimeout())
            {
                m_WriteTimeoutCounter = 0;
                return OnWriteSetpointError(sps, sp);
            }

            m_WriteTimeoutCounter++;

            if (m_WriteTimeoutCounter > 8)
            {
                return false;
            }

            return OnWriteSetpointTimeout(sps, sp);
        }

        /// <summary>
        /// Returning true skips this setpoint and goes on writing; false stops the whole write.
        /// </summary>
        protected virtual bool OnWriteSetpointError(CSetpoints sps, CSetpoint setpoint)
        {
            return true;
        }

        protected virtual bool OnWriteSetpointTimeout(CSetpoints sps, CSetpoint setpoint)
        {
            return true;
        }

        protected virtual void ShowWriteErrorSetpoints()
        {
            //do nothing
        }

        /// <summary>
        /// Compares the device and file firmware strings. A newer file is rejected with a message
        /// box unless VERSIONMASKLEN is nonzero and the first maskLen characters of the device
        /// version are not less than the file's. Example: maskLen 3 with "1.2.3" against "1.2.5"
        /// compares "1.2" as equal and accepts. An older or equal file version returns true.
        /// </summary>
        protected virtual bool CheckFirmwareVersion(CSetpointsSet tempSet)
        {
            string tempFirmwareVersion = tempSet.Settings["SYSTEM"]["FIRMWARE"];
            string deviceFirmwareVersion = this.m_SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];
            string dNumber = this.m_SetpointsSet.Settings["SYSTEM"]["DNUMBER"];

            string modelID = this.m_SetpointsSet.ID;
            string latestFirmware = CDeviceControl.DeviceControl.GetLatestFirmwareVersion(modelID);

            int compareResult = deviceFirmwareVersion.CompareTo(tempFirmwareVersion);
            if (compareResult < 0)
            {
                // A missing VERSIONMASKLEN setting becomes 0, which rejects every newer file.
                int maskLen = (int)(CDeviceControl.DeviceControl.GetDeviceSettings(modelID)["VERSIONMASKLEN"] ?? (object)0);
                int maskCompareResult = string.Compare(deviceFirmwareVersion, 0, tempFirmwareVersion, 0, maskLen);
                if (maskLen == 0 || maskCompareResult < 0)
                {
                    MessageBox.Show("The firmware version of this file is higher and is not supported by the software.  " +
                        "\n\nThe firmware version of the device is " + dNumber + deviceFirmwareVersion +
                        ".  \nThe firmware version of this file is " + dNumber + tempFirmwareVersion + ".  \n",
                        "Firmware Version",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (compareResult > 0)
            {
                CCollectionBase firmware = CDeviceControl.DeviceControl.Devices.GetCollection("FIRMWARE").GetCollection(modelID);
                string sameFirmware = (string)firmware[tempFirmwareVersion];
                sameFirmware = null;
                if (sameFirmware == null)
                {
                    // Walks the firmware keys from last to first and takes the first one at or
                    // below the file version, then maps it to its stored value.
                    for (int index = firmware.Count - 1; index >= 0; index--)
                    {
                        string fv = firmware.GetKey(index);
                        if (string.Compare(tempFirmwareVersion, fv) >= 0)
                        {
                            sameFirmware = fv;
                            break;
                        }
                    }
                    if (sameFirmware != null)
                    {
                        sameFirmware = (string)firmware[sameFirmware];
                    }
                }
                // Uses the device version's entry, or the latest firmware's entry when the device
                // version is not listed.
                string deviceFirmware = (string)firmware[deviceFirmwareVersion];
                if (deviceFirmware == null)
                {
                    deviceFirmware = (string)firmware[latestFirmware];
                }
                int addressCompared = string.Compare(sameFirmware, deviceFirmware);
                return true;
            }

            return true;
        }
    }
}
