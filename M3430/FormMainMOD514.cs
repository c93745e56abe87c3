/*
 * Sets up the main form for one device model: installs the device, builds setpoint groups from an
 * embedded resource string, folds group "32-MOD" into "32" on one firmware tag, then wires device
 * events and a "FUNCTIONS" functor.
 */
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace M3430
{
	public class FormMainMOD514: FormMain
	{

		public FormMainMOD514()
		{
		}
		protected override void Initialize()
		{
			base.Initialize();
			// The device must be set first, since the next step builds setpoints through it.
			CDataSet.DataSet.Device = new CDeviceMOD514();
			CDataSet.DataSet.SetpointsSet = 
				CDataSet.DataSet.Device.CreateSetpointsSetFromString(Resources.Resource.SetpointsSet);
			if( CDeviceControl.DeviceControl.FirmwareVersionContextTag == "85.001")
			{
				CSetpoints n0CurveSetpoints = CDataSet.DataSet.SetpointsSet["32"];
				CSetpoints mod4CurveSetpoints = CDataSet.DataSet.SetpointsSet["32-MOD"];
				foreach( CSetpoint setpoint in mod4CurveSetpoints)
				{
					n0CurveSetpoints.Add( setpoint.ID, setpoint);
				}
				CDataSet.DataSet.SetpointsSet.Remove("78");
				CDataSet.DataSet.SetpointsSet.Remove("32-MOD");
			}
			CDataSet.DataSet.Device.OnDeviceInitialized += new DeviceEvent(OnDeviceInitialized);
			CDataSet.DataSet.Functors = new CFunctors();
			CDataSet.DataSet.Functors.Add("FUNCTIONS", new Functor(ShowFunctionDiaglog));
		}


	}
}
