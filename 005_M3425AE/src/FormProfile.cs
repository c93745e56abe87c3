using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// Switches and copies setting profiles (Tag "Switch", "Active" or "Copy"): issue [J].
    /// </summary>
    public class FormProfile : Form
    {
        public FormProfile()
        {
            throw new NotImplementedException("[J] FormProfile");
        }

        public static void ShowActiveProfile()
        {
            throw new NotImplementedException("[J] FormProfile");
        }
    }
}
