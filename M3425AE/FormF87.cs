/*
 * Edits the two-element setpoint group "87" and a shared CT correction value, then saves it. Each
 * element's enable, inputs and outputs are bound first, then its pickup, slope and delay by
 * walking the Next chain from its PU entry.
 */
using System;
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    public partial class FormF87 : FormSetpointsBase
    {
        private CSetpoint e1;
        private CSetpoint e2;

        public FormF87()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            LoadSetpoints("87");
            BindingSetpoint(null);
        }

        protected override void BindingSetpoint(string id)
        {
            e1 = BindingIO(enable1, inputs1, outputs1, "1");
            e2 = BindingIO(enable2, inputs2, outputs2, "2");

            CSetpoint setpoint = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            setpoint = edit_Slope1.BindingSetpoint(setpoint.Next);
            setpoint = edit_Delay1.BindingSetpoint(setpoint.Next);

            setpoint = edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
            setpoint = edit_Slope2.BindingSetpoint(setpoint.Next);
            setpoint = edit_Delay2.BindingSetpoint(setpoint.Next);

            edit_CTCorrection.BindingSetpoint(m_Setpoints["CTCOR"]);

            // Called only after e1 and e2 are assigned, which it reads; this sets the starting
            // enabled state of the Setting box.
            enable_Click(null, null);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        private void enable_Click(object sender, EventArgs e)
        {
            // Setting stays usable while at least one element has its enable bit set.
            Setting.Enabled = ((e1.Value & (1 << CFunction.SetpointEnableBitField)) != 0 ||
                (e2.Value & (1 << CFunction.SetpointEnableBitField)) != 0);
        }
    }
}
