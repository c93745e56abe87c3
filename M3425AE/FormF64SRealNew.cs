/*
 * Edits the "64S" setpoint group in a dialog. OnInitialize loads the group and calls
 * BindingSetpoint, which attaches each edit, option and I/O control to its setpoint; save_Click
 * writes the values back. The two 20Hz option controls decide whether the alarm outputs can be
 * edited, and enable1_Click reapplies that state after binding and on each enable click.
 */
using System;
using DeviceDataSet;
using BasicControls;
using Setpoint;

namespace M3425AE
{
    public partial class FormF64SRealNew : FormSetpointsBase
    {
        public FormF64SRealNew()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("64S");

                BindingSetpoint(null);
            }
            catch
            {
                // Any failure while loading or binding closes the dialog, so it never shows
                // unbound controls.
                this.Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, "1");

            edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            edit_Delay1.BindingSetpoint(m_Setpoints["1.DL"]);
            // The four options share the one OPTION setpoint returned here; each option control
            // has its own BitField set in the designer.
            CSetpoint setpoint_OPTION = option_Inhibit.BindingSetpoint(m_Setpoints["1.OPTION"]);
            option_Pickup.BindingSetpoint(setpoint_OPTION);
            option_UnderFrequency.BindingSetpoint(setpoint_OPTION);
            option_VoltageRestraint.BindingSetpoint(setpoint_OPTION);
            edit_Pickup2.BindingSetpoint(m_Setpoints["1.INHIBIT"]);
            this.editControl_VN20min.BindingSetpoint(this.m_Setpoints["VNMIN"]);
            this.editControl_IN20min.BindingSetpoint(this.m_Setpoints["INMIN"]);
            this.optionControl_IN20min.BindingSetpoint(this.m_Setpoints["1.OPTION"]);
            this.optionControl_VN20min.BindingSetpoint(this.m_Setpoints["1.OPTION"]);
            this.outputs_Alarm.BindingSetpoint(this.m_Setpoints["ALARM.O"], this.m_Setpoints["ALARM.OE"]);
            // Runs the enable handler once, so the voltage restraint controls start disabled and
            // the alarm outputs match the bound 20Hz options.
            this.enable1_Click(null, null);


        }


        private void save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();

            // When the element is enabled, the 20HZINJ setpoint in the 59N group is also set to 1
            // and saved on its own.
            if (CFunction.IsEnabled(m_Setpoints["1.E"].Value))
            {
                CDataSet.DataSet.SetpointsSet["59N"]["20HZINJ"].Value = 1;
                CDataSet.DataSet.DataFlow.SaveData(CDataSet.DataSet.SetpointsSet["59N"]["20HZINJ"]);
            }
        }


        private void optionControl_VN20min_ControlChanged(System.Windows.Forms.Control control)
        {
            // Both 20Hz option controls raise this handler, and the alarm outputs stay editable
            // while either one is checked.
            if (optionControl_IN20min.RadioButtonEnable.Checked || optionControl_VN20min.RadioButtonEnable.Checked)
            {
                this.outputs_Alarm.Enabled = true;
            }
            else
            {
                this.outputs_Alarm.Enabled = false;
            }
         }

         private void enable1_Click(object sender, EventArgs e)
         {
                this.option_VoltageRestraint.Enabled = false;
                this.label_VoltRestraint.Enabled = false;
                this.optionControl_VN20min_ControlChanged(null);
         }

    }
}
