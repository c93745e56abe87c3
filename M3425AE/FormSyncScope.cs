/*
 * Shows a synchroscope as a single MDI child window: one red phasor whose angle comes from polled
 * metering registers, drawn over a shaded pie for the allowed phase-angle limit, with FAST and
 * SLOW arrows around the circle and three numeric readouts. ShowForm creates or reuses the one
 * instance. Load builds the vector graph, registers and enables a three-register "SYNC" read task
 * whose callback, OnMeteringValue, updates the readouts and the vector, and subscribes to setpoint
 * changes that refresh the limit. FormClosed disables the task, unsubscribes and clears the
 * instance, so the next ShowForm builds a new form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using DeviceDataSet;
using Utility;

namespace M3425AE
{
  public partial class FormSyncScope : Form
  {
    /// <summary>
    /// Holds the one open form; set to null in FormClosed so ShowForm creates a fresh one after
    /// closing.
    /// </summary>
    private static FormSyncScope m_Instance = null;

    private CCommDataFlow          m_DataFlow = null;
    private CPhasorVector          m_SyncVector;
    private CVectorsGraph          m_VectorGraph;
    private CCollection<CPhasorVector> m_Phasors;
    private CAutoSize              m_AutoSize;
    private CSetpoints             m_Setpoints;
    /// <summary>
    /// Half-width in degrees of the shaded limit pie, read from the S.PHASEANGLE setpoint.
    /// </summary>
    private int                    m_AngleLimit;
    private SolidBrush             m_LimitAreaBrush;
    private Pen                    m_SlowFastPen;

    public FormSyncScope()
    {
      InitializeComponent();

      this.Font = CDeviceContext.SystemFont;

      m_AutoSize = new CAutoSize(split.Panel2);
    } // Constructor

    public static void ShowForm(Form parent)
    {
      if (m_Instance == null)
      {
        m_Instance = new FormSyncScope();
        m_Instance.MdiParent = parent;
        m_Instance.Show();
      } //if

      m_Instance.BringToFront();
      // Called directly so the readout panel is laid out even when its size has not changed.
      m_Instance.splitContainer1_Panel2_SizeChanged(null, null);
    } // ShowForm


    private void FormPhaseDiagram_Load(object sender, EventArgs e)
    {
      try
      {
        // The collection holds just the "SYNC" phasor added below, which OnMeteringValue moves.
        m_Phasors = new CCollection<CPhasorVector>(1);
        m_SyncVector = m_Phasors.Add("SYNC", new CPhasorVector());
        m_SyncVector.Enable = true;
        m_SyncVector.Threshold = 0.1f;
        m_SyncVector.Color = Color.Red;

        m_VectorGraph = new CVectorsGraph(m_Phasors);
        m_VectorGraph.AngleClockwise = false;
        m_VectorGraph.FixedXYRatio = true;

        m_VectorGraph.Canvas = _Graph;
        m_VectorGraph.PannelFont = this.Font;
        m_VectorGraph.CanvasSize = _Graph.Size;
        m_VectorGraph.VectorPenWidth = 2;

        m_LimitAreaBrush = new SolidBrush(Color.FromArgb(200, 255, 255));
        m_SlowFastPen = new Pen(Color.Black);
        m_SlowFastPen.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(5, 5, true);
        m_SlowFastPen.Width = 2f;

        m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
        if (m_DataFlow != null)
        {
          CSetpoints setpoints = CDataSet.DataSet.SetpointsSet["METER"];

          // Lock is set around the task changes, as it is again in FormClosed.
          m_DataFlow.Lock = true;
          // Reads three consecutive values starting at the DV register; OnMeteringValue takes them
          // in the order DV, DF, angle.
          m_DataFlow.CommTask.AddReadTask("SYNC", setpoints["DV"].Register, 3, OnMeteringValue, CDeviceContext.DeviceContext.MainForm);
          m_DataFlow.CommTask.EnableTask("SYNC", true);
          m_DataFlow.Lock = false;
        } //if

        m_VectorGraph.OnBeforeDrawVector += OnBeforeDrawVector;
        m_VectorGraph.OnDrawPannel += OnDrawPannel;

        m_Setpoints = CDataSet.DataSet.SetpointsSet["25"];
        // Loads the current limit and runs the handler once, so m_AngleLimit is set before the
        // first paint.
        CDataSet.DataSet.DataFlow.LoadData(m_Setpoints["S.PHASEANGLE"]);
        OnSetpointsChanged(m_Setpoints, null);

        m_Setpoints.OnSetpointsChanged += OnSetpointsChanged;
      }
      catch
      {
      }
    } // FormPhaseDiagram_Load

    private void FormPhaseDiagram_FormClosed(object sender, FormClosedEventArgs e)
    {
      m_Setpoints.OnSetpointsChanged -= OnSetpointsChanged;

      if ((m_DataFlow != null))
      {
        m_DataFlow.Lock = true;
        m_DataFlow.CommTask.EnableTask("SYNC", false);
        m_DataFlow.Lock = false;
      } //if

      m_Instance = null;
    } // FormPhaseDiagram_FormClosed

    private bool OnSetpointsChanged(CSetpoints setpoints, string id)
    {
      m_AngleLimit = m_Setpoints["S.PHASEANGLE"].Value;

      m_VectorGraph.Refresh();

      return true;
    } // OnSetpointsChanged

    private void OnMeteringValue(string id, int[] buffer)
    {
      metering_DV.ShowValue(buffer[0]);
      metering_DF.ShowValue(buffer[1]);
      // The short cast turns raw values above 32767 negative, so the angle can be shown as signed.
      metering_Angle.ShowValue((short)(buffer[2]));

      // The angle arrives in tenths of a degree: raw 900 gives 90.0 degrees, pi/2 radians and a
      // unit vector of (0, 1).
      double radian = (short)buffer[2] * Math.PI / 1800;
      m_SyncVector.Vector.Set((float)Math.Cos(radian), (float)Math.Sin(radian));

      m_VectorGraph.UpdatePhasors();

      _Graph.Invalidate();
    } // OnMeteringValue

    private void OnDrawPannel(object sender, PaintEventArgs e)
    {
      // The bounding box of the graph circle, derived from its origin and radii.
      int l = m_VectorGraph.Origin.X - m_VectorGraph.RadiusX;
      int t = m_VectorGraph.Origin.Y - m_VectorGraph.RadiusY;
      int w = m_VectorGraph.RadiusX * 2;
      int h = m_VectorGraph.RadiusY * 2;

      // FAST is placed right of the origin and SLOW to its left, moved a further 32 pixels to
      // leave room for the text.
      int hor = (m_VectorGraph.RadiusX + 40) / 2;
      int ver = m_VectorGraph.RadiusY + 20;
      CMemoryGraph memGraph = m_VectorGraph.MemoryGraph;
      memGraph.MemoryGraphics.DrawString("FAST", this.Font, Brushes.Black, m_VectorGraph.Origin.X + hor, m_VectorGraph.Origin.Y - ver);
      memGraph.MemoryGraphics.DrawString("SLOW", this.Font, Brushes.Black, m_VectorGraph.Origin.X - hor - 32, m_VectorGraph.Origin.Y - ver);

      // Both arcs lie 30 pixels outside the circle; GDI+ measures angles clockwise from the
      // x-axis, so negative angles are above the origin, and the end caps make one arrow point
      // right and the other left.
      memGraph.MemoryGraphics.DrawArc(m_SlowFastPen, l - 30, t - 30, w + 60, h + 60, -50, 10);
      memGraph.MemoryGraphics.DrawArc(m_SlowFastPen, l - 30, t - 30, w + 60, h + 60, -130, -10);
    } // OnDrawPannel

    private void OnBeforeDrawVector(object sender, PaintEventArgs e)
    {
      int l = m_VectorGraph.Origin.X - m_VectorGraph.RadiusX;
      int t = m_VectorGraph.Origin.Y - m_VectorGraph.RadiusY;
      int w = m_VectorGraph.RadiusX * 2;
      int h = m_VectorGraph.RadiusY * 2;
      // The pie is centred on -90, the top of the circle, and spans the limit on each side; a
      // limit of 10 gives a start of -100 and a sweep of 20.
      m_VectorGraph.MemoryGraph.MemoryGraphics.FillPie(m_LimitAreaBrush, l - 4, t - 4, w + 8, h + 8, -m_AngleLimit - 90, 2 * m_AngleLimit);
    } // OnBeforeDrawVector

    private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
    {
      try
      {
        // Redraw stays off while the controls are rescaled, then the panel is repainted once.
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
    } // splitContainer1_Panel2_SizeChanged
  }
} // namespace M3425AE
