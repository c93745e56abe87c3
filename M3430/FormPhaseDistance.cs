/*
 * Shows live phase-to-phase impedances and two zone circles built from setpoints in a single MDI
 * child window. On load it reads the "21" setpoints and either registers the "IMPEDANCE" read task
 * or attaches to the one already there. Each reply goes to OnMeteringValue, which decodes three
 * complex impedances, shows them in the metering boxes and appends AB and BC to two trails. Chart
 * paint events draw the zones via Zone.Draw and the trails via MarkTrace.Draw, and setpoint change
 * events rebind the zones. Closing detaches the callback and clears the static instance so
 * ShowForm can build a fresh window.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Setpoint;
using DeviceDataSet;
using Utility;


namespace M3430
{
	public partial class FormPhaseDistance : Form
	{
		/// <summary>
		/// Holds the one open window. It stays null until ShowForm creates it and is reset when
		/// loading fails or the form closes.
		/// </summary>
		private static FormPhaseDistance m_Instance;
		private CSetpoints m_Setpoints;
		private CCommDataFlow m_DataFlow;
		private CAutoSize m_AutoSize;
		/// <summary>
		/// Rotation counter for timer_Tick, kept in 0..65535, where 65536 counts make one full
		/// turn.
		/// </summary>
		private int m_Angle;
		private Zone m_Zone1;
		private Zone m_Zone2;
		private MarkTrace m_Trace1;
		private MarkTrace m_Trace2;

		public FormPhaseDistance()
		{
			InitializeComponent();
			m_AutoSize = new CAutoSize(split.Panel2);
		}

		/// <summary>
		/// Only the first call creates the window. Show raises Load, which sets m_Instance back to
		/// null if the settings cannot be read, so the instance is checked again before use.
		/// Rerunning the panel resize lays out the controls for the current size.
		/// </summary>
		public static void ShowForm( Form parent )
		{
			if( m_Instance == null )
			{
				m_Instance = new FormPhaseDistance();
				m_Instance.MdiParent = parent;
				m_Instance.Show();
			}
			if( m_Instance == null ) return;
			m_Instance.BringToFront();
			m_Instance.splitContainer1_Panel2_SizeChanged( null, null );
		}

		private void FormPhaseDistance_Load( object sender, EventArgs e )
		{
			try
			{
				m_Setpoints = CDataSet.DataSet.SetpointsSet["21"];
				// If loading fails, the instance is cleared and the form disposed, so the next
				// ShowForm starts over.
				if( !CDataSet.DataSet.DataFlow.LoadData( m_Setpoints ) )
				{
					CMessages.ShowErrorMessage( "  Cannot load the settings. Please check the connection. " );
					m_Instance = null;
					Dispose();
					return;
				}
				m_Setpoints.OnSetpointsChanged += new Setpoints_Event( OnSetpointsChanged );
				m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
				if( m_DataFlow != null )
				{
					m_DataFlow.Lock = true;
					CSetpoints Meter_Setpoints = CDataSet.DataSet.SetpointsSet["METER"];
					// The task may already exist from another window. In that case only the
					// callback is added, and FormClosed removes only that callback, so the task
					// stays registered.
					if( !m_DataFlow.CommTask.IsTaskExist("IMPEDANCE") )
					{
						m_DataFlow.CommTask.AddReadTask( "IMPEDANCE",
							Meter_Setpoints["IMPEDANCE"].Register, 12,
							OnMeteringValue, CDeviceContext.DeviceContext.MainForm );
					}
					else
					{
						m_DataFlow.CommTask.AddTaskCallback( "IMPEDANCE", OnMeteringValue );
					}
					m_DataFlow.CommTask.EnableTask( "IMPEDANCE", true );
					m_DataFlow.Lock = false;
				}
				
				m_Zone1 = new Zone(Color.Blue);
				m_Zone2 = new Zone(Color.Green);
				m_Zone1.BindingSetpoints( m_Setpoints, "1" );
				m_Zone2.BindingSetpoints( m_Setpoints, "2" );
				m_Zone1.ShowParameter(para_Diameter1);
				m_Zone2.ShowParameter(para_Diameter2);

				m_Trace1 = new MarkTrace( 8, metering_RAB.ForeColor  );
				m_Trace2 = new MarkTrace( 8, metering_RBC.ForeColor );
				
				chart.XAxis.MinimumLogicStep = 1;
				chart.YAxis.MinimumLogicStep = 1;
				chart.XAxis.FormatString = "F0";
				chart.YAxis.FormatString = "F0";
				// Chart pan and zoom limits depend on nominal current: 5 gives ±400, any other
				// value gives ±1200.
				if( CDataSet.DataSet.Device.NominalCurrent == 5 )
				{
					chart.MaxLogicLimit = new PointF( 400, 400 );
					chart.MinLogicLimit = new PointF( -400, -400 );
				}
				else
				{
					chart.MaxLogicLimit = new PointF( 1200, 1200 );
					chart.MinLogicLimit = new PointF( -1200, -1200 );
				}
				chart.XAxis.Step = 40;
				chart.YAxis.Step = 40;
				chart.OnDrawChart += new PaintEventHandler( OnDrawChart );
				chart.OnPlot += new PaintEventHandler( OnPlot );
				// Binds the zones and shows their parameters once before the first setpoint change
				// event arrives.
				OnSetpointsChanged( m_Setpoints, null );
				chart.MouseWheel += new MouseEventHandler( OnChartMouseWheel );
			}
			catch
			{}
		}

		private void FormPhaseDistance_FormClosed( object sender, FormClosedEventArgs e )
		{
			try
			{
				m_Setpoints.OnSetpointsChanged -= new Setpoints_Event( OnSetpointsChanged );
				if( m_DataFlow != null )
				{
					m_DataFlow.Lock = true;
					m_DataFlow.CommTask.RemoveTaskCallback( "IMPEDANCE", OnMeteringValue );
					m_DataFlow.Lock = false;
				}
				m_Instance = null;
			}
			catch
			{}
		}
		
		/// <summary>
		/// Wheel up zooms in by 5%, and wheel down zooms out by the same step.
		/// </summary>
		private void OnChartMouseWheel( object sender, MouseEventArgs e )
		{
			if( e.Delta > 0 )
				chart.ZoomIn( 0.05f, 20, 20 );
			else
				chart.ZoomOut( 0.05f );
		}

		/// <summary>
		/// Always rebinds both zones from m_Setpoints, ignoring the arguments, and returns true
		/// even when an exception was swallowed.
		/// </summary>
		private bool OnSetpointsChanged( CSetpoints setpoints, string id )
		{
			try
			{
				m_Zone1.BindingSetpoints( m_Setpoints, "1" );
				m_Zone2.BindingSetpoints( m_Setpoints, "2" );
				m_Zone1.ShowParameter(para_Diameter1);
				m_Zone2.ShowParameter(para_Diameter2);
				chart.UpdateChart();
			}
			catch
			{}
			return true;
		}
		
		private void OnMeteringValue( string id, int[] buffer )
		{
			CComplex ab, bc, ca;
			ab.R = ToImpedance( buffer, 0 );
			ab.I = ToImpedance( buffer, 2 );
			bc.R = ToImpedance( buffer, 4 );
			bc.I = ToImpedance( buffer, 6 );
			ca.R = ToImpedance( buffer, 8 );
			ca.I = ToImpedance( buffer, 10 );
		
			MeteringBox metering = metering_RAB;
			metering.ShowValue( ab.R, ab.I );
			metering = metering.Next;
			metering.ShowValue( bc.R, bc.I );
			metering = metering.Next;
			metering.ShowValue( ca.R, ca.I );
			metering = metering.Next;
			
			m_Trace1.Add(  ab.R, ab.I );
			m_Trace2.Add(  bc.R, bc.I );
			chart.Invalidate();
		}
		
		/// <summary>
		/// Joins a high and a low register into one integer scaled by 100. For example, 0 and 1234
		/// give 12.34, and 1 and 0 give 655.36.
		/// </summary>
		private float ToImpedance( int[] buffer, int start )
		{
			return (float)((buffer[start] << 16 | buffer[start+1]) / 100.0f);
		}

		private void OnDrawChart( object sender, PaintEventArgs e )
		{
			m_Zone1.Draw( chart );
			m_Zone2.Draw( chart );		
		}
		
		private void OnPlot( object sender, PaintEventArgs e )
		{
			m_Trace1.Draw( chart, e.Graphics );
			m_Trace2.Draw( chart, e.Graphics );
		}
		
		private void tool_Erase_Click( object sender, EventArgs e )
		{
			m_Trace1.Erase();
			m_Trace2.Erase();
		}
	
		private void tool_Zoomin_Click(object sender, EventArgs e)
		{
			chart.ZoomIn( 0.1f, 20, 20 );
		}

		private void tool_Zoomout_Click(object sender, EventArgs e)
		{
			chart.ZoomOut( 0.1f );
		}

		private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				CAutoSize.EnableRedraw( split.Panel2, false );
				split.Panel2.SuspendLayout();
				m_AutoSize.ChangeSize();
				split.Panel2.ResumeLayout();
				CAutoSize.EnableRedraw( split.Panel2, true );
				split.Panel2.Refresh();
			}
			catch
			{}
		}

		/// <summary>
		/// Synthetic data: each tick advances 128/65536 of a turn, so one lap takes 512 ticks,
		/// about 256 s at 500 ms. The trails trace ellipses of 80×70 and 70×100.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			m_Angle = (m_Angle + 128) & 0xFFFF;
			double ang = m_Angle * Math.PI / 32768;
			float x = (float)Math.Cos( ang );
			float y = (float)Math.Sin( ang );
			m_Trace1.Add(  80 * x, 70 * y );
			m_Trace2.Add(  70 * x, 100 * y );
			chart.Invalidate();
		}

		#region Zone

		/// <summary>
		/// A characteristic circle defined by diameter, offset and angle setpoints, plus a line
		/// from the origin along that angle.
		/// </summary>
		private class Zone
		{
			public bool Enabled;
			public float Offset;
			public float R;
			public float Angle;
			public Pen Main;
			public PointF Origin;
			private PointF LineEnd;
			private GraphicsPath CirclePath;

			public Zone( Color circle )
			{
				Main = new Pen( circle );
				CirclePath = new GraphicsPath();
			}

			public Color ZoneColor
			{
				get
				{
					return Main.Color;
				}
				set
				{
					Main.Color = value;
				}
			}

			/// <summary>
			/// Reads "&lt;id&gt;.E" and "&lt;id&gt;.DIAMETER", then the next two setpoints as
			/// offset and angle. The offset is cast to short, so it is read as signed. The center
			/// lies R+Offset along Angle and LineEnd lies 2R+Offset. For example, diameter 20,
			/// offset 0 and angle 90 give R=10, center (0,10) and line end (0,20). An exception
			/// leaves the fields as they were.
			/// </summary>
			public void BindingSetpoints( CSetpoints setpoints, string id )
			{
				try
				{
					Enabled = setpoints[id + ".E"].Value != 0;
					CSetpoint param = setpoints[id + ".DIAMETER"];
					R = param.Value / (float) param.Scale / 2;
					param = param.Next;
					Offset = (short)param.Value / (float)param.Scale;
					param = param.Next;
					Angle = param.Value / (float)param.Scale;
					param = param.Next;
					
					Origin.X = (float)((R + Offset) * Math.Cos( Angle * Math.PI / 180 ));
					Origin.Y = (float)((R + Offset) * Math.Sin( Angle * Math.PI / 180 ));
					LineEnd.X = (float)((R + R + Offset) * Math.Cos( Angle * Math.PI / 180 ));
					LineEnd.Y = (float)((R + R + Offset) * Math.Sin( Angle * Math.PI / 180 ));
				}
				catch
				{}
			}

			/// <summary>
			/// Fills the diameter box and the next two boxes in its Next chain, greyed out when the
			/// zone is disabled.
			/// </summary>
			public void ShowParameter( MeteringBox diameter )
			{
				Color color = Enabled ? ZoneColor : Color.LightGray;
				diameter.ShowValue( R * 2 );
				diameter.ForeColor = color;
				MeteringBox param = diameter.Next;
				param.ShowValue( Offset );
				param.ForeColor = color;
				param = param.Next;
				param.ShowValue( Angle );
				param.ForeColor = color;
				param = param.Next;
			}

			public void Draw( ChartControl c )
			{
				// Nothing is drawn when the plot area is under 8 pixels in either direction or the
				// zone is disabled.
				if( c.PlotRectangle.Width < 8 || c.PlotRectangle.Height < 8 )
					return;

				if( !Enabled )
					return;

				Main.Width = 2;
				c.DrawCircle( Main, Origin.X, Origin.Y, R );
				
				Main.Width = 1;
				c.DrawLine( Main, 0, 0, LineEnd.X, LineEnd.Y );
				
				// Rebuilds the circle outline in pixel coordinates. The top edge is Origin.Y+R
				// because LogicToY maps the logical top.
				CirclePath.Reset();
				CirclePath.AddEllipse( c.LogicToX( Origin.X - R ), c.LogicToY( Origin.Y + R ), 
					c.LogicToWidth( R + R ), c.LogicToHeight( R + R ) );
			}
		}

		#endregion

		#region Trace
		
		/// <summary>
		/// Fixed ring of the last N points. m_bInitial stays true until the ring first wraps, and
		/// again after Erase.
		/// </summary>
		private class MarkTrace
		{
			private PointF[] m_Trace;
			private int N;
			private int m_Current;
			private bool m_bInitial;
			private bool m_bBlink;
			private Pen m_Pen;

			public MarkTrace( int count, Color color )
			{
				m_Trace = new PointF[count];
				for( int i = 0; i < count; i++ )
					m_Trace[i] =new PointF();
				N = count;
				m_Current = -1;
				m_bInitial = true;
				m_Pen = new Pen( color );
			}
			
			/// <summary>
			/// Advances the slot, wrapping to 0 and marking the ring full. Each Add flips the
			/// marker blink state.
			/// </summary>
			public void Add( float x, float y )
			{
				m_Current++;
				if( m_Current >= N )
				{
					m_Current = 0;
					m_bInitial = false;
				}
				m_Trace[m_Current].X = x;
				m_Trace[m_Current].Y = y;
				m_bBlink = !m_bBlink;
			}
			
			/// <summary>
			/// Keeps only the newest point, in slot 0. It does nothing before the first Add.
			/// </summary>
			public void Erase()
			{
				if( m_Current < 0 )
					return;
				m_Trace[0] = m_Trace[m_Current];
				m_Current = 0;
				m_bInitial = true;
			}
			
			/// <summary>
			/// While filling, draws slots 0..current in order. After wrapping, draws newest to
			/// oldest; for example, with N=8 and current=2 the order is 2,1,0,7,6,5,4,3. A cross
			/// marks the newest point, with 4- or 2-pixel arms alternating per Add, and it is
			/// skipped when only one point exists.
			/// </summary>
			public void Draw( ChartControl chart, Graphics g )
			{
				if( m_Current < 0 )
					return; 
				
				m_Pen.Width = 1;
				if( m_bInitial )
				{
					chart.SetLogicStartPoint( m_Trace[0] );
					for( int i = 1; i <= m_Current; i++ )
						chart.DrawLineTo( g, m_Pen, m_Trace[i] );
				}
				else
				{
					chart.SetLogicStartPoint( m_Trace[m_Current] );
					for( int i = m_Current; i >= 0; i-- )
						chart.DrawLineTo( g, m_Pen, m_Trace[i] );
					for( int i = m_Trace.Length - 1; i > m_Current; i-- )
						chart.DrawLineTo( g, m_Pen, m_Trace[i] );
				}
				if( m_bInitial && m_Current == 0 )
					return;
				
				int x = chart.LogicToX( m_Trace[m_Current].X );
				int y = chart.LogicToY( m_Trace[m_Current].Y );
				if( m_bBlink )
				{
					m_Pen.Width = 2;
					g.DrawLine( m_Pen, x - 4, y, x + 4, y );
					g.DrawLine( m_Pen, x, y - 4, x, y + 4 );
				}
				else
				{
					g.DrawLine( m_Pen, x - 2, y, x + 2, y );
					g.DrawLine( m_Pen, x, y - 2, x, y + 2 );
				}
			}
		}

		#endregion
	}
}
