/*
 * One small dialog serves three profile actions chosen by Tag: the switching method, the active
 * profile, or copying the active profile. OnLoad picks the setpoint and the choices, then
 * preselects the value read from the relay. OK writes the selected value straight to that
 * setpoint's register, not through a setpoint group. ShowActiveProfile reads the active profile
 * register into the status bar and runs again after the active profile changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    /// <summary>
    /// Sets the relay's profile switching method (Tag "Switch"), selects the active profile
    /// ("Active") or copies the active profile to another one ("Copy").
    /// </summary>
    public class FormProfile : Form
    {
        private ComboBox m_Choice;
        private CSetpoint m_Setpoint;

        public FormProfile()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 100);
            m_Choice = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 20), Width = 276 };
            Button ok = new Button { Text = "OK", Location = new Point(132, 62) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(213, 62), DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(OK_Click);
            Controls.AddRange(new Control[] { m_Choice, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Shows the relay's active profile in the status bar.</summary>
        public static void ShowActiveProfile()
        {
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (dataFlow == null)
            {
                return;
            }
            // A negative result is treated as a failed read and clears the status text; a value of
            // 0 shows Profile 1.
            int active = dataFlow.LoadData(CDataSet.DataSet.SetpointsSet["PROFILE"]["ACTIVE"].Register);
            ((ToolStripStatusLabel)CDataSet.DataSet["STATUS_PROFILE"]).Text = active < 0 ? "" : "Profile " + (active + 1);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string tag = Tag as string;
            CSetpoints profile = CDataSet.DataSet.SetpointsSet["PROFILE"];
            // Any Tag other than Switch or Copy, null included, selects the active profile.
            m_Setpoint = profile[tag == "Switch" ? "SWITCH" : tag == "Copy" ? "COPY" : "ACTIVE"];
            Text = tag == "Switch" ? "Profile Switching Method" : tag == "Copy" ? "Copy Active Profile To" : "Select Active Profile";
            if (tag == "Switch")
            {
                m_Choice.Items.AddRange(new object[] { "Selected by communication", "Selected by contact inputs" });
            }
            else
            {
                m_Choice.Items.AddRange(new object[] { "Profile 1", "Profile 2", "Profile 3", "Profile 4" });
            }
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            // Copy preselects the current active profile instead of reading the COPY register;
            // with no connection the value is -1.
            int value = dataFlow == null ? -1 : dataFlow.LoadData((tag == "Copy" ? profile["ACTIVE"] : m_Setpoint).Register);
            // Out of range or failed reads fall back to the first choice.
            m_Choice.SelectedIndex = value >= 0 && value < m_Choice.Items.Count ? value : 0;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            // COPY takes the target profile 1..4; SWITCH and ACTIVE take the index.
            int value = m_Choice.SelectedIndex + (m_Setpoint.ID == "COPY" ? 1 : 0);
            // Without a connection or on a failed write, the error is shown and the dialog stays
            // open.
            if (dataFlow == null || !dataFlow.SaveData(m_Setpoint.Register, value))
            {
                CMessages.ShowSaveSetpointsErrorMessage();
                return;
            }
            // Refreshes the status bar so it shows the newly chosen profile.
            if (m_Setpoint.ID == "ACTIVE")
            {
                ShowActiveProfile();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
