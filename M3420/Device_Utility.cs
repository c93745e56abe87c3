/*
 * Initializes the device. It checks the communication code and access level, loads the "INIT"
 * setpoints through the data flow, and activates functions from its "FUNC" setpoint. It then sets
 * the nominal current and frequency, attaches a communication error handler outside local mode,
 * and raises OnDeviceInitialized. Any failed step returns false early.
 */
using DeviceDataSet;
using Setpoint;
namespace M3420
{
    public class Device_Utility : CDevice
    {

        public Device_Utility()
        {

        }
        

        #region Device Function Overrides

        public override bool Initialize(CSetpointsSet spsSet, CDataFlow dataFlow, CSetpointsSet fileSetpointsSet)
        {
            try
            {
                if (!CheckCommunicationCode(dataFlow))
                {
                    return false;
                }

                if (!CheckAccessLevel(dataFlow))
                {
                    return false;
                }


                CSetpoints spsInit = spsSet["INIT"];
                if (!dataFlow.LoadData(spsInit))
                {
                    return false;
                }

                ActivateFunctions(spsInit["FUNC"]);

                // A CT value of 0 gives a nominal current of 1, and any other value, such as 1,
                // gives 5. FREQ maps the same way: 0 gives 50 and anything else gives 60.
                this.NominalCurrent = spsInit["CT"].Value == 0 ? 1 : 5;
                this.NominalFrequency = spsInit["FREQ"].Value == 0 ? 50 : 60;

                // Set communication error handler after device is initialized
                if (!dataFlow.IsLocalMode)
                {
                    ((CCommDataFlow)dataFlow).CommErrorHandler = new CMainCommErrorHandler((CCommDataFlow)dataFlow);
                }

                // Device is initialized
                if (OnDeviceInitialized != null)
                {
                    // This is raised with null event data, and only after the error handler has
                    // been set.
                    OnDeviceInitialized(this, null);
                }



            }
            catch
            {
                return false;

            }



            // Reached only when every step above completed; a failed check or an exception from any
            // step returns false.
            return true;


        }
        #endregion
    }
}
