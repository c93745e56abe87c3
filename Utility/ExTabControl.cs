using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Overrides and adds nothing, so it behaves exactly as TabControl.
    /// </summary>
    public class ExTabControl : TabControl
    {
    }
}
