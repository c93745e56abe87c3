namespace M3425AE.Resources
{
    /// <summary>
    /// The setpoint database and configuration of the device.
    /// </summary>
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("M3425AE.Resources.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string SetpointsSet
        {
            get { return ResourceManager.GetString("SetpointsSet"); }
        }

        /// <summary>
        /// The setpoint database under the device ID and the catalog's D-number of a model that
        /// shares it.
        /// </summary>
        internal static string SetpointsSetOf(string deviceID)
        {
            return SetpointsSet.Replace("<SETPOINTS ID=\"150\"", "<SETPOINTS ID=\"" + deviceID + "\"")
                .Replace("<STR ID=\"DNUMBER\" V=\"D-0150V\"", "<STR ID=\"DNUMBER\" V=\"" + DeviceDataSet.CDeviceControl.DeviceControl.GetDNumber(deviceID) + "\"");
        }

        internal static string SystemConfig
        {
            get { return ResourceManager.GetString("SystemConfig"); }
        }
    }
}
