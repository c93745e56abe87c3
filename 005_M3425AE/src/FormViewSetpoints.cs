using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// The read-only setpoint list: issue [I].
    /// </summary>
    public class FormViewSetpoints : Form
    {
        public FormViewSetpoints()
        {
            throw new NotImplementedException("[I] FormViewSetpoints");
        }
    }
}
