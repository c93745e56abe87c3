/*
 * Lets the user edit four sets of over/under frequency setpoints, each with a pickup, a time
 * delay, an enable button and input/output selections. OnInitialize loads the "81" setpoints and
 * binds them to the controls, and closes the form if either step throws. A pickup equal to the
 * nominal frequency times 100 is rejected on validation and shown in red on change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using Utility;
using BasicControls;
using DeviceDataSet;

namespace M3425AE
{
    public partial class FormF81 : FormSetpointsBase
    {
        public FormF81()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("81");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, "1");
            BindingIO(enable2, inputs2, outputs2, "2");
            BindingIO(enable3, inputs3, outputs3, "3");
            BindingIO(enable4, inputs4, outputs4, "4");

            // Binding follows the Next chain from "1.PU", so these eight calls must stay in the
            // chain's order: pickup then delay for each of the four groups.
            CSetpoint set = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            set = edit_Delay1.BindingSetpoint(set.Next);

            set = edit_Pickup2.BindingSetpoint(set.Next);
            set = edit_Delay2.BindingSetpoint(set.Next);

            set = edit_Pickup3.BindingSetpoint(set.Next);
            set = edit_Delay3.BindingSetpoint(set.Next);

            set = edit_Pickup4.BindingSetpoint(set.Next);
            set = edit_Delay4.BindingSetpoint(set.Next);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        private void edit_Pickup_Validating(object sender, CancelEventArgs e)
        {
            // With a 60 Hz nominal frequency, a value of 6000 fails this check, and cancelling
            // keeps focus in the field.
            if ((sender as EditControl).Value == CDataSet.DataSet.Device.NominalFrequency * 100)
            {
                CMessages.ShowErrorMessage("The pickup setting cannot be nominal frequency. ");
                e.Cancel = true;
            }
        }

        private void OnPickupChanged(Control control)
        {
            EditControl edit = (EditControl)control;
            if (edit.Value == CDataSet.DataSet.Device.NominalFrequency * 100)
            {
                edit.GetTextBox().ForeColor = Color.Red;
            }
        }
    }
}
