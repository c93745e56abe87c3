using System.Windows.Forms;

namespace BasicControls
{
    /// <summary>
    /// A combo box that shows a key for each item and keeps the object that goes with it.
    /// </summary>
    public class CComboBoxWithCollection : ComboBox
    {
        private class CItem
        {
            public string Key;
            public object Object;
            public override string ToString()
            {
                return Key;
            }
        }

        public void AddObject(string key, object item)
        {
            CItem entry = new CItem();
            entry.Key = key;
            entry.Object = item;
            Items.Add(entry);
        }

        public object GetSelectedObject()
        {
            CItem entry = SelectedItem as CItem;
            return entry == null ? null : entry.Object;
        }
    }
}
