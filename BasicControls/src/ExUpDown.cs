/*
 * Shows a setpoint in a NumericUpDown limited to the setpoint's Min..Max and, once bound, writes
 * each value change back into it.
 */
using System;
using System.Windows.Forms;
using Setpoint;

namespace BasicControls
{
    /// <summary>
    /// A NumericUpDown that can show and edit a setpoint in its Min..Max.
    /// </summary>
    public class ExUpDown : NumericUpDown
    {
        private CSetpoint m_Setpoint;

        public CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            // Cleared while the range and value are loaded, so the changes those assignments raise
            // write into no setpoint.
            m_Setpoint = null;
            Minimum = setpoint.Min;
            Maximum = setpoint.Max;
            Value = Math.Max(setpoint.Min, Math.Min(setpoint.Max, setpoint.Value));
            m_Setpoint = setpoint;
            return setpoint;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (m_Setpoint != null) m_Setpoint.Value = (int)Value;
            base.OnValueChanged(e);
        }
    }
}
