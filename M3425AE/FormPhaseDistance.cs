/*
 * Shows one MDI chart window for three phase-distance zones and the live phase impedances. Load
 * reads setpoint group "21" through the data flow and hooks a setpoint-change callback and an
 * IMPEDANCE read-task callback. It then builds three Zone objects and three MarkTrace objects and
 * wires the chart's OnDrawChart and OnPlot events. A setpoint change rebuilds every zone and its
 * value boxes. Each IMPEDANCE reading is split into AB, BC and CA complex values, written to the
 * value boxes, appended to the traces, and followed by a chart invalidate. FormClosed detaches
 * both callbacks and clears the static instance, so the next ShowForm builds a new window.
 */
namespace M3425AE
{
    using Setpoint;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// MDI child that plots three phase-distance zones and the live AB, BC and CA impedances on one
    /// chart. At most one instance is held in m_Instance.
    /// </summary>
    public class FormPhaseDistance : Form
    {
        /// <summary>
        /// Only the controls and the resize helper are built here; setpoints, the read task and the
        /// chart events are all set up later, in Load.
        /// </summary>
        public FormPhaseDistance()
        {
            this.InitializeComponent();
            // The helper wraps Panel2, so splitContainer1_Panel2_SizeChanged can rescale the value
            // boxes and labels through ChangeSize.
            this.m_AutoSize = new Utility.CAutoSize(this.split.Panel2);
        }

        public static void ShowForm(Form parent)
        {
            // A second call reuses the open window, bringing it forward and rerunning the panel
            // layout.
            if (m_Instance == null)
            {
                m_Instance = new FormPhaseDistance();
                m_Instance.MdiParent = parent;
                m_Instance.Show();
            }
            // Show raises Load, and a failed setpoint load sets m_Instance back to null and
            // disposes the window, so this second check stops the calls below from reaching a
            // disposed form.
            if (m_Instance == null) return;
            m_Instance.BringToFront();
            // The handler ignores its arguments, so nulls are passed here just to force the panel
            // layout for the window's current size.
            m_Instance.splitContainer1_Panel2_SizeChanged(null, null);
        }

        /// <summary>
        /// The designer container owns the timer and is disposed before the base form disposes its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormPhaseDistance_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Delegate.Remove matches on target and method, so this freshly built delegate
                // detaches the one combined in Load.
                this.m_Setpoints.OnSetpointsChanged = (Setpoints_Event) Delegate.Remove(this.m_Setpoints.OnSetpointsChanged, new Setpoints_Event(this.OnSetpointsChanged));
                // Only this window's callback is detached; the IMPEDANCE task itself stays
                // registered and enabled.
                if (this.m_DataFlow != null)
                {
                    // Lock is held around the task-list change, as it is in Load.
                    this.m_DataFlow.Lock = true;
                    this.m_DataFlow.CommTask.RemoveTaskCallback("IMPEDANCE", new DeviceDataSet.Delegate_CommunicationTask(this.OnMeteringValue));
                    this.m_DataFlow.Lock = false;
                }
                // An exception in the lines above jumps to the empty catch and leaves m_Instance
                // set to this closed window.
                m_Instance = null;
            }
            catch
            {
            }
        }

        private void FormPhaseDistance_Load(object sender, EventArgs e)
        {
            try
            {
                // Setpoint group "21" is looked up by key, and LoadData then reads its values from
                // the device. A false return leads to the error branch.
                this.m_Setpoints = DeviceDataSet.CDataSet.DataSet.SetpointsSet["21"];
                if (!DeviceDataSet.CDataSet.DataSet.DataFlow.LoadData(this.m_Setpoints))
                {
                    Utility.CMessages.ShowErrorMessage("  Cannot load the settings. Please check the connection. ");
                    // The window is disposed before the zones and traces are built, so nothing
                    // below runs after a failed load.
                    m_Instance = null;
                    base.Dispose();
                }
                else
                {
                    // The callback is registered only on a successful load, and FormClosed removes
                    // the same delegate.
                    this.m_Setpoints.OnSetpointsChanged = (Setpoints_Event) Delegate.Combine(this.m_Setpoints.OnSetpointsChanged, new Setpoints_Event(this.OnSetpointsChanged));
                    // The cast yields null for any data flow that is not a CCommDataFlow. In that
                    // case no impedance read is set up, and only the zones are drawn.
                    this.m_DataFlow = DeviceDataSet.CDataSet.DataSet.DataFlow as DeviceDataSet.CCommDataFlow;
                    if (this.m_DataFlow != null)
                    {
                        this.m_DataFlow.Lock = true;
                        // The register address of the IMPEDANCE read comes from the IMPEDANCE
                        // entry of the METER setpoint group.
                        CSetpoints meteringSetpoints = DeviceDataSet.CDataSet.DataSet.SetpointsSet["METER"];
                        // The IMPEDANCE task may already exist, in which case only this window's
                        // callback is attached. Task list changes are made with Lock set.
                        if (!this.m_DataFlow.CommTask.IsTaskExist("IMPEDANCE"))
                        {
                            // OnMeteringValue reads words 0 to 11 of the buffer, so this read must
                            // deliver at least 12 words.
                            this.m_DataFlow.CommTask.AddReadTask("IMPEDANCE", meteringSetpoints["IMPEDANCE"].Register, 0x10, new DeviceDataSet.Delegate_CommunicationTask(this.OnMeteringValue), DeviceDataSet.CDeviceContext.DeviceContext.MainForm);
                        }
                        else
                        {
                            this.m_DataFlow.CommTask.AddTaskCallback("IMPEDANCE", new DeviceDataSet.Delegate_CommunicationTask(this.OnMeteringValue));
                        }
                        // The task is enabled on both branches, whether this window created it or
                        // only attached its callback.
                        this.m_DataFlow.CommTask.EnableTask("IMPEDANCE", true);
                        this.m_DataFlow.Lock = false;
                    }
                    // Blue, green and red match the ForeColor given to the zone 1, 2 and 3 value
                    // boxes in InitializeComponent. ShowParameter then recolours those boxes from
                    // ZoneColor.
                    this.m_Zone1 = new Zone(Color.Blue, Color.LightBlue);
                    this.m_Zone2 = new Zone(Color.Green, Color.LightGreen);
                    this.m_Zone3 = new Zone(Color.Red, Color.LightPink);
                    // Each zone reads the keys prefixed with its number ("1.E", "1.ENCROACH",
                    // "1.DIAMETER"), then the setpoints that follow DIAMETER in list order.
                    this.m_Zone1.BindingSetpoints(this.m_Setpoints, "1");
                    this.m_Zone2.BindingSetpoints(this.m_Setpoints, "2");
                    this.m_Zone3.BindingSetpoints(this.m_Setpoints, "3");
                    // Each zone fills five boxes reached from its diameter box through Next:
                    // diameter, offset, angle, encroachment R, encroachment angle. The Next links
                    // set in InitializeComponent must keep that order.
                    this.m_Zone1.ShowParameter(this.para_Diameter1);
                    this.m_Zone2.ShowParameter(this.para_Diameter2);
                    this.m_Zone3.ShowParameter(this.para_Diameter3);
                    // Each trace holds the last 8 readings in the colour of its phase's value box.
                    this.m_Trace1 = new MarkTrace(8, this.metering_RAB.ForeColor);
                    this.m_Trace2 = new MarkTrace(8, this.metering_RBC.ForeColor);
                    this.m_Trace3 = new MarkTrace(8, this.metering_RCA.ForeColor);
                    // With a minimum step of 1 and the F0 format, the axis labels are whole
                    // numbers.
                    this.chart.XAxis.MinimumLogicStep = 1f;
                    this.chart.YAxis.MinimumLogicStep = 1f;
                    this.chart.XAxis.FormatString = "F0";
                    this.chart.YAxis.FormatString = "F0";
                    // Zoom-out limits are ±400 on both axes when the nominal current is 5, and
                    // ±1200 otherwise.
                    if (DeviceDataSet.CDataSet.DataSet.Device.NominalCurrent == 5)
                    {
                        this.chart.MaxLogicLimit = new PointF(400f, 400f);
                        this.chart.MinLogicLimit = new PointF(-400f, -400f);
                    }
                    else
                    {
                        this.chart.MaxLogicLimit = new PointF(1200f, 1200f);
                        this.chart.MinLogicLimit = new PointF(-1200f, -1200f);
                    }
                    this.chart.XAxis.Step = 40;
                    this.chart.YAxis.Step = 40;
                    // Zones are painted through OnDrawChart and traces through OnPlot. Both events
                    // must be wired before the manual OnSetpointsChanged call below triggers
                    // UpdateChart.
                    this.chart.OnDrawChart += new PaintEventHandler(this.OnDrawChart);
                    this.chart.OnPlot += new PaintEventHandler(this.OnPlot);
                    // Runs the setpoint handler once by hand so the zones and chart match the
                    // values just loaded.
                    this.OnSetpointsChanged(this.m_Setpoints, null);
                    // The mouse wheel is hooked last, so wheel zooming works only after a
                    // successful load.
                    this.chart.MouseWheel += new MouseEventHandler(this.OnChartMouseWheel);
                }
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPhaseDistance));
            Utility.CAxis xAxis = new Utility.CAxis();
            Utility.CAxis yAxis = new Utility.CAxis();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.button_Zoomin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.button_Zoomout = new System.Windows.Forms.ToolStripButton();
            this.button_Erase = new System.Windows.Forms.ToolStripButton();
            this.tool_Zoomin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.split = new System.Windows.Forms.SplitContainer();
            this.chart = new Utility.ChartControl();
            this.para_EncroachAngle3 = new MeteringBox();
            this.para_EncroachAngle2 = new MeteringBox();
            this.para_EncroachAngle1 = new MeteringBox();
            this.para_EncroachR3 = new MeteringBox();
            this.para_EncroachR2 = new MeteringBox();
            this.para_EncroachR1 = new MeteringBox();
            this.label5 = new System.Windows.Forms.Label();
            this.para_Angle3 = new MeteringBox();
            this.para_Angle2 = new MeteringBox();
            this.para_Angle1 = new MeteringBox();
            this.para_Offset3 = new MeteringBox();
            this.para_Offset2 = new MeteringBox();
            this.para_Offset1 = new MeteringBox();
            this.para_Diameter3 = new MeteringBox();
            this.para_Diameter2 = new MeteringBox();
            this.para_Diameter1 = new MeteringBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.metering_RCA = new MeteringBox();
            this.metering_RBC = new MeteringBox();
            this.label1 = new System.Windows.Forms.Label();
            this.metering_RAB = new MeteringBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tool_Zoomout = new System.Windows.Forms.ToolStripButton();
            this.tool_Erase = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.button_Zoomin, this.toolStripSeparator2, this.button_Zoomout, this.button_Erase });
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(0x232, 0x19);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            this.button_Zoomin.Image = (System.Drawing.Image) resources.GetObject("button_Zoomin.Image");
            this.button_Zoomin.ImageTransparentColor = Color.White;
            this.button_Zoomin.Name = "button_Zoomin";
            this.button_Zoomin.Size = new System.Drawing.Size(0x42, 0x16);
            this.button_Zoomin.Text = "Zoom In";
            this.button_Zoomin.Click += new EventHandler(this.tool_Zoomin_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 0x19);
            this.button_Zoomout.Image = (System.Drawing.Image) resources.GetObject("button_Zoomout.Image");
            this.button_Zoomout.ImageTransparentColor = Color.White;
            this.button_Zoomout.Name = "button_Zoomout";
            this.button_Zoomout.Size = new System.Drawing.Size(0x4a, 0x16);
            this.button_Zoomout.Text = "Zoom Out";
            this.button_Zoomout.Click += new EventHandler(this.tool_Zoomout_Click);
            this.button_Erase.Alignment = ToolStripItemAlignment.Right;
            this.button_Erase.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.button_Erase.Image = (System.Drawing.Image) resources.GetObject("button_Erase.Image");
            this.button_Erase.ImageTransparentColor = Color.Magenta;
            this.button_Erase.Name = "button_Erase";
            this.button_Erase.Size = new System.Drawing.Size(0x26, 0x16);
            this.button_Erase.Text = "Erase";
            this.button_Erase.Visible = false;
            this.button_Erase.Click += new EventHandler(this.tool_Erase_Click);
            this.tool_Zoomin.ImageTransparentColor = Color.Magenta;
            this.tool_Zoomin.Name = "tool_Zoomin";
            this.tool_Zoomin.Size = new System.Drawing.Size(0x40, 0x16);
            this.tool_Zoomin.Text = "Zoom in";
            this.tool_Zoomin.Click += new EventHandler(this.tool_Zoomin_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 0x19);
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.IsSplitterFixed = true;
            this.split.Location = new System.Drawing.Point(0, 0x19);
            this.split.Name = "split";
            this.split.Panel1.Controls.Add(this.chart);
            this.split.Panel2.Controls.Add(this.para_EncroachAngle3);
            this.split.Panel2.Controls.Add(this.para_EncroachAngle2);
            this.split.Panel2.Controls.Add(this.para_EncroachAngle1);
            this.split.Panel2.Controls.Add(this.para_EncroachR3);
            this.split.Panel2.Controls.Add(this.para_EncroachR2);
            this.split.Panel2.Controls.Add(this.para_EncroachR1);
            this.split.Panel2.Controls.Add(this.label5);
            this.split.Panel2.Controls.Add(this.para_Angle3);
            this.split.Panel2.Controls.Add(this.para_Angle2);
            this.split.Panel2.Controls.Add(this.para_Angle1);
            this.split.Panel2.Controls.Add(this.para_Offset3);
            this.split.Panel2.Controls.Add(this.para_Offset2);
            this.split.Panel2.Controls.Add(this.para_Offset1);
            this.split.Panel2.Controls.Add(this.para_Diameter3);
            this.split.Panel2.Controls.Add(this.para_Diameter2);
            this.split.Panel2.Controls.Add(this.para_Diameter1);
            this.split.Panel2.Controls.Add(this.label13);
            this.split.Panel2.Controls.Add(this.label17);
            this.split.Panel2.Controls.Add(this.label9);
            this.split.Panel2.Controls.Add(this.label8);
            this.split.Panel2.Controls.Add(this.label4);
            this.split.Panel2.Controls.Add(this.label3);
            this.split.Panel2.Controls.Add(this.label2);
            this.split.Panel2.Controls.Add(this.metering_RCA);
            this.split.Panel2.Controls.Add(this.metering_RBC);
            this.split.Panel2.Controls.Add(this.label1);
            this.split.Panel2.Controls.Add(this.metering_RAB);
            this.split.Panel2.SizeChanged += new EventHandler(this.splitContainer1_Panel2_SizeChanged);
            this.split.Size = new System.Drawing.Size(0x232, 0x14f);
            this.split.SplitterDistance = 0x161;
            this.split.TabIndex = 2;
            this.chart.AllowDrop = true;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f);
            this.chart.LeftTopMargin = new System.Drawing.Point(0x20, 10);
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.MinimumSize = new System.Drawing.Size(80, 80);
            this.chart.Name = "chart";
            this.chart.RightBottomMargin = new System.Drawing.Point(8, 20);
            this.chart.Size = new System.Drawing.Size(0x161, 0x14f);
            this.chart.TabIndex = 0;
            this.chart.Text = "chartControl1";
            xAxis.Length = 0x139;
            xAxis.Location = new System.Drawing.Point(0x20, 0x13b);
            xAxis.LogicMax = 330f;
            xAxis.LogicMin = -330f;
            xAxis.MinimumLogicStep = 0f;
            xAxis.Vertical = false;
            this.chart.XAxis = xAxis;
            this.chart.XLogicMax = 330f;
            this.chart.XLogicMin = -330f;
            this.chart.XTitle = "";
            yAxis.Length = 0x131;
            yAxis.Location = new System.Drawing.Point(0x20, 0x13b);
            yAxis.LogicMax = 313.131f;
            yAxis.LogicMin = -330f;
            yAxis.MinimumLogicStep = 0f;
            yAxis.Vertical = true;
            this.chart.YAxis = yAxis;
            this.chart.YAxisFollowXAxis = true;
            this.chart.YLogicMax = 313.131f;
            this.chart.YLogicMin = -330f;
            this.chart.YTitle = "";
            this.para_EncroachAngle3.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_EncroachAngle3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_EncroachAngle3.ForeColor = Color.Red;
            this.para_EncroachAngle3.FormatString = "F0";
            this.para_EncroachAngle3.Location = new System.Drawing.Point(0x85, 300);
            this.para_EncroachAngle3.Name = "para_EncroachAngle3";
            this.para_EncroachAngle3.Size = new System.Drawing.Size(0x39, 20);
            this.para_EncroachAngle3.TabIndex = 0x63;
            this.para_EncroachAngle3.Text = "0";
            this.para_EncroachAngle3.TextAlign = ContentAlignment.MiddleCenter;
            this.para_EncroachAngle3.ValueScale = 1;
            this.para_EncroachAngle2.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_EncroachAngle2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_EncroachAngle2.ForeColor = Color.Green;
            this.para_EncroachAngle2.FormatString = "F0";
            this.para_EncroachAngle2.Location = new System.Drawing.Point(0x4b, 300);
            this.para_EncroachAngle2.Name = "para_EncroachAngle2";
            this.para_EncroachAngle2.Size = new System.Drawing.Size(0x39, 20);
            this.para_EncroachAngle2.TabIndex = 0x62;
            this.para_EncroachAngle2.Text = "0";
            this.para_EncroachAngle2.TextAlign = ContentAlignment.MiddleCenter;
            this.para_EncroachAngle2.ValueScale = 1;
            this.para_EncroachAngle1.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_EncroachAngle1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_EncroachAngle1.ForeColor = Color.Blue;
            this.para_EncroachAngle1.FormatString = "F0";
            this.para_EncroachAngle1.Location = new System.Drawing.Point(0x11, 300);
            this.para_EncroachAngle1.Name = "para_EncroachAngle1";
            this.para_EncroachAngle1.Size = new System.Drawing.Size(0x39, 20);
            this.para_EncroachAngle1.TabIndex = 0x61;
            this.para_EncroachAngle1.Text = "0";
            this.para_EncroachAngle1.TextAlign = ContentAlignment.MiddleCenter;
            this.para_EncroachAngle1.ValueScale = 1;
            this.para_EncroachR3.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_EncroachR3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_EncroachR3.ForeColor = Color.Red;
            this.para_EncroachR3.FormatString = "F1";
            this.para_EncroachR3.Location = new System.Drawing.Point(0x85, 0x102);
            this.para_EncroachR3.Name = "para_EncroachR3";
            this.para_EncroachR3.Next = this.para_EncroachAngle3;
            this.para_EncroachR3.Size = new System.Drawing.Size(0x39, 20);
            this.para_EncroachR3.TabIndex = 0x5f;
            this.para_EncroachR3.Text = "0";
            this.para_EncroachR3.TextAlign = ContentAlignment.MiddleCenter;
            this.para_EncroachR3.ValueScale = 10;
            this.para_EncroachR2.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_EncroachR2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_EncroachR2.ForeColor = Color.Green;
            this.para_EncroachR2.FormatString = "F1";
            this.para_EncroachR2.Location = new System.Drawing.Point(0x4b, 0x102);
            this.para_EncroachR2.Name = "para_EncroachR2";
            this.para_EncroachR2.Next = this.para_EncroachAngle2;
            this.para_EncroachR2.Size = new System.Drawing.Size(0x39, 20);
            this.para_EncroachR2.TabIndex = 0x5e;
            this.para_EncroachR2.Text = "0";
            this.para_EncroachR2.TextAlign = ContentAlignment.MiddleCenter;
            this.para_EncroachR2.ValueScale = 10;
            this.para_EncroachR1.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_EncroachR1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_EncroachR1.ForeColor = Color.Blue;
            this.para_EncroachR1.FormatString = "F1";
            this.para_EncroachR1.Location = new System.Drawing.Point(0x11, 0x102);
            this.para_EncroachR1.Name = "para_EncroachR1";
            this.para_EncroachR1.Next = this.para_EncroachAngle1;
            this.para_EncroachR1.Size = new System.Drawing.Size(0x39, 20);
            this.para_EncroachR1.TabIndex = 0x5d;
            this.para_EncroachR1.Text = "0";
            this.para_EncroachR1.TextAlign = ContentAlignment.MiddleCenter;
            this.para_EncroachR1.ValueScale = 10;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 0x11b);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x97, 13);
            this.label5.TabIndex = 0x5c;
            this.label5.Text = "Load Encroch Angle (Degree):";
            this.para_Angle3.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Angle3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Angle3.ForeColor = Color.Red;
            this.para_Angle3.FormatString = "F0";
            this.para_Angle3.Location = new System.Drawing.Point(0x85, 0xd8);
            this.para_Angle3.Name = "para_Angle3";
            this.para_Angle3.Next = this.para_EncroachR3;
            this.para_Angle3.Size = new System.Drawing.Size(0x39, 20);
            this.para_Angle3.TabIndex = 0x5b;
            this.para_Angle3.Text = "0";
            this.para_Angle3.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Angle3.ValueScale = 1;
            this.para_Angle2.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Angle2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Angle2.ForeColor = Color.Green;
            this.para_Angle2.FormatString = "F0";
            this.para_Angle2.Location = new System.Drawing.Point(0x4b, 0xd8);
            this.para_Angle2.Name = "para_Angle2";
            this.para_Angle2.Next = this.para_EncroachR2;
            this.para_Angle2.Size = new System.Drawing.Size(0x39, 20);
            this.para_Angle2.TabIndex = 90;
            this.para_Angle2.Text = "0";
            this.para_Angle2.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Angle2.ValueScale = 1;
            this.para_Angle1.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Angle1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Angle1.ForeColor = Color.Blue;
            this.para_Angle1.FormatString = "F0";
            this.para_Angle1.Location = new System.Drawing.Point(0x11, 0xd8);
            this.para_Angle1.Name = "para_Angle1";
            this.para_Angle1.Next = this.para_EncroachR1;
            this.para_Angle1.Size = new System.Drawing.Size(0x39, 20);
            this.para_Angle1.TabIndex = 0x59;
            this.para_Angle1.Text = "0";
            this.para_Angle1.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Angle1.ValueScale = 1;
            this.para_Offset3.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Offset3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Offset3.ForeColor = Color.Red;
            this.para_Offset3.FormatString = "F1";
            this.para_Offset3.Location = new System.Drawing.Point(0x85, 0xae);
            this.para_Offset3.Name = "para_Offset3";
            this.para_Offset3.Next = this.para_Angle3;
            this.para_Offset3.Size = new System.Drawing.Size(0x39, 20);
            this.para_Offset3.TabIndex = 0x58;
            this.para_Offset3.Text = "0";
            this.para_Offset3.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Offset3.ValueScale = 10;
            this.para_Offset2.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Offset2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Offset2.ForeColor = Color.Green;
            this.para_Offset2.FormatString = "F1";
            this.para_Offset2.Location = new System.Drawing.Point(0x4b, 0xae);
            this.para_Offset2.Name = "para_Offset2";
            this.para_Offset2.Next = this.para_Angle2;
            this.para_Offset2.Size = new System.Drawing.Size(0x39, 20);
            this.para_Offset2.TabIndex = 0x57;
            this.para_Offset2.Text = "0";
            this.para_Offset2.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Offset2.ValueScale = 10;
            this.para_Offset1.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Offset1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Offset1.ForeColor = Color.Blue;
            this.para_Offset1.FormatString = "F1";
            this.para_Offset1.Location = new System.Drawing.Point(0x11, 0xae);
            this.para_Offset1.Name = "para_Offset1";
            this.para_Offset1.Next = this.para_Angle1;
            this.para_Offset1.Size = new System.Drawing.Size(0x39, 20);
            this.para_Offset1.TabIndex = 0x56;
            this.para_Offset1.Text = "0";
            this.para_Offset1.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Offset1.ValueScale = 10;
            this.para_Diameter3.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Diameter3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Diameter3.ForeColor = Color.Red;
            this.para_Diameter3.FormatString = "F1";
            this.para_Diameter3.Location = new System.Drawing.Point(0x85, 0x85);
            this.para_Diameter3.Name = "para_Diameter3";
            this.para_Diameter3.Next = this.para_Offset3;
            this.para_Diameter3.Size = new System.Drawing.Size(0x39, 20);
            this.para_Diameter3.TabIndex = 0x55;
            this.para_Diameter3.Text = "0";
            this.para_Diameter3.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Diameter3.ValueScale = 10;
            this.para_Diameter2.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Diameter2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Diameter2.ForeColor = Color.Green;
            this.para_Diameter2.FormatString = "F1";
            this.para_Diameter2.Location = new System.Drawing.Point(0x4b, 0x85);
            this.para_Diameter2.Name = "para_Diameter2";
            this.para_Diameter2.Next = this.para_Offset2;
            this.para_Diameter2.Size = new System.Drawing.Size(0x39, 20);
            this.para_Diameter2.TabIndex = 0x54;
            this.para_Diameter2.Text = "0";
            this.para_Diameter2.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Diameter2.ValueScale = 10;
            this.para_Diameter1.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.para_Diameter1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Diameter1.ForeColor = Color.Blue;
            this.para_Diameter1.FormatString = "F1";
            this.para_Diameter1.Location = new System.Drawing.Point(0x11, 0x85);
            this.para_Diameter1.Name = "para_Diameter1";
            this.para_Diameter1.Next = this.para_Offset1;
            this.para_Diameter1.Size = new System.Drawing.Size(0x39, 20);
            this.para_Diameter1.TabIndex = 0x53;
            this.para_Diameter1.Text = "0";
            this.para_Diameter1.TextAlign = ContentAlignment.MiddleCenter;
            this.para_Diameter1.ValueScale = 10;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 0xf1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x9a, 13);
            this.label13.TabIndex = 0x52;
            this.label13.Text = "Load Encroch R Reach (Ohm):";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 0xc7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0xa6, 13);
            this.label17.TabIndex = 0x4e;
            this.label17.Text = "Circle Impedance Angle (Degree):";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 0x9e);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x62, 13);
            this.label9.TabIndex = 0x4a;
            this.label9.Text = "Circle Offset (Ohm):";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 0x74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x70, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Circle Diameter (Ohm):";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0x17, 0x45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x18, 13);
            this.label4.TabIndex = 0x42;
            this.label4.Text = "CA:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0x17, 0x31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x18, 13);
            this.label3.TabIndex = 0x41;
            this.label3.Text = "BC:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x17, 0x1c);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x18, 13);
            this.label2.TabIndex = 0x40;
            this.label2.Text = "AB:";
            this.metering_RCA.BackColor = Color.White;
            this.metering_RCA.ForeColor = Color.Maroon;
            this.metering_RCA.FormatString = "F2";
            this.metering_RCA.Location = new System.Drawing.Point(0x34, 0x42);
            this.metering_RCA.Name = "metering_RCA";
            this.metering_RCA.Size = new System.Drawing.Size(0x8a, 20);
            this.metering_RCA.TabIndex = 0x3e;
            this.metering_RCA.Text = "0";
            this.metering_RCA.TextAlign = ContentAlignment.MiddleCenter;
            this.metering_RCA.ValueScale = 100;
            this.metering_RBC.BackColor = Color.White;
            this.metering_RBC.ForeColor = Color.Teal;
            this.metering_RBC.FormatString = "F2";
            this.metering_RBC.Location = new System.Drawing.Point(0x34, 0x2e);
            this.metering_RBC.Name = "metering_RBC";
            this.metering_RBC.Next = this.metering_RCA;
            this.metering_RBC.Size = new System.Drawing.Size(0x8a, 20);
            this.metering_RBC.TabIndex = 60;
            this.metering_RBC.Text = "0";
            this.metering_RBC.TextAlign = ContentAlignment.MiddleCenter;
            this.metering_RBC.ValueScale = 100;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x84, 13);
            this.label1.TabIndex = 0x3b;
            this.label1.Text = "Phase Impedances (Ohm):";
            this.metering_RAB.BackColor = Color.White;
            this.metering_RAB.ForeColor = Color.Purple;
            this.metering_RAB.FormatString = "F2";
            this.metering_RAB.Location = new System.Drawing.Point(0x34, 0x1a);
            this.metering_RAB.Name = "metering_RAB";
            this.metering_RAB.Next = this.metering_RBC;
            this.metering_RAB.Size = new System.Drawing.Size(0x8a, 20);
            this.metering_RAB.TabIndex = 0x39;
            this.metering_RAB.Text = "0";
            this.metering_RAB.TextAlign = ContentAlignment.MiddleCenter;
            this.metering_RAB.ValueScale = 100;
            this.timer.Interval = 500;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(0x69, 0x16);
            this.toolStripButton1.Text = "toolStripButton1";
            this.tool_Zoomout.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tool_Zoomout.Image = (System.Drawing.Image) resources.GetObject("tool_Zoomout.Image");
            this.tool_Zoomout.ImageTransparentColor = Color.Magenta;
            this.tool_Zoomout.Name = "tool_Zoomout";
            this.tool_Zoomout.Size = new System.Drawing.Size(0x38, 0x16);
            this.tool_Zoomout.Text = "Zoom out";
            this.tool_Zoomout.Click += new EventHandler(this.tool_Zoomout_Click);
            this.tool_Erase.Alignment = ToolStripItemAlignment.Right;
            this.tool_Erase.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tool_Erase.Image = (System.Drawing.Image) resources.GetObject("tool_Erase.Image");
            this.tool_Erase.ImageTransparentColor = Color.Magenta;
            this.tool_Erase.Name = "tool_Erase";
            this.tool_Erase.RightToLeft = RightToLeft.Yes;
            this.tool_Erase.Size = new System.Drawing.Size(0x26, 0x16);
            this.tool_Erase.Text = "Erase";
            this.tool_Erase.Click += new EventHandler(this.tool_Erase_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(0x232, 360);
            base.Controls.Add(this.split);
            base.Controls.Add(this.toolStrip);
            base.MinimumSize = new System.Drawing.Size(400, 300);
            base.Name = "FormPhaseDistance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Phase Distance";
            base.Load += new EventHandler(this.FormPhaseDistance_Load);
            base.FormClosed += new FormClosedEventHandler(this.FormPhaseDistance_FormClosed);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.Panel2.PerformLayout();
            this.split.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void OnChartMouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel zooms by 0.05, half the 0.1 step of the toolbar buttons.
            if (e.Delta > 0)
            {
                // The wheel uses the same 20, 20 arguments as the Zoom In toolbar handler; only
                // the step differs.
                this.chart.ZoomIn(0.05f, 20f, 20f);
            }
            else
            {
                this.chart.ZoomOut(0.05f);
            }
        }

        /// <summary>
        /// Every zone is reread from m_Setpoints whichever setpoint changed. The id is ignored, and
        /// the handler always returns true.
        /// </summary>
        private bool OnSetpointsChanged(CSetpoints setpoints, string id)
        {
            // Any exception leaves the zones and boxes as they were, because the catch is empty.
            try
            {
                this.m_Zone1.BindingSetpoints(this.m_Setpoints, "1");
                this.m_Zone2.BindingSetpoints(this.m_Setpoints, "2");
                this.m_Zone3.BindingSetpoints(this.m_Setpoints, "3");
                this.m_Zone1.ShowParameter(this.para_Diameter1);
                this.m_Zone2.ShowParameter(this.para_Diameter2);
                this.m_Zone3.ShowParameter(this.para_Diameter3);
                // UpdateChart repaints the chart, so the rebuilt zones appear without waiting for
                // the next metering reading.
                this.chart.UpdateChart();
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Runs as the IMPEDANCE task callback, registered either by AddReadTask or by
        /// AddTaskCallback in Load. The buffer must hold at least 12 words.
        /// </summary>
        private void OnMeteringValue(string id, int[] buffer)
        {
            // Each value is two words, ordered AB, BC, CA with R before X in each pair: AB R at 0,
            // AB X at 2, and so on up to CA X at 10.
            DeviceDataSet.CComplex impedanceAB = new DeviceDataSet.CComplex();
            impedanceAB.R = this.ToImpedance(buffer, 0);
            impedanceAB.I = this.ToImpedance(buffer, 2);
            DeviceDataSet.CComplex impedanceBC = new DeviceDataSet.CComplex();
            impedanceBC.R = this.ToImpedance(buffer, 4);
            impedanceBC.I = this.ToImpedance(buffer, 6);
            DeviceDataSet.CComplex impedanceCA = new DeviceDataSet.CComplex();
            impedanceCA.R = this.ToImpedance(buffer, 8);
            impedanceCA.I = this.ToImpedance(buffer, 10);
            // The boxes are reached through Next, so the AB, BC, CA chain must stay intact.
            MeteringBox box = this.metering_RAB;
            box.ShowValue(impedanceAB.R, impedanceAB.I);
            box = box.Next;
            box.ShowValue(impedanceBC.R, impedanceBC.I);
            box = box.Next;
            box.ShowValue(impedanceCA.R, impedanceCA.I);
            // Each trace receives the same R and X values shown in its box, with R as the chart's
            // X and X as the chart's Y.
            this.m_Trace1.Add(impedanceAB.R, impedanceAB.I);
            this.m_Trace2.Add(impedanceBC.R, impedanceBC.I);
            this.m_Trace3.Add(impedanceCA.R, impedanceCA.I);
            // Invalidate schedules a repaint, during which OnPlot draws the updated traces.
            this.chart.Invalidate();
        }

        /// <summary>
        /// The zones are drawn in order 1, 2, 3, so zone 3's circle and shading land on top where
        /// they overlap.
        /// </summary>
        private void OnDrawChart(object sender, PaintEventArgs e)
        {
            this.m_Zone1.Draw(this.chart);
            this.m_Zone2.Draw(this.chart);
            this.m_Zone3.Draw(this.chart);
        }

        /// <summary>
        /// The traces use the Graphics of the paint event, whereas zone shading is filled on the
        /// chart's memory graphics.
        /// </summary>
        private void OnPlot(object sender, PaintEventArgs e)
        {
            this.m_Trace1.Draw(this.chart, e.Graphics);
            this.m_Trace2.Draw(this.chart, e.Graphics);
            this.m_Trace3.Draw(this.chart, e.Graphics);
        }

        /// <summary>
        /// Runs for Panel2 resizes, and from ShowForm with null arguments. Any failure is
        /// swallowed, which leaves the previous layout in place.
        /// </summary>
        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Redraw is held off while CAutoSize moves the controls, then the panel is
                // repainted once.
                Utility.CAutoSize.EnableRedraw(this.split.Panel2, false);
                this.split.Panel2.SuspendLayout();
                this.m_AutoSize.ChangeSize();
                this.split.Panel2.ResumeLayout();
                Utility.CAutoSize.EnableRedraw(this.split.Panel2, true);
                this.split.Panel2.Refresh();
            }
            catch
            {
            }
        }

        private float ToImpedance(int[] buffer, int start)
        {
            // Joins two 16-bit words, high word first, and scales by 1/100. For example, 0x0001,
            // 0x86A0 gives 100000, which reads as 1000.00. A high word of 0xFFFF shifts into the
            // sign bit, so 0xFFFF, 0xFF9C reads as -100, which is -1.00.
            return ((buffer[start] << 0x10) | buffer[start + 1]) / 100f;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Steps a 16-bit phase by 0x80, which is π/256 rad or about 0.70°. One turn takes 512
            // ticks, 256 s at 500 ms. Each trace gets a point on its own ellipse, for example 80
            // by 70 for trace 1.
            this.m_Angle = (this.m_Angle + 0x80) & 0xffff;
            // A phase of 0x8000 maps to π, so the 0xffff mask keeps m_Angle within one turn before
            // the conversion to radians.
            double angle = (this.m_Angle * Math.PI) / 32768.0;
            float cos = (float) Math.Cos(angle);
            float sin = (float) Math.Sin(angle);
            this.m_Trace1.Add(80f * cos, 70f * sin);
            this.m_Trace2.Add(70f * cos, 100f * sin);
            this.m_Trace3.Add(100f * cos, 60f * sin);
            this.chart.Invalidate();
        }

        /// <summary>
        /// No chart invalidate is called here, so the shortened traces appear at the next repaint,
        /// for example after the next metering reading.
        /// </summary>
        private void tool_Erase_Click(object sender, EventArgs e)
        {
            this.m_Trace1.Erase();
            this.m_Trace2.Erase();
            this.m_Trace3.Erase();
        }

        /// <summary>
        /// The toolbar step of 0.1 is twice the mouse-wheel step.
        /// </summary>
        private void tool_Zoomin_Click(object sender, EventArgs e)
        {
            this.chart.ZoomIn(0.1f, 20f, 20f);
        }

        /// <summary>
        /// ZoomOut is bounded by MinLogicLimit and MaxLogicLimit, which Load sets from the nominal
        /// current.
        /// </summary>
        private void tool_Zoomout_Click(object sender, EventArgs e)
        {
            this.chart.ZoomOut(0.1f);
        }

        /// <summary>
        /// Holds the one open window. ShowForm sets it, while FormClosed and a failed Load clear
        /// it.
        /// </summary>
        private static FormPhaseDistance m_Instance = null;
        private MarkTrace m_Trace1 = null;
        private MarkTrace m_Trace2 = null;
        private MarkTrace m_Trace3 = null;
        /// <summary>
        /// A 16-bit phase that only timer_Tick advances.
        /// </summary>
        private int m_Angle = 0;
        private Zone m_Zone1 = null;
        private Zone m_Zone2 = null;
        private Zone m_Zone3 = null;
        private System.ComponentModel.IContainer components;
        private Utility.ChartControl chart;
        private MeteringBox para_Angle1;
        private MeteringBox para_Angle2;
        private MeteringBox para_Angle3;
        private MeteringBox para_Diameter1;
        private MeteringBox para_Diameter2;
        private MeteringBox para_Diameter3;
        private MeteringBox para_EncroachAngle1;
        private MeteringBox para_EncroachAngle2;
        private MeteringBox para_EncroachAngle3;
        private MeteringBox para_EncroachR1;
        private MeteringBox para_EncroachR2;
        private MeteringBox para_EncroachR3;
        private MeteringBox para_Offset1;
        private MeteringBox para_Offset2;
        private MeteringBox para_Offset3;
        private MeteringBox metering_RAB;
        private MeteringBox metering_RBC;
        private MeteringBox metering_RCA;
        /// <summary>
        /// Null when the data flow is not a CCommDataFlow. Load and FormClosed both check it before
        /// touching the task list.
        /// </summary>
        private DeviceDataSet.CCommDataFlow m_DataFlow;
        private Utility.CAutoSize m_AutoSize;
        /// <summary>
        /// The group "21" setpoints that Load reads and OnSetpointsChanged rereads into the zones.
        /// </summary>
        private CSetpoints m_Setpoints;
        private SplitContainer split;
        private Timer timer;
        private ToolStrip toolStrip;
        private ToolStripButton tool_Zoomout;
        private ToolStripButton toolStripButton1;
        private ToolStripButton button_Zoomin;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton button_Zoomout;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tool_Erase;
        private ToolStripButton button_Erase;
        private Label label1;
        private Label label13;
        private Label label17;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label8;
        private Label label9;
        private ToolStripButton tool_Zoomin;

        /// <summary>
        /// Ring buffer of the last N points with a blinking cross on the newest one. m_Current is
        /// -1 until the first Add, and m_bInitial stays true until the buffer first wraps.
        /// </summary>
        private class MarkTrace
        {
            /// <summary>
            /// The count fixes the ring size: Load uses 8. Every slot starts at (0, 0).
            /// </summary>
            public MarkTrace(int count, Color color)
            {
                this.m_Trace = new PointF[count];
                for (int i = 0; i < count; i++)
                {
                    this.m_Trace[i] = new PointF();
                }
                // N equals m_Trace.Length. Add uses N for wrapping, while Draw uses the array
                // length.
                this.N = count;
                this.m_Current = -1;
                this.m_bInitial = true;
                // The colour stays fixed for the life of the trace; Draw changes only the pen
                // width.
                this.m_Pen = new Pen(color);
            }

            public void Add(float x, float y)
            {
                // With N 8, the ninth Add wraps the index to 0, and from then on each Add
                // overwrites the oldest point.
                this.m_Current++;
                if (this.m_Current >= this.N)
                {
                    this.m_Current = 0;
                    this.m_bInitial = false;
                }
                this.m_Trace[this.m_Current].X = x;
                this.m_Trace[this.m_Current].Y = y;
                // m_bBlink flips on each Add, so the marker size alternates per reading, not per
                // repaint.
                this.m_bBlink = !this.m_bBlink;
            }

            public void Draw(Utility.ChartControl chart, System.Drawing.Graphics g)
            {
                if (this.m_Current >= 0)
                {
                    int index;
                    // The width goes back to 1 for the line, because the previous Draw may have
                    // left the pen at 2 after a large cross.
                    this.m_Pen.Width = 1f;
                    // Before the first wrap, points 0 to m_Current are in order. After it, the
                    // line runs from m_Current back to 0, then from the last slot down to
                    // m_Current + 1, which is newest to oldest.
                    if (this.m_bInitial)
                    {
                        chart.SetLogicStartPoint(this.m_Trace[0]);
                        for (index = 1; index <= this.m_Current; index++)
                        {
                            chart.DrawLineTo(g, this.m_Pen, this.m_Trace[index]);
                        }
                    }
                    else
                    {
                        chart.SetLogicStartPoint(this.m_Trace[this.m_Current]);
                        for (index = this.m_Current; index >= 0; index--)
                        {
                            chart.DrawLineTo(g, this.m_Pen, this.m_Trace[index]);
                        }
                        for (index = this.m_Trace.Length - 1; index > this.m_Current; index--)
                        {
                            chart.DrawLineTo(g, this.m_Pen, this.m_Trace[index]);
                        }
                    }
                    // A lone point in an unwrapped trace gets no marker. Otherwise the marker
                    // alternates on each Add between a 4-pixel cross of width 2 and a 2-pixel
                    // cross of width 1.
                    if (!this.m_bInitial || (this.m_Current != 0))
                    {
                        // The newest point is converted from logic units to pixels, so the cross
                        // has a fixed pixel size at any zoom.
                        int x = chart.LogicToX(this.m_Trace[this.m_Current].X);
                        int y = chart.LogicToY(this.m_Trace[this.m_Current].Y);
                        if (this.m_bBlink)
                        {
                            this.m_Pen.Width = 2f;
                            g.DrawLine(this.m_Pen, x - 4, y, x + 4, y);
                            g.DrawLine(this.m_Pen, x, y - 4, x, y + 4);
                        }
                        else
                        {
                            g.DrawLine(this.m_Pen, x - 2, y, x + 2, y);
                            g.DrawLine(this.m_Pen, x, y - 2, x, y + 2);
                        }
                    }
                }
            }

            public void Erase()
            {
                // Keeps the newest point as the only one, so the trace restarts at the current
                // position with its marker hidden until the next Add. Expects at least one prior
                // Add, since m_Current is -1 before that.
                this.m_Trace[0] = this.m_Trace[this.m_Current];
                this.m_Current = 0;
                this.m_bInitial = true;
            }

            /// <summary>
            /// The ring storage. m_Current indexes the newest point, and after a wrap the slot
            /// after it holds the oldest.
            /// </summary>
            private PointF[] m_Trace;
            private int N;
            private int m_Current;
            private bool m_bInitial;
            private bool m_bBlink;
            private Pen m_Pen;
        }

        /// <summary>
        /// One circular zone. BindingSetpoints derives the radius, offset, angle, centre and
        /// reach-line end from the setpoints. Draw paints the circle, the reach line and the
        /// optional encroachment shading. ShowParameter writes the values into a chain of five
        /// boxes.
        /// </summary>
        private class Zone
        {
            public Zone(Color circle, Color encoach)
            {
                // The pen colour doubles as ZoneColor, which ShowParameter uses for the box text.
                this.Main = new Pen(circle);
                // Shading uses the circle colour at alpha 50.
                this.EncroachBrush = new SolidBrush(Color.FromArgb(50, circle));
                // Both paths are built once and reset on each Draw instead of being reallocated.
                this.CirclePath = new GraphicsPath();
                this.EncroachPath = new GraphicsPath();
            }

            public void BindingSetpoints(CSetpoints setpoints, string id)
            {
                // On a missing key or bad value, the catch keeps whatever fields were already
                // assigned, so a partial read leaves the remaining fields at their earlier values.
                try
                {
                    // The zone is enabled only when the enable bit of the E setpoint is set. Any
                    // nonzero ENCROACH value enables the shading.
                    this.Enabled = (setpoints[id + ".E"].Value & (1 << DeviceDataSet.CFunction.SetpointEnableBitField)) != 0;
                    this.EncrochEnabled = setpoints[id + ".ENCROACH"].Value != 0;
                    CSetpoint next = setpoints[id + ".DIAMETER"];
                    this.R = ((float) next.Value) / ((float) next.Scale);
                    // R holds the radius, half the diameter setting. A raw 200 with scale 10 is
                    // 20, so R is 10.
                    this.R /= 2f;
                    // From DIAMETER the walk skips one setpoint to reach the offset, then takes
                    // the angle, the encroachment angle and the encroachment R in list order.
                    // Reordering the setpoint list changes which values land here.
                    next = next.Next.Next;
                    // The raw value is cast to short so the offset can be negative. A raw 0xFFF6
                    // with scale 10 gives -10 / 10 = -1.0.
                    this.Offset = ((float) ((short) next.Value)) / ((float) next.Scale);
                    next = next.Next;
                    // The angle is in degrees, as the conversions that follow show by multiplying
                    // by π/180.
                    this.Angle = ((float) next.Value) / ((float) next.Scale);
                    next = next.Next;
                    // The circle centre lies on the impedance-angle line at R + Offset from the
                    // origin, and the reach line ends at 2R + Offset. With R 10, Offset -1 and
                    // Angle 90, the centre is (0, 9) and the line ends at (0, 19), so the circle
                    // spans -1 to 19 along that line.
                    this.Origin.X = ((float) Math.Cos((this.Angle * Math.PI) / 180.0)) * (this.R + this.Offset);
                    this.Origin.Y = ((float) Math.Sin((this.Angle * Math.PI) / 180.0)) * (this.R + this.Offset);
                    this.LineEnd.X = ((float) Math.Cos((this.Angle * Math.PI) / 180.0)) * ((this.R + this.R) + this.Offset);
                    this.LineEnd.Y = ((float) Math.Sin((this.Angle * Math.PI) / 180.0)) * ((this.R + this.R) + this.Offset);
                    // The two encroachment values are read only after the centre is computed, but
                    // their position in the Next walk is what fixes which setpoints they come
                    // from.
                    this.EncroachAngle = ((float) next.Value) / ((float) next.Scale);
                    next = next.Next;
                    this.EncroachR = ((float) next.Value) / ((float) next.Scale);
                }
                catch
                {
                }
            }

            public void Draw(Utility.ChartControl c)
            {
                // f is the far reach of the circle along its angle, 2R + Offset. Shading is drawn
                // only when EncroachR does not exceed it.
                float f = (this.R + this.R) + this.Offset;
                // The cosine and sine of EncroachAngle give the end points of the radial line that
                // joins the inner and outer shading boundaries.
                float cos = (float) Math.Cos((this.EncroachAngle * Math.PI) / 180.0);
                float sin = (float) Math.Sin((this.EncroachAngle * Math.PI) / 180.0);
                // Nothing is drawn for a disabled zone, or when the plot area is under 8 pixels
                // wide or high.
                if (((c.PlotRectangle.Width >= 8) && (c.PlotRectangle.Height >= 8)) && this.Enabled)
                {
                    // The shared pen is set to 2 for the circle and back to 1 for the reach line,
                    // which runs from the origin to LineEnd.
                    this.Main.Width = 2f;
                    c.DrawCircle(this.Main, this.Origin.X, this.Origin.Y, this.R);
                    this.Main.Width = 1f;
                    c.DrawLine(this.Main, 0f, 0f, this.LineEnd.X, this.LineEnd.Y);
                    if (this.EncrochEnabled && (this.EncroachR <= f))
                    {
                        // The shaded area is the part of the circle that also lies between radius
                        // EncroachR and radius f, within EncroachAngle on either side of the
                        // horizontal axis.
                        this.CirclePath.Reset();
                        // The bounding box's corner is taken at logic (Origin.X − R, Origin.Y +
                        // R), and its width and height are 2R converted to pixels. With R 10 and
                        // Origin (0, 9), the corner is (−10, 19).
                        this.CirclePath.AddEllipse(c.LogicToX(this.Origin.X - this.R), c.LogicToY(this.Origin.Y + this.R), c.LogicToWidth(this.R + this.R), c.LogicToHeight(this.R + this.R));
                        this.EncroachPath.Reset();
                        this.EncroachPath.StartFigure();
                        // If an arc cannot be added, the figure is still closed from the remaining
                        // segments, so the shading degrades instead of aborting the paint.
                        try
                        {
                            // The inner arc is centred on the chart origin with radius EncroachR.
                            // It starts at EncroachAngle and sweeps −2·EncroachAngle, so 30 gives
                            // an arc from 30° to −30°.
                            this.EncroachPath.AddArc(c.LogicToX(-this.EncroachR), c.LogicToY(this.EncroachR), c.LogicToWidth(this.EncroachR + this.EncroachR), c.LogicToHeight(this.EncroachR + this.EncroachR), this.EncroachAngle, -2f * this.EncroachAngle);
                        }
                        catch
                        {
                        }
                        // A straight edge along EncroachAngle joins radius EncroachR to radius f.
                        this.EncroachPath.AddLine(c.LogicToX(this.EncroachR * cos), c.LogicToY(this.EncroachR * sin), c.LogicToX(f * cos), c.LogicToY(f * sin));
                        try
                        {
                            // The outer arc has radius f, starts at −EncroachAngle and sweeps
                            // +2·EncroachAngle back across the horizontal axis.
                            this.EncroachPath.AddArc(c.LogicToX(-f), c.LogicToY(f), c.LogicToWidth(f + f), c.LogicToHeight(f + f), -this.EncroachAngle, 2f * this.EncroachAngle);
                        }
                        catch
                        {
                        }
                        this.EncroachPath.CloseFigure();
                        // The region is rebuilt and disposed on every paint, while the two paths
                        // are only reset and reused.
                        this.EncroachRegion = new Region(this.CirclePath);
                        this.EncroachRegion.Intersect(this.EncroachPath);
                        // The fill goes to the chart's memory graphics, not to the Graphics of the
                        // paint event.
                        c.MemoryGraph.MemoryGraphics.FillRegion(this.EncroachBrush, this.EncroachRegion);
                        this.EncroachRegion.Dispose();
                    }
                }
            }

            /// <summary>
            /// The diameter box must be the head of a five-box Next chain whose order matches the
            /// values written below.
            /// </summary>
            public void ShowParameter(MeteringBox diameter)
            {
                // The encroachment boxes turn gray unless both the zone and its encroachment are
                // enabled. The other boxes follow the zone alone.
                Color enabled = this.Enabled ? this.ZoneColor : Color.LightGray;
                Color color = (this.Enabled && this.EncrochEnabled) ? this.ZoneColor : Color.LightGray;
                // The box shows the diameter, which is twice the stored radius, so a radius of 10
                // shows as 20.0.
                diameter.ShowValue(this.R * 2f);
                diameter.ForeColor = enabled;
                MeteringBox box = diameter.Next;
                box.ShowValue(this.Offset);
                box.ForeColor = enabled;
                box = box.Next;
                box.ShowValue(this.Angle);
                box.ForeColor = enabled;
                box = box.Next;
                box.ShowValue(this.EncroachR);
                box.ForeColor = color;
                box = box.Next;
                box.ShowValue(this.EncroachAngle);
                box.ForeColor = color;
            }

            public Color ZoneColor
            {
                get
                {
                    // Reading the pen colour keeps the box text the same colour as the circle.
                    return this.Main.Color;
                }
                set
                {
                    this.Main.Color = value;
                }
            }

            public bool Enabled = false;
            public bool EncrochEnabled = false;
            public float EncroachAngle = 0f;
            public float EncroachR = 0f;
            public float Offset = 0f;
            public System.Drawing.Pen Main;
            /// <summary>
            /// The circle centre in logic units, set by BindingSetpoints from Angle, R and Offset.
            /// </summary>
            public System.Drawing.PointF Origin = new System.Drawing.PointF();
            /// <summary>
            /// The radius in logic units: half the DIAMETER setting.
            /// </summary>
            public float R = 0f;
            public float Angle = 0f;
            private GraphicsPath CirclePath;
            private SolidBrush EncroachBrush;
            private GraphicsPath EncroachPath;
            private Region EncroachRegion;
            /// <summary>
            /// The far end of the reach line, at 2R + Offset along Angle.
            /// </summary>
            private PointF LineEnd = new PointF();
        }
    }
}
