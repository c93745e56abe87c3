/*
 * Wraps MessageBox.Show with fixed buttons and icons so callers pass only the text and sometimes
 * the caption. Error and information boxes show an OK button and return nothing. The warning and
 * question boxes show Yes and No and return the button chosen as a DialogResult. The load and save
 * setting errors reuse ShowErrorMessage and so get the Error caption.
 */
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Message boxes with the program's fixed icons and buttons.
    /// </summary>
    public static class CMessages
    {
        /// <summary>
        /// This overload supplies a generic failure text, and the next overload adds the Error
        /// caption.
        /// </summary>
        public static void ShowErrorMessage()
        {
            ShowErrorMessage(" The operation failed.   ");
        }

        public static void ShowErrorMessage(string message)
        {
            ShowErrorMessage(message, "Error");
        }

        public static void ShowErrorMessage(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInformationMessage(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Unlike the error boxes, this one asks a question: its Yes/No result goes back to the
        /// caller, and the caption is always Warning.
        /// </summary>
        public static DialogResult ShowWarningMessage(string message)
        {
            return MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowQuestionYesNo(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowLoadSetpointsErrorMessage()
        {
            ShowErrorMessage("  Cannot load the settings. Please check the connection. ");
        }

        public static void ShowSaveSetpointsErrorMessage()
        {
            ShowErrorMessage("  Cannot save the settings. Please check the connection. ");
        }
    }
}
