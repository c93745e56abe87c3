/*
 * Edits the "40" setpoints in a two-tab dialog where the tabs share one set of controls, rebinding
 * them to element "1" or "2" from the selected tab's Tag. OnInitialize loads the set, caches the
 * enable setpoints of both elements and both VC entries, binds tab "1" and the shared Voltage
 * Control and Directional edits, then sets those edits' enabled state. Save writes back through
 * SaveSetpoints.
 */
namespace M3425AE
{
    using DeviceDataSet;
    using Setpoint;
    using System;
    using System.Windows.Forms;

    public partial class FormF40 : FormSetpointsBase
    {

        public FormF40()
        {
            InitializeComponent();
        }

        #region Overrides

        protected override void OnInitialize()
        {
            try
            {
                this.LoadSetpoints("40");

                // Both elements are cached so the shared edits can be enabled from either tab's
                // state.
                m_Directional = new CSetpoint[]
                {
                    base.m_Setpoints["1.E"], 
                    base.m_Setpoints["2.E"],
                };

                m_VC = new CSetpoint[]
                {
                    base.m_Setpoints["VC1.E"],
                    base.m_Setpoints["VC2.E"],
                };


                this.BindingSetpoint("1");

                // Directional is reached through Next from the "VC" setpoint, not by its own key.
                CSetpoint setpoint = this.edit_VoltageControl.BindingSetpoint(base.m_Setpoints["VC"]);
                this.edit_Directional.BindingSetpoint(setpoint.Next);

                // The enable handlers ignore sender and args, so null is passed to set the initial
                // state.
                this.buttonEnable1_Click(null, null);
                this.buttonEnable2_Click(null, null);
            }
            catch
            {
                // Any failure while loading or binding, such as a missing key, closes the form.
                this.Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            this.BindingIO(enable1, inputs1, outputs1, id);
            // The VC enable and IO bind to "VC" plus the id, e.g. "VC2" for tab 2.
            this.BindingIO(enable2, inputs2, outputs2, "VC" + id);

            CSetpoint setpoint = edit_Diameter.BindingSetpoint(m_Setpoints[id + ".DIAMETER"]);
            setpoint = edit_Offset.BindingSetpoint(setpoint.Next);

            setpoint = edit_Delay.BindingSetpoint(m_Setpoints[id + ".DL"]);
            setpoint = edit_VCDelay.BindingSetpoint(setpoint.Next);
        }
        
        #endregion

        #region Event Handlers

        private void _Save_Click(object sender, EventArgs e)
        {
            this.SaveSetpoints();
        }

        private void pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If this throws, the exception is swallowed and the previous binding stays.
                BindingSetpoint((string)pages.TabPages[pages.SelectedIndex].Tag);
            }
            catch 
            {
            }
        }

        private void buttonEnable1_Click(object sender, EventArgs e)
        {
            // Stays editable while either element has its enable bit set, e.g. element 1 off and
            // element 2 on.
            this.edit_Directional.Enabled = ((m_Directional[0].Value & (0x01 << DeviceDataSet.CFunction.SetpointEnableBitField)) != 0 ||
                                             (m_Directional[1].Value & (0x01 << DeviceDataSet.CFunction.SetpointEnableBitField)) != 0);
        }

        private void buttonEnable2_Click(object sender, EventArgs e)
        {
            this.edit_VoltageControl.Enabled = ((m_VC[0].Value & (0x01 << DeviceDataSet.CFunction.SetpointEnableBitField)) != 0 ||
                                                (m_VC[1].Value & (0x01 << DeviceDataSet.CFunction.SetpointEnableBitField)) != 0);
        }


        #endregion
    }

}
