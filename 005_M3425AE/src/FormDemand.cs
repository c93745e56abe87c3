using System;
using System.Windows.Forms;

namespace M3425AE
{
    /// <summary>
    /// Demand metering: issue [G].
    /// </summary>
    public class FormDemand : Form
    {
        public FormDemand()
        {
            throw new NotImplementedException("[G] FormDemand");
        }
    }
}
