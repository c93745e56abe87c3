using System;
using System.Drawing;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// Asked when a setting file of an older firmware is opened: Yes converts it to the latest
    /// version, Ignore opens it with its own version, Cancel rejects it. Converting also asks the
    /// device window to open the sync check dialog once (Open25Function), whose settings the
    /// newer versions extend.
    /// </summary>
    public class FormMessageBoxCustom : Form
    {
        public static bool Open25Function = false;

        public FormMessageBoxCustom(string version)
        {
            Text = "Firmware Version";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 110);

            Label label = new Label();
            label.Location = new Point(12, 12);
            label.Size = new Size(376, 50);
            label.Text = "The file was saved for firmware version " + version + ".\n" +
                "Convert it to the latest firmware version, or open it with its own version?";
            Button convert = new Button();
            convert.Text = "Convert";
            convert.Location = new Point(145, 75);
            convert.DialogResult = DialogResult.Yes;
            convert.Click += delegate { Open25Function = true; };
            Button keep = new Button();
            keep.Text = "Keep";
            keep.Location = new Point(230, 75);
            keep.DialogResult = DialogResult.Ignore;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.Location = new Point(315, 75);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label, convert, keep, cancel });
            AcceptButton = convert;
            CancelButton = cancel;
        }
    }
}
