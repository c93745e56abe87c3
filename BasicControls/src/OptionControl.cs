/*
 * Places a Disable and an Enable radio button side by side at half the width each, and maps their
 * state to one bit of a bound setpoint. Only the Enable button's CheckedChanged is handled: it
 * refreshes AssociatedControl and, unless a binding is under way, sets or clears the bit and
 * raises ControlChanged. BindingSetpoint loads the bit with m_Binding set, so loading writes
 * nothing back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace BasicControls
{
    /// <summary>
    /// Two radio buttons, "Disable" and "Enable" unless the captions are changed. Value is true
    /// while the enable radio is checked. Bound to a setpoint it shows and edits bit BitField of
    /// its value; AssociatedControl is enabled only while the option is on.
    /// </summary>
    public class OptionControl : UserControl
    {
        protected RadioButton m_Disable;
        protected RadioButton m_Enable;
        protected CSetpoint m_Setpoint;
        private Control m_AssociatedControl;
        private bool m_Binding;

        public event Utility.Event_ControlChanged ControlChanged;

        public OptionControl()
        {
            m_Disable = new RadioButton();
            m_Disable.Text = "Disable";

            m_Enable = new RadioButton();
            m_Enable.Text = "Enable";
            // Set before the handler is attached, so Value starts out false and nothing reacts.
            m_Disable.Checked = true;
            m_Enable.CheckedChanged += new EventHandler(Enable_CheckedChanged);
            Controls.Add(m_Disable);
            // Both radios share this container, so checking one unchecks the other.
            Controls.Add(m_Enable);
            LayoutRadios();
        }

        /// <summary>
        /// The bit of the bound value that the option stands for.
        /// </summary>
        public long BitField { get; set; }

        public OptionControl Next { get; set; }

        public Control AssociatedControl
        {
            get { return m_AssociatedControl; }
            set { m_AssociatedControl = value; UpdateAssociatedControl(); }
        }

        public RadioButton RadioButtonEnable
        {
            get { return m_Enable; }
        }

        public RadioButton RadioButtonDisable
        {
            get { return m_Disable; }
        }

        public string EnableCaption
        {
            get { return m_Enable.Text; }
            set { m_Enable.Text = value; LayoutRadios(); }
        }

        public string DisableCaption
        {
            get { return m_Disable.Text; }
            set { m_Disable.Text = value; LayoutRadios(); }
        }

        public bool Value
        {
            get { return m_Enable.Checked; }
            set
            {
                m_Enable.Checked = value;
                m_Disable.Checked = !value;
            }
        }

        public CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            m_Setpoint = setpoint;
            m_Binding = true;
            // E.g. BitField 3 with a value of 0x0008 gives true.
            Value = (setpoint.Value & (1 << (int)BitField)) != 0;
            m_Binding = false;
            UpdateAssociatedControl();
            return setpoint;
        }

        private void Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the binding check, so the associated control also follows the bit loaded
            // by BindingSetpoint.
            UpdateAssociatedControl();
            if (m_Binding) return;
            if (m_Setpoint != null)
            {
                int mask = 1 << (int)BitField;
                // BitField 3 gives mask 0x8; only that bit changes and the rest of the value is
                // kept.
                m_Setpoint.Value = Value ? m_Setpoint.Value | mask : m_Setpoint.Value & ~mask;
            }
            if (ControlChanged != null) ControlChanged(this);
        }

        internal void UpdateAssociatedControl()
        {
            // The associated control also stays off while the option itself is disabled;
            // ButtonEnable calls this after it changes the Enabled state of its group.
            if (m_AssociatedControl != null) m_AssociatedControl.Enabled = Value && Enabled;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutRadios();
        }

        private void LayoutRadios()
        {
            m_Disable.Bounds = new Rectangle(0, 0, Width / 2, Height);
            // Enable takes the odd pixel: a width of 101 gives 50 and 51.
            m_Enable.Bounds = new Rectangle(Width / 2, 0, Width - Width / 2, Height);
        }
    }
}
