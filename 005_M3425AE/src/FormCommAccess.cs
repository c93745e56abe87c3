using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The communication access code: issue [I].
    /// </summary>
    public class FormCommAccess : Form
    {
        public FormCommAccess()
        {
            throw new NotImplementedException("[I] FormCommAccess");
        }
    }
}
