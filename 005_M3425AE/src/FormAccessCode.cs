using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The relay's access codes: issue [I].
    /// </summary>
    public class FormAccessCode : Form
    {
        public FormAccessCode()
        {
            throw new NotImplementedException("[I] FormAccessCode");
        }
    }
}
