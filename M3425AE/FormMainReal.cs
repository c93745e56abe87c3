using System.Windows.Forms;
using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
	/// <summary>
	/// Summary description for FormMainReal.
	/// </summary>
	public class FormMainReal : FormMain
	{
		/// <summary>
		/// Constructor - needed by the Windows Form Designer
		/// </summary>
		public FormMainReal()
		{
		}

		/// <summary>
		/// Custom Initialization method. Overwrites FormMain.Initialize
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// F64SREAL is made readable only when the INIT set contains it.
			CSetpoint real=CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"];

			if (real != null)
				real.CanRead=true;

			// Only with this firmware context are the 59N_NZSBLOCK setpoints merged into the 59N
			// group, each under its own ID.
			if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "150.F59BLOCK")
			{
				CSetpoints nz=CDataSet.DataSet.SetpointsSet["59N"];
				foreach (CSetpoint p in CDataSet.DataSet.SetpointsSet["59N_NZSBLOCK"])
				{
					nz.Add(p.ID, p);
				}
			}
		}
	}
}
