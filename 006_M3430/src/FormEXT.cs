using System;
using System.Windows.Forms;

namespace M3430
{
    /// <summary>
    /// The external functions: issue [F].
    /// </summary>
    public class FormEXT : Form
    {
        public FormEXT()
        {
            throw new NotImplementedException("[F] FormEXT");
        }
    }
}
