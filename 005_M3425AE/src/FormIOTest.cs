using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The output contact test: issue [I].
    /// </summary>
    public class FormIOTest : Form
    {
        public FormIOTest()
        {
            throw new NotImplementedException("[I] FormIOTest");
        }
    }
}
