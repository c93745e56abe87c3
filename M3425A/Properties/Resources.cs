/*
 * Passes three toolbar images through to M3430's resources. Each getter reads the M3430 property
 * on every access, so this class holds no image of its own.
 */
namespace M3425A.Properties
{
    /// <summary>
    /// The toolbar images of M3430.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Image Metering
        {
            get { return M3430.Properties.Resources.Metering; }
        }

        internal static System.Drawing.Image PhaseDiagram
        {
            get { return M3430.Properties.Resources.PhaseDiagram; }
        }

        internal static System.Drawing.Image Setpoints
        {
            get { return M3430.Properties.Resources.Setpoints; }
        }
    }
}
