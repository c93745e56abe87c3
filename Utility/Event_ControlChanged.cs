using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Raised by a setpoint control after its value changed; the argument is the control.
    /// </summary>
    public delegate void Event_ControlChanged(Control control);
}
