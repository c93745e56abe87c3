using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The relay's user label: issue [I].
    /// </summary>
    public class FormUserInformation : Form
    {
        public FormUserInformation()
        {
            throw new NotImplementedException("[I] FormUserInformation");
        }
    }
}
