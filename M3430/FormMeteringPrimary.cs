/*
 * Shows primary-side metering in one MDI child window. On load it reads the system VT and CT
 * ratios and subscribes to SYSTEM setpoint changes. It then creates, or attaches callbacks to,
 * five shared polled read tasks (IO, VOLT, CURR, FREQ, POWER) on the common data flow and enables
 * them while the data flow is locked. Each callback receives a register buffer and either fills
 * metering boxes or colours bit-indicator labels. Closing the window detaches every callback and
 * the setpoint handler and clears the static instance, so the next ShowForm builds a fresh window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DeviceDataSet;
using Setpoint;
using Utility;


namespace M3430
{
	public partial class FormMeteringPrimary : Form
	{
        /// <summary>
        /// The single open window, or null. ShowForm sets it and FormMetering_FormClosed clears it.
        /// </summary>
        private static FormMeteringPrimary m_Instance;

        private CCommDataFlow m_DataFlow;
        private CSetpoints sps;

        /// <summary>
        /// LoadVTCT fills these ratios and OnSetpointsChanged fills them again. VTCT is the phase
        /// VT ratio times the phase CT ratio and feeds the power scale factor.
        /// </summary>
        private int CTPhase;
        private int CTGround;
        private int VTPhase;
        private int VTCT;
        private int VTNeutral;

        #region Windows Form
        
        private CAutoSize autoSize;
		
        public FormMeteringPrimary()
		{
			// initialize the window displayer											
			InitializeComponent();

            autoSize = new CAutoSize(this);
		}

		#endregion
		
		#region Display
		
		/// <summary>
		/// Creates the window only when none is open; otherwise it just brings the existing one
		/// forward. Any exception is swallowed, so a failure simply shows nothing.
		/// </summary>
		public static  void ShowForm(Form parent)
		{
			try
			{
				if (m_Instance == null)
				{
					m_Instance = new FormMeteringPrimary();											
					m_Instance.MdiParent = parent;
					m_Instance.Show();
				}
				m_Instance.BringToFront();
			}
			catch
			{}
		}

        private void FormMetering_Load(object sender, System.EventArgs e)
        {
            // locked records whether the Lock was taken, so the catch releases it only in that
            // case. A failure inside LoadVTCT, before locking, leaves Lock untouched.
            bool locked = false;
            try
            {
                m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
                if (m_DataFlow != null)
                {
                    LoadVTCT();

                    m_DataFlow.Lock = true;
                    locked = true;

                    CSetpoints systemSps = CDataSet.DataSet.SetpointsSet["SYSTEM"];
                    systemSps.OnSetpointsChanged += new Setpoints_Event(OnSetpointsChanged);

                    CSetpoints sp = CDataSet.DataSet.SetpointsSet["SYSTEM"];
                    // Runs the handler once by hand so the voltage labels and every
                    // RatioForPrimary are set before the first buffer arrives.
                    OnSetpointsChanged(sp, null);

                    // METER setpoints give the start registers used below and the scales read
                    // later by OnMeteringStatus.
                    this.sps = CDataSet.DataSet.SetpointsSet["METER"];

                    // If another window already created a task, only this form's callback is
                    // attached, so tasks are shared. The register counts (3, 9, 15, 2, 5) set the
                    // buffer lengths that each callback indexes into.
                    if (!m_DataFlow.CommTask.IsTaskExist("IO"))
                        m_DataFlow.CommTask.AddReadTask("IO", sps["IO"].Register, 3, new Delegate_CommunicationTask(OnMeteringValue), CDeviceContext.DeviceContext.MainForm);
                    else
                        m_DataFlow.CommTask.AddTaskCallback("IO", new Delegate_CommunicationTask(OnMeteringValue));

                    if (!m_DataFlow.CommTask.IsTaskExist("VOLT"))
                        m_DataFlow.CommTask.AddReadTask("VOLT", sps["VPHA"].Register, 9, new Delegate_CommunicationTask(OnMeteringVoltage), CDeviceContext.DeviceContext.MainForm);
                    else
                        m_DataFlow.CommTask.AddTaskCallback("VOLT", new Delegate_CommunicationTask(OnMeteringVoltage));

                    if (!m_DataFlow.CommTask.IsTaskExist("CURR"))
                        m_DataFlow.CommTask.AddReadTask("CURR", sps["IAL"].Register, 15, new Delegate_CommunicationTask(OnMeteringCurrent), CDeviceContext.DeviceContext.MainForm);
                    else
                        m_DataFlow.CommTask.AddTaskCallback("CURR", new Delegate_CommunicationTask(OnMeteringCurrent));

                    if (!m_DataFlow.CommTask.IsTaskExist("FREQ"))
                        m_DataFlow.CommTask.AddReadTask("FREQ", sps["FREQSTAT"].Register, 2, new Delegate_CommunicationTask(OnMeteringStatus), CDeviceContext.DeviceContext.MainForm);
                    else
                        m_DataFlow.CommTask.AddTaskCallback("FREQ", new Delegate_CommunicationTask(OnMeteringStatus));

                    if (!m_DataFlow.CommTask.IsTaskExist("POWER"))
                        m_DataFlow.CommTask.AddReadTask("POWER", sps["POWERST"].Register, 5, new Delegate_CommunicationTask(OnMeteringPower), CDeviceContext.DeviceContext.MainForm);
                    else
                        m_DataFlow.CommTask.AddTaskCallback("POWER", new Delegate_CommunicationTask(OnMeteringPower));

                    m_DataFlow.CommTask.EnableTask("IO", true);
                    m_DataFlow.CommTask.EnableTask("VOLT", true);
                    m_DataFlow.CommTask.EnableTask("CURR", true);
                    m_DataFlow.CommTask.EnableTask("FREQ", true);
                    m_DataFlow.CommTask.EnableTask("POWER", true);

                    m_DataFlow.Lock = false;
                }
            }
            catch
            {
                if (locked)
                    m_DataFlow.Lock = false;
            }
        }

        /// <summary>
        /// Loads 4 registers starting at VTPRATIO and 3 starting at NV, then derives the ratios. VT
        /// ratios use integer division by their scale, so a Value of 1205 with Scale 10 gives 120
        /// and the fraction is dropped.
        /// </summary>
        private void LoadVTCT()
        {
            m_DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTPRATIO"], 4);
            m_DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["SYSTEM"]["NV"], 3);

            VTPhase = CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTPRATIO"].Value / CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTPRATIO"].Scale;
            VTNeutral = CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTNRATIO"].Value / CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTNRATIO"].Scale;

            CTPhase = CDataSet.DataSet.SetpointsSet["SYSTEM"]["CTPRATIO"].Value;
            CTGround = CDataSet.DataSet.SetpointsSet["SYSTEM"]["CTNRATIO"].Value;

            VTCT = VTPhase * CTPhase;
        }

        /// <summary>
        /// For a wye connection the voltage rows read Phase A/B/C; for any other connection they
        /// read AB, BC and CA. The neutral-voltage and 3rd-harmonic boxes take the neutral VT ratio
        /// and the ground current box takes the ground CT ratio. Every other current box, including
        /// the three sequence currents, takes the phase CT ratio.
        /// </summary>
        private bool OnSetpointsChanged(CSetpoints setpoints, string id)
        {
            //VT Connection
            if (setpoints["VTCONFIG"].Value == (int)EVTConnection.WYE_CONNECTED)
            {
                label_VA.Text = "Phase A";
                label_VB.Text = "Phase B";
                label_VC.Text = "Phase C";
            }
            else
            {
                label_VA.Text = "AB";
                label_VB.Text = "BC";
                label_VC.Text = "CA";
            }

            VTPhase		= setpoints["VTPRATIO"].Value / setpoints["VTPRATIO"].Scale;
		    VTNeutral	= setpoints["VTNRATIO"].Value / setpoints["VTNRATIO"].Scale;

		    CTPhase		= setpoints["CTPRATIO"].Value;
		    CTGround	= setpoints["CTNRATIO"].Value;

		    VTCT		= CTPhase * VTPhase;

            metering_VA.RatioForPrimary = VTPhase;
            metering_VB.RatioForPrimary = VTPhase;
            metering_VC.RatioForPrimary = VTPhase;
            metering_VG.RatioForPrimary = VTNeutral;
            metering_VPS.RatioForPrimary = VTPhase;
            metering_VNS.RatioForPrimary = VTPhase;
            metering_VZS.RatioForPrimary = VTPhase;
            metering_VX_3rd.RatioForPrimary = VTNeutral;
            metering_IA.RatioForPrimary = CTPhase;
            metering_IB.RatioForPrimary = CTPhase;
            metering_IC.RatioForPrimary = CTPhase;
            metering_IG.RatioForPrimary = CTGround;
            metering_Isa.RatioForPrimary = CTPhase;
            metering_Isb.RatioForPrimary = CTPhase;
            metering_Isc.RatioForPrimary = CTPhase;
            metering_IPS.RatioForPrimary = CTPhase;
            metering_INS.RatioForPrimary = CTPhase;
            metering_IZS.RatioForPrimary = CTPhase;

            // The factor is 3 for wye and 1.732 otherwise, times VTCT, NV and NI, divided by 100.
            // Example, wye: VTPhase 120 and CTPhase 200 give VTCT 24000; with NV 120 and NI 5 the
            // result is 3*24000*120*5/100 = 432000. The power factor box gets no ratio.
            float k = ((setpoints["VTCONFIG"].Value == (int)EVTConnection.WYE_CONNECTED) ? 3f : 1.732f) *
                       VTCT * setpoints["NV"].Value * setpoints["NI"].Value / 100f;
            metering_RealPower.RatioForPrimary = k;
            metering_ReactivePower.RatioForPrimary = k;

            return true;
        }
		
        private void OnUpdataeDeviceData(CDeviceBase device, object id)
        {

        }

        /// <summary>
        /// Removal uses new delegate instances; these match the registered ones because .NET
        /// delegates compare equal when they have the same target and method. Only the callbacks
        /// are removed; the tasks themselves stay registered and enabled.
        /// </summary>
        private void FormMetering_FormClosed(object sender, FormClosedEventArgs e)
        {
            CSetpoints sps = CDataSet.DataSet.SetpointsSet["SYSTEM"];
            sps.OnSetpointsChanged -= new Setpoints_Event(OnSetpointsChanged);

            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_DataFlow != null)
            {
                m_DataFlow.CommTask.RemoveTaskCallback("IO", new Delegate_CommunicationTask(OnMeteringValue));
                m_DataFlow.CommTask.RemoveTaskCallback("VOLT", new Delegate_CommunicationTask(OnMeteringVoltage));
                m_DataFlow.CommTask.RemoveTaskCallback("CURR", new Delegate_CommunicationTask(OnMeteringCurrent));
                m_DataFlow.CommTask.RemoveTaskCallback("FREQ", new Delegate_CommunicationTask(OnMeteringStatus));
                m_DataFlow.CommTask.RemoveTaskCallback("POWER", new Delegate_CommunicationTask(OnMeteringPower));
            }

            m_Instance = null;
        }

        /// <summary>
        /// The IO task's three words hold the input bits, the output bits and the status bits, in
        /// that order.
        /// </summary>
        private void OnMeteringValue(string id, int[] buffer)
        {
            ShowInputs(buffer[0]);
            ShowOutputs(buffer[1]);
            ShowStatus(buffer[2]);
        }

        /// <summary>
        /// The voltage buffer has 9 words. Index 7 is not displayed and index 8 is the
        /// third-harmonic value.
        /// </summary>
        private void OnMeteringVoltage(string id, int[] buffer)
        {
            metering_VA.ShowPrimary(buffer[0 + 0]);
            metering_VB.ShowPrimary(buffer[0 + 1]);
            metering_VC.ShowPrimary(buffer[0 + 2]);
            metering_VG.ShowPrimary(buffer[0 + 3]);
        	metering_VPS.ShowPrimary(buffer[0 + 4]);
        	metering_VNS.ShowPrimary(buffer[0 + 5]);
        	metering_VZS.ShowPrimary(buffer[0 + 6]);

            metering_VX_3rd.ShowPrimary(buffer[0 + 8]);
        }

        /// <summary>
        /// The current buffer has 15 words. Indices 7, 8 and 12–14 are not displayed; 9–11 are the
        /// sequence currents.
        /// </summary>
        private void OnMeteringCurrent(string id, int[] buffer)
        {
        	metering_IA.ShowPrimary(buffer[0 + 0]);
        	metering_IB.ShowPrimary(buffer[0 + 1]);
        	metering_IC.ShowPrimary(buffer[0 + 2]);
        	metering_IG.ShowPrimary(buffer[0 + 3]);

        	metering_Isa.ShowPrimary(buffer[0 + 4]);
        	metering_Isb.ShowPrimary(buffer[0 + 5]);
        	metering_Isc.ShowPrimary(buffer[0 + 6]);

        	metering_IPS.ShowPrimary(buffer[0 + 9]);
        	metering_INS.ShowPrimary(buffer[0 + 10]);
        	metering_IZS.ShowPrimary(buffer[0 + 11]);
        }

        private void OnMeteringStatus(string id, int[] buffer)
        {
            // The value is divided by the register scale; for example, 6000 with scale 100 shows
            // "60.00". The enabled label depends only on the frequency word: zero reads Disabled
            // in gray, and any other value reads Enabled in pink.
            metering_Freq.Text = ((float)buffer[0] / sps["FREQSTAT"].Scale).ToString("0.00");
            metering_VHZ.Text = ((float)buffer[0 + 1] / sps["VHz"].Scale).ToString("0.0");

            label_FreqEna.Text = (buffer[0] == 0) ? "Frequency Disabled" : "Frequency Enabled";
            label_FreqEna.BackColor = (buffer[0] == 0) ? System.Drawing.Color.LightGray : System.Drawing.Color.FromArgb(255, 160, 160);
        }

        private void OnMeteringPower(string id, int[] buffer)
        {
            // Each power value is built as a high word shifted up 16 bits ORed with a low word.
            // For example, 0x0001 and 0x86A0 give 0x186A0 = 100000.
            metering_RealPower.ShowPrimary((int)(buffer[0 + 0] << 16 | buffer[0 + 1]));
            metering_ReactivePower.ShowPrimary((int)(buffer[0 + 2] << 16 | buffer[0 + 3]));

            int reactivePower = buffer[0 + 2] << 16 | buffer[0 + 3];
            // The power factor word is read as signed 16-bit hundredths and shown as a magnitude.
            // For example, 85 shows "0.85 LAG", -85 shows "0.85 LEAD", and 100 or 0 get only a
            // trailing space.
            metering_PowerFactor.Text = (Math.Abs((Int16)buffer[0 + 4]) / 100f).ToString("F2");
            metering_PowerFactor.Text +=
                (((Int16)buffer[0 + 4] > 0) || (((Int16)buffer[0 + 4] == 0) && (reactivePower > 0))) &&
                ((Math.Abs((Int16)buffer[0 + 4] / 100f) != 1) && (Math.Abs((Int16)buffer[0 + 4] / 100f) != 0)) ? " LAG" :
                (((Int16)buffer[0 + 4] < 0) || (((Int16)buffer[0 + 4] == 0) && (reactivePower < 0))) &&
                ((Math.Abs((Int16)buffer[0 + 4] / 100f) != 1) && (Math.Abs((Int16)buffer[0 + 4] / 100f) != 0)) ? " LEAD" :
                (Math.Abs((Int16)buffer[0 + 4] / 100f) == 1) || (Math.Abs((Int16)buffer[0 + 4] / 100f) == 0) ? " " : " ";
        }

        /// <summary>
        /// Only the low 8 bits are used. Each label's TabIndex is its bit number, so label81
        /// (TabIndex 0) lights for bit 0 and FL (TabIndex 6) lights for bit 6. Changing a TabIndex
        /// in the designer changes which bit that label shows.
        /// </summary>
        private void ShowInputs(int value)
        {
        	value &= 0xFF;
        	
        	foreach (Control ctrl in group_Inputs.Controls)
            {
                ctrl.BackColor = ((value & (1 << ctrl.TabIndex)) == 0) ?
                                    Color.LightGray : Color.FromArgb(160, 255, 120);
            }       	
        }

        /// <summary>
        /// Same mapping as the inputs: eight labels with TabIndex 0–7, shown pink when their bit is
        /// set.
        /// </summary>
        private void ShowOutputs(int value)
        {
        	value &= 0xFF;
        	
            foreach (Control ctrl in group_Outputs.Controls)
            {
                ctrl.BackColor = ((value & (1 << ctrl.TabIndex)) == 0) ?
                                    Color.LightGray : Color.FromArgb(255, 160, 160);
            }
        }

        /// <summary>
        /// The status word is not masked. The status labels use TabIndex 0–3: IRIGB Sync, Breaker,
        /// OSC Triggered, then Targets. The breaker's TabIndex 1 matches mask 0x02, so that one bit
        /// drives both its colour and its text.
        /// </summary>
        private void ShowStatus(int status)
        {
            foreach (Control ctrl in _statusGroup.Controls)
            {
                ctrl.BackColor = ((status & (1 << ctrl.TabIndex)) == 0) ?
                                    Color.LightGray : Color.FromArgb(255, 160, 160);
            }
            
            label_Breaker.Text = ((status & 0x02) ==0) ? "Breaker Open" : "Breaker Closed";
        }
        
       
        
        #endregion

        #region Windows Form Resize

        private void FormMetering_SizeChanged(object sender, EventArgs e)
        {
            // Skips resizing until the constructor has created autoSize.
            if (autoSize == null)
                return;

            // Redraw is turned off while the children are resized, then the form is repainted once
            // with Refresh.
            CAutoSize.EnableRedraw(this, false);

            SuspendLayout();
            
            autoSize.ChangeSize();

            ResumeLayout();

            CAutoSize.EnableRedraw(this, true);

            Refresh();
        }
        
        #endregion        
    }
}
