/*
 * Shows live metering read from a device in a single MDI child window: currents, voltages,
 * frequency, power, impedance and I/O status bits. On load it labels the voltage rows from the
 * SYSTEM setpoints and subscribes to their changes. It then creates or joins seven named read
 * tasks on the shared CCommDataFlow, with the data flow's Lock set while it does so. Each task's
 * callback divides raw register words by the matching METER setpoint's Scale and writes formatted
 * text into a display box. On close it detaches the setpoint handler and every callback under the
 * same lock, clears the singleton and disposes the form.
 */
namespace M3430
{
    using System;
   
    using System.Drawing;
    using System.Windows.Forms;
   
    using Utility;
    using Setpoint;
    using DeviceDataSet;

    /// <summary>
    /// Summary description for FormMetering.
    /// </summary>
    public class FormMetering : System.Windows.Forms.Form
    {
        public FormMetering()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Built after InitializeComponent so that the child controls already exist; until it
            // is assigned, FormMetering_SizeChanged returns without doing anything.
            autoSize = new CAutoSize(this);
        }


        #region Public Function
        /// <summary>
        /// Creates the form at most once and makes it an MDI child of parent; later calls only
        /// bring the existing window to the front. Any exception is swallowed, so a failed creation
        /// shows nothing and reports nothing. FormMetering_FormClosed resets m_Instance, so the
        /// next call after a close builds a new window.
        /// </summary>
        public static void ShowForm(Form parent)
        {
            try
            {
                if (null == m_Instance)
                {
                    m_Instance = new FormMetering();
                    m_Instance.MdiParent = parent;
                    m_Instance.Show();
                }
                m_Instance.BringToFront();
            }
            catch
            {
            }
        }
        #endregion		

        #region Private Function

        private void FormMetering_Load(object sender, System.EventArgs e)
        {
            try
            {
                // If the SYSTEM set is missing, the as-cast yields null and the next dereference
                // throws; the catch below then skips all communication setup.
                CSetpoints sp_System = CDataSet.DataSet.SetpointsSet["SYSTEM"] as CSetpoints;

                // 확인!!
                OnSetpointsChanged(sp_System, null);
                // Subscribed only after the direct call above, so the labels already match the
                // current VT setting before any change event arrives.
                sp_System.OnSetpointsChanged += new Setpoints_Event(OnSetpointsChanged);

                // 통신기능!!
                m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
                // Without a CCommDataFlow the window still opens, but no task feeds it and every
                // box keeps its designer text "0".
                if (null != m_DataFlow)
                {
                    // Lock stays true while tasks are added, callbacks attached and tasks enabled;
                    // it is reset both at the end and in the catch, so a failure part way through
                    // does not leave it set.
                    m_DataFlow.Lock = true;
                    // Kept as a field because every metering callback reads Scale values from this
                    // METER set.
                    sps = CDataSet.DataSet.SetpointsSet["METER"] as CSetpoints;

                    // Each block follows one pattern: if a task with this name already exists,
                    // only this form's callback is attached to it; otherwise a read task is
                    // created starting at the named setpoint's register. The word count must be
                    // one more than the highest buffer index its callback reads: IO 3 (index 2),
                    // VOLT 9 (8), CURR 15 (14), FREQ 2 (1), POWER 5 (4), IMPEDANCE 12 (11),
                    // PSIMPED 4 (3).
                    if (false == m_DataFlow.CommTask.IsTaskExist("IO"))
                    {
                        m_DataFlow.CommTask.AddReadTask("IO", sps["IO"].Register, 3, OnMeteringValue, CDeviceContext.DeviceContext.MainForm);
                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("IO", OnMeteringValue);
                    }

                    if (false == m_DataFlow.CommTask.IsTaskExist("VOLT"))
                    {
                        // Nine words from VPHA's register; OnMeteringVoltage skips word 7 and
                        // reads the third-harmonic value from word 8.
                        m_DataFlow.CommTask.AddReadTask("VOLT", sps["VPHA"].Register, 9, OnMeteringVoltage, CDeviceContext.DeviceContext.MainForm);
                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("VOLT", OnMeteringVoltage);
                    }

                    if (false == m_DataFlow.CommTask.IsTaskExist("CURR"))
                    {
                        // Fifteen words from IAL's register; OnMeteringCurrent skips word 8.
                        m_DataFlow.CommTask.AddReadTask("CURR", sps["IAL"].Register, 15, OnMeteringCurrent, CDeviceContext.DeviceContext.MainForm);
                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("CURR", OnMeteringCurrent);
                    }

                    if (false == m_DataFlow.CommTask.IsTaskExist("FREQ"))
                    {
                        m_DataFlow.CommTask.AddReadTask("FREQ", sps["FREQSTAT"].Register, 2, OnMeteringStatus, CDeviceContext.DeviceContext.MainForm);

                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("FREQ", OnMeteringStatus);
                    }

                    if (false == m_DataFlow.CommTask.IsTaskExist("POWER"))
                    {
                        // Five words: two 32-bit high/low pairs for real and reactive power, then
                        // one power-factor word.
                        m_DataFlow.CommTask.AddReadTask("POWER", sps["POWERST"].Register, 5, OnMeteringPower, CDeviceContext.DeviceContext.MainForm);
                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("POWER", OnMeteringPower);
                    }

                    if (false == m_DataFlow.CommTask.IsTaskExist("IMPEDANCE"))
                    {
                        m_DataFlow.CommTask.AddReadTask("IMPEDANCE", sps["IMPEDANCE"].Register, 12, OnMeteringImpedance, CDeviceContext.DeviceContext.MainForm);
                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("IMPEDANCE", OnMeteringImpedance);
                    }

                    if (false == m_DataFlow.CommTask.IsTaskExist("PSIMPED"))
                    {
                        m_DataFlow.CommTask.AddReadTask("PSIMPED", sps["PSIMPED"].Register, 4, OnMeteringPSImpedance, CDeviceContext.DeviceContext.MainForm);
                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("PSIMPED", OnMeteringPSImpedance);
                    }

                    // Enabled only after all seven tasks have been registered or joined.
                    m_DataFlow.CommTask.EnableTask("IO", true);
                    m_DataFlow.CommTask.EnableTask("VOLT", true);
                    m_DataFlow.CommTask.EnableTask("CURR", true);
                    m_DataFlow.CommTask.EnableTask("FREQ", true);
                    m_DataFlow.CommTask.EnableTask("POWER", true);
                    m_DataFlow.CommTask.EnableTask("IMPEDANCE", true);
                    m_DataFlow.CommTask.EnableTask("PSIMPED", true);
          
                    m_DataFlow.Lock = false;
                }
            }
            catch
            {
                // m_DataFlow is assigned before anything that can throw inside the block, so a
                // non-null value here means the lock may have been taken.
                if (null != m_DataFlow)
                {
                    m_DataFlow.Lock = false;
                }
            }
        }
        /// <summary>
        /// System 설정 감시 함수 
        /// </summary>
        /// <param name="setpoints"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool OnSetpointsChanged(CSetpoints setpoints, string id)
        {   // VTConnection 값 변경
            // A VTCONFIG value of 1 gives per-phase names; any other value gives line-to-line pair
            // names. The id argument is not used, and the method always returns true.
            if (1 == setpoints["VTCONFIG"].Value)
            {   // Phase
                label_VA.Text = "Phase A";
                label_VB.Text = "Phase B";
                label_VC.Text = "Phase C";
            }
            else
            {   // Line
                label_VA.Text = "AB";
                label_VB.Text = "BC";
                label_VC.Text = "CA";
            }

            return true;
        }

        void OnUpdataeDeviceData( CDeviceBase device, object id)
        {
        }



        
        private void FormMetering_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            
            CSetpoints sp_System = CDataSet.DataSet.SetpointsSet["SYSTEM"] as CSetpoints;
            // A new delegate built over the same target and method compares equal, so this removes
            // the handler added in FormMetering_Load.
            sp_System.OnSetpointsChanged -= new Setpoints_Event(OnSetpointsChanged);

            // The callbacks are removed under Lock, mirroring registration. The read tasks
            // themselves stay registered and enabled, so a later open finds them through
            // IsTaskExist and only reattaches callbacks.
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (null != m_DataFlow)
            {
                m_DataFlow.Lock = true;
                m_DataFlow.CommTask.RemoveTaskCallback("IO", OnMeteringValue);
                m_DataFlow.CommTask.RemoveTaskCallback("VOLT", OnMeteringVoltage);
                m_DataFlow.CommTask.RemoveTaskCallback("CURR", OnMeteringCurrent);
                m_DataFlow.CommTask.RemoveTaskCallback("FREQ", OnMeteringStatus);
                m_DataFlow.CommTask.RemoveTaskCallback("POWER", OnMeteringPower);
                m_DataFlow.CommTask.RemoveTaskCallback("IMPEDANCE", OnMeteringImpedance);
                m_DataFlow.CommTask.RemoveTaskCallback("PSIMPED", OnMeteringPSImpedance);
      
                m_DataFlow.Lock = false;
            }
            
           // Cleared before Dispose so that ShowForm creates a new instance next time.
           m_Instance = null;
            Dispose();
        }

        /// <summary>
        /// Word 0 carries input bits, word 1 output bits and word 2 status bits.
        /// </summary>
        private void OnMeteringValue(string id, int[] buffer)
        {

            ShowInputs(buffer[0]);
            ShowOutputs(buffer[1]);
            ShowStatus(buffer[2]);
        }
        private void OnMeteringVoltage(string id, int[] buffer)
        {
            // Each box shows raw / Scale for the setpoint at the same position in the register
            // block; for example, raw 1205 with a Scale of 10 gives "120.5". Buffer index order
            // must follow the register layout that starts at VPHA.
            metering_VA.Text = ((float)buffer[0] / sps["VPHA"].Scale).ToString("0.0");
            metering_VB.Text = ((float)buffer[1] / sps["VPHB"].Scale).ToString("0.0");
            metering_VC.Text = ((float)buffer[2] / sps["VPHC"].Scale).ToString("0.0");
            metering_VG.Text = ((float)buffer[3] / sps["VPHN"].Scale).ToString("0.0");
            
            metering_VPS.Text = ((float)buffer[4] / sps["POSV"].Scale).ToString("0.0");
            metering_VNS.Text = ((float)buffer[5] / sps["NEGV"].Scale).ToString("0.0");
            metering_VZS.Text = ((float)buffer[6] / sps["ZERV"].Scale).ToString("0.0");

            metering_3rdH.Text = ((float)buffer[8] / sps["3HARMV"].Scale).ToString("0.0");
        }
        private void OnMeteringCurrent(string id, int[] buffer)
        {
            // Phase, neutral and sequence currents use three decimals, the differential values
            // two; word 8 is not displayed.
            metering_IA.Text = ((float)buffer[0] / sps["IAL"].Scale).ToString("0.000");
            metering_IB.Text = ((float)buffer[1] / sps["IBL"].Scale).ToString("0.000");
            metering_IC.Text = ((float)buffer[2] / sps["ICL"].Scale).ToString("0.000");
            metering_IG.Text = ((float)buffer[3] / sps["INL"].Scale).ToString("0.000");
            
            metering_Isa.Text = ((float)buffer[4] / sps["IAN"].Scale).ToString("0.000");
            metering_Isb.Text = ((float)buffer[5] / sps["IBN"].Scale).ToString("0.000");
            metering_Isc.Text = ((float)buffer[6] / sps["ICN"].Scale).ToString("0.000");
            metering_Iaux.Text = ((float)buffer[7] / sps["IAUX"].Scale).ToString("0.000");
            
            metering_IPS.Text = ((float)buffer[9] / sps["POSI"].Scale).ToString("0.000");
            metering_INS.Text = ((float)buffer[10] / sps["NEGI"].Scale).ToString("0.000");
            metering_IZS.Text = ((float)buffer[11] / sps["ZERI"].Scale).ToString("0.000");
            
            metering_Ida.Text = ((float)buffer[12] / sps["IaADIFF"].Scale).ToString("0.00");
            metering_Idb.Text = ((float)buffer[13] / sps["IbBDIFF"].Scale).ToString("0.00");
            metering_Idc.Text = ((float)buffer[14] / sps["IcCDIFF"].Scale).ToString("0.00");
        }
        private void OnMeteringStatus(string id, int[] buffer)
        {
            metering_Freq.Text = ((float)buffer[0] / sps["FREQSTAT"].Scale).ToString("0.00");
            metering_VHZ.Text = ((float)buffer[1] / sps["VHz"].Scale).ToString("0.0");
            // The enabled flag is taken from the frequency word: 0 shows "Frequency Disabled" on
            // gray, any other value "Frequency Enabled" on pink.
            label_FreqEna.Text = (0 == buffer[0]) ? "Frequency Disabled" : "Frequency Enabled";
            label_FreqEna.BackColor = (0 == buffer[0]) ? Color.LightGray
            : Color.FromArgb(255, 160, 160);
        }
        private void OnMeteringPower(string id, int[] buffer)
        {
            // Two 16-bit words form one 32-bit value, high word first. For example, 0x0001 and
            // 0x86A0 give 0x186A0 = 100000, and with a Scale of 10000 the box shows "10.000". The
            // OR yields that value only when the low word is within 0..65535.
            metering_RealPower.Text = ((float)((buffer[0] << 16) | buffer[1]) / sps["POWERST"].Scale).ToString("0.000");
            metering_ReactivePower.Text = ((float)((buffer[2] << 16) | buffer[3]) / sps["POWERST"].Scale).ToString("0.000");

            // Kept separately so that its sign can choose the power-factor suffix when the
            // power-factor word is 0.
            int reactive = (buffer[2] << 16) | buffer[3];
            // Word 4 is cast to short to read it as signed hundredths; the text is its magnitude
            // with two decimals. A positive word adds " LAG" and a negative one " LEAD", except
            // when the magnitude is exactly 1.00 or 0.00, which add a blank. For example, 0xFFA6
            // becomes -90 and shows "0.90 LEAD". A word of 0 has magnitude 0.00, so it shows a
            // blank suffix whatever the reactive sign is.
            metering_PowerFactor.Text = Math.Abs((short)buffer[4] / 100.0).ToString("F2") + (((short)buffer[4] > 0 || ((short)buffer[4] == 0 && reactive > 0)) && (Math.Abs((short)buffer[4] / 100.0) != 1.0 && Math.Abs((short)buffer[4] / 100.0) != 0.0) ? " LAG" :
                ((short)buffer[4] < 0 || ((short)buffer[4] == 0 && reactive < 0)) && (Math.Abs((short)buffer[4] / 100.0) != 1.0 && Math.Abs((short)buffer[4] / 100.0) != 0.0) ? " LEAD" :
                Math.Abs((short)buffer[4] / 100.0) == 1.0 || Math.Abs((short)buffer[4] / 100.0) == 0.0 ? " " : " ");
        }
        /// <summary>
        /// Six 32-bit pairs, built the same way as power: R then X for AB, BC and CA, all divided
        /// by the IMPEDANCE setpoint's Scale.
        /// </summary>
        private void OnMeteringImpedance(string id, int[] buffer)
        {
            metering_RAB.Text = ((float)((buffer[0] << 16) | buffer[1]) / sps["IMPEDANCE"].Scale).ToString("0.00");
            metering_XAB.Text = ((float)((buffer[2] << 16) | buffer[3]) / sps["IMPEDANCE"].Scale).ToString("0.00");
            
            metering_RBC.Text = ((float)((buffer[4] << 16) | buffer[5]) / sps["IMPEDANCE"].Scale).ToString("0.00");
            metering_XBC.Text = ((float)((buffer[6] << 16) | buffer[7]) / sps["IMPEDANCE"].Scale).ToString("0.00");
            
            metering_RCA.Text = ((float)((buffer[8] << 16) | buffer[9]) / sps["IMPEDANCE"].Scale).ToString("0.00");
            metering_XCA.Text = ((float)((buffer[10] << 16) | buffer[11]) / sps["IMPEDANCE"].Scale).ToString("0.00");
        }
        /// <summary>
        /// Positive-sequence R and X, as two 32-bit pairs divided by PSIMPED's Scale.
        /// </summary>
        private void OnMeteringPSImpedance(string id, int[] buffer)
        {
            metering_RPS.Text = ((float)((buffer[0] << 16) | buffer[1]) / sps["PSIMPED"].Scale).ToString("0.00");
            metering_XPS.Text = ((float)((buffer[2] << 16) | buffer[3]) / sps["PSIMPED"].Scale).ToString("0.00");
        }
        private void ShowInputs(int value)
        {
            // Only the low 8 bits are kept; higher bits never light a box.
            value &= 0x00FF;

            foreach (Control control in group_Inputs.Controls)
            {
                // Each child's TabIndex is its bit number. The seven input boxes have TabIndex 0
                // to 6, so a value of 0x05 lights the boxes captioned "1" and "3" green. Changing
                // a TabIndex in the designer changes which bit the box follows.
                control.BackColor = 0 == (value & (0x0001 << control.TabIndex)) ? Color.LightGray
                    : Color.FromArgb(160, 255, 120);
            }
        }
        private void ShowOutputs(int value)
        {
            value &= 0x00FF;

            foreach (Control control in group_Outputs.Controls)
            {
                // The eight output boxes have TabIndex 0 to 7, which covers the full masked byte;
                // a set bit shows pink.
                control.BackColor = 0 == (value & (0x0001 << control.TabIndex)) ? Color.LightGray
                    : Color.FromArgb(255, 160, 160);
            }
        }
        private void ShowStatus(int status)
        {
            // Status is not masked. Its four boxes (TabIndex 0 to 3) follow bits 0 to 3.
            foreach (Control control in _statusGroup.Controls)
            {
                control.BackColor = 0 == (status & (0x0001 << control.TabIndex)) ? Color.LightGray
                    : Color.FromArgb(255, 160, 160);
            }

            // Bit 1 matches label_Breaker's TabIndex of 1, so its color and its open/closed text
            // follow the same bit.
            label_Breaker.Text = 0 == (status & 0x0002) ? "Breaker Open" : "Breaker Closed";
        }
        #endregion

        #region Private Member Data
        /// <summary>
        /// Holds the one open window; ShowForm sets it and FormMetering_FormClosed clears it.
        /// </summary>
        private static FormMetering m_Instance = null;

        private CAutoSize autoSize = null;
        private CCommDataFlow m_DataFlow;
        /// <summary>
        /// Set in FormMetering_Load only when a data flow exists; every metering callback reads
        /// Scale values from it.
        /// </summary>
        private CSetpoints sps;
   
        /// <summary>
        /// Redraw is turned off and layout suspended while autoSize rescales the controls. Both are
        /// then restored in reverse order and a single Refresh repaints the result.
        /// </summary>
        private void FormMetering_SizeChanged(object sender, System.EventArgs e)
        {
            if (null == autoSize)
            {
                return;
            }

            CAutoSize.EnableRedraw(this, false);
            SuspendLayout();

            autoSize.ChangeSize();

            ResumeLayout();
            CAutoSize.EnableRedraw(this, true);
            Refresh();
        }


        #endregion

        #region Windows 
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Freq  and misc.
        /// </summary>
        private System.Windows.Forms.GroupBox _Misc;
        private System.Windows.Forms.GroupBox _W2_Currents;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label_IN;

        private System.Windows.Forms.GroupBox _W3_Currents;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;



        private System.Windows.Forms.GroupBox _W4_Currents;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;


        private System.Windows.Forms.Label label_VC;
        private System.Windows.Forms.Label label_VB;
        private System.Windows.Forms.Label label_VA;
        private System.Windows.Forms.Label _Vx_Name;
        /// <summary>
        /// The TabIndex of each child of this group, group_Outputs and _statusGroup selects the bit
        /// it shows in ShowInputs, ShowOutputs and ShowStatus.
        /// </summary>
        private System.Windows.Forms.GroupBox group_Inputs;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label93;
     
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label_Breaker;

     
      

        private MeteringBox metering_IZS; 
        private MeteringBox metering_INS;
        private MeteringBox metering_IPS;
        private MeteringBox metering_IG;
        private MeteringBox metering_IC;
        private MeteringBox metering_IB;
        private MeteringBox metering_IA;
        private MeteringBox metering_XCA; 
        private MeteringBox metering_RCA;
        private MeteringBox metering_XBC;
        private MeteringBox metering_RBC;
        private MeteringBox metering_XAB;
        private MeteringBox metering_RAB;
        private MeteringBox metering_RealPower;

        private MeteringBox metering_VZS;
        private MeteringBox metering_VNS;
        private MeteringBox metering_VPS;
        private MeteringBox metering_VG;
        private MeteringBox metering_VC;
        private MeteringBox metering_VB;
        private MeteringBox metering_VA;
        private System.Windows.Forms.GroupBox _statusGroup;
     
        private System.Windows.Forms.GroupBox group_Outputs;
        private MeteringBox metering_ReactivePower;
        private System.Windows.Forms.Label _VG_Name;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
      
        private MeteringBox metering_Idc;
        private MeteringBox metering_Ida;
        private MeteringBox metering_Idb;
      
        
        

        
        private MeteringBox metering_Isc;
        private MeteringBox metering_Isa;
        private MeteringBox metering_Isb;

        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private MeteringBox metering_3rdH;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox2;
        private MeteringBox metering_VHZ;
        private System.Windows.Forms.Label label5;
        private MeteringBox metering_Freq;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private MeteringBox metering_PowerFactor;
        private MeteringBox metering_XPS;
        private MeteringBox metering_RPS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label_FreqEna;
        private MeteringBox metering_Iaux;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;

   
    

     

        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
           
            base.Dispose(disposing);
        }
        

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMetering));
            this._Misc = new System.Windows.Forms.GroupBox();
            this.metering_PowerFactor = new MeteringBox();
            this.label20 = new System.Windows.Forms.Label();
            this.metering_ReactivePower = new MeteringBox();
            this._VG_Name = new System.Windows.Forms.Label();
            this.metering_RealPower = new MeteringBox();
            this._Vx_Name = new System.Windows.Forms.Label();
            this._W2_Currents = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.metering_Idc = new MeteringBox();
            this.metering_Ida = new MeteringBox();
            this.metering_Idb = new MeteringBox();
            this.metering_Iaux = new MeteringBox();
            this.metering_Isc = new MeteringBox();
            this.metering_IPS = new MeteringBox();
            this.metering_INS = new MeteringBox();
            this.metering_IZS = new MeteringBox();
            this.metering_Isa = new MeteringBox();
            this.metering_Isb = new MeteringBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.metering_IG = new MeteringBox();
            this.metering_IC = new MeteringBox();
            this.metering_IB = new MeteringBox();
            this.metering_IA = new MeteringBox();
            this.label_IN = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this._W3_Currents = new System.Windows.Forms.GroupBox();
            this.metering_XPS = new MeteringBox();
            this.metering_RPS = new MeteringBox();
            this.metering_XCA = new MeteringBox();
            this.metering_RCA = new MeteringBox();
            this.metering_XBC = new MeteringBox();
            this.metering_RBC = new MeteringBox();
            this.metering_XAB = new MeteringBox();
            this.metering_RAB = new MeteringBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this._W4_Currents = new System.Windows.Forms.GroupBox();
            this.metering_3rdH = new MeteringBox();
            this.metering_VA = new MeteringBox();
            this.metering_VB = new MeteringBox();
            this.metering_VC = new MeteringBox();
            this.metering_VG = new MeteringBox();
            this.metering_VPS = new MeteringBox();
            this.metering_VNS = new MeteringBox();
            this.metering_VZS = new MeteringBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label_VC = new System.Windows.Forms.Label();
            this.label_VB = new System.Windows.Forms.Label();
            this.label_VA = new System.Windows.Forms.Label();
            this.group_Inputs = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label_Breaker = new System.Windows.Forms.Label();
            this._statusGroup = new System.Windows.Forms.GroupBox();
            this.label_FreqEna = new System.Windows.Forms.Label();
            this.group_Outputs = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.metering_VHZ = new MeteringBox();
            this.label5 = new System.Windows.Forms.Label();
            this.metering_Freq = new MeteringBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this._Misc.SuspendLayout();
            this._W2_Currents.SuspendLayout();
            this._W3_Currents.SuspendLayout();
            this._W4_Currents.SuspendLayout();
            this.group_Inputs.SuspendLayout();
            this._statusGroup.SuspendLayout();
            this.group_Outputs.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Misc
            // 
            this._Misc.Controls.Add(this.metering_PowerFactor);
            this._Misc.Controls.Add(this.label20);
            this._Misc.Controls.Add(this.metering_ReactivePower);
            this._Misc.Controls.Add(this._VG_Name);
            this._Misc.Controls.Add(this.metering_RealPower);
            this._Misc.Controls.Add(this._Vx_Name);
            this._Misc.Location = new System.Drawing.Point(6, 195);
            this._Misc.Name = "_Misc";
            this._Misc.Size = new System.Drawing.Size(183, 96);
            this._Misc.TabIndex = 0;
            this._Misc.TabStop = false;
            this._Misc.Text = "Power (p.u.)";
            // 
            // metering_PowerFactor
            // 
            this.metering_PowerFactor.BackColor = System.Drawing.Color.DimGray;
            this.metering_PowerFactor.ForeColor = System.Drawing.Color.Yellow;
            this.metering_PowerFactor.FormatString = "F2";
            this.metering_PowerFactor.Location = new System.Drawing.Point(101, 64);
            this.metering_PowerFactor.Name = "metering_PowerFactor";
            this.metering_PowerFactor.Size = new System.Drawing.Size(64, 19);
            this.metering_PowerFactor.TabIndex = 55;
            this.metering_PowerFactor.Text = "0";
            this.metering_PowerFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_PowerFactor.ValueScale = 100;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(26, 67);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 54;
            this.label20.Text = "Power Factor";
            // 
            // metering_ReactivePower
            // 
            this.metering_ReactivePower.BackColor = System.Drawing.Color.DimGray;
            this.metering_ReactivePower.ForeColor = System.Drawing.Color.Yellow;
            this.metering_ReactivePower.Location = new System.Drawing.Point(101, 43);
            this.metering_ReactivePower.Name = "metering_ReactivePower";
            this.metering_ReactivePower.Size = new System.Drawing.Size(64, 19);
            this.metering_ReactivePower.TabIndex = 32;
            this.metering_ReactivePower.Text = "0";
            this.metering_ReactivePower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_ReactivePower.ValueScale = 10000;
            // 
            // _VG_Name
            // 
            this._VG_Name.AutoSize = true;
            this._VG_Name.ForeColor = System.Drawing.Color.Navy;
            this._VG_Name.Location = new System.Drawing.Point(47, 46);
            this._VG_Name.Name = "_VG_Name";
            this._VG_Name.Size = new System.Drawing.Size(50, 13);
            this._VG_Name.TabIndex = 31;
            this._VG_Name.Text = "Reactive";
            // 
            // metering_RealPower
            // 
            this.metering_RealPower.BackColor = System.Drawing.Color.DimGray;
            this.metering_RealPower.ForeColor = System.Drawing.Color.Yellow;
            this.metering_RealPower.Location = new System.Drawing.Point(101, 21);
            this.metering_RealPower.Name = "metering_RealPower";
            this.metering_RealPower.Next = this.metering_ReactivePower;
            this.metering_RealPower.Size = new System.Drawing.Size(64, 19);
            this.metering_RealPower.TabIndex = 29;
            this.metering_RealPower.Text = "0";
            this.metering_RealPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_RealPower.ValueScale = 10000;
            // 
            // _Vx_Name
            // 
            this._Vx_Name.AutoSize = true;
            this._Vx_Name.ForeColor = System.Drawing.Color.Navy;
            this._Vx_Name.Location = new System.Drawing.Point(67, 24);
            this._Vx_Name.Name = "_Vx_Name";
            this._Vx_Name.Size = new System.Drawing.Size(29, 13);
            this._Vx_Name.TabIndex = 25;
            this._Vx_Name.Text = "Real";
            // 
            // _W2_Currents
            // 
            this._W2_Currents.Controls.Add(this.label1);
            this._W2_Currents.Controls.Add(this.label2);
            this._W2_Currents.Controls.Add(this.label3);
            this._W2_Currents.Controls.Add(this.metering_Idc);
            this._W2_Currents.Controls.Add(this.metering_Ida);
            this._W2_Currents.Controls.Add(this.metering_Idb);
            this._W2_Currents.Controls.Add(this.metering_Iaux);
            this._W2_Currents.Controls.Add(this.metering_Isc);
            this._W2_Currents.Controls.Add(this.metering_Isa);
            this._W2_Currents.Controls.Add(this.label6);
            this._W2_Currents.Controls.Add(this.metering_Isb);
            this._W2_Currents.Controls.Add(this.label58);
            this._W2_Currents.Controls.Add(this.label59);
            this._W2_Currents.Controls.Add(this.label60);
            this._W2_Currents.Controls.Add(this.metering_IZS);
            this._W2_Currents.Controls.Add(this.metering_INS);
            this._W2_Currents.Controls.Add(this.metering_IPS);
            this._W2_Currents.Controls.Add(this.metering_IG);
            this._W2_Currents.Controls.Add(this.metering_IC);
            this._W2_Currents.Controls.Add(this.metering_IB);
            this._W2_Currents.Controls.Add(this.metering_IA);
            this._W2_Currents.Controls.Add(this.label_IN);
            this._W2_Currents.Controls.Add(this.label13);
            this._W2_Currents.Controls.Add(this.label15);
            this._W2_Currents.Controls.Add(this.label16);
            this._W2_Currents.Controls.Add(this.label22);
            this._W2_Currents.Controls.Add(this.label23);
            this._W2_Currents.Controls.Add(this.label24);
            this._W2_Currents.Location = new System.Drawing.Point(6, 4);
            this._W2_Currents.Name = "_W2_Currents";
            this._W2_Currents.Size = new System.Drawing.Size(283, 185);
            this._W2_Currents.TabIndex = 2;
            this._W2_Currents.TabStop = false;
            this._W2_Currents.Text = "Currents (A)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(162, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "C-c diff";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(162, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "B-b diff";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(162, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "A-a diff";
            // 
            // metering_Idc
            // 
            this.metering_Idc.BackColor = System.Drawing.Color.DimGray;
            this.metering_Idc.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Idc.FormatString = "F2";
            this.metering_Idc.Location = new System.Drawing.Point(207, 151);
            this.metering_Idc.Name = "metering_Idc";
            this.metering_Idc.Size = new System.Drawing.Size(64, 19);
            this.metering_Idc.TabIndex = 44;
            this.metering_Idc.Text = "0";
            this.metering_Idc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Idc.ValueScale = 100;
            // 
            // metering_Ida
            // 
            this.metering_Ida.BackColor = System.Drawing.Color.DimGray;
            this.metering_Ida.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Ida.FormatString = "F2";
            this.metering_Ida.Location = new System.Drawing.Point(207, 111);
            this.metering_Ida.Name = "metering_Ida";
            this.metering_Ida.Next = this.metering_Idb;
            this.metering_Ida.Size = new System.Drawing.Size(64, 19);
            this.metering_Ida.TabIndex = 43;
            this.metering_Ida.Text = "0";
            this.metering_Ida.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Ida.ValueScale = 100;
            // 
            // metering_Idb
            // 
            this.metering_Idb.BackColor = System.Drawing.Color.DimGray;
            this.metering_Idb.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Idb.FormatString = "F2";
            this.metering_Idb.Location = new System.Drawing.Point(207, 131);
            this.metering_Idb.Name = "metering_Idb";
            this.metering_Idb.Next = this.metering_Idc;
            this.metering_Idb.Size = new System.Drawing.Size(64, 19);
            this.metering_Idb.TabIndex = 42;
            this.metering_Idb.Text = "0";
            this.metering_Idb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Idb.ValueScale = 100;
            // 
            // metering_Iaux
            // 
            this.metering_Iaux.BackColor = System.Drawing.Color.DimGray;
            this.metering_Iaux.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Iaux.Location = new System.Drawing.Point(207, 78);
            this.metering_Iaux.Name = "metering_Iaux";
            this.metering_Iaux.Size = new System.Drawing.Size(64, 19);
            this.metering_Iaux.TabIndex = 36;
            this.metering_Iaux.Text = "0";
            this.metering_Iaux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Iaux.ValueScale = 1000;
            // 
            // metering_Isc
            // 
            this.metering_Isc.BackColor = System.Drawing.Color.DimGray;
            this.metering_Isc.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Isc.Location = new System.Drawing.Point(207, 58);
            this.metering_Isc.Name = "metering_Isc";
            this.metering_Isc.Next = this.metering_IPS;
            this.metering_Isc.Size = new System.Drawing.Size(64, 19);
            this.metering_Isc.TabIndex = 36;
            this.metering_Isc.Text = "0";
            this.metering_Isc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Isc.ValueScale = 1000;
            // 
            // metering_IPS
            // 
            this.metering_IPS.BackColor = System.Drawing.Color.DimGray;
            this.metering_IPS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_IPS.Location = new System.Drawing.Point(64, 111);
            this.metering_IPS.Name = "metering_IPS";
            this.metering_IPS.Next = this.metering_INS;
            this.metering_IPS.Size = new System.Drawing.Size(64, 19);
            this.metering_IPS.TabIndex = 28;
            this.metering_IPS.Text = "0";
            this.metering_IPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_IPS.ValueScale = 1000;
            // 
            // metering_INS
            // 
            this.metering_INS.BackColor = System.Drawing.Color.DimGray;
            this.metering_INS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_INS.Location = new System.Drawing.Point(64, 131);
            this.metering_INS.Name = "metering_INS";
            this.metering_INS.Next = this.metering_IZS;
            this.metering_INS.Size = new System.Drawing.Size(64, 19);
            this.metering_INS.TabIndex = 29;
            this.metering_INS.Text = "0";
            this.metering_INS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_INS.ValueScale = 1000;
            // 
            // metering_IZS
            // 
            this.metering_IZS.BackColor = System.Drawing.Color.DimGray;
            this.metering_IZS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_IZS.Location = new System.Drawing.Point(64, 151);
            this.metering_IZS.Name = "metering_IZS";
            this.metering_IZS.Next = this.metering_Ida;
            this.metering_IZS.Size = new System.Drawing.Size(64, 19);
            this.metering_IZS.TabIndex = 30;
            this.metering_IZS.Text = "0";
            this.metering_IZS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_IZS.ValueScale = 1000;
            // 
            // metering_Isa
            // 
            this.metering_Isa.BackColor = System.Drawing.Color.DimGray;
            this.metering_Isa.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Isa.Location = new System.Drawing.Point(207, 18);
            this.metering_Isa.Name = "metering_Isa";
            this.metering_Isa.Next = this.metering_Isb;
            this.metering_Isa.Size = new System.Drawing.Size(64, 19);
            this.metering_Isa.TabIndex = 35;
            this.metering_Isa.Text = "0";
            this.metering_Isa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Isa.ValueScale = 1000;
            // 
            // metering_Isb
            // 
            this.metering_Isb.BackColor = System.Drawing.Color.DimGray;
            this.metering_Isb.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Isb.Location = new System.Drawing.Point(207, 38);
            this.metering_Isb.Name = "metering_Isb";
            this.metering_Isb.Next = this.metering_Isc;
            this.metering_Isb.Size = new System.Drawing.Size(64, 19);
            this.metering_Isb.TabIndex = 34;
            this.metering_Isb.Text = "0";
            this.metering_Isb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Isb.ValueScale = 1000;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(176, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Aux";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Navy;
            this.label58.Location = new System.Drawing.Point(157, 61);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(46, 13);
            this.label58.TabIndex = 33;
            this.label58.Text = "Phase c";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Navy;
            this.label59.Location = new System.Drawing.Point(157, 41);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(46, 13);
            this.label59.TabIndex = 32;
            this.label59.Text = "Phase b";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Navy;
            this.label60.Location = new System.Drawing.Point(157, 21);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(46, 13);
            this.label60.TabIndex = 31;
            this.label60.Text = "Phase a";
            // 
            // metering_IG
            // 
            this.metering_IG.BackColor = System.Drawing.Color.DimGray;
            this.metering_IG.ForeColor = System.Drawing.Color.Yellow;
            this.metering_IG.Location = new System.Drawing.Point(64, 78);
            this.metering_IG.Name = "metering_IG";
            this.metering_IG.Next = this.metering_Isa;
            this.metering_IG.Size = new System.Drawing.Size(64, 19);
            this.metering_IG.TabIndex = 27;
            this.metering_IG.Text = "0";
            this.metering_IG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_IG.ValueScale = 1000;
            // 
            // metering_IC
            // 
            this.metering_IC.BackColor = System.Drawing.Color.DimGray;
            this.metering_IC.ForeColor = System.Drawing.Color.Yellow;
            this.metering_IC.Location = new System.Drawing.Point(64, 58);
            this.metering_IC.Name = "metering_IC";
            this.metering_IC.Next = this.metering_IG;
            this.metering_IC.Size = new System.Drawing.Size(64, 19);
            this.metering_IC.TabIndex = 26;
            this.metering_IC.Text = "0";
            this.metering_IC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_IC.ValueScale = 1000;
            // 
            // metering_IB
            // 
            this.metering_IB.BackColor = System.Drawing.Color.DimGray;
            this.metering_IB.ForeColor = System.Drawing.Color.Yellow;
            this.metering_IB.Location = new System.Drawing.Point(64, 38);
            this.metering_IB.Name = "metering_IB";
            this.metering_IB.Next = this.metering_IC;
            this.metering_IB.Size = new System.Drawing.Size(64, 19);
            this.metering_IB.TabIndex = 25;
            this.metering_IB.Text = "0";
            this.metering_IB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_IB.ValueScale = 1000;
            // 
            // metering_IA
            // 
            this.metering_IA.BackColor = System.Drawing.Color.DimGray;
            this.metering_IA.ForeColor = System.Drawing.Color.Yellow;
            this.metering_IA.Location = new System.Drawing.Point(64, 18);
            this.metering_IA.Name = "metering_IA";
            this.metering_IA.Next = this.metering_IB;
            this.metering_IA.Size = new System.Drawing.Size(64, 19);
            this.metering_IA.TabIndex = 24;
            this.metering_IA.Text = "0";
            this.metering_IA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_IA.ValueScale = 1000;
            // 
            // label_IN
            // 
            this.label_IN.AutoSize = true;
            this.label_IN.ForeColor = System.Drawing.Color.Navy;
            this.label_IN.Location = new System.Drawing.Point(18, 81);
            this.label_IN.Name = "label_IN";
            this.label_IN.Size = new System.Drawing.Size(41, 13);
            this.label_IN.TabIndex = 13;
            this.label_IN.Text = "Neutral";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(8, 154);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Zero Seq.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(8, 134);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Neg. Seq.";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(8, 114);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "Pos. Seq.";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(12, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Phase C";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(12, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "Phase B";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(12, 21);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Phase A";
            // 
            // _W3_Currents
            // 
            this._W3_Currents.Controls.Add(this.metering_XPS);
            this._W3_Currents.Controls.Add(this.metering_RPS);
            this._W3_Currents.Controls.Add(this.metering_XCA);
            this._W3_Currents.Controls.Add(this.metering_RCA);
            this._W3_Currents.Controls.Add(this.metering_XBC);
            this._W3_Currents.Controls.Add(this.metering_RBC);
            this._W3_Currents.Controls.Add(this.metering_XAB);
            this._W3_Currents.Controls.Add(this.metering_RAB);
            this._W3_Currents.Controls.Add(this.label28);
            this._W3_Currents.Controls.Add(this.label31);
            this._W3_Currents.Controls.Add(this.label32);
            this._W3_Currents.Controls.Add(this.label38);
            this._W3_Currents.Controls.Add(this.label39);
            this._W3_Currents.Controls.Add(this.label40);
            this._W3_Currents.Controls.Add(this.label4);
            this._W3_Currents.Controls.Add(this.label36);
            this._W3_Currents.Location = new System.Drawing.Point(437, 4);
            this._W3_Currents.Name = "_W3_Currents";
            this._W3_Currents.Size = new System.Drawing.Size(180, 185);
            this._W3_Currents.TabIndex = 3;
            this._W3_Currents.TabStop = false;
            this._W3_Currents.Text = "Impedance (Ohm)";
            // 
            // metering_XPS
            // 
            this.metering_XPS.BackColor = System.Drawing.Color.DimGray;
            this.metering_XPS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_XPS.FormatString = "F2";
            this.metering_XPS.Location = new System.Drawing.Point(85, 159);
            this.metering_XPS.Name = "metering_XPS";
            this.metering_XPS.Size = new System.Drawing.Size(84, 19);
            this.metering_XPS.TabIndex = 38;
            this.metering_XPS.Text = "0";
            this.metering_XPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_XPS.ValueScale = 100;
            // 
            // metering_RPS
            // 
            this.metering_RPS.BackColor = System.Drawing.Color.DimGray;
            this.metering_RPS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_RPS.FormatString = "F2";
            this.metering_RPS.Location = new System.Drawing.Point(85, 139);
            this.metering_RPS.Name = "metering_RPS";
            this.metering_RPS.Next = this.metering_XPS;
            this.metering_RPS.Size = new System.Drawing.Size(84, 19);
            this.metering_RPS.TabIndex = 37;
            this.metering_RPS.Text = "0";
            this.metering_RPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_RPS.ValueScale = 100;
            // 
            // metering_XCA
            // 
            this.metering_XCA.BackColor = System.Drawing.Color.DimGray;
            this.metering_XCA.ForeColor = System.Drawing.Color.Yellow;
            this.metering_XCA.FormatString = "F2";
            this.metering_XCA.Location = new System.Drawing.Point(85, 119);
            this.metering_XCA.Name = "metering_XCA";
            this.metering_XCA.Next = this.metering_RPS;
            this.metering_XCA.Size = new System.Drawing.Size(84, 19);
            this.metering_XCA.TabIndex = 36;
            this.metering_XCA.Text = "0";
            this.metering_XCA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_XCA.ValueScale = 100;
            // 
            // metering_RCA
            // 
            this.metering_RCA.BackColor = System.Drawing.Color.DimGray;
            this.metering_RCA.ForeColor = System.Drawing.Color.Yellow;
            this.metering_RCA.FormatString = "F2";
            this.metering_RCA.Location = new System.Drawing.Point(85, 99);
            this.metering_RCA.Name = "metering_RCA";
            this.metering_RCA.Next = this.metering_XCA;
            this.metering_RCA.Size = new System.Drawing.Size(84, 19);
            this.metering_RCA.TabIndex = 35;
            this.metering_RCA.Text = "0";
            this.metering_RCA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_RCA.ValueScale = 100;
            // 
            // metering_XBC
            // 
            this.metering_XBC.BackColor = System.Drawing.Color.DimGray;
            this.metering_XBC.ForeColor = System.Drawing.Color.Yellow;
            this.metering_XBC.FormatString = "F2";
            this.metering_XBC.Location = new System.Drawing.Point(85, 79);
            this.metering_XBC.Name = "metering_XBC";
            this.metering_XBC.Next = this.metering_RCA;
            this.metering_XBC.Size = new System.Drawing.Size(84, 19);
            this.metering_XBC.TabIndex = 34;
            this.metering_XBC.Text = "0";
            this.metering_XBC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_XBC.ValueScale = 100;
            // 
            // metering_RBC
            // 
            this.metering_RBC.BackColor = System.Drawing.Color.DimGray;
            this.metering_RBC.ForeColor = System.Drawing.Color.Yellow;
            this.metering_RBC.FormatString = "F2";
            this.metering_RBC.Location = new System.Drawing.Point(85, 59);
            this.metering_RBC.Name = "metering_RBC";
            this.metering_RBC.Next = this.metering_XBC;
            this.metering_RBC.Size = new System.Drawing.Size(84, 19);
            this.metering_RBC.TabIndex = 33;
            this.metering_RBC.Text = "0";
            this.metering_RBC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_RBC.ValueScale = 100;
            // 
            // metering_XAB
            // 
            this.metering_XAB.BackColor = System.Drawing.Color.DimGray;
            this.metering_XAB.ForeColor = System.Drawing.Color.Yellow;
            this.metering_XAB.FormatString = "F2";
            this.metering_XAB.Location = new System.Drawing.Point(85, 39);
            this.metering_XAB.Name = "metering_XAB";
            this.metering_XAB.Next = this.metering_RBC;
            this.metering_XAB.Size = new System.Drawing.Size(84, 19);
            this.metering_XAB.TabIndex = 32;
            this.metering_XAB.Text = "0";
            this.metering_XAB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_XAB.ValueScale = 100;
            // 
            // metering_RAB
            // 
            this.metering_RAB.BackColor = System.Drawing.Color.DimGray;
            this.metering_RAB.ForeColor = System.Drawing.Color.Yellow;
            this.metering_RAB.FormatString = "F2";
            this.metering_RAB.Location = new System.Drawing.Point(85, 19);
            this.metering_RAB.Name = "metering_RAB";
            this.metering_RAB.Next = this.metering_XAB;
            this.metering_RAB.Size = new System.Drawing.Size(84, 19);
            this.metering_RAB.TabIndex = 31;
            this.metering_RAB.Text = "0";
            this.metering_RAB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_RAB.ValueScale = 100;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(49, 82);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 13);
            this.label28.TabIndex = 13;
            this.label28.Text = "BC X";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(49, 122);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 13);
            this.label31.TabIndex = 10;
            this.label31.Text = "CA X";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(49, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(32, 13);
            this.label32.TabIndex = 9;
            this.label32.Text = "CA R";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(49, 62);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(32, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "BC R";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.Location = new System.Drawing.Point(49, 42);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "AB X";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Navy;
            this.label40.Location = new System.Drawing.Point(49, 22);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(32, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "AB R";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(18, 161);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Pos. Seq. X";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.Location = new System.Drawing.Point(17, 142);
            this.label36.Margin = new System.Windows.Forms.Padding(0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 13);
            this.label36.TabIndex = 39;
            this.label36.Text = "Pos. Seq. R";
            // 
            // _W4_Currents
            // 
            this._W4_Currents.Controls.Add(this.metering_3rdH);
            this._W4_Currents.Controls.Add(this.label14);
            this._W4_Currents.Controls.Add(this.metering_VZS);
            this._W4_Currents.Controls.Add(this.metering_VNS);
            this._W4_Currents.Controls.Add(this.metering_VPS);
            this._W4_Currents.Controls.Add(this.metering_VG);
            this._W4_Currents.Controls.Add(this.metering_VC);
            this._W4_Currents.Controls.Add(this.metering_VB);
            this._W4_Currents.Controls.Add(this.metering_VA);
            this._W4_Currents.Controls.Add(this.label42);
            this._W4_Currents.Controls.Add(this.label43);
            this._W4_Currents.Controls.Add(this.label45);
            this._W4_Currents.Controls.Add(this.label46);
            this._W4_Currents.Controls.Add(this.label_VC);
            this._W4_Currents.Controls.Add(this.label_VB);
            this._W4_Currents.Controls.Add(this.label_VA);
            this._W4_Currents.Location = new System.Drawing.Point(294, 4);
            this._W4_Currents.Name = "_W4_Currents";
            this._W4_Currents.Size = new System.Drawing.Size(139, 185);
            this._W4_Currents.TabIndex = 4;
            this._W4_Currents.TabStop = false;
            this._W4_Currents.Text = "Voltages (V)";
            // 
            // metering_3rdH
            // 
            this.metering_3rdH.BackColor = System.Drawing.Color.DimGray;
            this.metering_3rdH.ForeColor = System.Drawing.Color.Yellow;
            this.metering_3rdH.FormatString = "F1";
            this.metering_3rdH.Location = new System.Drawing.Point(64, 158);
            this.metering_3rdH.Name = "metering_3rdH";
            this.metering_3rdH.Next = this.metering_VA;
            this.metering_3rdH.Size = new System.Drawing.Size(64, 19);
            this.metering_3rdH.TabIndex = 46;
            this.metering_3rdH.Text = "0";
            this.metering_3rdH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_3rdH.ValueScale = 10;
            // 
            // metering_VA
            // 
            this.metering_VA.BackColor = System.Drawing.Color.DimGray;
            this.metering_VA.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VA.FormatString = "F1";
            this.metering_VA.Location = new System.Drawing.Point(64, 18);
            this.metering_VA.Name = "metering_VA";
            this.metering_VA.Next = this.metering_VB;
            this.metering_VA.Size = new System.Drawing.Size(64, 19);
            this.metering_VA.TabIndex = 38;
            this.metering_VA.Text = "0";
            this.metering_VA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VA.ValueScale = 10;
            // 
            // metering_VB
            // 
            this.metering_VB.BackColor = System.Drawing.Color.DimGray;
            this.metering_VB.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VB.FormatString = "F1";
            this.metering_VB.Location = new System.Drawing.Point(64, 38);
            this.metering_VB.Name = "metering_VB";
            this.metering_VB.Next = this.metering_VC;
            this.metering_VB.Size = new System.Drawing.Size(64, 19);
            this.metering_VB.TabIndex = 39;
            this.metering_VB.Text = "0";
            this.metering_VB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VB.ValueScale = 10;
            // 
            // metering_VC
            // 
            this.metering_VC.BackColor = System.Drawing.Color.DimGray;
            this.metering_VC.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VC.FormatString = "F1";
            this.metering_VC.Location = new System.Drawing.Point(64, 58);
            this.metering_VC.Name = "metering_VC";
            this.metering_VC.Next = this.metering_VG;
            this.metering_VC.Size = new System.Drawing.Size(64, 19);
            this.metering_VC.TabIndex = 40;
            this.metering_VC.Text = "0";
            this.metering_VC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VC.ValueScale = 10;
            // 
            // metering_VG
            // 
            this.metering_VG.BackColor = System.Drawing.Color.DimGray;
            this.metering_VG.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VG.FormatString = "F1";
            this.metering_VG.Location = new System.Drawing.Point(64, 78);
            this.metering_VG.Name = "metering_VG";
            this.metering_VG.Next = this.metering_VPS;
            this.metering_VG.Size = new System.Drawing.Size(64, 19);
            this.metering_VG.TabIndex = 41;
            this.metering_VG.Text = "0";
            this.metering_VG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VG.ValueScale = 10;
            // 
            // metering_VPS
            // 
            this.metering_VPS.BackColor = System.Drawing.Color.DimGray;
            this.metering_VPS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VPS.FormatString = "F1";
            this.metering_VPS.Location = new System.Drawing.Point(64, 98);
            this.metering_VPS.Name = "metering_VPS";
            this.metering_VPS.Next = this.metering_VNS;
            this.metering_VPS.Size = new System.Drawing.Size(64, 19);
            this.metering_VPS.TabIndex = 42;
            this.metering_VPS.Text = "0";
            this.metering_VPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VPS.ValueScale = 10;
            // 
            // metering_VNS
            // 
            this.metering_VNS.BackColor = System.Drawing.Color.DimGray;
            this.metering_VNS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VNS.FormatString = "F1";
            this.metering_VNS.Location = new System.Drawing.Point(64, 118);
            this.metering_VNS.Name = "metering_VNS";
            this.metering_VNS.Next = this.metering_VZS;
            this.metering_VNS.Size = new System.Drawing.Size(64, 19);
            this.metering_VNS.TabIndex = 43;
            this.metering_VNS.Text = "0";
            this.metering_VNS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VNS.ValueScale = 10;
            // 
            // metering_VZS
            // 
            this.metering_VZS.BackColor = System.Drawing.Color.DimGray;
            this.metering_VZS.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VZS.FormatString = "F1";
            this.metering_VZS.Location = new System.Drawing.Point(64, 138);
            this.metering_VZS.Name = "metering_VZS";
            this.metering_VZS.Size = new System.Drawing.Size(64, 19);
            this.metering_VZS.TabIndex = 44;
            this.metering_VZS.Text = "0";
            this.metering_VZS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VZS.ValueScale = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(9, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 45;
            this.label14.Text = "3rd Harm.";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(17, 81);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 13);
            this.label42.TabIndex = 13;
            this.label42.Text = "Neutral";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Navy;
            this.label43.Location = new System.Drawing.Point(8, 141);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(54, 13);
            this.label43.TabIndex = 12;
            this.label43.Text = "Zero Seq.";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Navy;
            this.label45.Location = new System.Drawing.Point(8, 121);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 13);
            this.label45.TabIndex = 10;
            this.label45.Text = "Neg. Seq.";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Navy;
            this.label46.Location = new System.Drawing.Point(8, 101);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Pos. Seq.";
            // 
            // label_VC
            // 
            this.label_VC.ForeColor = System.Drawing.Color.Navy;
            this.label_VC.Location = new System.Drawing.Point(7, 61);
            this.label_VC.Name = "label_VC";
            this.label_VC.Size = new System.Drawing.Size(51, 13);
            this.label_VC.TabIndex = 2;
            this.label_VC.Text = "Phase C";
            this.label_VC.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_VB
            // 
            this.label_VB.ForeColor = System.Drawing.Color.Navy;
            this.label_VB.Location = new System.Drawing.Point(7, 41);
            this.label_VB.Name = "label_VB";
            this.label_VB.Size = new System.Drawing.Size(51, 13);
            this.label_VB.TabIndex = 1;
            this.label_VB.Text = "Phase B";
            this.label_VB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_VA
            // 
            this.label_VA.ForeColor = System.Drawing.Color.Navy;
            this.label_VA.Location = new System.Drawing.Point(7, 21);
            this.label_VA.Name = "label_VA";
            this.label_VA.Size = new System.Drawing.Size(51, 13);
            this.label_VA.TabIndex = 0;
            this.label_VA.Text = "Phase A";
            this.label_VA.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // group_Inputs
            // 
            this.group_Inputs.Controls.Add(this.label93);
            this.group_Inputs.Controls.Add(this.label86);
            this.group_Inputs.Controls.Add(this.label85);
            this.group_Inputs.Controls.Add(this.label84);
            this.group_Inputs.Controls.Add(this.label83);
            this.group_Inputs.Controls.Add(this.label82);
            this.group_Inputs.Controls.Add(this.label81);
            this.group_Inputs.Location = new System.Drawing.Point(6, 300);
            this.group_Inputs.Name = "group_Inputs";
            this.group_Inputs.Size = new System.Drawing.Size(375, 46);
            this.group_Inputs.TabIndex = 8;
            this.group_Inputs.TabStop = false;
            this.group_Inputs.Text = "Inputs";
            // 
            // label93
            // 
            this.label93.BackColor = System.Drawing.Color.LightGray;
            this.label93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label93.ForeColor = System.Drawing.Color.Navy;
            this.label93.Location = new System.Drawing.Point(314, 16);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(50, 18);
            this.label93.TabIndex = 6;
            this.label93.Text = "FL";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.LightGray;
            this.label86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label86.ForeColor = System.Drawing.Color.Navy;
            this.label86.Location = new System.Drawing.Point(264, 16);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(50, 18);
            this.label86.TabIndex = 5;
            this.label86.Text = "6";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label85
            // 
            this.label85.BackColor = System.Drawing.Color.LightGray;
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label85.ForeColor = System.Drawing.Color.Navy;
            this.label85.Location = new System.Drawing.Point(214, 16);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(50, 18);
            this.label85.TabIndex = 4;
            this.label85.Text = "5";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.LightGray;
            this.label84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label84.ForeColor = System.Drawing.Color.Navy;
            this.label84.Location = new System.Drawing.Point(164, 16);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(50, 18);
            this.label84.TabIndex = 3;
            this.label84.Text = "4";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.Color.LightGray;
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label83.ForeColor = System.Drawing.Color.Navy;
            this.label83.Location = new System.Drawing.Point(114, 16);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(50, 18);
            this.label83.TabIndex = 2;
            this.label83.Text = "3";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label82
            // 
            this.label82.BackColor = System.Drawing.Color.LightGray;
            this.label82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label82.ForeColor = System.Drawing.Color.Navy;
            this.label82.Location = new System.Drawing.Point(64, 16);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(50, 18);
            this.label82.TabIndex = 1;
            this.label82.Text = "2";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.Color.LightGray;
            this.label81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label81.ForeColor = System.Drawing.Color.Navy;
            this.label81.Location = new System.Drawing.Point(14, 16);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(50, 18);
            this.label81.TabIndex = 0;
            this.label81.Text = "1";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label103
            // 
            this.label103.BackColor = System.Drawing.Color.LightGray;
            this.label103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label103.ForeColor = System.Drawing.Color.Navy;
            this.label103.Location = new System.Drawing.Point(364, 17);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(50, 18);
            this.label103.TabIndex = 7;
            this.label103.Text = "8";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label102
            // 
            this.label102.BackColor = System.Drawing.Color.LightGray;
            this.label102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label102.ForeColor = System.Drawing.Color.Navy;
            this.label102.Location = new System.Drawing.Point(314, 17);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(50, 18);
            this.label102.TabIndex = 6;
            this.label102.Text = "7";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label101
            // 
            this.label101.BackColor = System.Drawing.Color.LightGray;
            this.label101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label101.ForeColor = System.Drawing.Color.Navy;
            this.label101.Location = new System.Drawing.Point(264, 17);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(50, 18);
            this.label101.TabIndex = 5;
            this.label101.Text = "6";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label100
            // 
            this.label100.BackColor = System.Drawing.Color.LightGray;
            this.label100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label100.ForeColor = System.Drawing.Color.Navy;
            this.label100.Location = new System.Drawing.Point(214, 17);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(50, 18);
            this.label100.TabIndex = 4;
            this.label100.Text = "5";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.Color.LightGray;
            this.label89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(164, 17);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(50, 18);
            this.label89.TabIndex = 3;
            this.label89.Text = "4";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label80
            // 
            this.label80.BackColor = System.Drawing.Color.LightGray;
            this.label80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label80.ForeColor = System.Drawing.Color.Navy;
            this.label80.Location = new System.Drawing.Point(114, 17);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(50, 18);
            this.label80.TabIndex = 2;
            this.label80.Text = "3";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label79
            // 
            this.label79.BackColor = System.Drawing.Color.LightGray;
            this.label79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label79.ForeColor = System.Drawing.Color.Navy;
            this.label79.Location = new System.Drawing.Point(64, 17);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(50, 18);
            this.label79.TabIndex = 1;
            this.label79.Text = "2";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.LightGray;
            this.label78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label78.ForeColor = System.Drawing.Color.Navy;
            this.label78.Location = new System.Drawing.Point(14, 17);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(50, 18);
            this.label78.TabIndex = 0;
            this.label78.Text = "1";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Breaker
            // 
            this.label_Breaker.BackColor = System.Drawing.Color.LightGray;
            this.label_Breaker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Breaker.ForeColor = System.Drawing.Color.Navy;
            this.label_Breaker.Location = new System.Drawing.Point(8, 26);
            this.label_Breaker.Name = "label_Breaker";
            this.label_Breaker.Size = new System.Drawing.Size(86, 29);
            this.label_Breaker.TabIndex = 1;
            this.label_Breaker.Text = "Breaker Closed";
            this.label_Breaker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _statusGroup
            // 
            this._statusGroup.Controls.Add(this.label9);
            this._statusGroup.Controls.Add(this.label8);
            this._statusGroup.Controls.Add(this.label7);
            this._statusGroup.Controls.Add(this.label_Breaker);
            this._statusGroup.Location = new System.Drawing.Point(438, 300);
            this._statusGroup.Name = "_statusGroup";
            this._statusGroup.Size = new System.Drawing.Size(186, 95);
            this._statusGroup.TabIndex = 41;
            this._statusGroup.TabStop = false;
            this._statusGroup.Text = "Status";
            // 
            // label_FreqEna
            // 
            this.label_FreqEna.BackColor = System.Drawing.Color.LightGray;
            this.label_FreqEna.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_FreqEna.ForeColor = System.Drawing.Color.Navy;
            this.label_FreqEna.Location = new System.Drawing.Point(97, 59);
            this.label_FreqEna.Name = "label_FreqEna";
            this.label_FreqEna.Size = new System.Drawing.Size(101, 29);
            this.label_FreqEna.TabIndex = 2;
            this.label_FreqEna.Text = "Frequency Enabled";
            this.label_FreqEna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // group_Outputs
            // 
            this.group_Outputs.Controls.Add(this.label103);
            this.group_Outputs.Controls.Add(this.label102);
            this.group_Outputs.Controls.Add(this.label101);
            this.group_Outputs.Controls.Add(this.label80);
            this.group_Outputs.Controls.Add(this.label100);
            this.group_Outputs.Controls.Add(this.label78);
            this.group_Outputs.Controls.Add(this.label79);
            this.group_Outputs.Controls.Add(this.label89);
            this.group_Outputs.Location = new System.Drawing.Point(6, 349);
            this.group_Outputs.Name = "group_Outputs";
            this.group_Outputs.Size = new System.Drawing.Size(427, 46);
            this.group_Outputs.TabIndex = 48;
            this.group_Outputs.TabStop = false;
            this.group_Outputs.Text = "Outputs";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_FreqEna);
            this.groupBox2.Controls.Add(this.metering_VHZ);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.metering_Freq);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(195, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(204, 96);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Frequency";
            // 
            // metering_VHZ
            // 
            this.metering_VHZ.BackColor = System.Drawing.Color.DimGray;
            this.metering_VHZ.ForeColor = System.Drawing.Color.Yellow;
            this.metering_VHZ.FormatString = "F1";
            this.metering_VHZ.Location = new System.Drawing.Point(97, 37);
            this.metering_VHZ.Name = "metering_VHZ";
            this.metering_VHZ.Size = new System.Drawing.Size(101, 19);
            this.metering_VHZ.TabIndex = 32;
            this.metering_VHZ.Text = "0";
            this.metering_VHZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_VHZ.ValueScale = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(44, 40);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "V/Hz (%)";
            // 
            // metering_Freq
            // 
            this.metering_Freq.BackColor = System.Drawing.Color.DimGray;
            this.metering_Freq.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Freq.FormatString = "F2";
            this.metering_Freq.Location = new System.Drawing.Point(97, 17);
            this.metering_Freq.Name = "metering_Freq";
            this.metering_Freq.Size = new System.Drawing.Size(101, 19);
            this.metering_Freq.TabIndex = 29;
            this.metering_Freq.Text = "0";
            this.metering_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Freq.ValueScale = 100;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(14, 20);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 13);
            this.label18.TabIndex = 25;
            this.label18.Text = "Frequency (Hz)";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(94, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 29);
            this.label7.TabIndex = 3;
            this.label7.Text = "Targets";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightGray;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(8, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 29);
            this.label8.TabIndex = 2;
            this.label8.Text = "OSC Triggered";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightGray;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(94, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 29);
            this.label9.TabIndex = 0;
            this.label9.Text = "IRIGB Sync";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormMetering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(629, 404);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.group_Outputs);
            this.Controls.Add(this._statusGroup);
            this.Controls.Add(this._W3_Currents);
            this.Controls.Add(this._W4_Currents);
            this.Controls.Add(this._W2_Currents);
            this.Controls.Add(this._Misc);
            this.Controls.Add(this.group_Inputs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "FormMetering";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Secondary Metering";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMetering_FormClosed);
            this.Load += new System.EventHandler(this.FormMetering_Load);
            this.SizeChanged += new System.EventHandler(this.FormMetering_SizeChanged);
            this._Misc.ResumeLayout(false);
            this._Misc.PerformLayout();
            this._W2_Currents.ResumeLayout(false);
            this._W2_Currents.PerformLayout();
            this._W3_Currents.ResumeLayout(false);
            this._W3_Currents.PerformLayout();
            this._W4_Currents.ResumeLayout(false);
            this._W4_Currents.PerformLayout();
            this.group_Inputs.ResumeLayout(false);
            this._statusGroup.ResumeLayout(false);
            this.group_Outputs.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
