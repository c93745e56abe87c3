using System.Windows.Forms;

namespace M6200
{
    public delegate void SubItemChanged(ListViewItem item, int subItemIndex);
}
