/*
 * Displays breaker monitor and frequency accumulator readings from the device in a single MDI
 * child window. On load it reads the BM option setpoint to title the breaker group, subscribes to
 * its changes, and, when the data flow is a CCommDataFlow, registers four polled read tasks whose
 * callbacks write into the MeteringBox controls. On close it unsubscribes, disables those tasks
 * and clears the stored instance so ShowForm can create a new window. Resizing rescales the
 * controls through CAutoSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3430
{
    public partial class FormAccumulator : Form
    {
        /// <summary>
        /// The one open window: set by ShowForm and cleared in FormClosed, so ShowForm builds a
        /// fresh form after the old one closes.
        /// </summary>
        private static FormAccumulator m_Instance = null;
        private CAutoSize autoSize;
        /// <summary>
        /// Stays null when the data set's flow is not a CCommDataFlow, in which case no read tasks
        /// are added on load or disabled on close.
        /// </summary>
        private CCommDataFlow m_DataFlow = null;

        public FormAccumulator()
        {
            InitializeComponent();
            Font = CDeviceContext.SystemFont;

            autoSize = new CAutoSize(this);
        }
        public static void ShowForm(Form parent)
        {
            // A second call while the window is open creates nothing and only brings the existing
            // form to the front.
            if (m_Instance == null)
            {
                m_Instance = new FormAccumulator();
                m_Instance.MdiParent = parent;
                m_Instance.Show();
            }
            m_Instance.BringToFront();
        }

        #region Event Handlers
        private void FormAccumulator_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                CSetpoint setpoint = CDataSet.DataSet.SetpointsSet["BM"]["1.OPTION"];
                setpoint.OnSetpointChanged -= OnBMTimingMethodChanged;
                if (m_DataFlow != null)
                {
                    // All four tasks are disabled while Lock is held, and it is released only
                    // after the last one.
                    m_DataFlow.Lock = true;
                    m_DataFlow.CommTask.EnableTask("BM", false);
                    m_DataFlow.CommTask.EnableTask("81ADATA", false);
                    m_DataFlow.CommTask.EnableTask("81ATIME", false);
                    m_DataFlow.CommTask.EnableTask("81ATIME56", false);
                    m_DataFlow.Lock = false;
                }
                // Cleared last inside the try, so an exception in an earlier step skips it.
                m_Instance = null;
            }
            catch
            { 
            }
        }
        private void FormAccumulator_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Redraw and layout stay off while CAutoSize resizes the controls, so the form
                // repaints once through Refresh.
                CAutoSize.EnableRedraw(this, false);
                SuspendLayout();
                autoSize.ChangeSize();
                ResumeLayout();
                CAutoSize.EnableRedraw(this, true);
                Refresh();
            }
            catch
            { 
            }
        }
        private void FormAccumulator_Load(object sender, EventArgs e)
        {
            try
            {
                CSetpoint setpoint = CDataSet.DataSet.SetpointsSet["BM"]["1.OPTION"];
                // The option value is loaded first and the handler is then called directly with an
                // old value of 0, so the group title is correct before any change event fires.
                CDataSet.DataSet.DataFlow.LoadData(setpoint);
                OnBMTimingMethodChanged(setpoint, 0);

                setpoint.OnSetpointChanged += OnBMTimingMethodChanged;

                m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
                if (m_DataFlow != null)
                {
                    CSetpoints setpoints = CDataSet.DataSet.SetpointsSet["METER"];
                    // Register counts match what the callbacks read: 6 for three word pairs, 12
                    // for six word pairs, 48 for four 12-register times, 24 for two. The time
                    // tasks get a delay of 16 and the value tasks 8.
                    m_DataFlow.CommTask.AddReadTask("BM", setpoints["BM"].Register, 6, OnMeteringBMValue, this);
                    m_DataFlow.CommTask.AddReadTask("81ADATA", setpoints["81ADATA"].Register, 12, OnMeteringFrequencyData, this);
                    m_DataFlow.CommTask.AddReadTask("81ATIME", setpoints["81ATIME"].Register, 48, OnMeteringFrequencyTime, this);
                    m_DataFlow.CommTask.AddReadTask("81ATIME56", setpoints["81ATIME56"].Register, 24, OnMeteringFrequencyTime56, this);
                    m_DataFlow.CommTask.SetTaskDelay("BM", 8);
                    m_DataFlow.CommTask.SetTaskDelay("81ADATA", 8);
                    m_DataFlow.CommTask.SetTaskDelay("81ATIME", 16);
                    m_DataFlow.CommTask.SetTaskDelay("81ATIME56", 16);
                    m_DataFlow.CommTask.EnableTask("BM", true);
                    m_DataFlow.CommTask.EnableTask("81ADATA", true);
                    m_DataFlow.CommTask.EnableTask("81ATIME", true);
                    m_DataFlow.CommTask.EnableTask("81ATIME56", true);
                }
            }
            catch
            { 
            }
        }
        #endregion

        #region Local methods
        private bool OnBMTimingMethodChanged(CSetpoint setpoint, int oldValue) 
        {
            // A nonzero option selects the "kA² Cycles" title and zero selects "kA Cycles".
            group_BM.Text = "Breaker Monitor Accumulators (kA" + ((setpoint.Value != 0) ? "² Cycles)" : " Cycles)");
            return true;
        }

        private void OnMeteringBMValue(string id, int[] buffer)
        {
            // The even-index register is the high 16 bits: buffer[0]=1 and buffer[1]=5 give 65541.
            // The low word is ORed in without masking.
            metering_BMA.ShowValue((buffer[1] | (buffer[0] << 16)));
            metering_BMB.ShowValue(buffer[3] | (buffer[2] << 16));
            metering_BMC.ShowValue(buffer[5] | (buffer[4] << 16));
        }
        private void OnMeteringFrequencyData(string id, int[] buffer)
        {
            // Same high-word-first order over six pairs, filling #1 through #6.
            metering_Freq1.ShowValue((buffer[0] << 16) | (buffer[1]));
            metering_Freq2.ShowValue((buffer[2] << 16) | (buffer[3]));
            metering_Freq3.ShowValue((buffer[4] << 16) | (buffer[5]));
            metering_Freq4.ShowValue((buffer[6] << 16) | (buffer[7]));
            metering_Freq5.ShowValue((buffer[8] << 16) | (buffer[9]));
            metering_Freq6.ShowValue((buffer[10] << 16) | (buffer[11]));
        }
        private void OnMeteringFrequencyTime(string id, int[] buffer)
        {
            // Each startup time is a 12-register block converted to text at offsets 0, 12, 24 and
            // 36.
            metering_FreqTime1.Text = CSetpointUtility.ConvertIntArryToString(buffer, 0, 12);
            metering_FreqTime2.Text = CSetpointUtility.ConvertIntArryToString(buffer, 12, 12);
            metering_FreqTime3.Text = CSetpointUtility.ConvertIntArryToString(buffer, 24, 12);
            metering_FreqTime4.Text = CSetpointUtility.ConvertIntArryToString(buffer, 36, 12);
        }
        private void OnMeteringFrequencyTime56(string id, int[] buffer)
        {
            // A separate read supplies #5 and #6, at offsets 0 and 12 of its own buffer.
            metering_FreqTime5.Text = CSetpointUtility.ConvertIntArryToString(buffer, 0, 12);
            metering_FreqTime6.Text = CSetpointUtility.ConvertIntArryToString(buffer, 12, 12);
        }
        #endregion
    }
}
