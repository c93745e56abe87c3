using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The 87T dual-slope display: issue [G].
    /// </summary>
    public class FormF87TSlope : Form
    {
        public static void ShowForm(Form parent)
        {
            throw new NotImplementedException("[G] FormF87TSlope");
        }
    }
}
