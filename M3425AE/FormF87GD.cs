/*
 * Edits setpoint group "87GD": one element's enable and I/O, then pickup, delay and CT ratio
 * correction taken in chain order from "1.PU". Saving first checks group 67N and can be refused.
 */
using System;
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    public partial class FormF87GD : FormSetpointsBase
    {
        private CSetpoint m_Enable;

        public FormF87GD()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("87GD");
                BindingSetpoint(null);
            }
            catch
            {
                // Any failure while loading or binding closes the form rather than leaving it open
                // with unbound controls.
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            m_Enable = BindingIO(enable1, inputs1, outputs1, "1");

            CSetpoint setpoint = edit_Pickup.BindingSetpoint(m_Setpoints["1.PU"]);
            setpoint = edit_Delay.BindingSetpoint(setpoint.Next);
            setpoint = edit_Correction.BindingSetpoint(setpoint.Next);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            if (CFunction.IsEnabled(m_Enable))
            {
                // The 67N check runs only when the enable or one of the two setpoints after it in
                // the chain changed.
                if (m_Enable.IsChanged
                    || m_Enable.Next.IsChanged
                    || m_Enable.Next.Next.IsChanged)
                {
                    CSetpoints phase = CDataSet.DataSet.SetpointsSet["67N"];
                    CSetpoint phaseE = phase["DT.E"];
                    CDataSet.DataSet.DataFlow.LoadData(phaseE, 2);

                    if (CFunction.IsEnabled(phaseE) || CFunction.IsEnabled(phaseE.Next))
                    {
                        CSetpoint phaseOpt = phase["CURRENTOPT"];
                        CDataSet.DataSet.DataFlow.LoadData(phaseOpt);

                        // A value of 1 stops the save with nothing written; any other value falls
                        // through to SaveSetpoints.
                        if (phaseOpt.Value == 1)
                        {
                            Utility.CMessages.ShowErrorMessage(
                                "87GD cannot be enabled when 67N/IN selected.    \nChange 67N operating current and try again.");

                            return;
                        }
                    }
                }
            }

            SaveSetpoints();
        }
    }
}
