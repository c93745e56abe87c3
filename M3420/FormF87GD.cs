/*
 * Shows the 87GD setpoints in a dialog: OnInitialize loads them, then binds the enable button,
 * input and output selectors and three edit controls to entries of m_Setpoints, and the save
 * button writes them back.
 */
using System;
using System.Windows.Forms;

using Setpoint;

namespace M3420
{
    public partial class FormF87GD : FormSetpointsBase
    {
        private CSetpoint m_Enable = null;

        public FormF87GD()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints(@"87GD");

                BindingSetpoint(null);
            }
            catch
            {
                // Any exception from loading or binding closes the form.
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // The id argument is unused; every control is bound to fixed keys, and the setpoint
            // BindingIO returns for group "1" is kept in m_Enable.
            m_Enable = BindingIO(enable1, inputs1, outputs1, @"1");
            
            edit_Pickup.BindingSetpoint(m_Setpoints[@"1.PU"]);
            edit_Delay.BindingSetpoint(m_Setpoints[@"1.DL"]);
            edit_Correction.BindingSetpoint(m_Setpoints[@"CTCOR"]);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }
    }
}
