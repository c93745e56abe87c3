/*
 * Sets up the main form for another device model: installs the device, loads setpoint groups from
 * an embedded resource, merges "32-MOD" into "32" on one firmware tag, and registers handlers.
 */
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace M3430
{
	public class FormMainMOD515: FormMain
	{

		public FormMainMOD515()
		{
		}
		protected override void Initialize()
		{
			base.Initialize();
			CDataSet.DataSet.Device = new CDeviceMOD515();
			CDataSet.DataSet.SetpointsSet = 
				CDataSet.DataSet.Device.CreateSetpointsSetFromString(Resources.Resource.SetpointsSet);
			if( CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001")
			{
				CSetpoints n0CurveSetpoints = CDataSet.DataSet.SetpointsSet["32"];
				CSetpoints max4SetpointsSet = CDataSet.DataSet.SetpointsSet["21"];
				CSetpoints mod4CurveSetpoints = CDataSet.DataSet.SetpointsSet["32-MOD"];
				foreach( CSetpoint setpoint in mod4CurveSetpoints)
				{
					n0CurveSetpoints.Add( setpoint.ID, setpoint);
				}
				// Removed after copying, so the set holds those setpoints only under "32".
				CDataSet.DataSet.SetpointsSet.Remove("32-MOD");
			}
			CDataSet.DataSet.Device.OnDeviceInitialized += new DeviceEvent(OnDeviceInitialized);
			// Replacing the collection discards any functors registered before this point.
			CDataSet.DataSet.Functors = new CFunctors();
			CDataSet.DataSet.Functors.Add("FUNCTIONS", new Functor(ShowFunctionDiaglog));
		}

	}
}
