/*
 * Edits the function 49 setpoints of elements #1 and #2. OnInitialize loads group "49" and binds
 * each element's enable button, inputs, outputs and two values, and the save button stores them
 * through SaveSetpoints.
 */
using System;
using System.Windows.Forms;

using Setpoint;

namespace M3425AE
{
    public partial class FormF49 : FormSetpointsBase
    {
        public FormF49()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                // If loading or binding throws, the form is closed.
                LoadSetpoints("49");
                BindingSetpoint();
            }
            catch
            {
                this.Close();
            }
        }

        protected override void BindingSetpoint(string id = null)
        {
            base.BindingIO(enable1, inputs1, outputs1, "1");
            base.BindingIO(enable2, inputs2, outputs2, "2");

            var setpoint = edit_TimeDial1.BindingSetpoint(base.m_Setpoints["1.TC"]);
            // Max overload current is not looked up by key; it is the Next of the setpoint
            // returned for the time constant.
            setpoint = edit_Max1.BindingSetpoint(setpoint.Next);

            setpoint = edit_TimeDial2.BindingSetpoint(base.m_Setpoints["2.TC"]);
            setpoint = edit_Max2.BindingSetpoint(setpoint.Next);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }
    }
}
