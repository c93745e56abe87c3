using System;
using System.Windows.Forms;

namespace BasicControls
{
    /// <summary>
    /// A group of check boxes; check box i stands for bit i of Value.
    /// </summary>
    public class Checksbase : ButtonsBase
    {
        public CheckBox[] Checks
        {
            get { return m_Buttons as CheckBox[]; }
            set
            {
                foreach (CheckBox check in value)
                {
                    check.CheckedChanged += delegate { OnButtonChanged(); };
                }
                SetButtons(value);
            }
        }

        public override int Value
        {
            get
            {
                int value = 0;
                for (int i = 0; i < m_Buttons.Length; i++)
                {
                    if (((CheckBox)m_Buttons[i]).Checked) value |= 1 << i;
                }
                return value;
            }
            set
            {
                for (int i = 0; i < m_Buttons.Length; i++)
                {
                    ((CheckBox)m_Buttons[i]).Checked = (value & (1 << i)) != 0;
                }
            }
        }

        protected override int MergeValue(int old)
        {
            return old & ~((1 << m_Buttons.Length) - 1) | Value;
        }
    }

    /// <summary>
    /// Checksbase used as a group of its own (a frame when Caption is set).
    /// </summary>
    public class ChecksGroup : Checksbase
    {
    }
}
