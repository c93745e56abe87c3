/*
 * Shows one out-of-step characteristic (a circle, a characteristic line through the chart origin
 * and two blinders) on an impedance chart, and traces measured impedance points over it. The Load
 * handler reads setpoint group "21", attaches a callback to the shared "PSIMPED" read task, and
 * has Zone turn the settings into chart geometry and fill a chain of value boxes. Each reading is
 * converted to a complex impedance, pushed into the MarkTrace ring buffer, and the chart is
 * invalidated. The chart's paint events then draw the zone and the trace. ShowForm keeps a single
 * instance in a static field that is cleared on close.
 */
using System;
using DeviceDataSet;
using Setpoint;
using Utility;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace M3430
{
	public class FormOutOfStep : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds one zone's settings in chart units plus the computed drawing geometry.
		/// BindingSetpoints must run before ShowParameter or Draw, or every value is zero.
		/// </summary>
		class  Zone
		{
			/// <summary>
			/// Enabled comes from this zone's own ".E" setpoint and Enabled78 from the global
			/// OUTOFSTEPENA setpoint. Both must be true for the zone to be drawn or shown in
			/// colour.
			/// </summary>
			public bool Enabled;	public bool Enabled78;
			public float Offset;
			public float R;
			public float Angle;
			public float Blinder;
			public bool TripOnExit;
			
			/// <summary>
			/// MainPen is shared by the circle and the characteristic line, so Draw sets its width
			/// before each shape.
			/// </summary>
			public Pen MainPen;
			/// <summary>
			/// Origin is the circle centre in chart units, not the chart's (0, 0).
			/// </summary>
			public PointF Origin;
			PointF LineEnd;
			
			PointF BlinderA_Start;
			PointF BlinderA_End;
			PointF BlinderB_Start;
			PointF BlinderB_End;
                        
			Pen BlinderPen;
			
			public Zone(Color circle)
			{
				MainPen = new Pen(circle);
				BlinderPen = new Pen(Color.Orange, 2);  
			}
			
			public Color ZoneColor
			{
				get {return MainPen.Color; }
				set {MainPen.Color = value; }
			}
			
			/// <summary>
			/// The empty catch means a missing setpoint stops the update part way. Fields assigned
			/// before the failure take their new values, and the rest keep the values from the
			/// previous call.
			/// </summary>
			public void BindingSetpoints(CSetpoints setpoints, string id)
			{
				try
				{
					// Only the low byte of the enable setpoint counts.
					Enabled = (setpoints[id + ".E"].Value & 0xff) != 0;
					Enabled78 = setpoints["OUTOFSTEPENA"].Value == 0 ? false : true;
					CSetpoint sp = setpoints[id + ".DIAMETER"];
					// The diameter setpoint is halved to get the radius. For example, value 500 at
					// scale 10 gives a diameter of 50 and R = 25.
					R = (float)sp.Value/(float)sp.Scale*0.5f;
					
					// This relies on the setpoint order DIAMETER, offset, angle in the Next chain.
					sp = sp.Next;
					// The offset register holds a signed 16-bit value, so the cast to short
					// restores its sign. For example, 0xFFCE becomes -50, which is -5.0 at scale
					// 10.
					Offset = (float)(short)sp.Value/(float)sp.Scale;

					sp = sp.Next;
					Angle = (float)sp.Value/(float)sp.Scale;
					
					float cos = (float)Math.Cos(Angle*Math.PI/180.0);
					float sin = (float)Math.Sin(Angle*Math.PI/180.0);
					
					// The circle centre lies on the angle line at distance R + Offset from the
					// origin. For example, R = 25, Offset = -5 and Angle = 90 give a centre of (0,
					// 20).
					Origin.X = (R + Offset)*cos;
					Origin.Y = (R + Offset)*sin;
					
					// The characteristic line runs from the origin to the far edge of the circle,
					// at 2R + Offset.
					LineEnd.X = (R + R + Offset)*cos;
					LineEnd.Y = (R + R + Offset)*sin;
					
					// The blinder reach is read from the global BLINDERZ setpoint, not from one
					// prefixed with id.
					sp = setpoints["BLINDERZ"];
					Blinder = (float)sp.Value/(float)sp.Scale;
					
					TripOnExit = setpoints["TRMHORESET"].Value == 0 ? false : true;

					// The blinders are offset by Blinder along the perpendicular (sin, -cos) on
					// either side of the centre. Each spans ±R along the angle line.
					float blinder_x = Blinder*sin;
					float blinder_y = Blinder*cos;
					
					float dx = R*cos;
					float dy = R*sin;
					
					// Example: Origin (0, 20), R = 25, Angle = 90 and Blinder = 10 give blinder_x
					// = 10, blinder_y ≈ 0, dx ≈ 0 and dy = 25. Blinder A then runs from (10, -5)
					// to (10, 45), and B from (-10, -5) to (-10, 45).
					BlinderA_Start.X = Origin.X + blinder_x - dx;
					BlinderA_Start.Y = Origin.Y - blinder_y - dy;
					BlinderA_End.X = Origin.X + blinder_x + dx;
					BlinderA_End.Y = Origin.Y - blinder_y + dy;
					
					BlinderB_Start.X = Origin.X - blinder_x - dx;
					BlinderB_Start.Y = Origin.Y + blinder_y - dy;
					BlinderB_End.X = Origin.X - blinder_x + dx;
					BlinderB_End.Y = Origin.Y + blinder_y + dy;
					
					
				
				}
				catch
				{
				}
			}
			
			/// <summary>
			/// The boxes must be chained diameter, offset, angle, blinder, exit through Next. The
			/// designer sets up this chain.
			/// </summary>
			public void ShowParameter(MeteringBox diameter)
			{
				// Walks the Next chain from the diameter box. Each step assumes the next box
				// exists.
				MeteringBox m = diameter;
				
				// The values are greyed out unless both the zone enable and the out-of-step enable
				// are set.
				Color color = (this.Enabled && Enabled78) ? this.ZoneColor : Color.LightGray;
				// R is doubled again so the box shows the diameter that was set, not the radius.
				m.ShowValue(R*2);
				m.ForeColor = color;
				
				m = m.Next;
				m.ShowValue(Offset);
				m.ForeColor = color;
				
				m = m.Next;
				m.ShowValue(Angle);
				m.ForeColor = color;
				
				m = m.Next;
				m.ShowValue(Blinder);
				m.ForeColor = color;

				m = m.Next;
				// The exit box gets text rather than a number, but it is still coloured by the
				// enable state.
				m.Text = TripOnExit ? "Enabled" : "Disabled";
				m.ForeColor = color;

			}
			
			public void Draw(ChartControl c)
			{
				// Drawing is skipped while the plot area is under 8 pixels in either direction.
				if(c.PlotRectangle.Width < 8 || c.PlotRectangle.Height < 8) return;
				
				// A disabled zone draws nothing at all, while its value boxes are only greyed out.
				if(!Enabled || !Enabled78) return;
				MainPen.Width = 2;
				c.DrawCircle(MainPen, Origin.X, Origin.Y, R);
				
				MainPen.Width = 1;
				// The line starts at the chart origin (0, 0), not at the circle centre, and ends
				// at LineEnd.
				c.DrawLine(MainPen, 0, 0, LineEnd.X, LineEnd.Y);
				
				c.DrawLine(BlinderPen, BlinderA_Start, BlinderA_End);
				c.DrawLine(BlinderPen, BlinderB_Start, BlinderB_End);
			}
		}


		/// <summary>
		/// This is a ring buffer of the last N points. m_Current is -1 while empty, and m_bInitial
		/// stays true until the buffer first wraps.
		/// </summary>
		class MarkTrace
		{
			/// <summary>
			/// Holds N points. Slots past m_Current are unused until the buffer has wrapped once.
			/// </summary>
			PointF[] m_Trace;
			
			int N;
			int m_Current;
			bool m_bInitial;
			
			/// <summary>
			/// Starts false, so the first Add sets it and the first marker is the large cross.
			/// </summary>
			bool m_bBlink;
			Pen m_Pen;
			
			public MarkTrace(int count, Color color)
			{
				m_Trace = new PointF[count];
				for(int i = 0; i < count; i++)
				{
					m_Trace[i] = new PointF();
				}
				N = count;
				m_Current = -1;
				m_bInitial = true;
				
				m_Pen = new Pen(color);
			}
			/// <summary>
			/// Example with N = 8: the eighth Add leaves m_Current at 7. The ninth wraps it to 0
			/// and clears m_bInitial, overwriting the oldest slot.
			/// </summary>
			public void Add(float x, float y)
			{
				m_Current++;
				if(m_Current >= N)
				{
					m_Current = 0;
					m_bInitial = false;
				}
				
				m_Trace[m_Current].X = x;
				m_Trace[m_Current].Y = y;
				
				// The marker alternates between a large and a small cross on each new sample so
				// that updates are visible.
				m_bBlink = ! m_bBlink;
			}

			/// <summary>
			/// Erase keeps only the newest point, so the trace restarts from where the impedance
			/// currently is.
			/// </summary>
			public void Erase()
			{
				// After this only index 0 is drawn, and drawing resumes as a growing line with the
				// next Add.
				m_Trace[0] = m_Trace[m_Current];
				m_Current = 0;
				m_bInitial = true;
			}
			
			public void Draw(ChartControl chart, Graphics g)
			{
				// Nothing is drawn before the first sample.
				if(m_Current < 0) return;
				
				m_Pen.Width = 1;
				if(m_bInitial)
				{
					// Before wrapping, the points are drawn oldest to newest, from index 0 up to
					// m_Current.
					chart.SetLogicStartPoint(m_Trace[0]);
					for(int i = 1; i <= m_Current; i++)
					{
						chart.DrawLineTo(g, m_Pen, m_Trace[i]);
					}
				}
				else
				{
					// Once wrapped, the trace runs from the newest point back to index 0, then
					// from the end down to m_Current + 1, so it goes newest to oldest.
					chart.SetLogicStartPoint(m_Trace[m_Current]);
					// Example with N = 8 and m_Current = 2: the points are visited 2, 1, 0, 7, 6,
					// 5, 4, 3.
					for(int i = m_Current; i >= 0; i--)
					{
						chart.DrawLineTo(g, m_Pen, m_Trace[i]);
					}
					for(int i = m_Trace.Length - 1; i > m_Current; i--)
					{
						chart.DrawLineTo(g, m_Pen, m_Trace[i]);
					}
				}
				
				// A lone point gets no marker. After Erase, the cross reappears with the next
				// sample.
				if(m_bInitial && m_Current == 0) return;
				// The marker is placed at the newest sample, converted from chart units to pixels.
				int x = chart.LogicToX(m_Trace[m_Current].X);
				int y = chart.LogicToY(m_Trace[m_Current].Y);
				
				if(m_bBlink)
				{
					m_Pen.Width = 2;
					g.DrawLine(m_Pen, x-4, y, x + 4, y);
					g.DrawLine(m_Pen, x, y - 4, x, y + 4);
				}
				else
				{
					g.DrawLine(m_Pen, x-2, y, x + 2, y);
					g.DrawLine(m_Pen, x, y - 2, x, y + 2);
				
				}
			}
			
		}
		
		/// <summary>
		/// Only one window exists. It is cleared when the form closes.
		/// </summary>
		static FormOutOfStep m_Instance;
		/// <summary>
		/// Loaded in the Load handler and subscribed there for change notifications. The
		/// subscription is removed in FormClosed.
		/// </summary>
		CSetpoints m_Setpoints;
		/// <summary>
		/// Null when the global data flow is not a CCommDataFlow. Then no impedance reads are set
		/// up and the trace stays empty.
		/// </summary>
		CCommDataFlow m_DataFlow;
			
		/// <summary>
		/// Created after InitializeComponent, because split.Panel2 exists only from then on.
		/// </summary>
		CAutoSize m_AutoSize;
		
		Zone m_Zone1;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tool_Zoomin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tool_Zoomout;
        private System.Windows.Forms.SplitContainer split;
        private ChartControl chart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MeteringBox metering_RPS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label9;
        private MeteringBox para_Diameter1;
        private MeteringBox para_Angle1;
        private MeteringBox para_Offset1;

        private System.Windows.Forms.Timer timer;

		MarkTrace m_Trace1;

		/// <summary>
		/// A phase in the 0 to 65535 range, used only by timer_Tick to generate points.
		/// </summary>
		int m_Angle = 0;
		
        private System.Windows.Forms.ToolStripButton tool_Erase;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton button_Zoomin;
        private System.Windows.Forms.ToolStripButton button_Zoomout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton button_Erase;
        private MeteringBox para_Exit1;
        private MeteringBox para_Blinder1;
        
        	public FormOutOfStep()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			m_AutoSize = new CAutoSize(split.Panel2);
		}
		
		/// <summary>
		/// Show raises Load, which can dispose the form and null m_Instance if the settings fail to
		/// load. The second null check keeps BringToFront from running on a discarded form.
		/// </summary>
		public static void ShowForm(Form parent)
		{
			if(m_Instance == null)
			{
				m_Instance = new FormOutOfStep();
				m_Instance.MdiParent = parent;
				m_Instance.Show();
			}
			if(m_Instance == null) return;
			m_Instance.BringToFront();
			// The layout is rerun on every show so the parameter panel fits the current size.
			m_Instance.splitContainer1_Panel2_SizeChanged(null, null);
		}
		#region Form Events
		// the form events
		void FormPhaseDistance_Load(object sender, System.EventArgs e)
		{
			try
			{
				m_Setpoints = CDataSet.DataSet.SetpointsSet["21"];
				
				if(!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints))
				{
					CMessages.ShowErrorMessage("  Cannot load the settings. Please check the connection. ");
					// If the settings cannot be read, the form is disposed instead of being shown
					// with no settings.
					m_Instance = null;
					Dispose();
					return;
				}
				
				// FormClosed removes the handler with a new delegate for the same method, which
				// works because delegate removal compares target and method.
				m_Setpoints.OnSetpointsChanged += new Setpoints_Event(OnSetpointsChanged);
				
				m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
				if(m_DataFlow != null)
				{
					// The data flow is locked while its task list is changed.
					m_DataFlow.Lock = true;
					
					CSetpoints metering = CDataSet.DataSet.SetpointsSet["METER"];
					// The read task may already exist from another form, so only a callback is
					// added. On close, only the callback is removed.
					if(! m_DataFlow.CommTask.IsTaskExist("PSIMPED"))
					{
						// Requests 4 registers starting at the PSIMPED metering register, which is
						// the 4-word layout OnMeteringValue decodes.
						m_DataFlow.CommTask.AddReadTask("PSIMPED", metering["PSIMPED"].Register, 4, 
						                                new Delegate_CommunicationTask(OnMeteringValue), CDeviceContext.DeviceContext.MainForm);
					}
					else
					{
						m_DataFlow.CommTask.AddTaskCallback("PSIMPED", new Delegate_CommunicationTask(OnMeteringValue));
					}

					// The task is enabled in both branches, so a task that already existed starts
					// delivering values too.
					m_DataFlow.CommTask.EnableTask("PSIMPED", true);
					m_DataFlow.Lock = false;
				}
				
				// With id "2", the zone reads setpoints named "2.E" and "2.DIAMETER".
				m_Zone1 = new Zone(Color.Blue);
				m_Zone1.BindingSetpoints(m_Setpoints, "2");;
				m_Zone1.ShowParameter(para_Diameter1);
				
				// Keeps the last 8 readings, drawn in the same colour as the impedance readout.
				m_Trace1 = new MarkTrace(8, metering_RPS.ForeColor);
				
				chart.XAxis.MinimumLogicStep = 1;
				chart.YAxis.MinimumLogicStep = 1;
				
				chart.XAxis.FormatString = "F0";
				chart.YAxis.FormatString = "F0";

				// The chart limits depend on nominal current: ±400 ohms for 5 A and ±1200
				// otherwise.
				if(CDataSet.DataSet.Device.NominalCurrent == 5)
				{
					chart.MaxLogicLimit = new PointF(400, 400);
					chart.MinLogicLimit = new PointF(-400, -400);
				}
				else
				{
					chart.MaxLogicLimit = new PointF(1200, 1200);
					chart.MinLogicLimit = new PointF(-1200, -1200);
				}
				
				// Grid step of 40 ohms on both axes.
				chart.XAxis.Step = 40;
				chart.YAxis.Step = 40;
				
				
				chart.OnDrawChart += new PaintEventHandler(OnDrawChart);
				chart.OnPlot += new PaintEventHandler(OnPlot);
				
				// This is called after the paint handlers are attached so that the first chart
				// update draws the zone.
				OnSetpointsChanged(m_Setpoints, null);
				
				chart.MouseWheel += new MouseEventHandler(OnChartMouseWheel);
               
			}
			catch
			{
			}
		}

		
		void FormPhaseDistance_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				m_Setpoints.OnSetpointsChanged -= new Setpoints_Event(OnSetpointsChanged);
				if(m_DataFlow != null)
				{
					m_DataFlow.Lock = true;
					// Only this form's callback is removed, and the shared read task stays
					// registered.
					m_DataFlow.CommTask.RemoveTaskCallback("PSIMPED", new Delegate_CommunicationTask(OnMeteringValue));
					m_DataFlow.Lock = false;
				}
				m_Instance = null;
			}
			catch
			{
			}
		}

		void OnChartMouseWheel(object sender, MouseEventArgs e)
		{
			if(e.Delta > 0)
			{
				// The wheel zooms by 5% per notch, against 10% for the buttons.
				chart.ZoomIn(0.05f, 20, 20);
			}
			else
			{
				chart.ZoomOut(0.05f);
			}
		}
		#endregion
		
		/// <summary>
		/// Ignores its arguments and always rebinds zone "2" from m_Setpoints. It returns true even
		/// when rebinding fails.
		/// </summary>
		bool OnSetpointsChanged(CSetpoints setpoints, string id)
		{
			try
			{
				m_Zone1.BindingSetpoints(m_Setpoints, "2");;
				m_Zone1.ShowParameter(para_Diameter1);

				chart.UpdateChart();
			}
			catch
			{
			}
			return true;
		}
		
		/// <summary>
		/// Runs on each completed PSIMPED read. Invalidate leads to a repaint, in which OnPlot
		/// draws the updated trace.
		/// </summary>
		void OnMeteringValue(string id, int[] buffer)
		{
			CComplex PSIMPED;
			// Words 0-1 hold the real part and words 2-3 the imaginary part, which matches the 4
			// registers requested in the read task.
			PSIMPED.R = ToImpedance(buffer, 0);
			PSIMPED.I = ToImpedance(buffer, 2);
			metering_RPS.ShowValue(PSIMPED.R, PSIMPED.I);
			
			m_Trace1.Add(PSIMPED.R, PSIMPED.I);

			chart.Invalidate();
		}

		/// <summary>
		/// Example: {1, 0} gives 65536 / 100 = 655.36. With words in the 0 to 65535 range, a high
		/// word of 0xFFFF makes the int negative, so {0xFFFF, 0xFF38} gives -2.00.
		/// </summary>
		float ToImpedance(int[] buffer, int start)
		{
			// The high word comes first, and the result is in hundredths of an ohm. For example,
			// {0, 1234} gives 12.34.
			return ((buffer[start] << 16) | buffer[start + 1])/100.0f;
		}
		/// <summary>
		/// Draws the fixed zone characteristic. OnPlot below draws the moving trace with the paint
		/// event's Graphics.
		/// </summary>
		void OnDrawChart(object sender, PaintEventArgs e)
		{
			m_Zone1.Draw(chart);
		}
		void OnPlot(object sender, PaintEventArgs e)
		{
			m_Trace1.Draw(chart, e.Graphics);
		}
		
		void tool_Erase_Click(object sender, EventArgs e)
		{
			m_Trace1.Erase();
		}
		void tool_Zoomin_Click(object sender, EventArgs e)
		{
			chart.ZoomIn(0.1f, 20, 20);
		}
		void tool_Zoomout_Click(object sender, EventArgs e)
		{
			chart.ZoomOut(0.1f);
		}
		/// <summary>
		/// Redraw and layout are suspended while CAutoSize moves the controls, so the panel
		/// repaints once at the end through Refresh. ShowForm calls this with null arguments, which
		/// it does not use.
		/// </summary>
		void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
		{
			try
			{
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
		void timer_Tick(object sender, EventArgs e)
		{
			// This steps 128 of 65536 per tick, which gives 512 ticks per turn, on an 80 × 70
			// ellipse.
			m_Angle = (m_Angle + 128) & 0xffff;
			// 0x8000 maps to π, so the full 16-bit range is one turn. After the first tick m_Angle
			// = 128, giving about 0.0123 rad and a point near (79.99, 0.86).
			double value = m_Angle*Math.PI/0x8000;
			float cos = (float)Math.Cos(value);
			float sin = (float)Math.Sin(value);
			
			this.m_Trace1.Add(80*cos, 70*sin);
			chart.Invalidate();
		}
		void split_Panel2_Paint(object sender, PaintEventArgs e)
		{
		}


#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The timer was created with this.components, so disposing components also disposes
			// it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
        /// <summary>
        /// The parameter boxes are chained Diameter to Offset to Angle to Blinder to Exit through
        /// Next, the order Zone.ShowParameter walks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOutOfStep));
            Utility.CAxis cAxis1 = new Utility.CAxis();
            Utility.CAxis cAxis2 = new Utility.CAxis();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.button_Zoomin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.button_Zoomout = new System.Windows.Forms.ToolStripButton();
            this.button_Erase = new System.Windows.Forms.ToolStripButton();
            this.tool_Zoomin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.split = new System.Windows.Forms.SplitContainer();
            this.chart = new Utility.ChartControl();
            this.para_Exit1 = new M3430.MeteringBox();
            this.para_Blinder1 = new M3430.MeteringBox();
            this.para_Angle1 = new M3430.MeteringBox();
            this.para_Offset1 = new M3430.MeteringBox();
            this.para_Diameter1 = new M3430.MeteringBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.metering_RPS = new M3430.MeteringBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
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
            this.split.Panel2.Controls.Add(this.para_Exit1);
            this.split.Panel2.Controls.Add(this.para_Blinder1);
            this.split.Panel2.Controls.Add(this.para_Angle1);
            this.split.Panel2.Controls.Add(this.para_Offset1);
            this.split.Panel2.Controls.Add(this.para_Diameter1);
            this.split.Panel2.Controls.Add(this.label17);
            this.split.Panel2.Controls.Add(this.label9);
            this.split.Panel2.Controls.Add(this.label8);
            this.split.Panel2.Controls.Add(this.label3);
            this.split.Panel2.Controls.Add(this.label2);
            this.split.Panel2.Controls.Add(this.label1);
            this.split.Panel2.Controls.Add(this.metering_RPS);
            this.split.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.split_Panel2_Paint);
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
            cAxis1.Length = 313;
            cAxis1.Location = new System.Drawing.Point(32, 315);
            cAxis1.LogicMax = 330F;
            cAxis1.LogicMin = -330F;
            cAxis1.MinimumLogicStep = 0F;
            cAxis1.Vertical = false;
            this.chart.XAxis = cAxis1;
            this.chart.XLogicMax = 330F;
            this.chart.XLogicMin = -330F;
            this.chart.XTitle = "";
            cAxis2.Length = 305;
            cAxis2.Location = new System.Drawing.Point(32, 315);
            cAxis2.LogicMax = 313.131F;
            cAxis2.LogicMin = -330F;
            cAxis2.MinimumLogicStep = 0F;
            cAxis2.Vertical = true;
            this.chart.YAxis = cAxis2;
            this.chart.YAxisFollowXAxis = true;
            this.chart.YLogicMax = 313.131F;
            this.chart.YLogicMin = -330F;
            this.chart.YTitle = "";
            // 
            // para_Exit1
            // 
            this.para_Exit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Exit1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Exit1.ForeColor = System.Drawing.Color.Blue;
            this.para_Exit1.FormatString = "F0";
            this.para_Exit1.Location = new System.Drawing.Point(49, 292);
            this.para_Exit1.Name = "para_Exit1";
            this.para_Exit1.Size = new System.Drawing.Size(92, 20);
            this.para_Exit1.TabIndex = 91;
            this.para_Exit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Exit1.ValueScale = 1;
            // 
            // para_Blinder1
            // 
            this.para_Blinder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Blinder1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Blinder1.ForeColor = System.Drawing.Color.Blue;
            this.para_Blinder1.FormatString = "F1";
            this.para_Blinder1.Location = new System.Drawing.Point(49, 249);
            this.para_Blinder1.Name = "para_Blinder1";
            this.para_Blinder1.Next = this.para_Exit1;
            this.para_Blinder1.Size = new System.Drawing.Size(92, 20);
            this.para_Blinder1.TabIndex = 90;
            this.para_Blinder1.Text = "0";
            this.para_Blinder1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Blinder1.ValueScale = 10;
            // 
            // para_Angle1
            // 
            this.para_Angle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Angle1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Angle1.ForeColor = System.Drawing.Color.Blue;
            this.para_Angle1.FormatString = "F0";
            this.para_Angle1.Location = new System.Drawing.Point(49, 207);
            this.para_Angle1.Name = "para_Angle1";
            this.para_Angle1.Next = this.para_Blinder1;
            this.para_Angle1.Size = new System.Drawing.Size(92, 20);
            this.para_Angle1.TabIndex = 89;
            this.para_Angle1.Text = "0";
            this.para_Angle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Angle1.ValueScale = 1;
            // 
            // para_Offset1
            // 
            this.para_Offset1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.para_Offset1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.para_Offset1.ForeColor = System.Drawing.Color.Blue;
            this.para_Offset1.FormatString = "F1";
            this.para_Offset1.Location = new System.Drawing.Point(49, 164);
            this.para_Offset1.Name = "para_Offset1";
            this.para_Offset1.Next = this.para_Angle1;
            this.para_Offset1.Size = new System.Drawing.Size(92, 20);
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
            this.para_Diameter1.Location = new System.Drawing.Point(49, 120);
            this.para_Diameter1.Name = "para_Diameter1";
            this.para_Diameter1.Next = this.para_Offset1;
            this.para_Diameter1.Size = new System.Drawing.Size(92, 20);
            this.para_Diameter1.TabIndex = 83;
            this.para_Diameter1.Text = "0";
            this.para_Diameter1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.para_Diameter1.ValueScale = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 190);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(166, 13);
            this.label17.TabIndex = 78;
            this.label17.Text = "Circle Impedance Angle (Degree):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 146);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Trip on MHO Exit:";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Blinder Impedances (Ohm):";
            // 
            // metering_RPS
            // 
            this.metering_RPS.BackColor = System.Drawing.Color.White;
            this.metering_RPS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.metering_RPS.FormatString = "F2";
            this.metering_RPS.Location = new System.Drawing.Point(18, 28);
            this.metering_RPS.Name = "metering_RPS";
            this.metering_RPS.Size = new System.Drawing.Size(160, 20);
            this.metering_RPS.TabIndex = 57;
            this.metering_RPS.Text = "0";
            this.metering_RPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_RPS.ValueScale = 100;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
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
            // FormOutOfStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(562, 360);
            this.Controls.Add(this.split);
            this.Controls.Add(this.toolStrip);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormOutOfStep";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Out of Step";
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
#endregion

	}
}
