/*
 * Puts a caption label, an EditBox, an optional horizontal scroll bar and a unit label in one row,
 * and holds a raw integer either itself or in one or two bound setpoints. Typing and scrolling
 * both end in SetValue, which stores the value, after which ShowValue refreshes the text, its
 * colour and the scroll position. m_Updating keeps the change handlers from reacting to those
 * refreshes. SetSettings carries range, scale and increment into the box and the scroll bar; the
 * BindingSetpoint overloads take them from the setpoints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace BasicControls
{
    /// <summary>
    /// Caption, numeric text box, optional scroll bar and unit. Bound to a setpoint it shows
    /// Value / Scale and writes every valid edit straight into the setpoint's Value; text that is
    /// no number in Min..Max is shown red and cannot be left.
    /// </summary>
    public class EditControl : UserControl
    {
        private Label m_Caption = new Label();
        private EditBox m_Edit = new EditBox();
        private HScrollBar m_Scroll = new HScrollBar();
        private Label m_Unit = new Label();
        /// <summary>
        /// Null while unbound, so Value lives in m_Value; with m_High also set the two form a
        /// 32-bit value.
        /// </summary>
        private CSetpoint m_Low;
        private CSetpoint m_High;
        private int m_Value;
        private int m_Increment = 1;
        private int m_EditboxWidth = 80;
        private int m_MinimumUnitWidth = 60;
        private int m_MinimumTextWidth;
        private int m_ScrollbarWidth;
        /// <summary>
        /// True while the control itself writes the text or scroll position, so Edit_TextChanged
        /// and the scroll handler ignore the resulting events.
        /// </summary>
        private bool m_Updating;

        public event Utility.Event_ControlChanged ControlChanged;

        public EditControl()
        {
            m_Caption.TextAlign = m_Unit.TextAlign = ContentAlignment.MiddleLeft;
            m_Scroll.Visible = false;
            m_Edit.Text = "0";
            m_Edit.TextChanged += new EventHandler(Edit_TextChanged);
            // Key presses in the inner box are raised as this control's own KeyPress.
            m_Edit.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            // Scrolling counts as a user change, so it raises ControlChanged.
            m_Scroll.ValueChanged += delegate { if (!m_Updating) SetValue(m_Scroll.Value, true); };
            Controls.AddRange(new Control[] { m_Caption, m_Edit, m_Scroll, m_Unit });
        }

        public EditControl Next { get; set; }

        public string Caption
        {
            get { return m_Caption.Text; }
            set { m_Caption.Text = value; }
        }

        public string Unit
        {
            get { return m_Unit.Text; }
            set { m_Unit.Text = value; PerformLayout(); }
        }

        public int EditboxWidth
        {
            get { return m_EditboxWidth; }
            set { m_EditboxWidth = value; PerformLayout(); }
        }

        public int MinimumUnitWidth
        {
            get { return m_MinimumUnitWidth; }
            set { m_MinimumUnitWidth = value; PerformLayout(); }
        }

        public int MinmumTextWidth
        {
            get { return m_MinimumTextWidth; }
            set { m_MinimumTextWidth = value; PerformLayout(); }
        }

        public int ScrollbarWidth
        {
            get { return m_ScrollbarWidth; }
            // A width of 0 hides the bar and OnLayout then reserves no room for it.
            set { m_ScrollbarWidth = value; m_Scroll.Visible = value > 0; PerformLayout(); }
        }

        public int Min
        {
            get { return m_Edit.Min; }
            // Min, Max and Scaled all go through SetSettings, so the scroll bar and the shown text
            // follow each change.
            set { SetSettings(value, Max, Scaled, m_Increment); }
        }

        public int Max
        {
            get { return m_Edit.Max; }
            set { SetSettings(Min, value, Scaled, m_Increment); }
        }

        public int Scaled
        {
            get { return m_Edit.Scaled; }
            set { SetSettings(Min, Max, value, m_Increment); }
        }

        /// <summary>
        /// There is no setter; only SetSettings and the BindingSetpoint overloads change the
        /// increment.
        /// </summary>
        public int Increment
        {
            get { return m_Increment; }
        }

        /// <summary>
        /// The raw value: the bound setpoint's (signed when its Min is negative, 32 bits over a
        /// low and a high word), else the control's own.
        /// </summary>
        public int Value
        {
            get
            {
                if (m_Low == null) return m_Value;
                // The high word fills the upper 16 bits: high 0x0001 and low 0x86A0 give 0x186A0,
                // which is 100000.
                if (m_High != null) return (m_High.Value << 16) | (m_Low.Value & 0xFFFF);
                // A word with a negative Min is read as signed, so a stored 0xFFFE comes back as
                // -2.
                return m_Low.Min < 0 ? (short)m_Low.Value : m_Low.Value;
            }
            set { SetValue(value, false); }
        }

        public TextBox GetTextBox()
        {
            return m_Edit;
        }

        public CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            m_Low = setpoint;
            m_High = null;
            SetSettings(setpoint.Min, setpoint.Max, setpoint.Scale, setpoint.Increment);
            return setpoint;
        }

        /// <summary>
        /// Binds a 32-bit value whose low word is low and high word is high.
        /// </summary>
        public CSetpoint BindingSetpoint(CSetpoint low, CSetpoint high)
        {
            m_Low = low;
            m_High = high;
            // The limits are put together in long as high << 16 | low and capped at int.MaxValue;
            // a high Max of 0xFFFF with a low Max of 0xFFFF thus gives int.MaxValue. Unlike the
            // other overload, this one returns high.
            SetSettings((int)Math.Min(int.MaxValue, ((long)high.Min << 16) | (uint)low.Min),
                (int)Math.Min(int.MaxValue, ((long)high.Max << 16) | (uint)low.Max), low.Scale, low.Increment);
            return high;
        }

        public void SetSettings(int min, int max, int scale, int increment)
        {
            m_Edit.Min = min;
            m_Edit.Max = max;
            m_Edit.Scaled = scale;
            m_Increment = increment;
            m_Updating = true;
            // Any ValueChanged that the scroll bar raises while its range is set is ignored by the
            // handler.
            m_Scroll.Minimum = min;
            // A WinForms scroll bar only reaches Maximum - LargeChange + 1, so adding increment -
            // 1 lets the thumb reach max; the long sum and cap keep a max near int.MaxValue from
            // overflowing.
            m_Scroll.Maximum = (int)Math.Min(int.MaxValue, (long)max + increment - 1);
            m_Scroll.SmallChange = m_Scroll.LargeChange = increment;
            m_Updating = false;
            ShowValue();
        }

        /// <summary>
        /// Brings the value into Min..Max.
        /// </summary>
        public void ValidateValue()
        {
            // E.g. with Min 0 and Max 100 a value of 120 becomes 100; this goes through SetValue
            // as no user change, so ControlChanged is not raised.
            Value = Math.Max(Min, Math.Min(Max, Value));
        }

        private void SetValue(int value, bool byUser)
        {
            if (m_Low == null)
            {
                m_Value = value;
            }
            else if (m_High != null)
            {
                // 100000 is split into low 0x86A0 and high 0x0001; -1 puts 0xFFFF in both words.
                m_Low.Value = value & 0xFFFF;
                m_High.Value = (value >> 16) & 0xFFFF;
            }
            else
            {
                // A signed word stores the 16-bit pattern, so -2 becomes 0xFFFE, which the getter
                // turns back into -2.
                m_Low.Value = m_Low.Min < 0 ? value & 0xFFFF : value;
            }
            // When Edit_TextChanged calls this, m_Updating is set and the text stays as typed.
            if (!m_Updating) ShowValue();
            if (byUser && ControlChanged != null) ControlChanged(this);
        }

        private void ShowValue()
        {
            m_Updating = true;
            int value = Value;
            m_Edit.Text = EditBox.Format(value, Scaled);
            // A bound value outside Min..Max is shown in red rather than changed, while the scroll
            // position is clamped because ScrollBar.Value throws outside its range.
            m_Edit.ForeColor = value < Min || value > Max ? Color.Red : ForeColor;
            m_Scroll.Value = Math.Max(Min, Math.Min(Max, value));
            m_Updating = false;
        }

        private void Edit_TextChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;
            int value;
            bool valid = m_Edit.TryGetValue(out value);
            // Invalid text only turns red and leaves the value as it was; EditBox refuses to let
            // the focus leave it.
            m_Edit.ForeColor = valid ? ForeColor : Color.Red;
            if (valid && value != Value)
            {
                m_Updating = true;
                // The value is valid, so it lies within the scroll range, and m_Updating stops the
                // scroll handler from calling SetValue a second time.
                m_Scroll.Value = value;
                SetValue(value, true);
                m_Updating = false;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int height = ClientSize.Height;
            int unitWidth = Math.Max(m_MinimumUnitWidth, m_Unit.PreferredWidth);
            int scrollWidth = m_ScrollbarWidth;
            // The caption takes the remaining width, but no less than MinmumTextWidth: 400 wide
            // with a box of 80, no bar and a unit of 60 leaves 260.
            int captionWidth = Math.Max(m_MinimumTextWidth, ClientSize.Width - m_EditboxWidth - scrollWidth - unitWidth);
            int top = Math.Max(0, (height - m_Edit.Height) / 2);
            m_Caption.Bounds = new Rectangle(0, 0, captionWidth, height);
            m_Edit.Bounds = new Rectangle(captionWidth, top, m_EditboxWidth, m_Edit.Height);
            m_Scroll.Bounds = new Rectangle(captionWidth + m_EditboxWidth, top, scrollWidth, m_Edit.Height);
            // The unit sits 4 px to the right of the box or the scroll bar.
            m_Unit.Bounds = new Rectangle(captionWidth + m_EditboxWidth + scrollWidth + 4, 0, unitWidth, height);
        }
    }
}
