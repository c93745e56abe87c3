/*
 * Paints a circle filled in ForeColor while Value is true and in a darker shade of ForeColor
 * otherwise, and repaints on each change of Value and on resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BasicControls
{
    /// <summary>
    /// A round LED, lit in ForeColor while Value is true and dark otherwise.
    /// </summary>
    public class LEDControl : Control
    {
        private bool m_Value;

        public LEDControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public LEDControl(IContainer container)
            : this()
        {
            // The container disposes the LED together with its other components.
            container.Add(this);
        }

        public bool Value
        {
            get { return m_Value; }
            set { m_Value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The diameter is the shorter side less 1, so the outline stays inside: 20 by 16 gives
            // 15; a size of 0 or less paints nothing.
            int size = Math.Min(ClientSize.Width, ClientSize.Height) - 1;
            if (size <= 0) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush brush = new SolidBrush(m_Value ? ForeColor : ControlPaint.Dark(ForeColor, 0.5f)))
            {
                e.Graphics.FillEllipse(brush, 0, 0, size, size);
            }
            e.Graphics.DrawEllipse(Pens.Gray, 0, 0, size, size);
        }
    }
}
