using System.Windows.Forms;

namespace BasicControls
{
    /// <summary>
    /// A double-buffered ListView, so frequent updates do not flicker.
    /// </summary>
    public class ExListView : ListView
    {
        public ExListView()
        {
            DoubleBuffered = true;
        }
    }
}
