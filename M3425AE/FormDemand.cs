/*
 * Builds a fixed dialog of four labelled value boxes and polls the relay through a named comm task
 * while the dialog is open. Load scales each box from consecutive METER setpoints starting at
 * DEMANDIA and registers the DEMAND read task. That task's callback fills the boxes, and closing
 * the form disables the task. Without a communication data flow, the boxes keep showing "-".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    /// <summary>
    /// Demand metering: the relay's demand (mean over its demand interval) of the phase currents
    /// and of the real power, read from the METER run at DEMANDIA while the dialog is open.
    /// </summary>
    public class FormDemand : Form
    {
        /// <summary>
        /// Label captions, in the order the read buffer fills the boxes.
        /// </summary>
        static readonly string[] m_Names = { "Phase A (A)", "Phase B (A)", "Phase C (A)", "Real Power (p.u.)" };
        MeteringBox[] m_Values = new MeteringBox[4];
        CCommDataFlow m_DataFlow;

        public FormDemand()
        {
            Text = "Demand";
            Font = CDeviceContext.SystemFont;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 170);
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Label { Text = m_Names[i], Location = new Point(12, 16 + 28 * i), AutoSize = true });
                m_Values[i] = new MeteringBox { Location = new Point(140, 12 + 28 * i), Size = new Size(106, 20), Text = "-",
                    BackColor = Color.DimGray, ForeColor = Color.Yellow, TextAlign = ContentAlignment.MiddleCenter };
                Controls.Add(m_Values[i]);
            }
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(171, 134) };
            Controls.Add(close);
            CancelButton = close;
            Load += FormDemand_Load;
            FormClosed += FormDemand_FormClosed;
        }

        private void FormDemand_Load(object sender, EventArgs e)
        {
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_DataFlow == null)
            {
                return;
            }
            CSetpoints meter = CDataSet.DataSet.SetpointsSet["METER"];
            CSetpoint setpoint = meter["DEMANDIA"];
            // Walks Next from DEMANDIA, so the four demand setpoints must be consecutive in the
            // METER group, in m_Names order.
            for (int i = 0; i < 4; i++, setpoint = setpoint.Next)
            {
                m_Values[i].ValueScale = setpoint.Scale;
            }
            // The comm task list is changed only while Lock is set.
            m_DataFlow.Lock = true;
            // Reads five registers from DEMANDIA: three currents, then the two words of the power.
            m_DataFlow.CommTask.AddReadTask("DEMAND", meter["DEMANDIA"].Register, 5, OnMeteringValue, this);
            m_DataFlow.CommTask.EnableTask("DEMAND", true);
            m_DataFlow.Lock = false;
        }

        private void FormDemand_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_DataFlow != null)
            {
                m_DataFlow.Lock = true;
                // The task is disabled here, so polling stops when the dialog closes.
                m_DataFlow.CommTask.EnableTask("DEMAND", false);
                m_DataFlow.Lock = false;
            }
        }

        /// <summary>
        /// Callback of the DEMAND task. For example, buffer[3] = 1 and buffer[4] = 2 give a raw
        /// power of 65538.
        /// </summary>
        private void OnMeteringValue(string id, int[] buffer)
        {
            for (int i = 0; i < 3; i++)
            {
                m_Values[i].ShowValue(buffer[i]);
            }
            // The power is two registers, high word first.
            m_Values[3].ShowValue(buffer[3] << 16 | buffer[4]);
        }
    }
}
