/*
 * Runs a modal dialog that takes an operator through factory calibration of the device. The chosen
 * calibration type decides which wiring instructions are shown and which factory setpoint register
 * is sent. Pressing Calibrate goes to Calibrate, which locks the shared data flow and shows a
 * worker dialog. That dialog's OnWaiting handler sends the command, waits out a countdown and,
 * when result checking is on, polls the device until it answers and then reads its status. The
 * field-ground choice runs as a series of clicks with one command per step and result checking
 * off. These methods pass state to each other through fields: the current setpoint, the delay, the
 * result flag and the failure message.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace M3425AE
{
    public partial class FormCalibration : Form
    {
        /// <summary>
        /// Held locked by Calibrate while the worker dialog talks to the device.
        /// </summary>
        private DeviceDataSet.CCommDataFlow m_DataFlow;
        /// <summary>
        /// Written by OnWaiting and read by Calibrate once the worker dialog closes.
        /// </summary>
        private bool m_CalbrationResult;
        /// <summary>
        /// Load sets this to true, and the field-ground path sets it to false. Nothing else sets
        /// it, so once a field-ground step has run, the checks stay off for the life of the dialog.
        /// </summary>
        private bool m_EnableCheckResult;
        /// <summary>
        /// Countdown length handed to DialogWorker.Timeout in OnWaiting. It is shown to the user as
        /// seconds. Field-ground steps lower it to 40.
        /// </summary>
        private int m_DelayTime = 50;
        /// <summary>
        /// Failure text shown by Calibrate. The check methods overwrite it with a specific reason,
        /// and this default is what remains if none of them has set one.
        /// </summary>
        private string m_CalibrationChannelMessage = " Failed to calibrate the unit.   ";
        
        /// <summary>
        /// True only while the 64S choice is selected. In that case OnWaiting adds the EEPROM gain
        /// check after the status check passes.
        /// </summary>
        private bool m_F64SCalibration;
        /// <summary>
        /// Count of Calibrate clicks on the field-ground choice. Load sets it to zero.
        /// </summary>
        private int m_F64FStep;
        /// <summary>
        /// Resistance in kOhm for each field-ground step, indexed by the step number about to be
        /// shown.
        /// </summary>
        private int[] m_StepImpedance = { 1, 5, 10, 20, 30, 50, 70, 100, 200 };
        private Setpoint.CSetpoint m_CalibrationSetpoint;
        /// <summary>
        /// Instruction templates indexed by radio value 0 to 2. Indexes 3 and 4 are the two 64S
        /// variants, chosen by the F64SREAL setting.
        /// </summary>
        private string[] information = {
                                         "- Apply 120V to all voltage channels.\n- Apply {0:d}A to all current channels.\n- Phase angles of all above channels are 0 degree.\n- Frequences of all above channels are {1:d}Hz.\r\n\r\nPress Calibrate when ready.",
                                         "- Apply 120V to VA, VB and VC.\r\n- Apply 10V to VN and VX.\r\n- Phase angles of all above channels are 0 degree.\n- Frequences of all above channels are {0:d}Hz.\r\n\r\nPress Calibrate when ready.",
                                         "- Step {0:d}: \r\n  Connect M-3921 Field Ground coupler as shown in section 6.4 Auto Calibration, Field Ground Calibration. \r\n  Connect {1:d}kOhm to M-3921. \r\n\r\nPress Calibrate when ready.",
                                         "- Apply 10V to VN.\r\n- Apply 10mA to IN.\r\n- Phase angles of both channels are 0 degree.\r\n- Apply 120V to VA, VB, VC. \r\n- Frequences of all above channels are {0:d}Hz.\r\n\r\nPress Calibrate when ready.",
                                         "- Apply 20V to VN.\r\n- Apply 20mA to IN.\r\n- Phase angles of both channels are 0 degree.\r\n- Apply 120V to VA, VB, VC. \r\n- Frequences of all above channels are {0:d}Hz.\r\n\r\nPress Calibrate when ready."
                                       };
        /// <summary>
        /// Template used for field-ground steps 2 to 8, formatted with the step number and its
        /// resistance.
        /// </summary>
        private string m_F64FStepInformation = "- Step {0:d}:\r\n  Connect {1:d}kOhm to M-3921. \r\n\r\nPress Calibrate when ready.";

        public FormCalibration()
        {
            InitializeComponent();
        }

        private void FormCalibration_Load(object sender, EventArgs e)
        {
            try
            {
                // A data flow of any other type gives null here, and the form disposes itself.
                m_DataFlow = DeviceDataSet.CDataSet.DataSet.DataFlow as DeviceDataSet.CCommDataFlow;
                if (m_DataFlow == null)
                {
                    Dispose();
                }

                radios_Calibration.Value = 0;
                if (!DeviceDataSet.CDataSet.DataSet.Device.Functions["64S"].Activated)
                {
                    // Radio index 3 is the 64S choice, so it is greyed out when the device's 64S
                    // function is not activated.
                    radios_Calibration.Radios[3].Enabled = false;
                }

                m_EnableCheckResult = true;
                m_F64FStep = 0;
                m_CalibrationSetpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["CALIBRATE"];

                // Called with null to fill in the text for the default choice, since setting Value
                // above may not raise ControlChanged.
                radios_Calibration_ControlChanged(null);
            }
            catch
            {
                Dispose();
            }
        }

        private void radios_Calibration_ControlChanged(Control control)
        {
            m_F64SCalibration = false;
            switch (radios_Calibration.Value)
            {
                case 0:
                    text_Calibration.Text = string.Format(information[0], DeviceDataSet.CDataSet.DataSet.Device.NominalCurrent, DeviceDataSet.CDataSet.DataSet.Device.NominalFrequency);
                    m_CalibrationSetpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["CALIBRATE"];
                    break;

                case 1:
                    // The third-harmonic test signal runs at three times nominal frequency, so a
                    // 60 Hz device shows 180 Hz.
                    text_Calibration.Text = string.Format(information[1], 3 * DeviceDataSet.CDataSet.DataSet.Device.NominalFrequency);
                    m_CalibrationSetpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["H3CALIB"];
                    break;

                case 2:
                    // The first field-ground step always uses 1 kOhm. Later steps take their
                    // values from m_StepImpedance in button_OK_Click.
                    text_Calibration.Text = string.Format(information[2], 1, 1);
                    m_CalibrationSetpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["F64FCALIB.1"];
                    break;

                case 3:
                    m_F64SCalibration = true;
                    Setpoint.CSetpoint setpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"];
                    // A missing F64SREAL setpoint counts as 0, which selects the regular 64S
                    // hardware.
                    if ((setpoint == null ? 0 : setpoint.Value) == 1)
                    {
                        Utility.CMessages.ShowInformationMessage("64S Real Component is ENABLED! \nMake sure the hardware for 64S Real Component is used.         ", "64S Calibration");
                        text_Calibration.Text = string.Format(information[4], 20);
                    }
                    else
                    {
                        Utility.CMessages.ShowInformationMessage("64S Real Component is DISABLED! \nMake sure the regular 64S hardware is used.            ", "64S Calibration");
                        text_Calibration.Text = string.Format(information[3], 20);
                    }

                    m_CalibrationSetpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["F64SCALIB"];
                    break;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (radios_Calibration.Value == 2)
            {
                // Locking the radios keeps the step counter and setpoint tied to the field-ground
                // sequence until the dialog closes.
                m_DelayTime = 40;
                radios_Calibration.Enabled = false;
                m_EnableCheckResult = false;
                m_F64FStep++;

                // The counter is raised before this test, so clicks one to seven each send a
                // command, and the eighth click sends the last one and closes the dialog with OK.
                if (m_F64FStep >= 8)
                {
                    Calibrate(true);
                    Utility.CMessages.ShowInformationMessage("   The calibration was completed.    ", "Calibration");
                    DialogResult = DialogResult.OK;
                    return;
                }

                Calibrate(true);
                Utility.CMessages.ShowInformationMessage("  The step " + m_F64FStep.ToString() + " was completed.    ", "Calibration");
                // Trace: after the first click m_F64FStep is 1, so step is 2 and
                // m_StepImpedance[2] gives 10 kOhm with setpoint F64FCALIB.2. At the seventh click
                // step is 8, which is the last index of the nine-entry array.
                int step = m_F64FStep + 1;
                text_Calibration.Text = string.Format(m_F64FStepInformation, step, m_StepImpedance[step]);
                m_CalibrationSetpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["F64FCALIB." + step.ToString()];

                return;
            }

            // Calibrate reports its own outcome in message boxes. Its return value is not used
            // here, and the dialog closes with OK.
            Calibrate(false);
            DialogResult = DialogResult.OK;
        }

        private bool Calibrate(bool enableCancel)
        {
            try
            {
                m_DataFlow.Lock = true;
                Utility.DialogWorker dlg = new Utility.DialogWorker();
                // Field-ground steps pass true and the other choices pass false.
                dlg.CancelButtonDisabled = enableCancel;
                dlg.Text = "Calibration";
                dlg.Message = "Send calibration command ...";
                dlg.ProgressStyle = ProgressBarStyle.Marquee;
                dlg.OnWorking += new Utility.DialogWorker.Delegate_Download(OnWaiting);
                // A Cancel result skips the result check and unlocks the data flow before
                // returning.
                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    m_DataFlow.Lock = false;
                    return false;
                }
                m_DataFlow.Lock = false;

                if (m_EnableCheckResult)
                {
                    if (m_CalbrationResult)
                    {
                        Utility.CMessages.ShowInformationMessage("   The calibration was completed.    ", "Calibration");
                        return true;
                    }

                    Utility.CMessages.ShowErrorMessage(m_CalibrationChannelMessage);
                    return false;
                }
            }
            catch
            {
                Utility.CMessages.ShowErrorMessage(m_CalibrationChannelMessage);
                return false;
            }

            // This is reached when the result check is off, which counts as success.
            return true;
        }

        private bool CheckCalibrateResult()
        {
            try
            {
                // The status register reads 0 on success, 1 for a magnitude error and any other
                // positive value for a phase error. A negative value means the read itself failed.
                int status = m_DataFlow.LoadData(DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["CALIBSTATUS"].Register);
                if (status > 0)
                {
                    m_CalibrationChannelMessage = status == 1 ? "Calibration failed: Incorrect magnitude.     " : "Calibration failed: Incorrect phase angle.      ";
                    return false;
                }
                if (status < 0)
                {
                    m_CalibrationChannelMessage = "Failed to check the calibration status.    ";
                    return false;
                }
            }
            catch
            {
                m_CalibrationChannelMessage = "Failed to check the calibration status.    ";
                return false;
            }

            return true;
        }

        private bool CheckF64CalibrateResult()
        {
            try
            {
                Setpoint.CSetpoint setpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"];
                int isReal = setpoint == null ? 0 : setpoint.Value;

                CEeprom eeprom = new CEeprom(m_DataFlow);
                byte[] buffer = new byte[4];
                // Reads four bytes starting at the offset of VN_G1_f64s_gain within
                // CalibrationStruct, plus 128.
                if (!eeprom.Read(128 + (int)Marshal.OffsetOf(typeof(CalibrationStruct), "VN_G1_f64s_gain"), buffer, 0, 4))
                {
                    m_CalibrationChannelMessage = "Calibration failed: Cannot verify the calibraation data.    ";
                    return false;
                }

                // Each gain is a little-endian 16-bit value: bytes 0 and 1 hold VN and bytes 2 and
                // 3 hold IN. For example, E4 03 gives 996.
                int calibrateVn = (buffer[1] << 8) | buffer[0];
                int calibrateIn = (buffer[3] << 8) | buffer[2];
                string firmware = DeviceDataSet.CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];
                // Only firmware starting with 03. or 06. is checked. Any other firmware falls
                // through to success.
                if (firmware.StartsWith("03."))
                {
                    return CheckF64VnIn(calibrateVn, calibrateIn, 996, 308, false);
                }
                else if (firmware.StartsWith("06."))
                {
                    if (isReal == 1)
                    {
                        return CheckF64VnIn(calibrateVn, calibrateIn, 3981, 9443, true);
                    }

                    return CheckF64VnIn(calibrateVn, calibrateIn, 996, 308, false);
                }
            }
            catch
            {
                m_CalibrationChannelMessage = "Calibration failed: Cannot verify the calibraation data.    ";
                return false;
            }

            return true;
        }

        private bool CheckF64VnIn(int Vn, int In, int VnCalib, int InCalib, bool real)
        {
            // Integer percent deviation from the reference, truncated toward zero. For example,
            // 1200 against 996 gives 20400 / 996, which is 20.
            Vn = (Vn - VnCalib) * 100 / VnCalib;
            In = (In - InCalib) * 100 / InCalib;

            // A value passes if it lies below errVn when positive or above errIn when negative.
            // Both gains share these bounds. For a non-real check, an IN of 200 against 308 gives
            // -35, which is not above -33, so it fails.
            int errVn = real ? 33 : 60;
            int errIn = real ? -20 : -33;
            if (((Vn >= 0 && Vn < errVn) || (Vn < 0 && Vn > errIn)) && ((In >= 0 && In < errVn) || (In < 0 && In > errIn)))
            {
                return true;
            }

            m_CalibrationChannelMessage = "Calibration failed: Incorrect magnitude.   ";
            return false;
        }

        private bool OnWaiting(Utility.DialogWorker sender, object args)
        {
            // Sends the register of the setpoint chosen by the radio handler or by the
            // field-ground step.
            m_DataFlow.Protocol.FactorySet(m_CalibrationSetpoint.Register);
            Utility.DialogWorker.Timeout = m_DelayTime;
            // The countdown ends when IsTimeout turns true or the remaining time reads 0. A cancel
            // returns false at once, and the message updates every 200 ms.
            while (!Utility.DialogWorker.IsTimeout)
            {
                if (sender != null)
                {
                    int second = Utility.DialogWorker.Timeout;
                    if (second == 0)
                    {
                        break;
                    }

                    sender.Message = " Waiting for " + second.ToString() + " s ";
                    if (sender.IsCancelling)
                    {
                        return false;
                    }

                    Thread.Sleep(200);
                }
            }

            if (m_EnableCheckResult)
            {
                if (sender != null)
                {
                    sender.Message = "Checking the calibation results ...";
                }
                Utility.DialogWorker.Timeout = 20;
                // After the command the device may drop its link, so the connection is reopened
                // each second for up to 20 s until a read answers. The status is read even if no
                // read answered in that time.
                while (!Utility.DialogWorker.IsTimeout)
                {
                    m_DataFlow.Connection.Reopen();
                    if (m_DataFlow.Protocol.ReadData(0) > 0)
                    {
                        break;
                    }

                    if (sender != null && sender.IsCancelling)
                    {
                        return false;
                    }

                    Thread.Sleep(1000);
                }

                m_CalbrationResult = CheckCalibrateResult();
                // The 64S gain check only runs after the general status check has passed, so a
                // status failure keeps its own message.
                if (m_CalbrationResult && m_F64SCalibration)
                {
                    m_CalbrationResult = CheckF64CalibrateResult();
                }
            }

            return true;
        }
    }
}
