using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// Phasor diagram painted on a canvas. Each phasor group (GroupIndex) is scaled so that its
    /// longest phasor reaches the circle; phasors below their Threshold or not enabled are not
    /// drawn. SetReference turns every phasor so that the reference lies at angle 0.
    /// </summary>
    public class CVectorsGraph
    {
        private CCollection<CPhasorVector> m_Phasors;
        private CMemoryGraph m_MemoryGraph = new CMemoryGraph();
        private PictureBox m_Canvas;
        private Size m_CanvasSize;
        private Point m_Origin;
        private int m_RadiusX;
        private int m_RadiusY;
        private CComplex m_Reference;
        private bool m_ReferenceSet;
        public Font PannelFont = SystemFonts.DefaultFont;
        public int VectorPenWidth = 1;
        public bool AngleClockwise;
        public bool FixedXYRatio;
        public bool ZeroDirectionUp = true;
        public int SelectedIndex = -1;
        public event PaintEventHandler OnBeforeDrawVector;
        public event PaintEventHandler OnDrawPannel;

        public CVectorsGraph(CCollection<CPhasorVector> phasors)
        {
            m_Phasors = phasors;
        }

        /// <summary>
        /// The graph paints the canvas itself and follows its size.
        /// </summary>
        public PictureBox Canvas
        {
            get { return m_Canvas; }
            set
            {
                m_Canvas = value;
                m_Canvas.Paint += delegate(object sender, PaintEventArgs e)
                {
                    if (m_MemoryGraph.Bitmap != null)
                    {
                        e.Graphics.DrawImageUnscaled(m_MemoryGraph.Bitmap, 0, 0);
                    }
                };
                m_Canvas.SizeChanged += delegate { CanvasSize = m_Canvas.ClientSize; };
            }
        }

        public Size CanvasSize
        {
            get { return m_CanvasSize; }
            set
            {
                m_CanvasSize = value;
                Refresh();
            }
        }

        public Point Origin
        {
            get { return m_Origin; }
        }

        public int RadiusX
        {
            get { return m_RadiusX; }
        }

        public int RadiusY
        {
            get { return m_RadiusY; }
        }

        public string CharOfDegree
        {
            get { return "\u00B0"; }
        }

        public CMemoryGraph MemoryGraph
        {
            get { return m_MemoryGraph; }
        }

        public void SetReference(CComplex reference)
        {
            m_Reference = reference;
            m_ReferenceSet = true;
        }

        /// <summary>
        /// Turns the phasors by the reference given last, once: v * conj(ref) / |ref|.
        /// </summary>
        public void UpdateValue()
        {
            float magnitude = m_Reference.Magnitude;
            if (m_ReferenceSet && magnitude > 0 && m_Phasors != null)
            {
                foreach (CPhasorVector phasor in m_Phasors)
                {
                    phasor.Vector.Conjugate(m_Reference);
                    phasor.Vector.Mul(1 / magnitude);
                }
            }
            m_ReferenceSet = false;
        }

        public void UpdatePhasors()
        {
            UpdateValue();
            Draw();
        }

        /// <summary>
        /// Lays the circle out in the canvas again and redraws.
        /// </summary>
        public void Refresh()
        {
            int margin = 40;
            m_Origin = new Point(m_CanvasSize.Width / 2, m_CanvasSize.Height / 2);
            m_RadiusX = Math.Max(m_Origin.X - margin, 1);
            m_RadiusY = Math.Max(m_Origin.Y - margin, 1);
            if (FixedXYRatio)
            {
                m_RadiusX = m_RadiusY = Math.Min(m_RadiusX, m_RadiusY);
            }
            m_MemoryGraph.SetSize(m_CanvasSize);
            Draw();
        }

        public void Draw()
        {
            Graphics g = m_MemoryGraph.MemoryGraphics;
            if (g == null)
            {
                return;
            }
            PaintEventArgs args = new PaintEventArgs(g, new Rectangle(Point.Empty, m_CanvasSize));
            g.Clear(m_Canvas != null ? m_Canvas.BackColor : Color.White);
            g.DrawEllipse(Pens.Gray, m_Origin.X - m_RadiusX, m_Origin.Y - m_RadiusY, m_RadiusX * 2, m_RadiusY * 2);
            g.DrawLine(Pens.Gray, m_Origin.X - m_RadiusX, m_Origin.Y, m_Origin.X + m_RadiusX, m_Origin.Y);
            g.DrawLine(Pens.Gray, m_Origin.X, m_Origin.Y - m_RadiusY, m_Origin.X, m_Origin.Y + m_RadiusY);
            for (int angle = 0; angle < 360; angle += 30)
            {
                string text = (angle > 180 ? angle - 360 : angle).ToString() + CharOfDegree;
                SizeF size = g.MeasureString(text, PannelFont);
                PointF p = ToPoint(angle, 1 + (size.Width / 2 + 4) / Math.Min(m_RadiusX, m_RadiusY));
                g.DrawString(text, PannelFont, Brushes.Gray, p.X - size.Width / 2, p.Y - size.Height / 2);
            }
            if (OnDrawPannel != null)
            {
                OnDrawPannel(this, args);
            }
            if (OnBeforeDrawVector != null)
            {
                OnBeforeDrawVector(this, args);
            }
            for (int i = 0; m_Phasors != null && i < m_Phasors.Count; i++)
            {
                CPhasorVector phasor = m_Phasors[i];
                float longest = 0;
                foreach (CPhasorVector other in m_Phasors)
                {
                    if (other.GroupIndex == phasor.GroupIndex && IsShown(other))
                    {
                        longest = Math.Max(longest, other.Vector.Magnitude);
                    }
                }
                if (!IsShown(phasor))
                {
                    continue;
                }
                using (Pen pen = new Pen(phasor.Color, i == SelectedIndex ? VectorPenWidth + 2 : VectorPenWidth))
                {
                    pen.CustomEndCap = new AdjustableArrowCap(4, 4, true);
                    PointF end = ToPoint(phasor.Vector.Angle, phasor.Vector.Magnitude / longest);
                    g.DrawLine(pen, m_Origin, end);
                    using (Brush brush = new SolidBrush(phasor.Color))
                    {
                        g.DrawString(phasor.Name, PannelFont, brush, end);
                    }
                }
            }
            if (m_Canvas != null)
            {
                m_Canvas.Invalidate();
            }
        }

        private bool IsShown(CPhasorVector phasor)
        {
            float magnitude = phasor.Vector.Magnitude;
            return phasor.Enable && magnitude > 0 && magnitude >= phasor.Threshold;
        }

        /// <summary>
        /// Canvas point at angle (degrees) and length (1 = the circle).
        /// </summary>
        private PointF ToPoint(float angle, float length)
        {
            double a = ((ZeroDirectionUp ? -90 : 0) + (AngleClockwise ? angle : -angle)) * Math.PI / 180;
            return new PointF(m_Origin.X + (float)(m_RadiusX * length * Math.Cos(a)), m_Origin.Y + (float)(m_RadiusY * length * Math.Sin(a)));
        }
    }
}
