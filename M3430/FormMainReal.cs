/*
 * Subclass of FormMain whose initialization runs the base setup, then looks up the "59N" setpoint
 * for one firmware context tag.
 */
using DeviceDataSet;
using Setpoint;
using System.Windows.Forms;

namespace M3430
{
    public class FormMainReal : FormMain
    {
        public FormMainReal()
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Exact, case-sensitive comparison: any other tag skips the lookup.
            if (DeviceDataSet.CDeviceControl.DeviceControl.FirmwareVersionContextTag == "150.F59BLOCK")
            {
                var set59 = DeviceDataSet.CDataSet.DataSet.SetpointsSet["59N"];
            }
        }
    }
}
