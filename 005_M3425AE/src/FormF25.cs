using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The 25 sync-check setpoints: issue [F].
    /// </summary>
    public class FormF25 : Form
    {
        public FormF25()
        {
            throw new NotImplementedException("[F] FormF25");
        }
    }
}
