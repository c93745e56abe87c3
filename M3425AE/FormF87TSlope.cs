/*
 * Draws the two 87 element characteristics on a chart and overlays the live phase operating
 * points. ShowForm keeps a single MDI child. Its Load reads the 87 setpoints, scales the axes from
 * the nominal current and hooks the form into the shared CURR read task, whose callback converts
 * raw registers to amps and repaints. OnDrawChart redraws the element lines from the setpoints,
 * and OnPlot draws a crosshair per phase once the first metering buffer has arrived. FormClosed
 * unhooks both handlers and clears the single instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    /// <summary>
    /// The 87 characteristic: each element trips above max(PU, SLOPE % of the restraint current).
    /// Connected, the phase points (restraint = mean of line and neutral side current,
    /// differential = the IaADIFF run) follow the "CURR" metering task.
    /// </summary>
    public class FormF87TSlope : Form
    {
        /// <summary>
        /// The one open window; cleared when loading fails or the form closes, so the next ShowForm
        /// creates a new one.
        /// </summary>
        static FormF87TSlope m_Instance;
        /// <summary>
        /// Phase A, B and C colors, shared by the value labels and the plotted crosshairs.
        /// </summary>
        static readonly Color[] m_Colors = { Color.Red, Color.Green, Color.Blue };
        ChartControl chart;
        Label[] m_Values = new Label[3];
        CSetpoints m_Setpoints;
        CSetpoints m_Meter;
        CCommDataFlow m_DataFlow;
        /// <summary>
        /// Operating points in amps, X restraint and Y differential; valid only once m_HasPoints is
        /// set.
        /// </summary>
        PointF[] m_Points = new PointF[3];
        bool m_HasPoints;

        public FormF87TSlope()
        {
            Text = "87 Dual Slope";
            Font = CDeviceContext.SystemFont;
            ClientSize = new Size(520, 420);
            chart = new ChartControl { Dock = DockStyle.Fill, XTitle = "Restraint (A)", YTitle = "Differential (A)" };
            chart.LeftTopMargin = new Point(40, 20);
            chart.RightBottomMargin = new Point(16, 40);
            chart.XAxis.FormatString = chart.YAxis.FormatString = "F1";
            chart.OnPlot += OnPlot;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 24 };
            for (int i = 0; i < 3; i++)
            {
                m_Values[i] = new Label { AutoSize = true, ForeColor = m_Colors[i], Text = "Phase " + (char)('A' + i) + ": -" };
                panel.Controls.Add(m_Values[i]);
            }
            Controls.Add(chart);
            Controls.Add(panel);
            Load += FormF87TSlope_Load;
            FormClosed += FormF87TSlope_FormClosed;
        }

        public static void ShowForm(Form parent)
        {
            if (m_Instance == null)
            {
                m_Instance = new FormF87TSlope();
                m_Instance.MdiParent = parent;
                m_Instance.Show();
            }
            // Show runs Load, which nulls the instance and disposes the form when the settings
            // cannot be read, so the instance is checked again before use.
            if (m_Instance == null) return;
            m_Instance.BringToFront();
        }

        private void FormF87TSlope_Load(object sender, EventArgs e)
        {
            m_Setpoints = CDataSet.DataSet.SetpointsSet["87"];
            m_Meter = CDataSet.DataSet.SetpointsSet["METER"];
            if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints))
            {
                CMessages.ShowErrorMessage("  Cannot load the settings. Please check the connection. ");
                m_Instance = null;
                Dispose();
                return;
            }
            float nominal = CDataSet.DataSet.Device.NominalCurrent;
            // X spans twice the nominal current and Y the nominal current; with a 5 A nominal the
            // chart runs to 10 A restraint and 5 A differential.
            chart.XLogicMax = 2 * nominal;
            chart.YLogicMax = nominal;
            m_Setpoints.OnSetpointsChanged += OnSetpointsChanged;
            chart.OnDrawChart += OnDrawChart;
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_DataFlow != null)
            {
                // Lock is held while the CURR task is added or hooked and enabled, then released.
                m_DataFlow.Lock = true;
                if (!m_DataFlow.CommTask.IsTaskExist("CURR"))
                {
                    // Creates the task when it does not exist yet; otherwise this form only adds
                    // its callback to the existing task.
                    m_DataFlow.CommTask.AddReadTask("CURR", m_Meter["IAL"].Register, 15, OnMeteringValue, CDeviceContext.DeviceContext.MainForm);
                }
                else
                {
                    m_DataFlow.CommTask.AddTaskCallback("CURR", OnMeteringValue);
                }
                m_DataFlow.CommTask.EnableTask("CURR", true);
                m_DataFlow.Lock = false;
            }
            chart.UpdateChart();
        }

        private void FormF87TSlope_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_Setpoints != null)
            {
                m_Setpoints.OnSetpointsChanged -= OnSetpointsChanged;
            }
            if (m_DataFlow != null)
            {
                m_DataFlow.Lock = true;
                // Detaches this form's callback so the task no longer updates a closed form.
                m_DataFlow.CommTask.RemoveTaskCallback("CURR", OnMeteringValue);
                m_DataFlow.Lock = false;
            }
            m_Instance = null;
        }

        private bool OnSetpointsChanged(CSetpoints setpoints, string id)
        {
            chart.UpdateChart();
            return true;
        }

        private float Amps(string id, int raw)
        {
            // Divides the raw register by the setpoint's scale; raw 520 with a scale of 100 gives
            // 5.2 A.
            return raw / (float)m_Meter[id].Scale;
        }

        private void OnMeteringValue(string id, int[] buffer)
        {
            string[] line = { "IAL", "IBL", "ICL" }, neutral = { "IAN", "IBN", "ICN" }, diff = { "IaADIFF", "IbBDIFF", "IcCDIFF" };
            for (int i = 0; i < 3; i++)
            {
                // The buffer holds line currents at offsets 0 to 2, neutral side currents at 4 to
                // 6 and differential currents at 12 to 14. Restraint is the mean of line and
                // neutral, so 2.0 A and 2.2 A give 2.1 A.
                m_Points[i] = new PointF((Amps(line[i], buffer[i]) + Amps(neutral[i], buffer[4 + i])) / 2, Amps(diff[i], buffer[12 + i]));
                m_Values[i].Text = "Phase " + (char)('A' + i) + ": " + m_Points[i].X.ToString("F2") + " A, " + m_Points[i].Y.ToString("F2") + " A";
            }
            m_HasPoints = true;
            chart.Invalidate();
        }

        /// <summary>Element n: flat at PU up to the knee PU / slope, then the slope line.</summary>
        private void OnDrawChart(object sender, PaintEventArgs e)
        {
            Color[] colors = { Color.DarkBlue, Color.DarkOrange };
            for (int n = 1; n <= 2; n++)
            {
                CSetpoint pickup = m_Setpoints[n + ".PU"];
                // Example: PU 0.3 A and SLOPE 25 give a slope of 0.25 and a knee at 1.2 A
                // restraint, where the slope line meets the flat pickup line.
                float pu = pickup.Value / (float)pickup.Scale, slope = m_Setpoints[n + ".SLOPE"].Value / 100f, knee = pu / slope;
                using (Pen pen = new Pen(colors[n - 1], 2))
                {
                    // A disabled element is still drawn, dashed instead of solid.
                    if (!CFunction.IsEnabled(m_Setpoints[n + ".E"]))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    chart.DrawLine(pen, 0, pu, knee, pu);
                    // The slope line runs to the right edge; with a 10 A axis and a slope of 0.25
                    // it ends at 2.5 A differential.
                    chart.DrawLine(pen, knee, pu, chart.XLogicMax, slope * chart.XLogicMax);
                }
                // Labels each element at the left edge, just above its pickup level.
                e.Graphics.DrawString("#" + n, Font, new SolidBrush(colors[n - 1]), chart.LogicToX(0) + 4, chart.LogicToY(pu) - Font.Height);
            }
        }

        private void OnPlot(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until the first metering buffer arrives; each phase is a 9 pixel
            // cross centered on its point.
            for (int i = 0; m_HasPoints && i < 3; i++)
            {
                int x = chart.LogicToX(m_Points[i].X), y = chart.LogicToY(m_Points[i].Y);
                using (Pen pen = new Pen(m_Colors[i], 2))
                {
                    e.Graphics.DrawLine(pen, x - 4, y, x + 4, y);
                    e.Graphics.DrawLine(pen, x, y - 4, x, y + 4);
                }
            }
        }
    }
}
