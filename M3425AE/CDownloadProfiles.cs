/*
 * Reads all four profiles from a connected device and saves them to a profile file. Download asks
 * for confirmation unless it runs for a firmware update. DownloadPofiles then locks the
 * communication data flow and runs OnReadingFileFromDevice inside a progress dialog. That callback
 * clears the profile switch and selects each profile by writing its index to the active-profile
 * register. For each profile it reads every setpoint group listed for download and stores a
 * snapshot as a named profile. It then puts back the original active profile and switch, and
 * Download writes the collected profiles to a chosen or given file.
 */
using System;
using System.Windows.Forms;
using Utility;
using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
    public class CDownloadProfiles
    {
        /// <summary>
        /// The PROFILE setpoint group, looked up again at the start of each read.
        /// </summary>
        private CSetpoints m_Setpoints;

        protected CProfiles m_Profiles;
        protected CSetpointsSet m_SetpointsSet;
        /// <summary>
        /// Keys of the setpoint groups read for every profile, split from the comma-separated
        /// DOWNLOAD entry under SETPOINTS.
        /// </summary>
        protected string[] m_FunctionsForDownload;
        protected CCommDataFlow m_DataFlow;

        #region Constructors
        public CDownloadProfiles()
        {
            m_SetpointsSet = CDataSet.DataSet.SetpointsSet;
            m_FunctionsForDownload = m_SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"].Split(',');
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns false only when the user declines the question; a failed download or save is
        /// reported but still returns true. In firmware-update mode no dialogs appear and results
        /// go to the console.
        /// </summary>
        public bool Download(bool IsFwUpdate = false, string ProfilesfileName = "")
        {
            if (!IsFwUpdate)
            {
                if (CMessages.ShowQuestionYesNo("The current settings may be changed and unexpected operations may be caused when downloading profiles.\n\nDo you really want to continue?", "Profiles") != DialogResult.Yes)
                {
                    return false;
                }

                if (DownloadPofiles())
                {
                    string fileName = CCommonFunctions.ShowSaveFileDialog("Profile files (*.ipf)|*.ipf|All files (*.*)|*.*");
                    // A null name means the save dialog was cancelled, and the downloaded profiles
                    // are dropped.
                    if (fileName != null)
                    {
                        if (m_Profiles.SaveToFile(fileName))
                        {
                            CMessages.ShowInformationMessage("Successfully download profiles from the device. ", "Profiles");
                        }
                        else
                        {
                            CMessages.ShowErrorMessage("Failed to save the profile file."+ "      ");
                        }
                    }
                }
            }
            else if (IsFwUpdate)
            {
                if (DownloadPofiles())
                {
                    if (ProfilesfileName != null)
                    {
                        if (m_Profiles.SaveToFile(ProfilesfileName))
                        {
                            System.Console.WriteLine("Successfully download profiles from the device before the FW Update ");
                        }
                        else
                        {
                            System.Console.WriteLine("Failed to save the profile file before the FW Update");
                        }
                    }
                }
                else
                    System.Console.WriteLine("Issue with downloading profiles from the relay!");
            }

            return true;
        }
        #endregion

        #region Protected methods
        protected bool DownloadPofiles()
        {
            // Fails at once, without showing a dialog, when the current data flow is not a
            // CCommDataFlow.
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (null == m_DataFlow)
            {
                return false;
            }

            m_Profiles = new CProfiles();

            DialogWorker dw = new DialogWorker();
            dw.Text = "Download Profiles";
            dw.OnWorking += new DialogWorker.Delegate_Download(OnReadingFileFromDevice);

            // The data flow stays locked while the worker dialog runs and is unlocked once it
            // returns, whatever its result.
            m_DataFlow.Lock = true;
            bool bOK = dw.ShowDialog() == DialogResult.OK;
            m_DataFlow.Lock = false;
            return bOK;
        }
        
        protected bool OnReadingFileFromDevice(DialogWorker sender, object args)
        {
            try
            {
                m_Setpoints = m_SetpointsSet["PROFILE"];
                CSetpoint profile = m_Setpoints["ACTIVE"];
                CSetpoint profileSwitch = m_Setpoints["SWITCH"];
                sender.Message = "Check profile status ...";
                if (!m_DataFlow.LoadData(m_Setpoints))
                {
                    return false;
                }

                // Setting DeviceValue to 0 after the device write leaves Value holding the
                // original switch setting, which the IsChanged check during recovery uses to write
                // it back.
                if (profileSwitch.Value != 0)
                {
                    if (!m_DataFlow.SaveData(profileSwitch.Register, 0))
                    {
                        return false;
                    }
                    profileSwitch.DeviceValue = 0;
                }

                bool bOK = true;
                // Device profiles are indexed 0 to 3 and saved under the names Profile 1 to
                // Profile 4.
                for (int i = 0; i < 4; i++)
                {
                    string s = (i + 1).ToString();

                    sender.Message = "Downloading profile " + s + " ...";
                    sender.Percentage = 0;

                    // EndTime occures slower when profile switch expires
                    m_DataFlow.Protocol.SetOneTimeDelayForResponse(4000);

                    // Writing index i to the active-profile register selects that profile, so the
                    // reads that follow return its setpoints.
                    if (!m_DataFlow.SaveData(profile.Register, i))
                    {
                        bOK = false;
                        break;
                    }

                    if (!DownloadSetpoints(sender))
                    {
                        bOK = false;
                        break;
                    }

                    m_Profiles.CreateProfileFromCurrentSetpointsSet("Profile " + s);
                }

                sender.Message = "Recovering ...";

                // The original active profile is restored unless it was 3 and the loop completed,
                // which already left it selected as the last one read.
                if (profile.Value != 3 || !bOK)
                {
                    // profile.Value still holds the value loaded before the loop, because the loop
                    // writes by register and not through the setpoint. The results of these
                    // recovery writes are ignored.
                    m_DataFlow.SaveData(profile.Register, profile.Value);
                }

                if (profileSwitch.IsChanged)
                {
                    m_DataFlow.SaveData(profileSwitch);
                }

                return bOK;
            }
            catch
            {
            }

            // Any exception during the read ends it as a failure.
            return false;
        }

        protected bool DownloadSetpoints(DialogWorker sender)
        {
            int nLength = m_FunctionsForDownload.Length;
            for (int i = 0; i < nLength; i++)
            {
                // Cancellation is checked before each group, so a cancel stops the current profile
                // and, through the caller, the whole download.
                if (sender.IsCancelling)
                {
                    return false;
                }

                string key = m_FunctionsForDownload[i];

                CSetpoints sps = m_SetpointsSet[key];
                // A key with no matching group is skipped but still counts toward the progress.
                if (sps != null)
                {
                    if (!m_DataFlow.LoadData(sps))
                    {
                        return false;
                    }
                }

                // Integer division, e.g. with 8 groups the third one gives 3 * 100 / 8 = 37; the
                // last one always gives 100.
                int percentage = (i + 1) * 100 / nLength;
                sender.Percentage = percentage;
                sender.Message = "Downloading data: " + percentage.ToString() + "%";
            }
            return true;
        }
        #endregion
    }
}
