using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
	public class Device_Utility:CDevice
	{
		public Device_Utility()
		{
		}

		#region Implementation of CDevice
		public override bool Initialize(CSetpointsSet spsSet, DeviceDataSet.CDataFlow dataFlow, CSetpointsSet fileSetpointsSet)
		{
			try
			{
				if( !CheckCommunicationCode(dataFlow) ) 
					return false;

				if( !CheckAccessLevel(dataFlow) )
					return false;

				CSetpoints initSetpoint = spsSet["INIT"];

				if( !dataFlow.LoadData(initSetpoint) ) 
					return false;//if couldn't load data -> return false

				ActivateFunctions(initSetpoint["FUNC"]);//initialize device's functions
				// Setting value 0 selects a 1 A nominal current and any other value selects 5 A.
				NominalCurrent = initSetpoint["CT"].Value==0 ? 1:5;
				// Value 0 selects 50 Hz and any other value selects 60 Hz.
				NominalFrequency = initSetpoint["FREQ"].Value==0 ? 50:60;

				if( dataFlow.IsLocalMode == false )
					((CCommDataFlow)dataFlow).CommErrorHandler = new CMainCommErrorHandler((CCommDataFlow)dataFlow);

				if( OnDeviceInitialized != null )
					OnDeviceInitialized(this, null);
			}
			catch
			{
				return false;
			}
			// Exceptions from any earlier step return false, as do the explicit checks
			// and a failed load.
			return true;
		}
		#endregion
	}
}
