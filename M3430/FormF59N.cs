/*
 * Shows and edits the "59N" setpoints for two elements side by side: OnInitialize loads the set,
 * then binds each element's enable button, input and output selectors, pickup and delay editors,
 * and Save writes them back. If loading or binding throws, the form closes.
 */
using System;
using System.Windows.Forms;

using Communication;
using Setpoint;

namespace M3430
{
    public partial class FormF59N : FormSetpointsBase
    {
        private CSetpoint e1;
        private CSetpoint e2;

        public FormF59N()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("59N");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            e1 = BindingIO(enable1, inputs1, outputs1, "1");
            e2 = BindingIO(enable2, inputs2, outputs2, "2");

            CSetpoint su = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            // The delay editor is not looked up by key but bound to the setpoint reached through
            // Next from "1.PU", and likewise for element 2.
            edit_Delay1.BindingSetpoint(su.Next);

            su = edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
            edit_Delay2.BindingSetpoint(su.Next);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            this.SaveSetpoints();
        }
    }
}
