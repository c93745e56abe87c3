/*
 * Edits three sets of distance setpoints, one per tab, where each tab's Tag string ("1" to "3")
 * becomes the ID prefix for most setpoint lookups. OnInitialize loads the "21" setpoints and then
 * runs the tab-change handler, which rebinds every editor to the selected prefix. On the third
 * tab, the out-of-step option is swapped for a delay editor, and m_bCircle3_Enable is derived from
 * the "1.OOS" setpoint chain. The EnabledChanged handlers push a control back to disabled whenever
 * its new state disagrees with that flag or with the tab's OCENABLE and ENCROACH values.
 */
using System;
using System.Windows.Forms;
namespace M3425AE
{
    public partial class FormF21 : FormSetpointsBase
    {
        /// <summary>
        /// True only when the "1.OOS" setpoint and the setpoint after it are both 0. It is
        /// recomputed each time the third tab is selected, and the enabling rules below read it.
        /// </summary>
        bool m_bCircle3_Enable = false;
        /// <summary>
        /// Prefix of the bound tab, kept so the EnabledChanged handlers can look up that tab's
        /// OCENABLE and ENCROACH values.
        /// </summary>
        string  m_CurrentID;
        public FormF21()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            LoadSetpoints("21");
            // The handler never reads its arguments, so passing null is harmless; this call binds
            // the first tab at start-up.
            pages_SelectedIndexChanged(this, null);
        }

        protected override void BindingSetpoint(string id)
        {
            m_CurrentID = id;
            BindingIO(buttonEnable, inputs1, outputs1, id);
            
            Setpoint.CSetpoint setpoint = edit_Diameter.BindingSetpoint(m_Setpoints[id + ".DIAMETER"]);

            // These five editors take the setpoints that follow DIAMETER through Next. Reordering
            // these lines binds editors to the wrong values.
            setpoint = edit_Delay.BindingSetpoint(setpoint.Next);
            setpoint = edit_Offset.BindingSetpoint(setpoint.Next);
            setpoint = edit_ImpedanceAngle.BindingSetpoint(setpoint.Next);
            setpoint = edit_EncroachAngle.BindingSetpoint(setpoint.Next);
            setpoint = edit_EncroachReach.BindingSetpoint(setpoint.Next);

            setpoint = edit_Overcurrent.BindingSetpoint(m_Setpoints[id + ".OC"]);
            option_OverCurrent.BindingSetpoint(m_Setpoints[id + ".OCENABLE"]);
            option_Encroach.BindingSetpoint(m_Setpoints[id + ".ENCROACH"]);
            // The third tab has no OOS option of its own, so it binds the "3.OOSDELAY" value and
            // returns before the OOS binding.
            if (pages.SelectedIndex == 2)//Circle 3 
            {
                edit_OutOfStepDelay.BindingSetpoint(m_Setpoints["3.OOSDELAY"]);
                return;
            }

            option_OutOfStep.BindingSetpoint(m_Setpoints[id + ".OOS"]);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        private void pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Redraw is paused so that the visibility swaps and the rebinding appear as a
                // single repaint at the end.
                Utility.CAutoSize.EnableRedraw(group, false);
                if (pages.SelectedIndex == 2)//Circle 3 
                {
                    Setpoint.CSetpoint setpoint = m_Setpoints["1.OOS"];
                    // Example: values 0 and 0 give true. A 1 in either gives false, which disables
                    // the OC, encroach, I/O and delay controls and leaves only the out-of-step
                    // delay editable.
                    m_bCircle3_Enable = (setpoint.Value == 0 && setpoint.Next.Value == 0);

                    edit_OutOfStepDelay.Visible = true;
                    option_OutOfStep.Visible = false;
                }
                else
                {
                    edit_OutOfStepDelay.Visible = false;
                    option_OutOfStep.Visible = true;
                }

                BindingSetpoint((string)pages.TabPages[pages.SelectedIndex].Tag);
                

                // These states are applied only while the enable button's Value is true.
                if (pages.SelectedIndex == 2 && buttonEnable.Value)
                {
                    option_Encroach.Enabled = m_bCircle3_Enable;
                    option_OverCurrent.Enabled = m_bCircle3_Enable;
                    panel_Encroach.Enabled = m_bCircle3_Enable;
                    edit_Overcurrent.Enabled = m_bCircle3_Enable;
                    outputs1.Enabled = m_bCircle3_Enable;
                    inputs1.Enabled = m_bCircle3_Enable;
                    edit_OutOfStepDelay.Enabled = !m_bCircle3_Enable;
                    edit_Delay.Enabled = m_bCircle3_Enable;
                }

                Utility.CAutoSize.EnableRedraw(group, true);
                group.Refresh();
            }
            catch
            {
            }
        }

        private void circle_3_EnabledChanged(object sender, EventArgs e)
        {
            if (pages.SelectedIndex == 2 && buttonEnable.Value)//Circle 3 
            {
                // Setting Enabled to the value it already holds raises no event, so disabling the
                // sender again here does not recurse.
                if (!m_bCircle3_Enable)
                {
                    ((Control)sender).Enabled = false;
                }
                edit_Delay.Enabled = m_bCircle3_Enable;
            }
        }

        private void panel_Encroach_EnabledChanged(object sender, EventArgs e)
        {
            if (buttonEnable.Value)
            {
                // The panel stays disabled when ENCROACH is 0. On the third tab, a false circle-3
                // flag also disables it.
                Setpoint.CSetpoint setpoint = m_Setpoints[m_CurrentID + ".ENCROACH"];
                if (pages.SelectedIndex == 2)//Circle 3 
                {
                    if (!m_bCircle3_Enable || setpoint.Value == 0)
                    {
                        ((Control)sender).Enabled = false;
                    }
                }
                else if (setpoint.Value == 0)
                {
                    ((Control)sender).Enabled = false;
                }
            }
        }

        private void edit_Overcurrent_EnabledChanged(object sender, EventArgs e)
        {
            if (buttonEnable.Value)
            {
                // Same rule as the encroach panel, but keyed on OCENABLE.
                Setpoint.CSetpoint setpoint = m_Setpoints[m_CurrentID + ".OCENABLE"];
                if (pages.SelectedIndex == 2)//Circle 3 
                {
                    if (!m_bCircle3_Enable || setpoint.Value == 0)
                    {
                        ((Control)sender).Enabled = false;
                    }
                }
                else if (setpoint.Value == 0)
                {
                    ((Control)sender).Enabled = false;
                }
            }
        }

        private void edit_OutOfStepDelay_EnabledChanged(object sender, EventArgs e)
        {
            // Together with edit_Delay's handler, this keeps the two delay editors in opposite
            // enabled states on the third tab.
            if (pages.SelectedIndex == 2 && buttonEnable.Value)
            {
                ((Control)sender).Enabled = !m_bCircle3_Enable;
            }
        }

        private void edit_Delay_EnabledChanged(object sender, EventArgs e)
        {
            if (pages.SelectedIndex == 2 && buttonEnable.Value)
            {
                ((Control)sender).Enabled = m_bCircle3_Enable;
            }
        }
    }
}
