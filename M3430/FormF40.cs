/*
 * Edits the function 40 setpoints for two elements, each with a diameter, offset, time delay,
 * voltage-control option, enable button, inputs and outputs, plus one shared voltage-control
 * value. OnInitialize loads the setpoint table, keeps each element's voltage-control option
 * setpoint, then binds every control, and any failure closes the form. The shared voltage-control
 * field and its group box are editable only while at least one element is enabled with its option
 * at 1. Each enable click and each option change reruns that check in enable1_Click.
 */
using System;
using System.ComponentModel;
using Setpoint;
using System.Windows.Forms;


namespace M3430
{
    public partial class FormF40 : FormSetpointsBase
    {
        Setpoint.CSetpoint[] m_Directional;//[Dir1,Dir2]
        /// <summary>
        /// Voltage-control option setpoints of elements 1 and 2, in that order, read by
        /// enable1_Click.
        /// </summary>
        Setpoint.CSetpoint[] m_VC;

        #region Initialization
        public FormF40()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("40");
                m_Directional = new Setpoint.CSetpoint[] { this.m_Setpoints["1.E"], this.m_Setpoints["2.E"] };
                // m_VC must be filled before BindingSetpoint below, because that method ends by
                // calling enable1_Click, which reads m_VC.
                m_VC = new Setpoint.CSetpoint[] { this.m_Setpoints["VC1.E"], this.m_Setpoints["VC2.E"] };

                BindingSetpoint(null);
            }
            catch
            {
                // A missing setpoint key or a load error closes the form instead of showing it
                // partly bound.
                this.Close();
            }
        }
        protected override void BindingSetpoint(string id)
        {
            this.BindingIO(enable1, inputs1, outputs1, "1");
            this.BindingIO(enable2, inputs2, outputs2, "2");

            Setpoint.CSetpoint setpoint;
            setpoint = this.edit_Diameter1.BindingSetpoint(this.m_Setpoints["1.DIAMETER"]);
            // The offset has no key lookup; it takes the setpoint after the diameter, through Next
            // of the setpoint the diameter control returned.
            setpoint = this.edit_Offset1.BindingSetpoint(setpoint.Next);
            setpoint = this.edit_Delay1.BindingSetpoint(this.m_Setpoints["1.DL"]);
            setpoint = this.edit_Diameter2.BindingSetpoint(this.m_Setpoints["2.DIAMETER"]);
            setpoint = this.edit_Offset2.BindingSetpoint(setpoint.Next);
            setpoint = this.edit_Delay2.BindingSetpoint(this.m_Setpoints["2.DL"]);

            option_VC1.BindingSetpoint(this.m_Setpoints["VC1.E"]);
            option_VC2.BindingSetpoint(this.m_Setpoints["VC2.E"]);

            edit_VoltageControl.BindingSetpoint(this.m_Setpoints["VC"]);
            // Sets the shared field's first enabled state from the values just bound.
            enable1_Click(null, null);
            enable2_Click(null, null);
        }
        #endregion

        #region Dialog Event Handler
        private void _Save_Click(object sender, System.EventArgs e)
        {
            SaveSetpoints();
        }
        #endregion

        private void group1_Paint(object sender, PaintEventArgs e) {}

        /// <summary>
        /// Example: VC1 at 1 with element 1 enabled and VC2 at 0 gives true. With both elements
        /// disabled it gives false, whatever the options are.
        /// </summary>
        private void enable1_Click(object sender, EventArgs e)
        {
            bool enable = false;
            if (m_VC[0].Value == 1 && enable1.Value) enable = true;
            if (m_VC[1].Value == 1 && enable2.Value) enable = true;
            this.edit_VoltageControl.Enabled = enable;
            this.groupBoxVc.Enabled = enable;
        }
        /// <summary>
        /// The shared field depends on both elements, so both buttons run the same check.
        /// </summary>
        private void enable2_Click(object sender, EventArgs e)
        {
            this.enable1_Click(null, null);
        }
        private void option_VC1_ControlChanged(Control control)
        {
            this.enable1_Click(null, null);
        }
        private void option_VC2_ControlChanged(Control control)
        {
            this.enable2_Click(null, null);
        }
    }

}
