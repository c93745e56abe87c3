using System.Drawing;

namespace Utility
{
    /// <summary>
    /// Off-screen bitmap that a graph draws into and then copies to the screen in one step.
    /// </summary>
    public class CMemoryGraph
    {
        private Bitmap m_Bitmap;
        private Graphics m_Graphics;

        public Graphics MemoryGraphics
        {
            get { return m_Graphics; }
        }

        internal Bitmap Bitmap
        {
            get { return m_Bitmap; }
        }

        /// <summary>
        /// Makes a new bitmap when the size changed (at least 1 x 1 pixel).
        /// </summary>
        internal void SetSize(Size size)
        {
            size = new Size(System.Math.Max(size.Width, 1), System.Math.Max(size.Height, 1));
            if (m_Bitmap != null && m_Bitmap.Size == size)
            {
                return;
            }
            if (m_Bitmap != null)
            {
                m_Graphics.Dispose();
                m_Bitmap.Dispose();
            }
            m_Bitmap = new Bitmap(size.Width, size.Height);
            m_Graphics = Graphics.FromImage(m_Bitmap);
            m_Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        }
    }
}
