using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The relay's serial port setup: issue [I].
    /// </summary>
    public class FormCommSetup : Form
    {
        public FormCommSetup()
        {
            throw new NotImplementedException("[I] FormCommSetup");
        }
    }
}
