/*
 * Edits the 27TN setpoints for two elements, chosen by tabs whose Tag holds "1" or "2". One panel
 * of controls sits on the form outside the tab pages, so each tab change rebinds those same
 * controls to the chosen element's setpoints. The under power and under voltage inhibit boxes are
 * bound from the fixed key "UVOLTAGE" whatever tab is chosen.
 */
using System;



namespace M3430
{
    public partial class FormF27TN : FormSetpointsBase
    {

        #region constructor

            public FormF27TN()
            {

                InitializeComponent();

            }

            #endregion



        #region functions

            protected override void OnInitialize()
            {

                try
                {

                    LoadSetpoints("27TN");
           
                    // Binds the first tab's element by hand, since no selection change has fired
                    // yet.
                    this.pages_SelectedIndexChanged(this, null);

                }

                catch

                {

                    // Only a failure in LoadSetpoints lands here, because the tab handler catches
                    // its own binding errors.
                    Close();

                }

            }


           protected override void BindingSetpoint(string id)
           {
               BindingIO(buttonEnable, inputs1 , outputs1 , id);
               // The delay is taken from the setpoint after the pickup through Next, so it relies
               // on that order in the loaded list.
               Setpoint.CSetpoint setpoint = edit_Pickup.BindingSetpoint(m_Setpoints[id + ".PU"]);
               setpoint = edit_Delay.BindingSetpoint(setpoint.Next);
               
               // underpower and undervoltage inhibits
               setpoint = edit_PSVoltage.BindingSetpoint(m_Setpoints["UVOLTAGE"]);
               // Forward power and its option are read as the two setpoints that follow UVOLTAGE
               // in the chain.
               setpoint = edit_ForwardPower.BindingSetpoint(setpoint.Next);
               option_ForwardPower.BindingSetpoint(setpoint.Next);

               this.buttonEnable_Click(null, null);

           }



            #endregion



        #region events

            private void _Save_Click(object sender, EventArgs e)

            {

                SaveSetpoints();

            }


            private void pages_SelectedIndexChanged(object sender, System.EventArgs e)

            {
                try
                {


                    // Drawing is paused while the panel is rebound so the previous element's
                    // values don't flash through; any exception from binding is swallowed.
                    Utility.CAutoSize.EnableRedraw(group, false);

                    BindingSetpoint((string)this.pages.TabPages[this.pages.SelectedIndex].Tag);

                    Utility.CAutoSize.EnableRedraw(group, true);
                    group.Refresh();

                }
                catch { }

            }



            private void buttonEnable_Click(object sender, EventArgs e)

            {


                
            }



            #endregion

    }
}
