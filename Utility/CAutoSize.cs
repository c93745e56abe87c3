using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Keeps the controls of a container in proportion: records their bounds and font sizes at
    /// creation, and ChangeSize scales them by the container's present size.
    /// </summary>
    public class CAutoSize
    {
        private Control m_Container;
        private Size m_Size;
        private Dictionary<Control, Rectangle> m_Bounds = new Dictionary<Control, Rectangle>();
        private Dictionary<Control, float> m_FontSizes = new Dictionary<Control, float>();

        public CAutoSize(Control container)
        {
            m_Container = container;
            m_Size = container.ClientSize;
            Record(container);
        }

        private void Record(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                m_Bounds[control] = control.Bounds;
                m_FontSizes[control] = control.Font.Size;
                // A user control lays out its own parts.
                if (!(control is UserControl)) Record(control);
            }
        }

        public void ChangeSize()
        {
            Size size = m_Container.ClientSize;
            if (size.Width <= 0 || size.Height <= 0 || m_Size.Width <= 0 || m_Size.Height <= 0) return;
            float x = (float)size.Width / m_Size.Width;
            float y = (float)size.Height / m_Size.Height;
            foreach (KeyValuePair<Control, Rectangle> item in m_Bounds)
            {
                Rectangle r = item.Value;
                Control control = item.Key;
                control.Bounds = new Rectangle((int)(r.X * x), (int)(r.Y * y), (int)(r.Width * x), (int)(r.Height * y));
                control.Font = new Font(control.Font.FontFamily, m_FontSizes[control] * Math.Min(x, y), control.Font.Style);
            }
        }

        /// <summary>
        /// Brackets a rescale. There is no portable way to stop a window drawing, so this only
        /// repaints the control when drawing is enabled again.
        /// </summary>
        public static void EnableRedraw(Control control, bool enable)
        {
            if (enable) control.Invalidate(true);
        }
    }
}
