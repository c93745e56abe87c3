/*
 * Writes setting groups to an .ips file through CArchive and handles the prompts around saving.
 * The group lists are comma-separated ids in the SETPOINTS settings: SAVE names what goes into the
 * file, and DOWNLOAD names what is read from the relay first. When the data comes from a local
 * file in XML mode, SaveWithFileDialog writes back to that file. Otherwise SaveAs asks for a name
 * and, on success, points the local data flow at the new file and shows it in the main form's
 * title.
 */
using System;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// Saves the groups of the SETPOINTS/SAVE list to a setting file, after reading the groups of
    /// the DOWNLOAD list from the relay when the data comes from one.
    /// </summary>
    public class CSaveSetpointsFile
    {
        protected string m_SetpointsFileFilterString = "Setting files (*.ips)|*.ips|All files (*.*)|*.*";
        protected CSetpointsSet m_SetpointsSet = CDataSet.DataSet.SetpointsSet;

        private string[] GetFunctions(string key)
        {
            // Example: "A,B" gives the ids A and B; spaces around commas stay part of the ids.
            return m_SetpointsSet.Settings["SETPOINTS"][key].Split(',');
        }

        public bool Save(string fileName)
        {
            return CArchive.SaveSetpointsSet(m_SetpointsSet, fileName, GetFunctions("SAVE"));
        }

        /// <summary>
        /// Saves to the setting file the data came from, or asks for a name.
        /// </summary>
        public bool SaveWithFileDialog()
        {
            CLocalDataFlow local = CDataSet.DataSet.DataFlow as CLocalDataFlow;
            // Only a file opened in XML mode is rewritten in place; a file in another mode, or
            // data not from a file, goes through SaveAs.
            if (local == null || local.LocalFileName == null || local.LocalFileMode != "XML")
            {
                return SaveAs();
            }
            if (Save(local.LocalFileName)) return true;
            CMessages.ShowErrorMessage(" Failed to save the setting file.   ");
            return false;
        }

        public bool SaveAs()
        {
            string fileName = CCommonFunctions.ShowSaveFileDialog(m_SetpointsFileFilterString);
            if (fileName == null) return false;
            if (!Save(fileName))
            {
                CMessages.ShowErrorMessage(" Failed to save the setting file.   ");
                return false;
            }
            CLocalDataFlow local = CDataSet.DataSet.DataFlow as CLocalDataFlow;
            if (local != null)
            {
                local.LocalFileName = fileName;
                local.LocalFileMode = "XML";
                CDeviceContext.DeviceContext.MainForm.Text = CDeviceContext.DeviceContext.MainFormTitle + " (" + fileName + ") ";
            }
            return true;
        }

        /// <summary>
        /// Before a setting file is closed: false when the user cancels or the save fails.
        /// </summary>
        public bool SaveChangedSetpointsToFile()
        {
            // When the data flow is not in local mode, nothing is asked and closing goes on.
            if (!CDataSet.DataSet.DataFlow.IsLocalMode) return true;
            foreach (string id in GetFunctions("SAVE"))
            {
                CSetpoints setpoints = m_SetpointsSet[id];
                // The first changed group decides: one question covers all groups, and its answer
                // is returned at once.
                if (setpoints == null || !setpoints.IsSetpointChanged) continue;
                switch (MessageBox.Show(" The settings were changed. Do you want to save them?   ", "Save",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        return SaveWithFileDialog();
                    case DialogResult.No:
                        return true;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the settings from the relay and saves them under a name the user chooses.
        /// </summary>
        public bool Download()
        {
            DialogResult result = ReadSetpoints();
            // An Abort result from the read dialog is reported as a load error; any other result
            // that is not OK returns false without a message.
            if (result == DialogResult.OK) return SaveAs();
            if (result == DialogResult.Abort) CMessages.ShowLoadSetpointsErrorMessage();
            return false;
        }

        public bool Download(string fileName)
        {
            return ReadSetpoints() == DialogResult.OK && Save(fileName);
        }

        private DialogResult ReadSetpoints()
        {
            DialogWorker dlgWorker = new DialogWorker();
            dlgWorker.Text = "Read Data";
            dlgWorker.OnWorking += OnReadingSetpoints;
            // The data flow stays locked only while the read dialog runs.
            CDataSet.DataSet.DataFlow.Lock = true;
            DialogResult result = dlgWorker.ShowDialog();
            CDataSet.DataSet.DataFlow.Lock = false;
            return result;
        }

        private bool OnReadingSetpoints(DialogWorker sender, object args)
        {
            string[] functions = GetFunctions("DOWNLOAD");
            sender.Message = "Reading data ... ";
            for (int i = 0; i < functions.Length; i++)
            {
                // Cancel is checked between groups, so a group that is already being read finishes
                // first.
                if (sender.IsCancelling) return false;
                CSetpoints setpoints = m_SetpointsSet[functions[i]];
                // Ids with no group in the set are skipped, but a group that fails to load ends
                // the read with false.
                if (setpoints != null && !CDataSet.DataSet.DataFlow.LoadData(setpoints)) return false;
                // Example: with 3 groups, integer division makes the percentage 33, 66, then 100.
                sender.Percentage = 100 * (i + 1) / functions.Length;
                sender.Message = "Reading data: " + sender.Percentage.ToString() + "%";
            }
            return true;
        }
    }
}
