/*
 * Edits the 32 setpoints for two elements shown at once in two group boxes, so both are bound
 * together rather than per tab. Both pickup boxes share one validation handler, which refuses a
 * value of 0, 1 or -1. They also share one change handler, which paints such a value red. The low
 * forward power option is shown only when the loaded setpoints carry it for both elements.
 */
using System;



namespace M3430
{
    public partial class FormF32 : FormSetpointsBase
    {

        #region constructor

            public FormF32()
            {

                InitializeComponent();

            }

            #endregion



        #region functions

            protected override void OnInitialize()
            {

                try
                {

                    LoadSetpoints("32");

                    // This override ignores its id and binds the fixed ids "1" and "2", so null is
                    // passed.
                    this.BindingSetpoint(null);

                }

                catch

                {

                    // Any exception from loading or binding closes the form.
                    Close();

                }

             }


            protected override void BindingSetpoint(string id)
            {

                BindingIO(enable1 , inputs1 , outputs1 , "1");
                BindingIO(enable2 , inputs2 , outputs2 , "2");

                Setpoint.CSetpoint setpoint = this.edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
                // Each delay is read from the setpoint that follows its pickup through Next.
                setpoint = this.edit_Delay1.BindingSetpoint(setpoint.Next);

                setpoint = this.edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
                setpoint = this.edit_Delay2.BindingSetpoint(setpoint.Next);

                // Both keys must be present; if either lookup gives null, both options and both
                // labels are hidden so the two groups stay alike.
                if (m_Setpoints["1.LOWFWDPWROPT"] != null && m_Setpoints["2.LOWFWDPWROPT"] != null)
                {
                    this.optionControl_lowForwardPwrOpt1.BindingSetpoint(m_Setpoints["1.LOWFWDPWROPT"]);
                    this.optionControl_lowForwardPwrOpt2.BindingSetpoint(m_Setpoints["2.LOWFWDPWROPT"]);
                }
                else
                {
                    this.optionControl_lowForwardPwrOpt1.Visible = false;
                    this.optionControl_lowForwardPwrOpt2.Visible = false;
                    this.label_lowForwardPower1.Visible = false;
                    this.label_lowForwardPower2.Visible = false;
                }
            }

            #endregion



        #region events

            private void _Save_Click(object sender, EventArgs e)
            {

                SaveSetpoints();

            }

            void OnPickupValidating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                BasicControls.EditControl edit = (BasicControls.EditControl)sender;

                // The message names these values as -0.001, 0 and 0.001; setting Cancel keeps
                // focus in the box until another value is entered.
                if (edit.Value == 0 || edit.Value == 1 || edit.Value == -1)
                {
                    Utility.CMessages.ShowErrorMessage("  Error: Pickup cannot be -0.001, 0 or 0.001.  ");
                    e.Cancel = true;
                }
            }

            void OnPickupChanged(System.Windows.Forms.Control control)
            {
                BasicControls.EditControl edit = (BasicControls.EditControl)control;
                if (edit.Value == 0 || edit.Value == 1 || edit.Value == -1)
                {
                    // Flags the same three values the validator rejects as soon as the value
                    // changes, before focus leaves the box.
                    edit.GetTextBox().ForeColor = System.Drawing.Color.Red;
                }
            }

            #endregion

    }
}
