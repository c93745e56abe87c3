using System;
using System.Drawing;
using System.Windows.Forms;

namespace BasicControls
{
    /// <summary>
    /// Two radio buttons, "Disable" and "Enable" unless the captions are changed. Value is true
    /// while the enable radio is checked.
    /// </summary>
    public class OptionControl : UserControl
    {
        protected RadioButton m_Disable;
        protected RadioButton m_Enable;

        public OptionControl()
        {
            m_Disable = new RadioButton();
            m_Disable.Text = "Disable";
            m_Disable.AutoSize = true;
            m_Disable.Location = new Point(0, 0);
            m_Enable = new RadioButton();
            m_Enable.Text = "Enable";
            m_Enable.AutoSize = true;
            m_Disable.Checked = true;
            Controls.Add(m_Disable);
            Controls.Add(m_Enable);
            LayoutRadios();
        }

        public RadioButton RadioButtonEnable
        {
            get { return m_Enable; }
        }

        public RadioButton RadioButtonDisable
        {
            get { return m_Disable; }
        }

        public string EnableCaption
        {
            get { return m_Enable.Text; }
            set { m_Enable.Text = value; LayoutRadios(); }
        }

        public string DisableCaption
        {
            get { return m_Disable.Text; }
            set { m_Disable.Text = value; LayoutRadios(); }
        }

        public bool Value
        {
            get { return m_Enable.Checked; }
            set
            {
                m_Enable.Checked = value;
                m_Disable.Checked = !value;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutRadios();
        }

        private void LayoutRadios()
        {
            m_Enable.Location = new Point(Math.Max(m_Disable.PreferredSize.Width + 6, Width / 2), 0);
        }
    }
}
