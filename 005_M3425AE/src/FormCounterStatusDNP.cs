using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The counters of a DNP relay: issue [I].
    /// </summary>
    public class FormCounterStatusDNP : Form
    {
        public FormCounterStatusDNP()
        {
            throw new NotImplementedException("[I] FormCounterStatusDNP");
        }
    }
}
