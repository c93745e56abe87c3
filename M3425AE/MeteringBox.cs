/*
 * Provides a label that draws its own 3D border and shows integer, floating and complex readings
 * as text. Integer inputs are divided by ValueScale (1000 by default) before formatting.
 * ShowPrimary also multiplies by RatioForPrimary and switches to K, M or G suffixes for large
 * magnitudes, and FormatString sets the numeric format for everything else.
 */
namespace M3425AE
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    
    public class MeteringBox : System.Windows.Forms.Label
    {
        MeteringBox m_Next;
        /// <summary>
        /// Divisor for integer inputs. Setting FormatString to null or "d" forces it to 1.
        /// </summary>
        int m_Scale;

        public MeteringBox()
        {
            m_Next = null;
            m_Scale = 1000;
            this.m_RatioForPrimary = 1;
        }

        private Border3DStyle m_Border3DStyle = Border3DStyle.Sunken;
        private float m_RatioForPrimary;

        /// <summary>
        /// Fills the area inside a 1-pixel margin with BackColor, then draws the 3D border over the
        /// full bounds. The base background painting is not called.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Graphics gCanvas = pevent.Graphics;

            using (SolidBrush brush = new SolidBrush(this.BackColor))
            {
                gCanvas.FillRectangle(brush, 1, 1, this.Width - 2, this.Height - 2);
                ControlPaint.DrawBorder3D(gCanvas, 0, 0, this.Width, this.Height, m_Border3DStyle);
                brush.Dispose();
            }
        }

        [DefaultValue(1.0f)]
        public float RatioForPrimary
        {
            get { return m_RatioForPrimary; }
            set { m_RatioForPrimary = value; }
        }
		
		public int ValueScale
        {
            get { return m_Scale; }
            set { m_Scale = value; }
        }

        string m_FormatString = "F3";

        [DefaultValue(Border3DStyle.Sunken)]
        public Border3DStyle Border3DStyle
        {
            get { return m_Border3DStyle; }
            set
            {
                m_Border3DStyle = value;
                Invalidate();
            }
        }

        [DefaultValue("F3")]
        public string FormatString
        {
            get
            {
                return m_FormatString;
            }
            set
            {
                // Null or "d" switches to whole-number display and sets the scale to 1. Choosing
                // another format later does not restore the earlier scale.
                if (value == null || value == "d")
                {
                    m_Scale = 1;
                    m_FormatString = "d";
                }
                else
                {
                    m_FormatString = value;
                }
            }
        }

        /// <summary>
        /// Example: 25000 with scale 1000 is 25.0. Times a ratio of 2000 that is 50000, which falls
        /// in the 10000 band and shows "50.00 K".
        /// </summary>
        public void ShowPrimary(int value)
        {
            ShowPrimary((double)value / m_Scale);
        }

        public void ShowPrimary(double value)
        {
            double dRet = value * m_RatioForPrimary;

            double dAbsRet = Math.Abs(dRet);

            // The upper range of each unit uses two decimals and the lower range three; for
            // example, 1E7 up to below 1E9 prints M with F2.
            if(dAbsRet >= 1E9)
            {
                this.Text = (dRet / 1E9).ToString("F3") + " G";
            }
            else if(dAbsRet >= 1E7)
            {
                this.Text = (dRet / 1E6).ToString("F2") + " M";
            }
            else if(dAbsRet >= 1E6)
            {
                this.Text = (dRet / 1E6).ToString("F3") + " M";
            }
            else if(dAbsRet >= 10000)
            {
                this.Text = (dRet / 1000).ToString("F2") + " K";				
            }
            else if(dAbsRet >= 1000)
            {
                this.Text = (dRet / 1000).ToString("F3") + " K";
            }
            else
            {
                // double has no "d" format, and ToString("d") on a double throws FormatException,
                // so F0 is used instead.
                this.Text = m_FormatString == "d" ? dRet.ToString("F0") : dRet.ToString(m_FormatString);
            }
        }

        public void ShowValue(int value)
        {
            if (m_Scale == 1)
            {
                Text = value.ToString();
            }
            else
            {
                Text = ((float)value / m_Scale).ToString(m_FormatString);
            }
        }

        /// <summary>
        /// A zero imaginary part prints as " - j0" here, since only a positive one gets "+". For
        /// example, 1500 and -250 with scale 1000 and F3 give "1.500 - j0.250".
        /// </summary>
        public void ShowValue(int real, int image)
        {
            if (m_Scale == 1)
            {
                Text = real.ToString() + (image > 0 ? " + j" : " - j") + Math.Abs(image).ToString();
            }
            else
            {
                Text = ((float)real / m_Scale).ToString(m_FormatString) + (image > 0 ? " + j" : " - j") + ((float)Math.Abs(image) / m_Scale).ToString(m_FormatString);
            }
        }

        /// <summary>
        /// No scaling is applied here, and a zero imaginary part prints with " + j".
        /// </summary>
        public void ShowValue(float real, float image)
        {
            Text = real.ToString(m_FormatString) + (image >= 0 ? " + j" : " - j") + Math.Abs(image).ToString(m_FormatString);
        }

        public void ShowValue(ulong value)
        {
            if (m_Scale == 1)
            {
                Text = value.ToString();
            }
            else
            {
                Text = ((float)value / m_Scale).ToString(m_FormatString);
            }
        }

        public void ShowValue(float value)
        {
            Text = value.ToString(m_FormatString);
        }
		
        [DefaultValue(null)]
        public MeteringBox Next
        {
            get { return m_Next; }
            set { m_Next = value; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ForeColor = SystemColors.ControlText;
            this.ResumeLayout(false);
        }
    }
}
