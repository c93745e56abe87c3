/*
 * Declares a delegate taking a ListViewItem and the index of one of its subitems.
 */
namespace M6200
{
	public delegate void SubItemChanged (System.Windows.Forms.ListViewItem item, int subItemIndex);
} 
