/*
 * Edits the "81" over/under frequency setpoints for four groups in one dialog. On initialize, it
 * loads the set, binds each group's enable button and I/O, then binds the pickup and delay editors
 * by walking the setpoint chain. The save button writes the set back. Two handlers keep any pickup
 * from equalling the nominal frequency.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace M3430
{
    public partial class FormF81 : FormSetpointsBase
    {
        public FormF81()
        {
            InitializeComponent();

        }
        #region FormSetpointsBase
        protected override void OnInitialize()
        {
            // Any failure loading or binding closes the dialog, so it never opens partly bound.
            try
            {
                LoadSetpoints("81");
                BindingSetpoint(null);  
            }
            catch
            {
                this.Close();
            }
        }
        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, "1");
            BindingIO(enable2, inputs2, outputs2, "2");
            BindingIO(enable3, inputs3, outputs3, "3");
            BindingIO(enable4, inputs4, outputs4, "4");
           

            // The chain starts at 1.PU and each call takes the previous Next, so the order must
            // stay pickup then delay for groups 1 to 4; reordering shifts every value.
            CSetpoint c = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            c = edit_Delay1.BindingSetpoint(c.Next);

            c = edit_Pickup2.BindingSetpoint(c.Next);
            c = edit_Delay2.BindingSetpoint(c.Next);

            c = edit_Pickup3.BindingSetpoint(c.Next);
            c = edit_Delay3.BindingSetpoint(c.Next);


            c = edit_Pickup4.BindingSetpoint(c.Next);
            c = edit_Delay4.BindingSetpoint(c.Next);

        }
        #endregion

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }
        private void edit_Pickup_Validating(object sender, CancelEventArgs e)
        {
            // Compares against nominal frequency times 100, so with a nominal of 60 a Value of
            // 6000 is rejected and focus stays in the field.
            if(((BasicControls.EditControl)sender).Value == DeviceDataSet.CDataSet.DataSet.Device.NominalFrequency*100)
            {
                Utility.CMessages.ShowErrorMessage("The pickup setting cannot be nominal frequency. ");
                e.Cancel = true;
            }
        }
        private void OnPickupChanged(System.Windows.Forms.Control control)
        {
            BasicControls.EditControl edit = (BasicControls.EditControl)control;
            if(edit.Value == DeviceDataSet.CDataSet.DataSet.Device.NominalFrequency*100)
            {
                // Marks the value red only; the rejection itself happens in
                // edit_Pickup_Validating.
                edit.GetTextBox().ForeColor = Color.Red;              
            }
        }

    }
}
