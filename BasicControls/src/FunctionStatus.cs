/*
 * Shows one check box per device sub-function in a group box and ties each box to one bit among
 * five consecutive 16-bit setpoints. The first BindingSetpoint builds the boxes from the data
 * set's sub-function list. Each binding collects the five words by following Next from the given
 * setpoint and sets the boxes from them with m_Binding set. A box that the user toggles sets or
 * clears its bit in the word it belongs to.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace BasicControls
{
    /// <summary>
    /// One check box per device sub-function, each for the bit BitField of five consecutive
    /// 16-bit setpoints (word BitField / 16, bit BitField % 16).
    /// </summary>
    public class FunctionStatus : UserControl
    {
        private const int WordCount = 5;
        private GroupBox m_Group = new GroupBox();
        private CheckBox[] m_Checks = new CheckBox[0];
        private CFunctions m_Functions;
        private CSetpoint[] m_Words = new CSetpoint[WordCount];
        private bool m_Binding;

        public FunctionStatus()
        {
            m_Group.Dock = DockStyle.Fill;
            Controls.Add(m_Group);
        }

        public override string Text
        {
            get { return m_Group.Text; }
            set { m_Group.Text = value; }
        }

        public CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            // The boxes are built only at the first binding; before that m_Checks is empty and
            // SetDisableMask changes nothing.
            if (m_Functions == null) CreateChecks();
            CSetpoint word = setpoint;
            int[] values = new int[WordCount];
            // The given setpoint is word 0 and the following four come through Next.
            for (int i = 0; i < WordCount; i++, word = word.Next)
            {
                m_Words[i] = word;
                values[i] = word.Value;
            }
            m_Binding = true;
            for (int i = 0; i < m_Checks.Length; i++)
            {
                m_Checks[i].Checked = m_Functions[i].CheckBit(values);
            }
            m_Binding = false;
            return setpoint;
        }

        /// <summary>
        /// Greys out the functions whose bit is set in the five mask words.
        /// </summary>
        public void SetDisableMask(int[] mask)
        {
            for (int i = 0; i < m_Checks.Length; i++)
            {
                m_Checks[i].Enabled = !m_Functions[i].CheckBit(mask);
            }
        }

        public void SetEnable(int index, bool enable)
        {
            m_Checks[index].Enabled = enable;
        }

        private void CreateChecks()
        {
            m_Functions = CDataSet.DataSet.Device.Functions.SubFunctions;
            m_Checks = new CheckBox[m_Functions.Count];
            // Columns are 104 px wide inside 16 px of frame: a width of 330 gives 314 / 104 = 3
            // columns, so box 4 sits at x 114 and y 40. The width is read only here, so later
            // resizes do not move the boxes.
            int columns = Math.Max(1, (ClientSize.Width - 16) / 104);
            for (int i = 0; i < m_Checks.Length; i++)
            {
                CheckBox check = new CheckBox();
                check.Text = m_Functions[i].Name;
                // The index into m_Functions, which the change handler uses to find its function.
                check.Tag = i;
                check.Bounds = new Rectangle(10 + i % columns * 104, 20 + i / columns * 20, 100, 18);
                check.CheckedChanged += new EventHandler(Check_CheckedChanged);
                m_Checks[i] = check;
            }
            m_Group.Controls.AddRange(m_Checks);
        }

        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Binding) return;
            CheckBox check = (CheckBox)sender;
            CDigitalChannel function = m_Functions[(int)check.Tag];
            // BitField 37 selects word 37 / 16 = 2 and mask 1 << 5 = 0x20; the other bits of that
            // word are kept.
            CSetpoint word = m_Words[function.BitField / 16];
            int mask = 1 << (function.BitField % 16);
            word.Value = check.Checked ? word.Value | mask : word.Value & ~mask;
        }
    }
}
