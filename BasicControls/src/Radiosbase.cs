using System;
using System.Windows.Forms;

namespace BasicControls
{
    /// <summary>
    /// A group of radio buttons; Value is the index of the checked one (-1 for none).
    /// </summary>
    public class Radiosbase : ButtonsBase
    {
        public RadioButton[] Radios
        {
            get { return m_Buttons as RadioButton[]; }
            set
            {
                foreach (RadioButton radio in value)
                {
                    radio.CheckedChanged += new EventHandler(Radio_CheckedChanged);
                }
                SetButtons(value);
            }
        }

        public override int Value
        {
            get { return Array.FindIndex(m_Buttons, delegate(ButtonBase radio) { return ((RadioButton)radio).Checked; }); }
            set
            {
                for (int i = 0; i < m_Buttons.Length; i++)
                {
                    ((RadioButton)m_Buttons[i]).Checked = i == value;
                }
            }
        }

        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) OnButtonChanged();
        }
    }

    /// <summary>
    /// Radiosbase in a group frame, with the row height RadioHeight.
    /// </summary>
    public class RadiobaseGroup : Radiosbase
    {
        public int RadioHeight
        {
            get { return m_RowHeight; }
            set { m_RowHeight = value; PerformLayout(); }
        }
    }
}
