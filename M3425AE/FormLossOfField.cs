/*
 * Shows a live impedance plane for the loss-of-field function: two circles from setpoints, a third
 * circle from system settings, a directional line, and a trace of the measured positive-sequence
 * impedance. On load the form reads the "40" setpoint group and subscribes to its change event. It
 * also registers a callback on the shared PSIMPED read task, and each reading updates the readout,
 * adds a point to the trace and invalidates the chart. The chart's OnDrawChart handler draws the
 * fixed shapes and OnPlot draws the trace. Closing removes the subscription and the task callback
 * and clears the single instance so ShowForm can create a new window.
 */
namespace M3425AE
{
    using DeviceDataSet;
    using Setpoint;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Utility;

    public class FormLossOfField : Form
    {
        /// <summary>
        /// Holds the one open window. ShowForm creates a window only while this is null, and both a
        /// failed load and FormClosed set it back to null.
        /// </summary>
        private static FormLossOfField m_Instance;
        /// <summary>
        /// The setpoint group read at load. Both zones and the directional line re-read it each
        /// time OnSetpointsChanged runs.
        /// </summary>
        private CSetpoints m_Setpoints;
        /// <summary>
        /// Null when the data flow is not a CCommDataFlow. In that case no live readings arrive and
        /// the close handler skips the task cleanup.
        /// </summary>
        private CCommDataFlow m_DataFlow;
        /// <summary>
        /// Rescales the controls in the right-hand panel. It is tied to split.Panel2 in the
        /// constructor and runs from that panel's SizeChanged handler.
        /// </summary>
        private CAutoSize m_AutoSize;
        private Zone m_Zone1;
        private Zone m_Zone2;
        /// <summary>
        /// The third circle comes from the M3425AE system settings, not from the setpoint group, so
        /// OnSetpointsChanged never changes it. Only GetSSSL does.
        /// </summary>
        private Zone m_ZoneSSSL;
        private Directional m_Directinal;
        private MarkTrace m_Trace1;
        /// <summary>
        /// Phase accumulator for timer_Tick. Masking keeps it in 0..0xFFFF.
        /// </summary>
        private int m_Angle;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip;
        private ToolStripButton tool_Zoomin;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tool_Zoomout;
        private SplitContainer split;
        private ChartControl chart;
        private Label label2;
        private MeteringBox metering_RPS;
        private Label label8;
        private Label label17;
        private Label label9;
        private MeteringBox para_Diameter1;
        private MeteringBox para_Directional;
        private MeteringBox para_Offset1;
        private ToolStripButton tool_Erase;
        private ToolStripButton toolStripButton1;
        private ToolStripButton button_Zoomin;
        private ToolStripButton button_Zoomout;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton button_Erase;
        private MeteringBox para_Offset2;
        private MeteringBox para_Diameter2;
        private ToolStripButton tool_SSSL;
        private ToolStripSeparator toolStripSeparator3;

        public FormLossOfField()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates split.
            this.m_AutoSize = new CAutoSize(this.split.Panel2);
        }

        /// <summary>
        /// Creates the window on the first call and otherwise brings the existing one to the front.
        /// </summary>
        public static void ShowForm(Form parent)
        {
            if (m_Instance == null)
            {
                m_Instance = new FormLossOfField();
                m_Instance.MdiParent = parent;
                // Show raises Load before it returns. A failed load clears m_Instance and disposes
                // the form, and the null check below relies on that.
                m_Instance.Show();
            }
            if (m_Instance == null) return;
            m_Instance.BringToFront();
            // The side panel is re-laid out on every show, not only on first creation.
            m_Instance.splitContainer1_Panel2_SizeChanged(null, null);
        }

        private void FormPhaseDistance_Load(object sender, EventArgs e)
        {
            try
            {
                this.m_Setpoints = CDataSet.DataSet.SetpointsSet["40"];
                // LoadData fills the group from the device. When it returns false, the window is
                // torn down before any handler, zone or chart setting exists.
                if (!CDataSet.DataSet.DataFlow.LoadData(this.m_Setpoints))
                {
                    CMessages.ShowErrorMessage("  Cannot load the settings. Please check the connection. ");
                    m_Instance = null;
                    base.Dispose();
                }
                else
                {
                    // Delegate.Combine adds this window's handler to any handlers already on the
                    // group, so other subscribers keep theirs.
                    this.m_Setpoints.OnSetpointsChanged = (Setpoints_Event)Delegate.Combine(this.m_Setpoints.OnSetpointsChanged, new Setpoints_Event(this.OnSetpointsChanged));
                    this.m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
                    if (this.m_DataFlow != null)
                    {
                        // The flow is locked while the shared PSIMPED task is created or given a
                        // callback.
                        this.m_DataFlow.Lock = true;
                        CSetpoints setpoints = CDataSet.DataSet.SetpointsSet["METER"];
                        if (!this.m_DataFlow.CommTask.IsTaskExist("PSIMPED"))
                        {
                            // The new task reads 4 registers starting at the METER group's PSIMPED
                            // register and passes them to OnMeteringValue.
                            this.m_DataFlow.CommTask.AddReadTask("PSIMPED", setpoints["PSIMPED"].Register, 4, new Delegate_CommunicationTask(this.OnMeteringValue), CDeviceContext.DeviceContext.MainForm);
                        }
                        else
                        {
                            // If another window already created the task, only this window's
                            // callback is added.
                            this.m_DataFlow.CommTask.AddTaskCallback("PSIMPED", new Delegate_CommunicationTask(this.OnMeteringValue));
                        }
                        // The task is enabled in both branches, whether it was just created or
                        // already existed.
                        this.m_DataFlow.CommTask.EnableTask("PSIMPED", true);
                        this.m_DataFlow.Lock = false;
                    }
                    this.m_Zone1 = new Zone(Color.Blue);
                    this.m_Zone1.BindingSetpoints(this.m_Setpoints, "1");
                    this.m_Zone1.ShowParameter(this.para_Diameter1);
                    this.m_Zone2 = new Zone(Color.Green);
                    this.m_Zone2.BindingSetpoints(this.m_Setpoints, "2");
                    this.m_Zone2.ShowParameter(this.para_Diameter2);
                    this.m_ZoneSSSL = new Zone(Color.DarkViolet);
                    // GetSSSL runs before the first draw so the third circle's Enabled flag and
                    // geometry are already set.
                    this.GetSSSL();
                    this.m_Directinal = new Directional();
                    this.m_Directinal.BindingSetpoint(this.m_Setpoints["DIRECTIONAL"]);
                    // The directional line is shown only while at least one zone is enabled,
                    // because its setpoint carries no enable of its own.
                    this.m_Directinal.Enabled = this.m_Zone1.Enabled || this.m_Zone2.Enabled;
                    this.m_Directinal.ShowParameter(this.para_Directional);
                    // The trace keeps the last 8 samples and uses the readout's colour.
                    this.m_Trace1 = new MarkTrace(8, this.metering_RPS.ForeColor);
                    this.chart.XAxis.MinimumLogicStep = 1f;
                    this.chart.YAxis.MinimumLogicStep = 1f;
                    // Axis labels are formatted with no decimals.
                    this.chart.XAxis.FormatString = "F0";
                    this.chart.YAxis.FormatString = "F0";
                    // The chart limits are ±400 ohm when the nominal current is 5 and ±1000 ohm
                    // otherwise.
                    if (CDataSet.DataSet.Device.NominalCurrent == 5)
                    {
                        this.chart.MaxLogicLimit = new PointF(400f, 400f);
                        this.chart.MinLogicLimit = new PointF(-400f, -400f);
                    }
                    else
                    {
                        this.chart.MaxLogicLimit = new PointF(1000f, 1000f);
                        this.chart.MinLogicLimit = new PointF(-1000f, -1000f);
                    }
                    this.chart.XAxis.Step = 40;
                    this.chart.YAxis.Step = 40;
                    this.chart.OnDrawChart += new PaintEventHandler(this.OnDrawChart);
                    this.chart.OnPlot += new PaintEventHandler(this.OnPlot);
                    // This runs after the paint handlers are attached so the first binding also
                    // redraws the chart.
                    this.OnSetpointsChanged(this.m_Setpoints, null);
                    // Any exception in the steps above is swallowed by the catch below, so the
                    // form stays open with whatever had been set up before the failure.
                    this.chart.MouseWheel += new MouseEventHandler(this.OnChartMouseWheel);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Undoes what load registered: the setpoint event handler, the PSIMPED callback and the
        /// single-instance reference.
        /// </summary>
        private void FormPhaseDistance_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Delegate.Remove matches on target and method, so a new delegate instance removes
                // the one added at load.
                this.m_Setpoints.OnSetpointsChanged = (Setpoints_Event)Delegate.Remove(this.m_Setpoints.OnSetpointsChanged, new Setpoints_Event(this.OnSetpointsChanged));
                if (this.m_DataFlow != null)
                {
                    this.m_DataFlow.Lock = true;
                    // The callback has to be removed here, or readings would keep reaching a
                    // closed form.
                    this.m_DataFlow.CommTask.RemoveTaskCallback("PSIMPED", new Delegate_CommunicationTask(this.OnMeteringValue));
                    this.m_DataFlow.Lock = false;
                }
                m_Instance = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// A positive delta zooms in and a zero or negative delta zooms out. Each event is one
        /// step, whatever the size of the delta.
        /// </summary>
        private void OnChartMouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                // The wheel zooms in half-size steps (0.05) compared with the toolbar buttons
                // (0.1).
                this.chart.ZoomIn(0.05f, 20f, 20f);
            }
            else
            {
                this.chart.ZoomOut(0.05f);
            }
        }

        /// <summary>
        /// Runs on every change to the setpoint group and once from load. It rebinds both zones and
        /// the directional line, then redraws, and it returns true even when the rebinding threw.
        /// </summary>
        private bool OnSetpointsChanged(CSetpoints setpoints, string id)
        {
            try
            {
                // The rebinding reads m_Setpoints, not the setpoints argument, and the SSSL circle
                // is left as it is.
                this.m_Zone1.BindingSetpoints(this.m_Setpoints, "1");
                this.m_Zone1.ShowParameter(this.para_Diameter1);
                this.m_Zone2.BindingSetpoints(this.m_Setpoints, "2");
                this.m_Zone2.ShowParameter(this.para_Diameter2);
                this.m_Directinal.BindingSetpoint(this.m_Setpoints["DIRECTIONAL"]);
                this.m_Directinal.Enabled = this.m_Zone1.Enabled || this.m_Zone2.Enabled;
                this.m_Directinal.ShowParameter(this.para_Directional);
                this.chart.UpdateChart();
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Callback of the PSIMPED read task. buffer holds the 4 registers requested when the task
        /// was added.
        /// </summary>
        private void OnMeteringValue(string id, int[] buffer)
        {
            CComplex imped;
            // Resistance comes from registers 0-1 and reactance from registers 2-3, which is why
            // the read task asks for 4 registers.
            imped.R = this.ToImpedance(buffer, 0);
            imped.I = this.ToImpedance(buffer, 2);
            // The readout gets both parts. The trace point uses resistance as X and reactance as
            // Y, which matches the chart's axes.
            this.metering_RPS.ShowValue(imped.R, imped.I);
            this.m_Trace1.Add(imped.R, imped.I);
            // Invalidate only queues a repaint, and OnPlot draws the new point during that
            // repaint.
            this.chart.Invalidate();
        }

        private float ToImpedance(int[] buffer, int start)
        {
            // Two 16-bit registers form one 32-bit value, high word first, in hundredths of an
            // ohm. For example, [0x0001, 0x86A0] gives 0x186A0 = 100000, which is 1000.00. A high
            // word of 0xFFFF makes the value negative: [0xFFFF, 0xFF9C] gives -100, which is
            // -1.00.
            return (float)(((buffer[start] << 0x10) | buffer[start + 1]) / 100f);
        }

        /// <summary>
        /// The shapes are drawn in a fixed order: zone 1, zone 2, the SSSL circle, then the
        /// directional line on top.
        /// </summary>
        private void OnDrawChart(object sender, PaintEventArgs e)
        {
            this.m_Zone1.Draw(this.chart);
            this.m_Zone2.Draw(this.chart);
            this.m_ZoneSSSL.Draw(this.chart);
            this.m_Directinal.Draw(this.chart);
        }

        private void OnPlot(object sender, PaintEventArgs e)
        {
            // The paint event's Graphics is passed on because MarkTrace draws its marker cross in
            // pixels with it.
            this.m_Trace1.Draw(this.chart, e.Graphics);
        }

        /// <summary>
        /// Keeps only the newest sample. The chart is not invalidated here, so the shorter trace
        /// appears on the next repaint.
        /// </summary>
        private void tool_Erase_Click(object sender, EventArgs e)
        {
            this.m_Trace1.Erase();
        }

        private void tool_Zoomin_Click(object sender, EventArgs e)
        {
            this.chart.ZoomIn(0.1f, 20f, 20f);
        }

        private void tool_Zoomout_Click(object sender, EventArgs e)
        {
            this.chart.ZoomOut(0.1f);
        }

        /// <summary>
        /// ShowForm also calls this directly with null arguments, which the handler never reads.
        /// </summary>
        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Redraw and layout are held off while the controls are resized, and the panel is
                // refreshed once afterwards.
                CAutoSize.EnableRedraw(this.split.Panel2, false);
                this.split.Panel2.SuspendLayout();
                this.m_AutoSize.ChangeSize();
                this.split.Panel2.ResumeLayout();
                CAutoSize.EnableRedraw(this.split.Panel2, true);
                this.split.Panel2.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The circle is disabled first, so a missing collection, a missing entry or an entry with
        /// fewer than four fields all leave it hidden with its previous geometry.
        /// </summary>
        private void GetSSSL()
        {
            this.m_ZoneSSSL.Enabled = false;
            CStringCollection collection = CDataSet.DataSet.SystemSettings["M3425AE"];
            if (collection != null)
            {
                string str = collection["SSSL"];
                if (str != null)
                {
                    string[] fields = str.Split(new char[] { ',' });
                    // With fewer than four comma-separated fields, the circle stays disabled. Only
                    // the exact text "1" in the first field enables it.
                    if (fields.Length >= 4)
                    {
                        this.m_ZoneSSSL.Enabled = fields[0] == "1";
                        // int.Parse throws on a non-numeric field, and by then the enable flag
                        // above has already been assigned.
                        int xd = int.Parse(fields[1]);
                        int xt = int.Parse(fields[2]);
                        int xs = int.Parse(fields[3]);
                        // Offset is (-xd + xs + xt) / 200, the centre Y, and R is (xd + xs + xt) / 200,
                        // so the circle spans from -xd / 100 to (xt + xs) / 100. For example, xd=1000,
                        // xt=500, xs=300 gives centre Y -1.0 and R 9.0: from -10.0 to 8.0.
                        this.m_ZoneSSSL.Offset = ((-xd + xs) + xt) / 200f;
                        this.m_ZoneSSSL.R = ((xd + xs) + xt) / 200f;
                        // Unlike the setpoint zones, the centre here is Offset itself, not Offset
                        // minus R.
                        this.m_ZoneSSSL.Origin.X = 0f;
                        this.m_ZoneSSSL.Origin.Y = this.m_ZoneSSSL.Offset;
                    }
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The angle is measured in 1/65536 of a turn. A step of 0x80 gives 512 ticks per
            // revolution, tracing an 80 by 70 ellipse.
            this.m_Angle = (this.m_Angle + 0x80) & 0xffff;
            // Multiplying by π and dividing by 0x8000 gives radians. For example, m_Angle 0x4000
            // gives π/2 and the trace point (0, 70).
            double d = (this.m_Angle * 3.1415926535897931) / 0x8000;
            float cos = (float)Math.Cos(d);
            float sin = (float)Math.Sin(d);
            this.m_Trace1.Add(80f * cos, 70f * sin);
            this.chart.Invalidate();
        }

        /// <summary>
        /// Opens the SSSL setup dialog modally. Only on OK does it re-read the settings and redraw.
        /// </summary>
        private void tool_SSSL_Click(object sender, EventArgs e)
        {
            FormSetupSSSL sssl = new FormSetupSSSL();
            if (sssl.ShowDialog() == DialogResult.OK)
            {
                this.GetSSSL();
                this.chart.UpdateChart();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each diameter box's Next points to its own offset box, and both offset
        /// boxes point on to the directional box. Zone.ShowParameter follows the first of these
        /// links.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLossOfField));
            Utility.CAxis xAxis = new Utility.CAxis();
            Utility.CAxis yAxis = new Utility.CAxis();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tool_SSSL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.button_Zoomin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.button_Zoomout = new System.Windows.Forms.ToolStripButton();
            this.button_Erase = new System.Windows.Forms.ToolStripButton();
            this.tool_Zoomin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.split = new System.Windows.Forms.SplitContainer();
            this.chart = new Utility.ChartControl();
            this.para_Offset2 = new M3425AE.MeteringBox();
            this.para_Directional = new M3425AE.MeteringBox();
            this.para_Diameter2 = new M3425AE.MeteringBox();
            this.para_Offset1 = new M3425AE.MeteringBox();
            this.para_Diameter1 = new M3425AE.MeteringBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.metering_RPS = new M3425AE.MeteringBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tool_Zoomout = new System.Windows.Forms.ToolStripButton();
            this.tool_Erase = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_SSSL,
            this.toolStripSeparator3,
            this.button_Zoomin,
            this.toolStripSeparator2,
            this.button_Zoomout,
            this.button_Erase});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(562, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tool_SSSL
            // 
            this.tool_SSSL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tool_SSSL.Image = ((System.Drawing.Image)(resources.GetObject("tool_SSSL.Image")));
            this.tool_SSSL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_SSSL.Name = "tool_SSSL";
            this.tool_SSSL.Size = new System.Drawing.Size(65, 22);
            this.tool_SSSL.Text = "Setup SSSL";
            this.tool_SSSL.Click += new System.EventHandler(this.tool_SSSL_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // button_Zoomin
            // 
            this.button_Zoomin.Image = ((System.Drawing.Image)(resources.GetObject("button_Zoomin.Image")));
            this.button_Zoomin.ImageTransparentColor = System.Drawing.Color.White;
            this.button_Zoomin.Name = "button_Zoomin";
            this.button_Zoomin.Size = new System.Drawing.Size(66, 22);
            this.button_Zoomin.Text = "Zoom In";
            this.button_Zoomin.Click += new System.EventHandler(this.tool_Zoomin_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // button_Zoomout
            // 
            this.button_Zoomout.Image = ((System.Drawing.Image)(resources.GetObject("button_Zoomout.Image")));
            this.button_Zoomout.ImageTransparentColor = System.Drawing.Color.White;
            this.button_Zoomout.Name = "button_Zoomout";
            this.button_Zoomout.Size = new System.Drawing.Size(74, 22);
            this.button_Zoomout.Text = "Zoom Out";
            this.button_Zoomout.Click += new System.EventHandler(this.tool_Zoomout_Click);
            // 
            // button_Erase
            // 
            this.button_Erase.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.button_Erase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.button_Erase.Image = ((System.Drawing.Image)(resources.GetObject("button_Erase.Image")));
            this.button_Erase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_Erase.Name = "button_Erase";
            this.button_Erase.Size = new System.Drawing.Size(38, 22);
            this.button_Erase.Text = "Erase";
            this.button_Erase.Visible = false;
            this.button_Erase.Click += new System.EventHandler(this.tool_Erase_Click);
            // 
            // tool_Zoomin
            // 
            this.tool_Zoomin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_Zoomin.Name = "tool_Zoomin";
            this.tool_Zoomin.Size = new System.Drawing.Size(64, 22);
            this.tool_Zoomin.Text = "Zoom in";
            this.tool_Zoomin.Click += new System.EventHandler(this.tool_Zoomin_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.IsSplitterFixed = true;
            this.split.Location = new System.Drawing.Point(0, 25);
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.chart);
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.para_Offset2);
            this.split.Panel2.Controls.Add(this.para_Diameter2);
            this.split.Panel2.Controls.Add(this.para_Directional);
            this.split.Panel2.Controls.Add(this.para_Offset1);
            this.split.Panel2.Controls.Add(this.para_Diameter1);
            this.split.Panel2.Controls.Add(this.label17);
            this.split.Panel2.Controls.Add(this.label9);
            this.split.Panel2.Controls.Add(this.label8);
            this.split.Panel2.Controls.Add(this.label2);
            this.split.Panel2.Controls.Add(this.metering_RPS);
            this.split.Panel2.SizeChanged += new System.EventHandler(this.splitContainer1_Panel2_SizeChanged);
            this.split.Size = new System.Drawing.Size(562, 335);
            this.split.SplitterDistance = 353;
            this.split.TabIndex = 2;
            // 
            // chart
            // 
            this.chart.AllowDrop = true;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chart.LeftTopMargin = new System.Drawing.Point(32, 10);
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.MinimumSize = new System.Drawing.Size(80, 80);
            this.chart.Name = "chart";
            this.chart.RightBottomMargin = new System.Drawing.Point(8, 20);
            this.chart.Size = new System.Drawing.Size(353, 335);
            this.chart.TabIndex = 0;
            this.chart.Text = "chartControl1";
            xAxis.Length = 313;
            xAxis.Location = new System.Drawing.Point(32, 315);
            xAxis.LogicMax = 330f;
            xAxis.LogicMin = -330f;
            xAxis.MinimumLogicStep = 0f;
            xAxis.Vertical = false;
            this.chart.XAxis = xAxis;
            this.chart.XLogicMax = 330f;
            this.chart.XLogicMin = -330f;
            this.chart.XTitle = "";
            yAxis.Length = 305;
            yAxis.Location = new System.Drawing.Point(32, 315);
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
            this.para_Offset2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Offset2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Offset2.ForeColor = System.Drawing.Color.Green;
            this.para_Offset2.FormatString = "F1";
            this.para_Offset2.Location = new System.Drawing.Point(104, 159);
            this.para_Offset2.Name = "para_Offset2";
            this.para_Offset2.Next = this.para_Directional;
            this.para_Offset2.Size = new System.Drawing.Size(85, 20);
            this.para_Offset2.TabIndex = 94;
            this.para_Offset2.Text = "0";
            this.para_Offset2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Offset2.ValueScale = 10;
            // 
            // para_Directional
            // 
            this.para_Directional.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Directional.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Directional.ForeColor = System.Drawing.Color.Orange;
            this.para_Directional.FormatString = "F0";
            this.para_Directional.Location = new System.Drawing.Point(59, 208);
            this.para_Directional.Name = "para_Directional";
            this.para_Directional.Size = new System.Drawing.Size(92, 20);
            this.para_Directional.TabIndex = 89;
            this.para_Directional.Text = "0";
            this.para_Directional.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Directional.ValueScale = 1;
            // 
            // para_Diameter2
            // 
            this.para_Diameter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Diameter2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Diameter2.ForeColor = System.Drawing.Color.Green;
            this.para_Diameter2.FormatString = "F1";
            this.para_Diameter2.Location = new System.Drawing.Point(104, 116);
            this.para_Diameter2.Name = "para_Diameter2";
            this.para_Diameter2.Next = this.para_Offset2;
            this.para_Diameter2.Size = new System.Drawing.Size(85, 20);
            this.para_Diameter2.TabIndex = 93;
            this.para_Diameter2.Text = "0";
            this.para_Diameter2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Diameter2.ValueScale = 10;
            // 
            // para_Offset1
            // 
            this.para_Offset1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Offset1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Offset1.ForeColor = System.Drawing.Color.Blue;
            this.para_Offset1.FormatString = "F1";
            this.para_Offset1.Location = new System.Drawing.Point(18, 159);
            this.para_Offset1.Name = "para_Offset1";
            this.para_Offset1.Next = this.para_Directional;
            this.para_Offset1.Size = new System.Drawing.Size(85, 20);
            this.para_Offset1.TabIndex = 86;
            this.para_Offset1.Text = "0";
            this.para_Offset1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Offset1.ValueScale = 10;
            // 
            // para_Diameter1
            // 
            this.para_Diameter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Diameter1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Diameter1.ForeColor = System.Drawing.Color.Blue;
            this.para_Diameter1.FormatString = "F1";
            this.para_Diameter1.Location = new System.Drawing.Point(18, 116);
            this.para_Diameter1.Name = "para_Diameter1";
            this.para_Diameter1.Next = this.para_Offset1;
            this.para_Diameter1.Size = new System.Drawing.Size(85, 20);
            this.para_Diameter1.TabIndex = 83;
            this.para_Diameter1.Text = "0";
            this.para_Diameter1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Diameter1.ValueScale = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 191);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(145, 13);
            this.label17.TabIndex = 78;
            this.label17.Text = "Directional Element (Degree):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 74;
            this.label9.Text = "Circle Offset (Ohm):";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Circle Diameter (Ohm):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 13);
            this.label2.TabIndex = 64;
            this.label2.Text = "Positive Sequence Impedance (Ohm):";
            // 
            // metering_RPS
            // 
            this.metering_RPS.BackColor = System.Drawing.Color.White;
            this.metering_RPS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.metering_RPS.FormatString = "F2";
            this.metering_RPS.Location = new System.Drawing.Point(18, 28);
            this.metering_RPS.Name = "metering_RPS";
            this.metering_RPS.Size = new System.Drawing.Size(171, 20);
            this.metering_RPS.TabIndex = 57;
            this.metering_RPS.Text = "0";
            this.metering_RPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_RPS.ValueScale = 100;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(105, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // tool_Zoomout
            // 
            this.tool_Zoomout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tool_Zoomout.Image = ((System.Drawing.Image)(resources.GetObject("tool_Zoomout.Image")));
            this.tool_Zoomout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_Zoomout.Name = "tool_Zoomout";
            this.tool_Zoomout.Size = new System.Drawing.Size(56, 22);
            this.tool_Zoomout.Text = "Zoom out";
            this.tool_Zoomout.Click += new System.EventHandler(this.tool_Zoomout_Click);
            // 
            // tool_Erase
            // 
            this.tool_Erase.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool_Erase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tool_Erase.Image = ((System.Drawing.Image)(resources.GetObject("tool_Erase.Image")));
            this.tool_Erase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_Erase.Name = "tool_Erase";
            this.tool_Erase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tool_Erase.Size = new System.Drawing.Size(38, 22);
            this.tool_Erase.Text = "Erase";
            this.tool_Erase.Click += new System.EventHandler(this.tool_Erase_Click);
            // 
            // FormLossOfField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(562, 360);
            this.Controls.Add(this.split);
            this.Controls.Add(this.toolStrip);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormLossOfField";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Loss of Field";
            this.Load += new System.EventHandler(this.FormPhaseDistance_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPhaseDistance_FormClosed);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.Panel2.PerformLayout();
            this.split.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// One circle on the impedance plane, with Origin as its centre and R as its radius in
        /// chart logic units. Offset holds the value shown in the offset box.
        /// </summary>
        private class Zone
        {
            public bool Enabled;
            public float Offset;
            public float R;
            public Pen MainPen;
            public PointF Origin;

            public Zone(Color circle)
            {
                // The pen's colour also serves as ZoneColor for the parameter boxes. Draw sets its
                // width to 2 on every call.
                this.MainPen = new Pen(circle);
            }

            public void BindingSetpoints(CSetpoints setpoints, string id)
            {
                // If a lookup throws, the fields set before it keep their new values and the rest
                // keep their old ones.
                try
                {
                    // The bit position comes from CFunction.SetpointEnableBitField, and any other
                    // bits of the E value are ignored.
                    this.Enabled = (setpoints[id + ".E"].Value & (1 << CFunction.SetpointEnableBitField)) != 0;
                    CSetpoint setpoint = setpoints[id + ".DIAMETER"];
                    // The setpoint holds the diameter, so half of it is the radius.
                    this.R = ((float)setpoint.Value / (float)setpoint.Scale) / 2f;
                    // The offset is read from the setpoint that follows the diameter, so this
                    // relies on that order.
                    setpoint = setpoint.Next;
                    // The cast to short makes register values above 32767 negative. For example,
                    // 65486 with scale 10 reads as -5.0.
                    this.Offset = ((short)setpoint.Value) / ((float)setpoint.Scale);
                    this.Origin.X = 0f;
                    // The circle's top edge sits at Offset and its centre is one radius below it.
                    // For example, diameter 25.0 and offset -3.0 give a centre at Y -15.5 and a
                    // span from -28.0 to -3.0.
                    this.Origin.Y = this.Offset - this.R;
                }
                catch
                {
                }
            }

            /// <summary>
            /// Disabled zones are skipped. The circle is drawn in logic units through
            /// ChartControl.DrawCircle, so it follows the chart's zoom.
            /// </summary>
            public void Draw(ChartControl c)
            {
                // Nothing is drawn while the plot area is narrower or shorter than 8 px.
                if ((c.PlotRectangle.Width < 8) || (c.PlotRectangle.Height < 8))
                {
                    return;
                }
                if (this.Enabled)
                {
                    this.MainPen.Width = 2f;
                    c.DrawCircle(this.MainPen, this.Origin.X, this.Origin.Y, this.R);
                }
            }

            /// <summary>
            /// Only the diameter box is passed, and the offset box is reached through its Next
            /// link. The diameter shown is R * 2, which undoes the halving in BindingSetpoints.
            /// </summary>
            public void ShowParameter(MeteringBox diameter)
            {
                // A disabled zone keeps its values on screen but shows them in gray.
                Color fore = this.Enabled ? this.ZoneColor : Color.LightGray;
                MeteringBox box = diameter;
                box.ShowValue(this.R * 2f);
                box.ForeColor = fore;
                // The diameter box must have Next set to the matching offset box, or this line
                // throws.
                MeteringBox next = box.Next;
                next.ShowValue(this.Offset);
                next.ForeColor = fore;
            }

            public Color ZoneColor
            {
                get
                {
                    return this.MainPen.Color;
                }
                set
                {
                    this.MainPen.Color = value;
                }
            }
        }

        /// <summary>
        /// A straight line through the origin at a setpoint angle. It is drawn only while Enabled,
        /// which the form sets from the two zones.
        /// </summary>
        private class Directional
        {
            private float Angle;
            public bool Enabled;

            public Directional()
            {
                this.Enabled = false;
            }

            public void BindingSetpoint(CSetpoint setpoint)
            {
                // The raw setpoint value is used as degrees, with no scale applied.
                this.Angle = setpoint.Value;
            }

            public void Draw(ChartControl c)
            {
                if (this.Enabled)
                {
                    // This is a line through the origin with slope -tan(Angle), where Angle is in
                    // degrees. For example, 10° gives a slope of about -0.176, so y is about 58.2
                    // at x=-330 and -58.2 at x=330.
                    float tan = -((float)Math.Tan((this.Angle * 3.1415926535897931) / 180.0));
                    // The endpoints come from the current X axis range, so the line always spans
                    // the visible width.
                    float x = c.XAxis.LogicMin;
                    float logicMax = c.XAxis.LogicMax;
                    float y = x * tan;
                    float yMax = logicMax * tan;
                    c.DrawLine(Pens.Orange, x, y, logicMax, yMax);
                }
            }

            public void ShowParameter(MeteringBox metering)
            {
                metering.ShowValue(this.Angle);
                // A disabled line still shows its angle, in gray.
                metering.ForeColor = this.Enabled ? Color.Orange : Color.LightGray;
            }
        }

        /// <summary>
        /// This is a ring buffer of the last N samples. m_Current is the index of the newest one,
        /// and -1 means nothing has been added yet. m_bInitial stays true until the buffer first
        /// wraps.
        /// </summary>
        private class MarkTrace
        {
            private PointF[] m_Trace;
            private int N;
            private int m_Current;
            private bool m_bInitial;
            private bool m_bBlink;
            private Pen m_Pen;

            /// <summary>
            /// count must be at least 1, because Add writes index 0 after the first increment. The
            /// form uses 8.
            /// </summary>
            public MarkTrace(int count, Color color)
            {
                this.m_Trace = new PointF[count];
                for (int i = 0; i < count; i++)
                {
                    this.m_Trace[i] = new PointF();
                }
                this.N = count;
                this.m_Current = -1;
                this.m_bInitial = true;
                this.m_Pen = new Pen(color);
            }

            /// <summary>
            /// Moves to the next slot and overwrites it. With N = 8 the eighth Add fills index 7,
            /// and the ninth wraps to index 0, overwriting the oldest point. m_bInitial stays false
            /// from then until Erase.
            /// </summary>
            public void Add(float x, float y)
            {
                this.m_Current++;
                if (this.m_Current >= this.N)
                {
                    this.m_Current = 0;
                    this.m_bInitial = false;
                }
                this.m_Trace[this.m_Current].X = x;
                this.m_Trace[this.m_Current].Y = y;
                this.m_bBlink = !this.m_bBlink;
            }

            public void Erase()
            {
                // The newest point is kept as the new start, so the trace resumes from the current
                // position.
                this.m_Trace[0] = this.m_Trace[this.m_Current];
                this.m_Current = 0;
                this.m_bInitial = true;
            }

            /// <summary>
            /// Before the first wrap the trace runs from index 0 up to the newest point. After a
            /// wrap it starts at the newest point. For example, with N = 8 after 10 adds, m_Current
            /// is 1 and the order visited is 1, 0, 7, 6, 5, 4, 3, 2, ending at the oldest sample.
            /// </summary>
            public void Draw(ChartControl chart, Graphics g)
            {
                int num;
                int num2;
                // m_Current stays -1 until the first Add, so nothing is drawn before any sample
                // arrives.
                if (this.m_Current >= 0)
                {
                    this.m_Pen.Width = 1f;
                    if (this.m_bInitial)
                    {
                        chart.SetLogicStartPoint(this.m_Trace[0]);
                        for (num = 1; num <= this.m_Current; num++)
                        {
                            chart.DrawLineTo(g, this.m_Pen, this.m_Trace[num]);
                        }
                    }
                    else
                    {
                        // Once wrapped, the trace runs from the newest point back to index 0. It
                        // then continues from the end of the array down to the oldest point, which
                        // is at m_Current + 1.
                        chart.SetLogicStartPoint(this.m_Trace[this.m_Current]);
                        for (num = this.m_Current; num >= 0; num--)
                        {
                            chart.DrawLineTo(g, this.m_Pen, this.m_Trace[num]);
                        }
                        for (num = this.m_Trace.Length - 1; num > this.m_Current; num--)
                        {
                            chart.DrawLineTo(g, this.m_Pen, this.m_Trace[num]);
                        }
                    }
                    // A lone point, such as the first sample or the one right after Erase, gets no
                    // marker.
                    if (!this.m_bInitial || (this.m_Current != 0))
                    {
                        // The newest point is converted from logic units to pixels, so the cross
                        // keeps the same pixel size at any zoom.
                        num = chart.LogicToX(this.m_Trace[this.m_Current].X);
                        num2 = chart.LogicToY(this.m_Trace[this.m_Current].Y);
                        // m_bBlink flips on each Add, so the cross alternates between 4 px and 2
                        // px arms as samples arrive.
                        if (this.m_bBlink)
                        {
                            this.m_Pen.Width = 2f;
                            g.DrawLine(this.m_Pen, num - 4, num2, num + 4, num2);
                            g.DrawLine(this.m_Pen, num, num2 - 4, num, num2 + 4);
                        }
                        else
                        {
                            g.DrawLine(this.m_Pen, num - 2, num2, num + 2, num2);
                            g.DrawLine(this.m_Pen, num, num2 - 2, num, num2 + 2);
                        }
                    }
                }
            }
        }
    }
}
