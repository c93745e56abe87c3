namespace M3430.Properties
{
    /// <summary>
    /// The toolbar images, from the icons of the device resources.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Image Metering
        {
            get { return M3430.Resources.Resource.Metering.ToBitmap(); }
        }

        internal static System.Drawing.Image PhaseDiagram
        {
            get { return M3430.Resources.Resource.PhaseDiagram.ToBitmap(); }
        }

        internal static System.Drawing.Image Setpoints
        {
            get { return M3430.Resources.Resource.Setpoints.ToBitmap(); }
        }
    }
}
