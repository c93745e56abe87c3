/*
 * Runs the setup dialog for the 21 setpoints. The two tabs carry Tag strings "1" and "2", and
 * these serve as setpoint id prefixes. OnInitialize loads the setpoints and then calls the
 * tab-change handler itself, so one shared edit panel gets its first binding through the same path
 * a user tab switch takes. The 78 out-of-step controls are shown and bound only on the second tab,
 * and only when all three of their setpoints exist.
 */
using System;
using System.Windows.Forms;
using Setpoint;

namespace M3430
{
    public partial class FormF21 : FormSetpointsBase
    {
        /// <summary>
        /// Id prefix most recently bound, taken from the selected tab's Tag.
        /// </summary>
        private string m_CurrentID;


        public FormF21()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            LoadSetpoints("21");

            // The handler ignores its arguments. Calling it here binds the panel to tab #1, since
            // the designer sets SelectedIndex to 0.
            pages_SelectedIndexChanged(this, null);

            // OUTOFSTEPENA alone decides the titles, while the 78 group also needs BLINDERZ and
            // TRMHORESET.
            if (m_Setpoints["OUTOFSTEPENA"] != null)
            {
                this.Text = "21 - Phase Distance/78 - Out of Step";
                this.tabPage1.Text = "21 #1";
                this.tabPage2.Text = "21 #2/78";
            }
            else
            {
                this.Text = "21 - Phase Distance";
                this.tabPage1.Text = "#1";
                this.tabPage2.Text = "#2";
            }
        }

        protected override void BindingSetpoint(string id)
        {
            m_CurrentID = id;

            // I/O Bindings
            BindingIO(buttonEnable_3430, inputs1, outputs1, id);
            
            // Only the diameter setpoint is looked up by name. Offset, angle and delay each take
            // the Next of the previous setpoint, so this order must match the setpoint order; for
            // example, id "2" binds "2.DIAMETER" and then its three successors.
            CSetpoint sp = this.edit_Diameter.BindingSetpoint(m_Setpoints[id + ".DIAMETER"]);
            sp = this.edit_Offset.BindingSetpoint(sp.Next);
            sp = this.edit_ImpedanceAngle.BindingSetpoint(sp.Next);
            sp = this.edit_Delay.BindingSetpoint(sp.Next);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        private void pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Utility.CAutoSize.EnableRedraw(group, false);

                this.BindingSetpoint((string)this.pages.TabPages[this.pages.SelectedIndex].Tag);
                if (pages.SelectedIndex == 1)
                {
                    if (m_Setpoints["OUTOFSTEPENA"] != null && m_Setpoints["BLINDERZ"] != null && m_Setpoints["TRMHORESET"] != null)
                    {
                        checksGroup_78Ena.Visible = true;
                        this.groupBox78.Visible = true;
                        checksGroup_78Ena.BindingSetpoint(m_Setpoints["OUTOFSTEPENA"]);
                        editControl_BlinderZ.BindingSetpoint(m_Setpoints["BLINDERZ"]);
                        optionControlMHOExit.BindingSetpoint(m_Setpoints["TRMHORESET"]);
                        // Applies the enabled state for the checkbox value just bound.
                        checkBox_78Ena_CheckedChanged(null, null);
                    }
                    else
                    {
                        checksGroup_78Ena.Visible = false;
                        this.groupBox78.Visible = false;
                    }
                }
                else
                {
                    checksGroup_78Ena.Visible = false;
                    this.groupBox78.Visible = false;
                }

                Utility.CAutoSize.EnableRedraw(group, true);
                group.Refresh();
            }
            catch
            {
                ;
            }
        }

        private void circle_3_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void edit_Delay_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_78Ena_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox_78Ena.Checked == true)
            {
                groupBox78.Enabled = true;
            }
            else
            {
                groupBox78.Enabled = false;
            }

        }
    }
}
