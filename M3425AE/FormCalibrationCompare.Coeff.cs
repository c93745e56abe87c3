using System;
using System.Windows.Forms;
using Setpoint;

namespace M3425AE
{
    public partial class FormCalibrationCompare
    {
        /// <summary>
        /// Fills each row with the signed word of both files (low byte first) and their difference.
        /// </summary>
        private void AddCoeff(CCollectionBase data1, CCollectionBase data2)
        {
            for (int i = 0; i < list.Items.Count && 2 * i + 1 < data1.Count && 2 * i + 1 < data2.Count; i++)
            {
                short
                    value1 = (short)((int)data1[2 * i] | (int)data1[2 * i + 1] << 8),
                    value2 = (short)((int)data2[2 * i] | (int)data2[2 * i + 1] << 8);
                ListViewItem item = list.Items[i];
                item.SubItems.Add(value1.ToString());
                item.SubItems.Add(value2.ToString());
                item.SubItems.Add((value2 - value1).ToString());
            }
        }
    }
}
