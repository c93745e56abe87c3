/*
 * Subclass of FormMain whose initialization only runs the inherited base setup, adding nothing of
 * its own.
 */
using DeviceDataSet;
using Setpoint;
using System.Windows.Forms;

namespace M3430
{
    public class FormMainRealEnabled : FormMain
    {
        public FormMainRealEnabled()
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
        }
    }
}
