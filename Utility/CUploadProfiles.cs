/*
 * Loads a profile file and writes its four profiles to the relay one after another under a
 * progress dialog, with the communication data flow locked. Unless silent, Upload first asks for
 * confirmation and afterwards reports the outcome. The worker reads the PROFILE group and clears a
 * pending switch. For each profile it then selects it through the ACTIVE register, copies the
 * file's values into the current setpoint set and writes the UPLOAD groups. At the end it writes
 * back the active profile and the switch.
 */
using System;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// Writes the four profiles of a profile file to the relay: the mirror of
    /// M3425AE.CDownloadProfiles. Each profile is selected and the file's values of the
    /// SETPOINTS/UPLOAD groups are written to it.
    /// </summary>
    public class CUploadProfiles
    {
        private M3425AE.CProfiles m_Profiles;
        private CCommDataFlow m_DataFlow;

        public bool Upload(bool silent, string fileName)
        {
            if (!silent && CMessages.ShowQuestionYesNo("The current settings will be changed and unexpected operations may be caused when uploading profiles.\n\nDo you really want to continue?", "Profiles") != DialogResult.Yes)
            {
                return false;
            }
            // A null or empty name opens a file dialog, and cancelling that dialog ends the upload
            // with false.
            if (string.IsNullOrEmpty(fileName))
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "Profile files (*.ipf)|*.ipf|All files (*.*)|*.*";
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    fileName = dialog.FileName;
                }
            }
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            m_Profiles = new M3425AE.CProfiles();
            // m_DataFlow and m_Profiles are kept in fields because OnWritingProfiles, which the
            // dialog runs, reads them.
            if (m_DataFlow == null || !m_Profiles.LoadFromFile(fileName) || m_Profiles.ProfileSet == null)
            {
                if (!silent)
                {
                    CMessages.ShowErrorMessage("Failed to load the profile file.      ");
                }
                return false;
            }

            DialogWorker dw = new DialogWorker();
            dw.Text = "Upload Profiles";
            dw.OnWorking += new DialogWorker.Delegate_Download(OnWritingProfiles);
            m_DataFlow.Lock = true;
            bool ok = dw.ShowDialog() == DialogResult.OK;
            m_DataFlow.Lock = false;
            if (!silent)
            {
                if (ok)
                {
                    CMessages.ShowInformationMessage("Successfully uploaded profiles to the device. ", "Profiles");
                }
                else
                {
                    CMessages.ShowErrorMessage("Failed to upload profiles to the device.      ");
                }
            }
            return ok;
        }

        private bool OnWritingProfiles(DialogWorker sender, object args)
        {
            CSetpointsSet set = CDataSet.DataSet.SetpointsSet;
            CSetpoints profileSetpoints = set["PROFILE"];
            CSetpoint active = profileSetpoints["ACTIVE"];
            CSetpoint profileSwitch = profileSetpoints["SWITCH"];
            string[] groups = set.Settings["SETPOINTS"]["UPLOAD"].Split(',');
            // PROFILE is read first so that ACTIVE and SWITCH hold the relay's values, which the
            // recovery step writes back.
            if (!m_DataFlow.LoadData(profileSetpoints))
            {
                return false;
            }
            // As in the download, a pending switch is cleared so the relay keeps the profile chosen.
            if (profileSwitch.Value != 0)
            {
                if (!m_DataFlow.SaveData(profileSwitch.Register, 0))
                {
                    return false;
                }
                profileSwitch.DeviceValue = 0;
            }
            bool ok = true;
            for (int i = 0; i < 4 && ok; i++)
            {
                sender.Message = "Uploading profile " + (i + 1) + " ...";
                // Example: profile 3 (i = 2) shows 50% as it starts; inside the loop the bar never
                // reaches 100.
                sender.Percentage = i * 25;
                m_DataFlow.Protocol.SetOneTimeDelayForResponse(4000);
                // The file names its profiles "Profile 1" to "Profile 4", while the ACTIVE
                // register takes 0 to 3.
                if (!m_DataFlow.SaveData(active.Register, i)
                    || !m_Profiles.CopyProfileToCurrentSetpointsSet("Profile " + (i + 1)))
                {
                    ok = false;
                    break;
                }
                // The copy marks the values as the device's, so every setpoint is written.
                m_DataFlow.ForceWrite = true;
                foreach (string key in groups)
                {
                    // A group id absent from the set is skipped; a failed write stops this profile
                    // and, through ok, the loop.
                    if (set[key] != null && !m_DataFlow.SaveData(set[key]))
                    {
                        ok = false;
                        break;
                    }
                }
                // ForceWrite is cleared after each profile, even after a failed write, so saves
                // made later are not forced.
                m_DataFlow.ForceWrite = false;
            }
            sender.Message = "Recovering ...";
            // After all four passes the relay has index 3 selected, so ACTIVE is written back only
            // when its value differs from 3 or a pass failed.
            if (active.Value != 3 || !ok)
            {
                m_DataFlow.SaveData(active.Register, active.Value);
            }
            if (profileSwitch.IsChanged)
            {
                m_DataFlow.SaveData(profileSwitch);
            }
            return ok;
        }
    }
}
