/*
 * Extends FormMain's initialization with a firmware-tag check that runs after the base setup.
 */
namespace M3420
{
    public class FormMainReal : FormMain
    {
        public FormMainReal()
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Ordinal, case-sensitive comparison: only an exact tag match enters this branch.
            if (DeviceDataSet.CDeviceControl.DeviceControl.FirmwareVersionContextTag == "150.F59BLOCK")
            {
                Setpoint.CSetpoints item = DeviceDataSet.CDataSet.DataSet.SetpointsSet["59N"];
            }
        }
    }
}
