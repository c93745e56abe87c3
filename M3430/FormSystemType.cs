/*
 * Changes the relay's nominal frequency and CT rating through the factory setpoints, then restarts
 * the relay. The constructor builds two group boxes of two radios each and checks the radios that
 * match the device's current values. OK writes FREQ, commands the CT register and, only if both
 * succeed, resets the unit. If the reset does not end with OK, the program leaves the device
 * windows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DeviceDataSet;
using Setpoint;

namespace M3430
{
    /// <summary>
    /// The system type of the relay (nominal frequency and CT): the factory registers take the
    /// change (FREQ written, CT1A/CT5A commanded), then the relay restarts.
    /// </summary>
    public class FormSystemType : Form
    {
        private RadioButton radio_50Hz, radio_60Hz, radio_1A, radio_5A;

        public FormSystemType()
        {
            Text = "System Type";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 150);
            radio_50Hz = AddRadio(AddGroup("Nominal Frequency", 10), "50 Hz", 20);
            // Added to the group box of the 50 Hz radio, so the two radios exclude each other; the
            // same holds for the CT pair below.
            radio_60Hz = AddRadio((GroupBox)radio_50Hz.Parent, "60 Hz", 140);
            radio_1A = AddRadio(AddGroup("Nominal Current (CT)", 60), "1 A", 20);
            radio_5A = AddRadio((GroupBox)radio_1A.Parent, "5 A", 140);
            Button ok = new Button { Text = "OK", Location = new Point(110, 115) }, cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 115) };
            ok.Click += new EventHandler(button_OK_Click);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            // Below, a frequency other than 50 shows as 60 Hz and a current other than 1 shows as
            // 5 A.
            CancelButton = cancel;
            (CDataSet.DataSet.Device.NominalFrequency == 50 ? radio_50Hz : radio_60Hz).Checked = true;
            (CDataSet.DataSet.Device.NominalCurrent == 1 ? radio_1A : radio_5A).Checked = true;
        }

        private GroupBox AddGroup(string text, int top)
        {
            GroupBox group = new GroupBox { Text = text, Location = new Point(10, top), Size = new Size(260, 45) };
            Controls.Add(group);
            return group;
        }

        private static RadioButton AddRadio(GroupBox group, string text, int left)
        {
            RadioButton radio = new RadioButton { Text = text, Location = new Point(left, 18), AutoSize = true };
            group.Controls.Add(radio);
            return radio;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            CSetpoints factory = CDataSet.DataSet.SetpointsSet["FACTORY"];
            // Without a communication data flow, OK does nothing and the dialog stays open.
            if (dataFlow == null)
                return;
            // FREQ gets 0 for 50 Hz and 1 for 60 Hz. Because of &&, the CT command is sent only if
            // the frequency write succeeded.
            bool done = dataFlow.Protocol.WriteData(factory["FREQ"].Register, radio_50Hz.Checked ? 0 : 1)
                && dataFlow.Protocol.FactorySet(factory[radio_1A.Checked ? "CT1A" : "CT5A"].Register);
            if (!done)
            {
                Utility.CMessages.ShowErrorMessage("Failed to change the system type.    ");
                return;
            }
            // Set before the reset, so the dialog closes once the handler returns, whatever the
            // reset gives.
            DialogResult = DialogResult.OK;
            // If the reset does not return OK, all child windows are closed and the main context
            // takes over.
            if (new Utility.CResetUnit().Reset(30, true) != DialogResult.OK)
            {
                CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }
    }
}
