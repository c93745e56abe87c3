/*
 * A small window for typing AT commands to a modem and reading its answers. Pressing Enter echoes
 * the command, sends it with SendCommand and prints the reply or "(no reply)". A reply counts only
 * if it contains the expected text given to the constructor. With closeOnReply set, the first such
 * reply sets DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Communication
{
    /// <summary>
    /// A terminal on the modem: commands typed in go to the modem and its replies are shown.
    /// With closeOnReply the window closes with OK once the expected reply arrives.
    /// </summary>
    public class FormTerminal : Form
    {
        private CModem m_Modem;
        private bool m_CloseOnReply;
        private string m_Expected;
        private TextBox m_Output;
        private TextBox m_Command;

        public FormTerminal(CModem modem, bool closeOnReply, string expected)
        {
            m_Modem = modem;
            m_CloseOnReply = closeOnReply;
            m_Expected = expected;
            Text = "Terminal - " + modem.PortName;
            ClientSize = new Size(420, 300);
            StartPosition = FormStartPosition.CenterParent;
            m_Output = new TextBox();
            m_Output.Multiline = true;
            m_Output.ReadOnly = true;
            m_Output.ScrollBars = ScrollBars.Vertical;
            m_Output.Dock = DockStyle.Fill;
            m_Command = new TextBox();
            m_Command.Dock = DockStyle.Bottom;
            m_Command.KeyDown += new KeyEventHandler(Command_KeyDown);
            Controls.Add(m_Output);
            Controls.Add(m_Command);
        }

        private void Command_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter sends; SuppressKeyPress keeps the key from reaching the text box.
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            m_Output.AppendText("> " + m_Command.Text + Environment.NewLine);
            // Runs on the UI thread, so the window is frozen for up to 3 seconds while the modem
            // answers.
            string reply = m_Modem.SendCommand(m_Command.Text, m_Expected, 3000);
            m_Output.AppendText((reply ?? "(no reply)").Trim() + Environment.NewLine);
            m_Command.Clear();
            if (reply != null && m_CloseOnReply)
            {
                // When the form is shown with ShowDialog, setting DialogResult closes it.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
