using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// A modal progress dialog that runs OnWorking on a worker thread while it shows. The dialog
    /// closes when the job returns: OK for true, Cancel when the job was cancelled (Cancel button
    /// or Cancel()), Abort when it failed.
    /// </summary>
    public class DialogWorker : Form
    {
        public delegate bool Delegate_Download(DialogWorker sender, object args);

        /// <summary>
        /// The job; a field so that callers can add and remove handlers.
        /// </summary>
        public Delegate_Download OnWorking;

        private static DateTime m_Deadline;
        private Label m_Message = new Label();
        private ProgressBar m_Progress = new ProgressBar();
        private Button m_Cancel = new Button();
        private int m_Percentage;
        private volatile bool m_Cancelling;
        private bool m_Running;

        public DialogWorker()
        {
            Text = "Please wait";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 110);
            m_Message.Bounds = new Rectangle(12, 10, 336, 30);
            m_Progress.Bounds = new Rectangle(12, 44, 336, 20);
            m_Cancel.Bounds = new Rectangle(273, 74, 75, 24);
            m_Cancel.Text = "Cancel";
            m_Cancel.Click += delegate { Cancel(); };
            Controls.AddRange(new Control[] { m_Message, m_Progress, m_Cancel });
        }

        public string Message
        {
            get { return m_Message.Text; }
            set { OnUI(delegate { m_Message.Text = value; }); }
        }

        public int Percentage
        {
            get { return m_Percentage; }
            set
            {
                m_Percentage = Math.Max(0, Math.Min(100, value));
                OnUI(delegate { m_Progress.Value = m_Percentage; });
            }
        }

        public ProgressBarStyle ProgressStyle
        {
            get { return m_Progress.Style; }
            set { m_Progress.Style = value; }
        }

        public bool CancelButtonDisabled
        {
            get { return !m_Cancel.Enabled; }
            set { m_Cancel.Enabled = !value; }
        }

        public bool IsCancelling
        {
            get { return m_Cancelling; }
        }

        /// <summary>
        /// Asks the job to stop; it sees IsCancelling and the dialog ends with Cancel.
        /// </summary>
        public void Cancel()
        {
            m_Cancelling = true;
        }

        /// <summary>
        /// A countdown shared by the jobs: set it in seconds, read the seconds left.
        /// </summary>
        public static int Timeout
        {
            get { return Math.Max(0, (int)Math.Ceiling((m_Deadline - DateTime.Now).TotalSeconds)); }
            set { m_Deadline = DateTime.Now.AddSeconds(value); }
        }

        public static bool IsTimeout
        {
            get { return DateTime.Now >= m_Deadline; }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible || m_Running) return;
            m_Running = true;
            m_Cancelling = false;
            Thread worker = new Thread(Work);
            worker.IsBackground = true;
            worker.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The dialog stays until the job has returned.
            e.Cancel = m_Running;
            base.OnFormClosing(e);
        }

        private void Work()
        {
            bool done = false;
            try
            {
                done = OnWorking == null || OnWorking(this, null);
            }
            catch
            {
            }
            DialogResult result = done ? DialogResult.OK : m_Cancelling ? DialogResult.Cancel : DialogResult.Abort;
            BeginInvoke((MethodInvoker)delegate
            {
                m_Running = false;
                DialogResult = result;
            });
        }

        private void OnUI(MethodInvoker action)
        {
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }
    }
}
