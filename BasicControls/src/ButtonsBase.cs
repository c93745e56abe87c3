/*
 * Lays out the buttons a subclass hands over through SetButtons in a grid, and keeps a bound
 * setpoint in step with their combined Value. A subclass calls OnButtonChanged when a button
 * changes; that writes MergeValue's result into the setpoint and raises ControlChanged.
 * BindingSetpoint loads the setpoint into the buttons with m_Binding set, so the change events
 * fired while loading write nothing back. Each property that affects the geometry calls
 * PerformLayout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Setpoint;

namespace BasicControls
{
    /// <summary>
    /// Common part of Radiosbase and Checksbase: buttons laid out CountPerRow to a row below
    /// TopMargin, a group frame when Caption is set, and a bound setpoint that follows Value.
    /// </summary>
    public abstract class ButtonsBase : UserControl
    {
        protected ButtonBase[] m_Buttons = new ButtonBase[0];
        protected CSetpoint m_Setpoint;
        protected int m_RowHeight = 18;
        /// <summary>
        /// True only while BindingSetpoint assigns Value; OnButtonChanged returns at once during
        /// that time.
        /// </summary>
        private bool m_Binding;
        private string m_Caption = "";
        private int m_CountPerRow = 1;
        private int m_TopMargin;
        private int m_RightMargin;
        private bool m_ControlAutoSize = true;

        public event Utility.Event_ControlChanged ControlChanged;

        public ButtonsBase()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value ?? ""; Invalidate(); PerformLayout(); }
        }

        public int CountPerRow
        {
            get { return m_CountPerRow; }
            // Kept at 1 or more because OnLayout divides by it and uses it as the modulus for the
            // column.
            set { m_CountPerRow = Math.Max(1, value); PerformLayout(); }
        }

        public int TopMargin
        {
            get { return m_TopMargin; }
            set { m_TopMargin = value; PerformLayout(); }
        }

        public int RightMargin
        {
            get { return m_RightMargin; }
            set { m_RightMargin = value; PerformLayout(); }
        }

        /// <summary>
        /// When true the control takes the height of its rows.
        /// </summary>
        public bool ControlAutoSize
        {
            get { return m_ControlAutoSize; }
            set { m_ControlAutoSize = value; PerformLayout(); }
        }

        public abstract int Value { get; set; }

        public CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            m_Setpoint = setpoint;
            // Without this flag, each button switched by the Value setter would write a partial
            // value back into the setpoint and raise ControlChanged.
            m_Binding = true;
            Value = setpoint.Value;
            m_Binding = false;
            return setpoint;
        }

        protected void SetButtons(ButtonBase[] buttons)
        {
            m_Buttons = buttons;
            foreach (ButtonBase button in buttons)
            {
                // A button that is already a child is not added again, so passing the same buttons
                // twice is allowed.
                if (button.Parent != this) Controls.Add(button);
            }
            PerformLayout();
        }

        /// <summary>
        /// Called by the subclasses after the user or the code changed a button.
        /// </summary>
        protected void OnButtonChanged()
        {
            if (m_Binding) return;
            // MergeValue receives the setpoint's current value so that a subclass can keep the
            // bits its buttons do not cover.
            if (m_Setpoint != null) m_Setpoint.Value = MergeValue(m_Setpoint.Value);
            if (ControlChanged != null) ControlChanged(this);
        }

        /// <summary>
        /// The setpoint value that holds Value; old is its current value.
        /// </summary>
        protected virtual int MergeValue(int old)
        {
            return Value;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // With a caption the buttons move 8 px in from the left and at least 16 px down, below
            // the frame's title.
            int left = m_Caption.Length > 0 ? 8 : 0;
            int top = Math.Max(m_TopMargin, m_Caption.Length > 0 ? 16 : 0);
            // Column width, e.g. a client width of 208 with a caption and no right margin, two per
            // row: (208 - 8) / 2 = 100, so button 3 lands at x 108 and at y top + 18.
            int width = (ClientSize.Width - left - m_RightMargin) / m_CountPerRow;
            for (int i = 0; i < m_Buttons.Length; i++)
            {
                m_Buttons[i].Location = new Point(left + i % m_CountPerRow * width, top + i / m_CountPerRow * m_RowHeight);
            }
            if (m_ControlAutoSize && m_Buttons.Length > 0)
            {
                // The row count is rounded up: 5 buttons at 2 per row give (5 + 1) / 2 = 3 rows,
                // so with a caption the height is 16 + 54 + 4 = 74.
                Height = top + (m_Buttons.Length + m_CountPerRow - 1) / m_CountPerRow * m_RowHeight + (left > 0 ? 4 : 0);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Caption.Length > 0)
            {
                // The frame is drawn over the whole client area after the base painting.
                GroupBoxRenderer.DrawGroupBox(e.Graphics, ClientRectangle, m_Caption, Font, GroupBoxState.Normal);
            }
        }
    }
}
