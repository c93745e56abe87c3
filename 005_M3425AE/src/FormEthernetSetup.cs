using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The relay's Ethernet setup: issue [I].
    /// </summary>
    public class FormEthernetSetup : Form
    {
        public FormEthernetSetup()
        {
            throw new NotImplementedException("[I] FormEthernetSetup");
        }
    }
}
