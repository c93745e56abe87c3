namespace M3425A.Resources
{
    /// <summary>
    /// The M3425AE setpoint database, under this model's device ID.
    /// </summary>
    internal class Resource
    {
        internal const string DeviceID = "114";

        internal static string SetpointsSet
        {
            get { return M3425AE.Resources.Resource.SetpointsSetOf(DeviceID); }
        }
    }
}
