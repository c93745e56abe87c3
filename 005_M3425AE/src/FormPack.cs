using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// Pack maintenance: issue [I].
    /// </summary>
    public class FormPack : Form
    {
        public FormPack()
        {
            throw new NotImplementedException("[I] FormPack");
        }
    }
}
