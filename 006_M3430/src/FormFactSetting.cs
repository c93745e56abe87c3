using System;
using System.Windows.Forms;

namespace M3430
{
    /// <summary>
    /// The factory settings: issue [I].
    /// </summary>
    public class FormFactSetting : Form
    {
        public FormFactSetting()
        {
            throw new NotImplementedException("[I] FormFactSetting");
        }
    }
}
