using System;
using System.Windows.Forms;

namespace M3430
{
    /// <summary>
    /// The system type: issue [K].
    /// </summary>
    public class FormSystemType : Form
    {
        public FormSystemType()
        {
            throw new NotImplementedException("[K] FormSystemType");
        }
    }
}
