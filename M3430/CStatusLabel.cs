using System.Drawing;
using System.Windows.Forms;
using BasicControls;

namespace M3430
{
    /// <summary>
    /// A function's status: its name, with a pickup and a timeout LED drawn in the left padding
    /// like the two template LEDs. BitMask: the high part selects the status word, the low 4 bits
    /// the bit.
    /// </summary>
    public class CStatusLabel : Label
    {
        private LEDControl m_Pickup;
        private LEDControl m_Timeout;
        private bool m_PickupOn;
        private bool m_TimeoutOn;

        public int BitMask { get; set; }

        public void SetLedControl(LEDControl pickup, LEDControl timeout)
        {
            m_Pickup = pickup;
            m_Timeout = timeout;
            Invalidate();
        }

        public void SetStatus(bool pickup, bool timeout)
        {
            if (pickup == m_PickupOn && timeout == m_TimeoutOn) return;
            m_PickupOn = pickup;
            m_TimeoutOn = timeout;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawLed(e.Graphics, m_Pickup, m_PickupOn, 1);
            DrawLed(e.Graphics, m_Timeout, m_TimeoutOn, 14);
        }

        private void DrawLed(Graphics graphics, LEDControl led, bool on, int left)
        {
            if (led == null) return;
            int size = System.Math.Min(12, ClientSize.Height - 2);
            using (Brush brush = new SolidBrush(on && Enabled ? led.ForeColor : ControlPaint.Dark(led.BackColor, 0.1f)))
            {
                graphics.FillEllipse(brush, left, (ClientSize.Height - size) / 2, size, size);
            }
            graphics.DrawEllipse(Pens.Gray, left, (ClientSize.Height - size) / 2, size, size);
        }
    }
}
