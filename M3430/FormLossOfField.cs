/*
 * Shows a single MDI child window that plots the measured positive-sequence impedance against two
 * circular zones read from setpoint group "40". ShowForm creates the one instance kept in
 * m_Instance, or raises it if one is already open. The Load handler reads the settings and binds
 * both Zone objects. It also registers a "PSIMPED" read task whose callback, OnMeteringValue,
 * decodes R and X into the MarkTrace ring buffer. The chart's OnDrawChart and OnPlot events then
 * draw the zone circles and the trace on each repaint. The close handler removes the setpoint and
 * metering callbacks and clears m_Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3430
{
    /// <summary>
    /// ShowForm creates this form through the public constructor and tracks it in the static
    /// m_Instance, so at most one is open while ShowForm is the only way in.
    /// </summary>
    public class FormLossOfField : Form
    {
        #region Private Data

        /// <summary>
        /// Holds the open form, or null when there is none. ShowForm sets it, and both the
        /// failed-load path and FormClosed clear it.
        /// </summary>
        private static FormLossOfField m_Instance = null;
        /// <summary>
        /// Setpoint group "40", loaded from the device in Load. Both zones read it again on every
        /// change notification.
        /// </summary>
        private CSetpoints m_Setpoints;
        /// <summary>
        /// Null when the data flow is not a CCommDataFlow, such as in file mode. In that case no
        /// metering task is registered, and the close handler skips the callback removal.
        /// </summary>
        private CCommDataFlow m_DataFlow;
        /// <summary>
        /// Rescales the controls inside split.Panel2 whenever that panel changes size.
        /// </summary>
        private CAutoSize m_AutoSize;

        /// <summary>
        /// Zone 1 is drawn in blue and bound to setpoint id "1". Zone 2 is drawn in green and bound
        /// to id "2".
        /// </summary>
        private Zone m_Zone1;
        private Zone m_Zone2;

        /// <summary>
        /// Ring buffer of the last 8 impedance points, drawn over the zones by OnPlot.
        /// </summary>
        private MarkTrace m_Trace1;
        /// <summary>
        /// Phase used by timer_Tick, always masked into the range 0..65535.
        /// </summary>
        private int m_Angle;

        #endregion


        #region Initialization

        /// <summary>
        /// CAutoSize is created after InitializeComponent because split, and the Panel2 it wraps,
        /// only exist once the designer code has run.
        /// </summary>
        public FormLossOfField()
        {
            InitializeComponent();

            m_AutoSize = new CAutoSize(split.Panel2);
        }

        /// <summary>
        /// On a second call while the form is open, nothing new is created; the existing form is
        /// only raised and laid out again.
        /// </summary>
        public static void ShowForm(Form parent)
        {
            if (m_Instance == null)
            {
                m_Instance = new FormLossOfField();
                m_Instance.MdiParent = parent;
                // Show raises Load. If Load cannot read the settings, it sets m_Instance to null
                // and disposes the form before Show returns.
                m_Instance.Show();
            }
            // This is reached with null exactly when Load failed during the Show call above, so
            // the form is not brought to front.
            if (m_Instance == null) return;

            m_Instance.BringToFront();
            // Lays out the parameter panel even when an existing form is only brought forward.
            m_Instance.splitContainer1_Panel2_SizeChanged(null, null);
        }
        #endregion

        #region Form Event

        /// <summary>
        /// Every exception during setup is caught by the empty catch at the end. A step that throws
        /// therefore leaves the later steps undone without any message.
        /// </summary>
        private void FormPhaseDistance_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing group "40" leaves m_Setpoints without a usable value, and the LoadData
                // call or a later use then goes to the catch.
                m_Setpoints = DeviceDataSet.CDataSet.DataSet.SetpointsSet["40"];

                // get the initial settings
                if (!DeviceDataSet.CDataSet.DataSet.DataFlow.LoadData(m_Setpoints))
                {
                    // On failure the form is disposed before any handler is registered, so nothing
                    // needs undoing.
                    CMessages.ShowErrorMessage("  Cannot load the settings. Please check the connection. ");

                    m_Instance = null;
                    Dispose();
                    return;
                }

                // register setpoints handler
                m_Setpoints.OnSetpointsChanged += new Setpoints_Event(OnSetpointsChanged);

                // register handler for metering value
                m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;

                if (m_DataFlow != null)
                {
                    // The data flow is locked while the PSIMPED task is created or reused, then
                    // released.
                    m_DataFlow.Lock = true;

                    // The METER group supplies the register address that the PSIMPED task reads.
                    CSetpoints setpoints_M = DeviceDataSet.CDataSet.DataSet.SetpointsSet["METER"];

                    // If the task already exists, only this form's callback is added, and it is
                    // removed again on close.
                    if (!m_DataFlow.CommTask.IsTaskExist("PSIMPED"))
                    {
                        // The new task reads the PSIMPED register, passing 0x04 and the main form
                        // as given, and reports each result through OnMeteringValue.
                        m_DataFlow.CommTask.AddReadTask(
                            "PSIMPED",
                            setpoints_M["PSIMPED"].Register, 0x04,
                            new Delegate_CommunicationTask(OnMeteringValue),
                            CDeviceContext.DeviceContext.MainForm
                            );
                    }
                    else
                    {
                        m_DataFlow.CommTask.AddTaskCallback("PSIMPED", new Delegate_CommunicationTask(OnMeteringValue));
                    }

                    // This runs in both branches, so an existing task is switched on even if it
                    // was left disabled.
                    m_DataFlow.CommTask.EnableTask("PSIMPED", true);

                    m_DataFlow.Lock = false;
                }


                // The zones are created before the first OnSetpointsChanged call below, which
                // dereferences both of them.
                m_Zone1 = new Zone(Color.Blue);
                m_Zone1.BindingSetpoints(m_Setpoints, "1");
                m_Zone1.ShowParameter(para_Diameter1);

                m_Zone2 = new Zone(Color.Green);
                m_Zone2.BindingSetpoints(m_Setpoints, "2");
                m_Zone2.ShowParameter(para_Diameter2);


                // The trace uses the readout box's text colour, so the plotted point and the
                // numeric value match.
                m_Trace1 = new MarkTrace(8, metering_RPS.ForeColor);


                // Whole-number labels and a minimum logical step of 1 keep the tick labels as
                // integer ohm values.
                chart.XAxis.MinimumLogicStep = 1f;
                chart.YAxis.MinimumLogicStep = 1f;
                chart.XAxis.FormatString = "F0";
                chart.YAxis.FormatString = "F0";
                // A 5 A device gets a ±400 ohm range. Any other nominal current gets ±1000.
                if (CDataSet.DataSet.Device.NominalCurrent == 5)
                {
                    chart.MaxLogicLimit = new PointF(400, 400);
                    chart.MinLogicLimit = new PointF(-400, -400);
                }
                else
                {
                    chart.MaxLogicLimit = new PointF(1000, 1000);
                    chart.MinLogicLimit = new PointF(-1000, -1000);
                }

                // Tick spacing is 40 on both axes. That is 10 ticks across each half of the ±400
                // range.
                chart.XAxis.Step = 40;
                chart.YAxis.Step = 40;

                // OnDrawChart draws the zone circles and OnPlot draws the trace, so the trace is
                // laid over the zones whenever the chart raises them in that order.
                chart.OnDrawChart += new PaintEventHandler(OnDrawChart);
                chart.OnPlot += new PaintEventHandler(OnPlot);

                // This runs once after the zones and chart handlers exist, to show the initial
                // settings.
                OnSetpointsChanged(m_Setpoints, null);

                // The wheel handler is attached last, after the chart ranges and handlers are in
                // place.
                chart.MouseWheel += new MouseEventHandler(OnChartMouseWheel);


            }
            catch
            {
            }
        }

        /// <summary>
        /// Removing with a new delegate works because C# delegate equality compares the target and
        /// method, not the instance.
        /// </summary>
        private void FormPhaseDistance_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // remove setpoints handler
                m_Setpoints.OnSetpointsChanged -= new Setpoints_Event(OnSetpointsChanged);
                // The same Lock pattern as in Load guards the callback removal.
                if (m_DataFlow != null)
                {
                    m_DataFlow.Lock = true;
                    m_DataFlow.CommTask.RemoveTaskCallback("PSIMPED", new Delegate_CommunicationTask(OnMeteringValue));
                    m_DataFlow.Lock = false;
                }

                // Clearing the instance lets ShowForm create a fresh form next time.
                m_Instance = null;
            }
            catch
            {
            }
        }
        #endregion


        #region Event Handler

        /// <summary>
        /// Any delta that is zero or negative zooms out; only a positive delta zooms in.
        /// </summary>
        void OnChartMouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                // The wheel uses half the toolbar step (0.05 against 0.1).
                chart.ZoomIn(0.05f, 20, 20);
            }
            else
            {
                chart.ZoomOut(0.05f);
            }
        }

        /// <summary>
        /// Both arguments are ignored. Load calls this with id null, and the method returns true
        /// whether or not an exception was caught.
        /// </summary>
        bool OnSetpointsChanged(CSetpoints setpoints, string id)
        {
            try
            {
                // Both zones are always re-read from m_Setpoints, whatever id changed.
                m_Zone1.BindingSetpoints(m_Setpoints, "1");
                m_Zone1.ShowParameter(para_Diameter1);

                m_Zone2.BindingSetpoints(m_Setpoints, "2");
                m_Zone2.ShowParameter(para_Diameter2);


                chart.UpdateChart();

            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// Each PSIMPED read updates the readout, appends a point and invalidates the chart, so
        /// OnPlot draws the new point on the next paint. The id argument is not used.
        /// </summary>
        void OnMeteringValue(string id, int[] buffer)
        {
            CComplex impedance;

            // positive sequence impedance
            impedance.R = ToImpedance(buffer, 0);
            // The buffer must hold at least four words: R in 0-1, X in 2-3.
            impedance.I = ToImpedance(buffer, 2);
            metering_RPS.ShowValue(impedance.R, impedance.I);

            m_Trace1.Add(impedance.R, impedance.I);

            chart.Invalidate();
        }

        /// <summary>
        /// The shift is done in 32-bit int, so a high word of 0xFFFF makes the value negative:
        /// {0xFFFF, 0xFF9C} gives -100, which is -1.00 ohm.
        /// </summary>
        float ToImpedance(int[] buffer, int start)
        {
            // Two 16-bit registers form one value, high word first, in hundredths of an ohm:
            // {0x0001, 0x86A0} gives 100000, which is 1000.00 ohm.
            return (buffer[start] << 16 | buffer[start + 1]) / 100.0f;
        }

        /// <summary>
        /// Zone 2 is drawn after zone 1, so it covers zone 1 where the two circles overlap.
        /// </summary>
        void OnDrawChart(object sender, PaintEventArgs e)
        {
            m_Zone1.Draw(chart);
            m_Zone2.Draw(chart);
        }

        /// <summary>
        /// The trace is drawn with the paint event's own Graphics.
        /// </summary>
        void OnPlot(object sender, PaintEventArgs e)
        {
            m_Trace1.Draw(chart, e.Graphics);
        }
        #endregion

        #region UI Event

        /// <summary>
        /// Only the trace buffer is reset. The chart is not invalidated here, so the change shows
        /// on the next repaint.
        /// </summary>
        private void tool_Erase_Click(object sender, EventArgs e)
        {
            m_Trace1.Erase();
        }

        /// <summary>
        /// The toolbar zoom uses a step of 0.1 and passes the same 20, 20 arguments as the wheel.
        /// </summary>
        private void tool_Zoomin_Click(object sender, EventArgs e)
        {
            chart.ZoomIn(0.1f, 20, 20);
        }

        private void tool_Zoomout_Click(object sender, EventArgs e)
        {
            chart.ZoomOut(0.1f);
        }
        #endregion

        /// <summary>
        /// ShowForm also calls this directly with null sender and args, which the body never reads.
        /// </summary>
        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Redraw stays off while the controls are resized, and a single Refresh follows.
                CAutoSize.EnableRedraw(split.Panel2, false);

                split.Panel2.SuspendLayout();
                m_AutoSize.ChangeSize();
                split.Panel2.ResumeLayout();

                CAutoSize.EnableRedraw(split.Panel2, true);
                split.Panel2.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds computed points instead of metered ones. For example, m_Angle 16384 gives π/2 and
        /// the point (0, 70).
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // m_Angle is a 16-bit phase. A step of 128 gives 512 ticks per turn, and dividing by
            // 32768 maps 0..65535 onto 0..2π.
            m_Angle = (m_Angle + 128) & 0xFFFF;

            // The angle is in radians here: 0 maps to 0 and 32768 maps to π.
            double radius = m_Angle * Math.PI / 32768.0;

            float x = (float)Math.Cos(radius);
            float y = (float)Math.Sin(radius);

            // This traces an ellipse 80 wide and 70 high around the origin.
            m_Trace1.Add(80 * x, 70 * y);

            chart.Invalidate();
        }

        #region Designer

        private IContainer components = null;
        private ToolStrip toolStrip;
        private ToolStripButton tool_Zoomin;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tool_Zoomout;
        private SplitContainer split;
        private ChartControl chart;
        private Label label2;
        private MeteringBox metering_RPS;
        private Label label8;
        private Label label9;
        private MeteringBox para_Diameter1;
        private MeteringBox para_Offset1;
        private ToolStripButton tool_Erase;
        private ToolStripButton toolStripButton1;
        private ToolStripButton button_Zoomin;
        private ToolStripButton button_Zoomout;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton button_Erase;
        private MeteringBox para_Offset2;
        private MeteringBox para_Diameter2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a toolbar above a SplitContainer. Panel1 holds the chart, and Panel2 holds the
        /// impedance readout and each zone's diameter and offset boxes. The Next links from the
        /// diameter boxes to the offset boxes are what Zone.ShowParameter relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormLossOfField));
            CAxis xAxis = new CAxis();
            CAxis yAxis = new CAxis();
            this.toolStrip = new ToolStrip();
            this.button_Zoomin = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.button_Zoomout = new ToolStripButton();
            this.button_Erase = new ToolStripButton();
            this.tool_Zoomin = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.split = new SplitContainer();
            this.chart = new ChartControl();
            this.para_Offset2 = new MeteringBox();
            this.para_Diameter2 = new MeteringBox();
            this.para_Offset1 = new MeteringBox();
            this.para_Diameter1 = new MeteringBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label2 = new Label();
            this.metering_RPS = new MeteringBox();
            this.toolStripButton1 = new ToolStripButton();
            this.tool_Zoomout = new ToolStripButton();
            this.tool_Erase = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStrip
            //
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
                this.button_Zoomin,
                this.toolStripSeparator2,
                this.button_Zoomout,
                this.button_Erase});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(562, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            //
            // button_Zoomin
            //
            this.button_Zoomin.Image = (Image)resources.GetObject("button_Zoomin.Image");
            this.button_Zoomin.ImageTransparentColor = Color.White;
            this.button_Zoomin.Name = "button_Zoomin";
            this.button_Zoomin.Size = new Size(72, 22);
            this.button_Zoomin.Text = "Zoom In";
            this.button_Zoomin.Click += new EventHandler(this.tool_Zoomin_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            //
            // button_Zoomout
            //
            this.button_Zoomout.Image = (Image)resources.GetObject("button_Zoomout.Image");
            this.button_Zoomout.ImageTransparentColor = Color.White;
            this.button_Zoomout.Name = "button_Zoomout";
            this.button_Zoomout.Size = new Size(82, 22);
            this.button_Zoomout.Text = "Zoom Out";
            this.button_Zoomout.Click += new EventHandler(this.tool_Zoomout_Click);
            //
            // button_Erase
            //
            this.button_Erase.Alignment = ToolStripItemAlignment.Right;
            this.button_Erase.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.button_Erase.Image = (Image)resources.GetObject("button_Erase.Image");
            this.button_Erase.ImageTransparentColor = Color.Magenta;
            this.button_Erase.Name = "button_Erase";
            this.button_Erase.Size = new Size(38, 22);
            this.button_Erase.Text = "Erase";
            this.button_Erase.Visible = false;
            this.button_Erase.Click += new EventHandler(this.tool_Erase_Click);
            //
            // tool_Zoomin
            //
            this.tool_Zoomin.ImageTransparentColor = Color.Magenta;
            this.tool_Zoomin.Name = "tool_Zoomin";
            this.tool_Zoomin.Size = new Size(64, 22);
            this.tool_Zoomin.Text = "Zoom in";
            this.tool_Zoomin.Click += new EventHandler(this.tool_Zoomin_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            //
            // split
            //
            this.split.Dock = DockStyle.Fill;
            this.split.IsSplitterFixed = true;
            this.split.Location = new Point(0, 25);
            this.split.Name = "split";
            this.split.Panel1.Controls.Add(this.chart);
            this.split.Panel2.Controls.Add(this.para_Offset2);
            this.split.Panel2.Controls.Add(this.para_Diameter2);
            this.split.Panel2.Controls.Add(this.para_Offset1);
            this.split.Panel2.Controls.Add(this.para_Diameter1);
            this.split.Panel2.Controls.Add(this.label9);
            this.split.Panel2.Controls.Add(this.label8);
            this.split.Panel2.Controls.Add(this.label2);
            this.split.Panel2.Controls.Add(this.metering_RPS);
            this.split.Panel2.SizeChanged += new EventHandler(this.splitContainer1_Panel2_SizeChanged);
            this.split.Size = new Size(562, 335);
            this.split.SplitterDistance = 353;
            this.split.TabIndex = 2;
            //
            // chart
            //
            this.chart.AllowDrop = true;
            this.chart.Dock = DockStyle.Fill;
            this.chart.Font = new Font("Microsoft Sans Serif", 7f);
            this.chart.LeftTopMargin = new Point(32, 10);
            this.chart.Location = new Point(0, 0);
            this.chart.MinimumSize = new Size(80, 80);
            this.chart.Name = "chart";
            this.chart.RightBottomMargin = new Point(8, 20);
            this.chart.Size = new Size(353, 335);
            this.chart.TabIndex = 0;
            this.chart.Text = "chartControl1";
            xAxis.Length = 313;
            xAxis.Location = new Point(32, 315);
            xAxis.LogicMax = 330f;
            xAxis.LogicMin = -330f;
            xAxis.MinimumLogicStep = 0f;
            xAxis.Vertical = false;
            this.chart.XAxis = xAxis;
            this.chart.XLogicMax = 330f;
            this.chart.XLogicMin = -330f;
            this.chart.XTitle = "";
            yAxis.Length = 305;
            yAxis.Location = new Point(32, 315);
            yAxis.LogicMax = 313.131f;
            yAxis.LogicMin = -330f;
            yAxis.MinimumLogicStep = 0f;
            yAxis.Vertical = true;
            this.chart.YAxis = yAxis;
            this.chart.YAxisFollowXAxis = true;
            this.chart.YLogicMax = 313.131f;
            this.chart.YLogicMin = -330f;
            this.chart.YTitle = "";
            //
            // para_Offset2
            //
            this.para_Offset2.BackColor = Color.FromArgb(224, 224, 224);
            this.para_Offset2.Border3DStyle = Border3DStyle.SunkenOuter;
            this.para_Offset2.ForeColor = Color.Green;
            this.para_Offset2.FormatString = "F1";
            this.para_Offset2.Location = new Point(104, 159);
            this.para_Offset2.Name = "para_Offset2";
            this.para_Offset2.Size = new Size(85, 20);
            this.para_Offset2.TabIndex = 94;
            this.para_Offset2.Text = "0";
            this.para_Offset2.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Offset2.ValueScale = 10;
            //
            // para_Diameter2
            //
            this.para_Diameter2.BackColor = Color.FromArgb(224, 224, 224);
            this.para_Diameter2.Border3DStyle = Border3DStyle.SunkenOuter;
            this.para_Diameter2.ForeColor = Color.Green;
            this.para_Diameter2.FormatString = "F1";
            this.para_Diameter2.Location = new Point(104, 116);
            this.para_Diameter2.Name = "para_Diameter2";
            this.para_Diameter2.Next = this.para_Offset2;
            this.para_Diameter2.Size = new Size(85, 20);
            this.para_Diameter2.TabIndex = 93;
            this.para_Diameter2.Text = "0";
            this.para_Diameter2.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Diameter2.ValueScale = 10;
            //
            // para_Offset1
            //
            this.para_Offset1.BackColor = Color.FromArgb(224, 224, 224);
            this.para_Offset1.Border3DStyle = Border3DStyle.SunkenOuter;
            this.para_Offset1.ForeColor = Color.Blue;
            this.para_Offset1.FormatString = "F1";
            this.para_Offset1.Location = new Point(18, 159);
            this.para_Offset1.Name = "para_Offset1";
            this.para_Offset1.Size = new Size(85, 20);
            this.para_Offset1.TabIndex = 86;
            this.para_Offset1.Text = "0";
            this.para_Offset1.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Offset1.ValueScale = 10;
            //
            // para_Diameter1
            //
            this.para_Diameter1.BackColor = Color.FromArgb(224, 224, 224);
            this.para_Diameter1.Border3DStyle = Border3DStyle.SunkenOuter;
            this.para_Diameter1.ForeColor = Color.Blue;
            this.para_Diameter1.FormatString = "F1";
            this.para_Diameter1.Location = new Point(18, 116);
            this.para_Diameter1.Name = "para_Diameter1";
            this.para_Diameter1.Next = this.para_Offset1;
            this.para_Diameter1.Size = new Size(85, 20);
            this.para_Diameter1.TabIndex = 83;
            this.para_Diameter1.Text = "0";
            this.para_Diameter1.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Diameter1.ValueScale = 10;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new Point(8, 142);
            this.label9.Name = "label9";
            this.label9.Size = new Size(98, 13);
            this.label9.TabIndex = 74;
            this.label9.Text = "Circle Offset (Ohm):";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new Point(8, 103);
            this.label8.Name = "label8";
            this.label8.Size = new Size(112, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Circle Diameter (Ohm):";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(186, 13);
            this.label2.TabIndex = 64;
            this.label2.Text = "Positive Sequence Impedance (Ohm):";
            //
            // metering_RPS
            //
            this.metering_RPS.BackColor = Color.White;
            this.metering_RPS.ForeColor = Color.FromArgb(192, 0, 192);
            this.metering_RPS.FormatString = "F2";
            this.metering_RPS.Location = new Point(18, 28);
            this.metering_RPS.Name = "metering_RPS";
            this.metering_RPS.Size = new Size(171, 20);
            this.metering_RPS.TabIndex = 57;
            this.metering_RPS.Text = "0";
            this.metering_RPS.TextAlign = ContentAlignment.MiddleCenter;
            this.metering_RPS.ValueScale = 100;
            //
            // toolStripButton1
            //
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(105, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            //
            // tool_Zoomout
            //
            this.tool_Zoomout.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tool_Zoomout.Image = (Image)resources.GetObject("tool_Zoomout.Image");
            this.tool_Zoomout.ImageTransparentColor = Color.Magenta;
            this.tool_Zoomout.Name = "tool_Zoomout";
            this.tool_Zoomout.Size = new Size(56, 22);
            this.tool_Zoomout.Text = "Zoom out";
            this.tool_Zoomout.Click += new EventHandler(this.tool_Zoomout_Click);
            //
            // tool_Erase
            //
            this.tool_Erase.Alignment = ToolStripItemAlignment.Right;
            this.tool_Erase.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tool_Erase.Image = (Image)resources.GetObject("tool_Erase.Image");
            this.tool_Erase.ImageTransparentColor = Color.Magenta;
            this.tool_Erase.Name = "tool_Erase";
            this.tool_Erase.RightToLeft = RightToLeft.Yes;
            this.tool_Erase.Size = new Size(38, 22);
            this.tool_Erase.Text = "Erase";
            this.tool_Erase.Click += new EventHandler(this.tool_Erase_Click);
            //
            // FormLossOfField
            //
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(562, 360);
            this.Controls.Add(this.split);
            this.Controls.Add(this.toolStrip);
            this.MinimumSize = new Size(400, 300);
            this.Name = "FormLossOfField";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Loss of Field";
            this.FormClosed += new FormClosedEventHandler(this.FormPhaseDistance_FormClosed);
            this.Load += new EventHandler(this.FormPhaseDistance_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.Panel2.PerformLayout();
            this.split.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// One circular characteristic: a centre at Origin on the R = 0 axis and radius R, in ohms.
        /// It is drawn only while Enabled.
        /// </summary>
        private class Zone
        {
            /// <summary>
            /// True when the zone's ".E" setpoint is nonzero.
            /// </summary>
            public bool Enabled;
            /// <summary>
            /// Offset in ohms, read as a signed value. It is the top edge of the circle.
            /// </summary>
            public float Offset;
            /// <summary>
            /// Radius in ohms, which is half the diameter setpoint.
            /// </summary>
            public float R;

            /// <summary>
            /// Pen colour doubles as the zone's text colour in ShowParameter.
            /// </summary>
            public Pen MainPen;
            /// <summary>
            /// Centre point in logical chart units, set by BindingSetpoints.
            /// </summary>
            public PointF Origin;


            /// <summary>
            /// Draw sets the pen width to 2 on each call, so the constructor only fixes the colour.
            /// </summary>
            public Zone(Color circle)
            {
                MainPen = new Pen(circle);
            }

            /// <summary>
            /// Reads and writes the pen colour directly, so a change affects both the circle and
            /// the parameter text.
            /// </summary>
            public Color ZoneColor
            {
                get
                {
                    return MainPen.Color;
                }
                set
                {
                    MainPen.Color = value;
                }
            }

            /// <summary>
            /// Keys are built from the id, e.g. id "1" reads "1.E" and "1.DIAMETER". Any throw is
            /// swallowed, which leaves the fields set so far and keeps the rest at their previous
            /// values.
            /// </summary>
            public void BindingSetpoints(CSetpoints setpoints, string id)
            {
                try
                {
                    // Any nonzero raw value enables the zone.
                    Enabled = setpoints[id + ".E"].Value != 0;

                    CSetpoint diameter = setpoints[id + ".DIAMETER"];
                    // The setpoint holds the diameter, so it is halved to get the radius: value
                    // 500 with scale 10 is a 50 ohm diameter and a radius of 25.
                    this.R = diameter.Value / (float)diameter.Scale / 2;

                    // The offset is read as the setpoint right after the diameter, so that order
                    // must hold in the setpoint list.
                    CSetpoint offset = diameter.Next;
                    // The cast to short reads the raw value as signed 16-bit: 65486 with scale 10
                    // becomes -5.0 ohm.
                    this.Offset = (short)offset.Value / (float)offset.Scale;

                    // X is fixed at 0, so every circle is centred on the reactance axis.
                    this.Origin.X = 0;
                    // The centre sits one radius below the offset, so the circle's top touches the
                    // offset and the circle reaches one diameter further down. Offset -5 and
                    // diameter 50 span -5 to -55.
                    this.Origin.Y = this.Offset - this.R;
                }
                catch
                {
                }
            }

            /// <summary>
            /// Takes only the diameter box. The offset box is reached from it, so both zones can
            /// share this code.
            /// </summary>
            public void ShowParameter(MeteringBox diameter)
            {
                // The offset box is reached through the diameter box's Next link, which the
                // designer sets for both zones.
                MeteringBox offset = diameter.Next;

                // A disabled zone keeps its values on screen but greys them out.
                Color textColor = Enabled ? this.ZoneColor : Color.LightGray;

                // Doubles the radius back to a diameter: a radius of 25 shows as 50.
                diameter.ShowValue(this.R * 2);
                diameter.ForeColor = textColor;

                offset.ShowValue(this.Offset);
                offset.ForeColor = textColor;
            }

            /// <summary>
            /// Called from OnDrawChart on every chart draw, after the size check below.
            /// </summary>
            public void Draw(ChartControl c)
            {
                // The chart is too small below 8 px, so nothing is drawn.
                if (c.PlotRectangle.Width < 8 || c.PlotRectangle.Height < 8)
                {
                    return;
                }

                // A disabled zone is not drawn, and its values show in grey.
                if (!Enabled)
                {
                    return;
                }

                // Width is reset on every draw because the pen may be shared through ZoneColor.
                MainPen.Width = 2;

                // The centre and radius are in logical ohm units, and the chart maps them to
                // pixels.
                c.DrawCircle(MainPen,
                    Origin.X,
                    Origin.Y,
                    R
                    );
            }
        }


        /// <summary>
        /// A ring buffer of the last N points. m_Current is -1 while empty, and m_bInitial stays
        /// true until the first wrap.
        /// </summary>
        private class MarkTrace
        {
            /// <summary>
            /// Fixed-size storage. Its length equals N, and slots are overwritten in place on wrap.
            /// </summary>
            private PointF[] m_Trace;
            private int N;          // number of trace points

            /// <summary>
            /// Index of the newest point. It is -1 until the first Add.
            /// </summary>
            private int m_Current;  // current index
            private bool m_bInitial;// loop flag
            private bool m_bBlink;  // blinking pointer interval

            private Pen m_Pen;

            /// <summary>
            /// The form creates it with count 8 and the readout's colour.
            /// </summary>
            public MarkTrace(int count, Color color)
            {
                m_Trace = new PointF[count];

                for (int i = 0; i < count; i++)
                {
                    m_Trace[i] = new PointF(0, 0);
                }

                N = count;

                m_Current = -1;

                m_bInitial = true;

                m_Pen = new Pen(color);
            }

            /// <summary>
            /// With N = 8 the first eight adds fill indexes 0..7. The ninth add wraps to index 0
            /// and clears m_bInitial for good, until Erase.
            /// </summary>
            public void Add(float x, float y)
            {
                m_Current++;

                if (m_Current >= N)
                {
                    m_Current = 0;
                    m_bInitial = false;
                }

                m_Trace[m_Current].X = x;
                m_Trace[m_Current].Y = y;

                // Toggled on every sample, so the marker alternates between the 8 px and 4 px
                // cross on each new value.
                m_bBlink = !m_bBlink;
            }

            /// <summary>
            /// Afterwards the buffer behaves as if just one point had been added.
            /// </summary>
            public void Erase()
            {
                // Keeps the newest point as the only point, so the trace restarts from the present
                // position.
                m_Trace[0] = m_Trace[m_Current];
                m_Current = 0;
                m_bInitial = true;
            }

            /// <summary>
            /// Draws the line through all stored points and then a cross marker on the newest
            /// point.
            /// </summary>
            public void Draw(ChartControl chart, Graphics g)
            {
                // Nothing has been added yet.
                if (m_Current < 0)
                {
                    return;
                }

                m_Pen.Width = 1;

                int i;
                // Before any wrap, the points run in insertion order from index 0 up to m_Current.
                if (m_bInitial)
                {
                    chart.SetLogicStartPoint(m_Trace[0]);
                    for (i = 1; i <= m_Current; i++)
                    {
                        chart.DrawLineTo(g, m_Pen, m_Trace[i]);
                    }
                }
                else
                {
                    // After a wrap the line runs from the newest point down to index 0, then from
                    // the end of the array down to m_Current + 1.
                    chart.SetLogicStartPoint(m_Trace[m_Current]);
                    for (i = m_Current; i >= 0; i--)
                    {
                        chart.DrawLineTo(g, m_Pen, m_Trace[i]);
                    }

                    // Example with N = 8 and m_Current 2: the line visits 2, 1, 0, then 7, 6, 5,
                    // 4, 3. The first segment runs from the start point to itself.
                    for (i = m_Trace.Length - 1; i > m_Current; i--)
                    {
                        chart.DrawLineTo(g, m_Pen, m_Trace[i]);
                    }
                }


                // A single point has no line and gets no marker.
                if ((m_bInitial == true) && (m_Current == 0))
                {
                    return;
                }

                // The marker is placed in pixel coordinates converted from the newest logical
                // point.
                int x = chart.LogicToX(m_Trace[m_Current].X);
                int y = chart.LogicToY(m_Trace[m_Current].Y);

                // A 2 px pen draws the larger cross and the 1 px pen the smaller one, so the
                // marker visibly pulses as samples arrive.
                if (m_bBlink)
                {
                    m_Pen.Width = 2;
                    g.DrawLine(m_Pen, x - 4, y, x + 4, y);
                    g.DrawLine(m_Pen, x, y - 4, x, y + 4);
                }
                else
                {
                    g.DrawLine(m_Pen, x - 2, y, x + 2, y);
                    g.DrawLine(m_Pen, x, y - 2, x, y + 2);
                }
            }
        }
    }

}
