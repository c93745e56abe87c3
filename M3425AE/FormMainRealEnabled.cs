/*
 * After base initialization, the main form sets the INIT group's F64SREAL setpoint to 1, if that
 * setpoint exists.
 */
using System.Windows.Forms;
using DeviceDataSet;

namespace M3425AE
{
	public class FormMainRealEnabled : FormMain
    {
        public FormMainRealEnabled()
        {
        }

		protected override void Initialize()
		{
			base.Initialize();

			Setpoint.CSetpoint setpoint = CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"];
			if ((object)setpoint != null)
			{
				setpoint.InitValue(1);
			}
		}
	}
}
