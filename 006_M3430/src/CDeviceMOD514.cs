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
    /// The M3430 variant of context 74.001.
    /// </summary>
    public class CDeviceMOD515 : CDevice
    {
        public CDeviceMOD515()
        {
            DeviceID = 45;
        }
    }
}
