using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;

namespace Utility
{
    /// <summary>
    /// Asks for the user access code and grants its level through the access control. OK only
    /// when the code is accepted.
    /// </summary>
    public class FormPassword : Form
    {
        protected CAccessControl m_AccessControl;
        protected TextBox m_TextBox;

        public FormPassword(CAccessControl accessControl)
        {
            m_AccessControl = accessControl;
            Text = "Access Code";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(270, 90);
            // Without a system font the form keeps the default Windows Forms font.
            if (CDeviceContext.SystemFont != null) Font = CDeviceContext.SystemFont;

            Label label = new Label();
            label.Text = "Enter the access code:";
            label.Location = new Point(12, 15);
            label.AutoSize = true;
            m_TextBox = new TextBox();
            m_TextBox.Name = "_Code";
            m_TextBox.UseSystemPasswordChar = true;
            m_TextBox.Location = new Point(150, 12);
            m_TextBox.Width = 105;
            Button ok = new Button();
            ok.Name = "_OK";
            ok.Text = "OK";
            ok.Location = new Point(99, 55);
            // OK has no DialogResult. OK_Click closes the form only when the code is accepted, so
            // a rejected code leaves the dialog open.
            ok.Click += new EventHandler(OK_Click);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.Location = new Point(180, 55);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label, m_TextBox, ok, cancel });
            // Enter runs OK_Click, the same as clicking OK.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Returns false for an empty, non-numeric or out-of-range code without calling
        /// SetAccessLevel. Spaces around the code are ignored, so " 1234 " is tried as 1234.
        /// </summary>
        protected virtual bool Grant(string code)
        {
            int password;
            return int.TryParse(code.Trim(), out password) && m_AccessControl.SetAccessLevel(password);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (Grant(m_TextBox.Text))
            {
                // Setting DialogResult ends ShowDialog with OK.
                DialogResult = DialogResult.OK;
                return;
            }
            CMessages.ShowErrorMessage(" Invalid access code. Please try it again.   ");
            // Selecting the old text lets the next attempt overwrite it.
            m_TextBox.SelectAll();
            m_TextBox.Focus();
        }
    }

    /// <summary>
    /// The text access code of the extended passwords.
    /// </summary>
    public class FormExtPassword : FormPassword
    {
        public FormExtPassword(CAccessControl accessControl)
            : base(accessControl)
        {
            // Extended codes are text of up to 20 characters.
            m_TextBox.MaxLength = 20;
        }

        protected override bool Grant(string code)
        {
            // The code is passed as typed: it is not trimmed or parsed as a number.
            return m_AccessControl.SetExtAccessLevel(code);
        }
    }
}
