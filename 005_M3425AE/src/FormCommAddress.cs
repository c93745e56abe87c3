using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The relay's communication address: issue [I].
    /// </summary>
    public class FormCommAddress : Form
    {
        public FormCommAddress()
        {
            throw new NotImplementedException("[I] FormCommAddress");
        }
    }
}
