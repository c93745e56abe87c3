/*
 * A setup dialog for the "SYSTEM" setpoint group. OnInitialize loads the group and binds each
 * control to its setpoint. The change handlers keep the open and close input masks complementary
 * and stop an output from being both latched and pulsed. Saving first checks the V.T.
 * configuration against the 67N and 59D settings. It then writes device-side latch and pulse
 * corrections through the data flow before SaveSetpoints stores the edited values.
 */
using System;
using System.Windows.Forms;
using BasicControls;
using Setpoint;
using Utility;
using DeviceDataSet;

namespace M3425AE
{
    public partial class FormSystemSetup : FormSetpointsBase
    {
        public FormSystemSetup()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("SYSTEM");
                // The id argument is not read by this override, so null is passed.
                BindingSetpoint(null);
                
            }
            catch
            {
                // Any exception while loading or binding closes the dialog instead of showing
                // half-bound controls.
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            //SYSTEM
            CSetpoint setpoint;
            // BindingSetpoint returns the setpoint it bound, and Next reaches the following entry.
            // Nominal current is therefore taken from the entry after "NV", and this order must
            // match the setpoint set.
            setpoint = edit_Voltage.BindingSetpoint(m_Setpoints["NV"]);
            setpoint = edit_Current.BindingSetpoint(setpoint.Next);
            option_Rotation.BindingSetpoint(m_Setpoints["ROTATION"]);
            radios_VTConfig.BindingSetpoint(m_Setpoints["VTCONFIG"]);

            setpoint = option_59_27.BindingSetpoint(m_Setpoints["59/27OPT"]);
            setpoint = option_50DT.BindingSetpoint(setpoint.Next);

            radios_DYTransformer.BindingSetpoint(m_Setpoints["DELTA-Y"]);

            setpoint = edit_VTPhase.BindingSetpoint(m_Setpoints["VTPRATIO"]);
            setpoint = edit_VTNeutral.BindingSetpoint(setpoint.Next);
            setpoint = edit_CTPhase.BindingSetpoint(m_Setpoints["CTPRATIO"]);
            setpoint = edit_CTNeutral.BindingSetpoint(setpoint.Next);
            setpoint = edit_VTVX.BindingSetpoint(m_Setpoints["VTXRATIO"]);

           
            // The seal-in controls were added from editControl23 down to editControl1. With an
            // OutputsCount of 23, index OutputsCount - i - 1 maps i = 0 to Controls[22], which is
            // editControl1, so outputs from the ninth upward are disabled here.
            if (!CIOExt.EnableExtendedIO)
            {
                for (int i = 8; i < CIOAssign.OutputsCount; i++)
                {
                    group_Sealin.Controls[CIOAssign.OutputsCount - i - 1].Enabled = false;
                }              
            }

            //Seal in
            setpoint = m_Setpoints["SEAL1"];
            // The first eight seal-in edits walk the chain that starts at "SEAL1".
            for (int i = 0; i < 8; i++)
            {
                (group_Sealin.Controls[CIOAssign.OutputsCount - i - 1] as EditControl).BindingSetpoint(setpoint);
                setpoint = setpoint.Next;
            }

            if (CIOExt.EnableExtendedIO)
            {
                // The outputs past the eighth use a separate chain that starts at "SEAL9".
                setpoint = m_Setpoints["SEAL9"];
                for (int i = 8; i < CIOAssign.OutputsCount; i++)
                {
                    (group_Sealin.Controls[CIOAssign.OutputsCount - i - 1] as EditControl).BindingSetpoint(setpoint);
                    setpoint = setpoint.Next;
                }
            }
            

            //Inputs & Outputs   
            outputs_Latch.BindingSetpoint(m_Setpoints["LATCH"], m_Setpoints["LATCHE"]);
            outputs_Pulse.BindingSetpoint(m_Setpoints["PULSE"], m_Setpoints["PULSEE"]);
            inputs_Open.UseInitiateWithoutFL(false);
            inputs_Close.UseInitiateWithoutFL(false);
            // Only inputs_Open gets a setpoint. inputs_Close is set only from
            // inputs_Open_ControlChanged and inputs_Close_ControlChanged.
            inputs_Open.BindingSetpoint(m_Setpoints["INACTIVE"]);
        }

        private void inputs_Open_ControlChanged(Control control)
        {
            // Close is the complement of Open under the mask. For example, Open = 0x0005 gives
            // ~0x0005 & 0x003F = 0x003A, and the extended mask 0xFF3F also keeps the high byte.
            inputs_Close.SetValue(~inputs_Open.Value & (uint)(CIOExt.EnableExtendedIO?0xFF3F:0x003F));
        }

        private void inputs_Close_ControlChanged(Control control)
        {
            inputs_Open.SetValue(~inputs_Close.Value &(uint)(CIOExt.EnableExtendedIO ? 0xFF3F : 0x003F));
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the V.T. check passes, and the latch/pulse corrections go
            // to the device before SaveSetpoints.
            if (CheckVTConfig())
            {
                ProcessLatchPulse();
                SaveSetpoints();
            }
        }

        /// <summary>
        /// Each mask joins the base register with the extended register shifted left by 8; a
        /// missing extended setpoint counts as 0. Device bits that the edited values assign to the
        /// other kind are cleared. For example, device latch 0x0003 with edited pulse 0x0002 gives
        /// latch1 = 0x0001.
        /// </summary>
        private void ProcessLatchPulse()
        {
            CCommDataFlow flow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            // Without a CCommDataFlow, no device writes happen here.
            if (flow == null)
            {
                return;
            }
            CSetpoint _latch = m_Setpoints["LATCH"];
            CSetpoint _latche = m_Setpoints["LATCHE"];
            CSetpoint _pulse = m_Setpoints["PULSE"];
            CSetpoint _pulsee = m_Setpoints["PULSEE"];
            int latch = _latch.DeviceValue | ((_latche != null ? _latche.DeviceValue : 0) << 8);
            int pulse = _pulse.DeviceValue | ((_pulsee != null ? _pulsee.DeviceValue : 0) << 8);
            int lv = _latch.Value | ((_latche != null ? _latche.Value : 0) << 8);
            int pv = _pulse.Value | ((_pulsee != null ? _pulsee.Value : 0) << 8);
            int latch1 = latch & (~pv);
            int pulse1 = pulse & (~lv);
            flow.Lock = true;
            try
            {
                // A register is written only when its own byte changed, so unchanged registers are
                // left alone.
                if ((latch1 & 0x00FF) != (latch & 0x00FF))
                {
                    flow.SaveData(_latch.Register, latch1);
                }

                if ((pulse1 & 0x00FF) != (pulse & 0x00FF))
                {
                    flow.SaveData(_pulse.Register, pulse1);
                }

                // The high bytes are written only with extended I/O, because _latche and _pulsee
                // may be null otherwise.
                if (CIOExt.EnableExtendedIO)
                {
                    if ((latch1 & 0xFF00) != (latch & 0xFF00))
                    {
                        flow.SaveData(_latche.Register, latch1 >> 8);
                    }

                    if ((pulse1 & 0xFF00) != (pulse & 0xFF00))
                    {
                        flow.SaveData(_pulsee.Register, pulse1 >> 8);
                    }
                }
            }
            finally
            {
                // The lock is released even if a SaveData call throws.
                flow.Lock = false;
            }
        }

        private void outputs1_ControlChanged(Control control)
        {
            // Bits just latched are removed from the pulsed outputs. For example, latch 0x04 with
            // pulse 0x06 gives pulse 0x02.
            outputs_Pulse.SetValue(outputs_Pulse.Value & ~(outputs_Latch.Value));
        }

        private void outputs2_ControlChanged(Control control)
        {
            outputs_Latch.SetValue(outputs_Latch.Value & ~(outputs_Pulse.Value));
        }

        /// <summary>
        /// For each bit i set in value, the seal-in setpoint i steps from "SEAL1" via Next. It is
        /// reset, copied into the edit, and the edit is disabled. Clear bits re-enable the edit,
        /// and index 22 - i maps bit 0 to editControl1.
        /// </summary>
        private void ValidateSealinDelay(uint value)
        {
            CSetpoint set = m_Setpoints["SEAL1"];
            int count = CIOExt.EnableExtendedIO ? 23 : 8;
            for (int i = 0; i < count; i++)
            {
                EditControl edit = group_Sealin.Controls[22 - i] as EditControl;
                if ((value & (1 << (i))) != 0)
                {
                    set.ResetValue();
                    edit.Value = set.Value;
                    edit.Enabled = false;
                }
                else
                {
                    edit.Enabled = true;
                }
                set = set.Next;
            }
        }

        private bool CheckVTConfig()
        {
            try
            {
                CSetpoint setpoint = m_Setpoints["VTCONFIG"];
                // The check runs only when VTCONFIG was edited to a value other than 1.
                if (setpoint.IsChanged && setpoint.Value != 1)
                {
                    bool isForce3V0 = false;
                    bool isForce59DLines = false;

                    CSetpoints set = CDataSet.DataSet.SetpointsSet["67N"];
                    CSetpoint fnc = set["DT.E"];
                    // A 67N element enabled at "DT.E" or the entry after it, with POLAR 0, forces
                    // the error.
                    if (CFunction.IsEnabled(fnc) || CFunction.IsEnabled(fnc.Next))
                    {
                        if (set["POLAR"].Value == 0)
                        {
                            isForce3V0 = true;
                        }
                    }

                    set = CDataSet.DataSet.SetpointsSet["59D"];
                    if (CFunction.IsEnabled(set["1.E"]))
                    {
                        if (set["1.VOPTION"].Value == 0)
                        {
                            isForce59DLines = true;
                        }
                    }

                    if (isForce3V0 | isForce59DLines)
                    {
                        // With both flags set, the message reads "...67N/3V0 polarization and
                        // 59D/3V0 line side voltage." followed by the retry line.
                        CMessages.ShowErrorMessage("Only Line to Ground can be used with "
                            + (isForce3V0 ? "67N/3V0 polarization" : "")
                            + ((isForce3V0 & isForce59DLines) ? " and " : "")
                            + (isForce59DLines ? "59D/3V0 line side voltage" : "")
                            + ". \nPlease change the setting and try again."
                            );
                        return false;
                    }
                }
            }
            catch
            {
            }

            // It is reached when the check passes and also after any swallowed exception, so the
            // save proceeds in both cases.
            return true;
        }


        private void option_Rotation_ControlChanged(Control control)
        {
        }
    }
}
