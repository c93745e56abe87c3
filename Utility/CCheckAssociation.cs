/*
 * Keeps one bit of a setpoint's value and a check box in step in both directions. BitField must be
 * set before BindingSetpoint.
 */
using System;
using System.Windows.Forms;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// Ties a plain check box to bit BitField of a setpoint.
    /// </summary>
    public class CCheckAssociation
    {
        private CheckBox m_Check;
        private CSetpoint m_Setpoint;
        private bool m_Binding;

        public int BitField;

        public CCheckAssociation(CheckBox check)
        {
            m_Check = check;
            check.CheckedChanged += new EventHandler(Check_CheckedChanged);
        }

        public CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            m_Setpoint = setpoint;
            // Setting Checked raises CheckedChanged, and the flag stops that handler from writing
            // back while the box is being loaded.
            m_Binding = true;
            m_Check.Checked = (setpoint.Value & (1 << BitField)) != 0;
            m_Binding = false;
            return setpoint;
        }

        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Binding || m_Setpoint == null) return;
            // With BitField 3 the mask is 8, so a value of 5 becomes 13 when checked and 5 again
            // when unchecked.
            int mask = 1 << BitField;
            m_Setpoint.Value = m_Check.Checked ? m_Setpoint.Value | mask : m_Setpoint.Value & ~mask;
        }
    }
}
