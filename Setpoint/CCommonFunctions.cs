using System.Windows.Forms;

namespace Setpoint
{
    /// <summary>
    /// Helpers shared by the setting-file and profile jobs.
    /// </summary>
    public static class CCommonFunctions
    {
        /// <summary>
        /// Setpoints that fix the ranges of a setting file: nominal current, frequency and the
        /// extended I/O.
        /// </summary>
        private static readonly string[] m_ConfigurationIDs = { "CT", "FREQ", "EIO" };

        /// <summary>
        /// True when the file set has the device set's system configuration, or when the user
        /// chooses to go on with a different one.
        /// </summary>
        public static bool CompareSetpointsSet(CSetpointsSet device, CSetpointsSet file)
        {
            CSetpoints deviceInit = device["INIT"];
            CSetpoints fileInit = file["INIT"];
            if (deviceInit == null || fileInit == null) return true;
            foreach (string id in m_ConfigurationIDs)
            {
                CSetpoint a = deviceInit[id];
                CSetpoint b = fileInit[id];
                if (a != null && b != null && a.Value != b.Value)
                {
                    return MessageBox.Show(" The system configuration (" + id + ") of the file differs from the current one.  "
                        + "\n\nDo you want to continue?", "Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                        == DialogResult.Yes;
                }
            }
            return true;
        }

        /// <summary>
        /// The chosen file name, or null when the user cancelled.
        /// </summary>
        public static string ShowSaveFileDialog(string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
