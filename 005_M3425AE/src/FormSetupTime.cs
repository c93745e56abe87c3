using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The relay's date and time: issue [I].
    /// </summary>
    public class FormSetupTime : Form
    {
        public FormSetupTime()
        {
            throw new NotImplementedException("[I] FormSetupTime");
        }
    }
}
