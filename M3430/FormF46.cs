/*
 * Edits the function 46 setpoints in two groups, definite time and inverse time, each with its own
 * enable button, inputs and outputs. OnInitialize loads the setpoint table and binds the controls,
 * and it closes the form if either step throws. Save writes the setpoints back.
 */
using System;
using System.ComponentModel;
using Setpoint;
using System.Windows.Forms;


namespace M3430
{
    public partial class FormF46 : FormSetpointsBase
    {

        #region Initialization

        public FormF46()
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
                LoadSetpoints("46");
                BindingSetpoint("DT");
            }
            catch
            {
                this.Close();
            }
        }
        protected override void BindingSetpoint(string id)
        {
            this.BindingIO(enable1, inputs1, outputs1, "DT");
            this.BindingIO(enable2, inputs2, outputs2, "IT");
            Setpoint.CSetpoint setpoint;
            // Only each group's pickup is looked up by key. The controls after it take the
            // following setpoints through Next, so the delay follows DT.PU, and the dial and then
            // the maximum time follow IT.PU.
            setpoint = this.edit_DT_Pickup.BindingSetpoint(this.m_Setpoints["DT.PU"]);
            setpoint = this.edit_DT_Delay.BindingSetpoint(setpoint.Next);
            setpoint = this.edit_IT_Pickup.BindingSetpoint(this.m_Setpoints["IT.PU"]);
            setpoint = this.edit_IT_Dial.BindingSetpoint(setpoint.Next);
            setpoint = this.edit_IT_MaximumTime.BindingSetpoint(setpoint.Next);

        }
        #endregion

        #region Dialog Event Handler
        private void _Save_Click(object sender, System.EventArgs e)
        {
            SaveSetpoints();
        }
        #endregion
    }
}
