namespace M3430
{
    /// <summary>
    /// The M3430 variant of context 85.001.
    /// </summary>
    public class CDeviceMOD514 : CDevice
    {
        public CDeviceMOD514()
        {
            DeviceID = 47;
        }
    }

    /// <summary>
    /// The M3430 variant of context 74.001, whose phase distance function carries the out of step
    /// element (21/78).
    /// </summary>
    public class CDeviceMOD515 : CDevice
    {
        public CDeviceMOD515()
        {
            DeviceID = 45;
        }

        protected override string[] FunctionInformation
        {
            get
            {
                string[] information = (string[])base.FunctionInformation.Clone();
                information[0] = "21/78";
                information[1] = "Phase Distance/Out of Step";
                return information;
            }
        }

        protected override string[] SubFunctionInformation
        {
            get { return System.Array.ConvertAll(base.SubFunctionInformation, s => s.Replace(",21,", ",21/78,")); }
        }
    }
}
