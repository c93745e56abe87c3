using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The IPSlogic settings: issue [F].
    /// </summary>
    public class FormIPSLogic : Form
    {
        public FormIPSLogic()
        {
            throw new NotImplementedException("[F] FormIPSLogic");
        }
    }
}
