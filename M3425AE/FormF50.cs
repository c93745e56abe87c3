/*
 * Edits the function 50 setpoints of elements #1 and #2. OnInitialize loads group "50" and binds
 * each element's enable button, inputs, outputs, pickup and delay, and the save button stores them
 * through SaveSetpoints.
 */
using System;
using System.Windows.Forms;

using Setpoint;

namespace M3425AE
{
    public partial class FormF50 : FormSetpointsBase
    {
        public FormF50()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                // Exceptions are swallowed, so the form stays open even if loading or binding
                // failed.
                LoadSetpoints("50");
                BindingSetpoint();
            }
            catch
            {

            }
        }
	
	    protected override void BindingSetpoint(string id = null)
	    {
            base.BindingIO(enable1, inputs1, outputs1, "1");
            base.BindingIO(enable2, inputs2, outputs2, "2");

            var setpoint = edit_Pickup1.BindingSetpoint(base.m_Setpoints["1.PU"]);
            // Delay is reached through Next from the pickup, not by key.
            setpoint = edit_Delay1.BindingSetpoint(setpoint.Next);

            setpoint = edit_Pickup2.BindingSetpoint(base.m_Setpoints["2.PU"]);
            setpoint = edit_Delay2.BindingSetpoint(setpoint.Next);
	    }

        private void _Save_Click(object sender, EventArgs e)
        {
          
            SaveSetpoints();
        }
    }
}
