using Setpoint;

namespace M3430
{
    /// <summary>
    /// The function enable button; Setpoint is the bound ".E" word.
    /// </summary>
    public class ButtonEnable_3430 : BasicControls.ButtonEnable
    {
        public CSetpoint Setpoint
        {
            get { return m_Setpoint; }
            set { m_Setpoint = value; }
        }
    }
}
