using System;
using System.Windows.Forms;
using Setpoint;

namespace BasicControls
{
    /// <summary>
    /// Shows and toggles the enable bit of a function's ".E" setpoint; the other controls of
    /// Group are enabled only while the function is.
    /// </summary>
    public class ButtonEnable : Button
    {
        /// <summary>
        /// The enable bit, as CFunction.SetpointEnableBitField.
        /// </summary>
        public static int BitField = 15;
        protected CSetpoint m_Setpoint;

        public Control Group { get; set; }

        public bool Value
        {
            get { return m_Setpoint != null && (m_Setpoint.Value & (1 << BitField)) != 0; }
        }

        public virtual CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            m_Setpoint = setpoint;
            UpdateState();
            return setpoint;
        }

        protected override void OnClick(EventArgs e)
        {
            if (m_Setpoint != null)
            {
                m_Setpoint.Value ^= 1 << BitField;
                UpdateState();
            }
            base.OnClick(e);
        }

        protected void UpdateState()
        {
            bool enabled = Value;
            Text = enabled ? "Enabled" : "Disabled";
            if (Group == null) return;
            foreach (Control control in Group.Controls)
            {
                if (control != this) control.Enabled = enabled;
            }
            // An option keeps its associated control off while it is off.
            foreach (Control control in Group.Controls)
            {
                (control as OptionControl)?.UpdateAssociatedControl();
            }
        }
    }
}
