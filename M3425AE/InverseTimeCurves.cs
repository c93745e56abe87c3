/*
 * Exposes the M3430 inverse time curves under this device's namespace.
 */
namespace M3425AE
{
    public class InverseTimeCurves : M3430.InverseTimeCurves
    {
    }
}
