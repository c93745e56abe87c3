using System.Drawing;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Edits the comments of a target report: a multi-line text with OK and Cancel.
    /// </summary>
    public class FormComments : Form
    {
        private TextBox m_Text = new TextBox();

        public FormComments()
        {
            Text = "Comments";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 230);
            m_Text.Multiline = true;
            m_Text.ScrollBars = ScrollBars.Vertical;
            m_Text.Bounds = new Rectangle(12, 12, 376, 170);
            // A button with a DialogResult closes the modal dialog with that result, so neither
            // button needs a Click handler.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(212, 194, 84, 24) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(304, 194, 84, 24) };
            Controls.AddRange(new Control[] { m_Text, ok, cancel });
            // AcceptsReturn stays false, so Enter presses OK even inside the multi-line box;
            // Ctrl+Enter starts a new line.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Returns the box text whichever button closed the dialog.
        /// </summary>
        public string Comments
        {
            get { return m_Text.Text; }
            set { m_Text.Text = value; }
        }
    }
}
