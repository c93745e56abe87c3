/*
 * Makes M3430's InverseTimeCurves available in M3420, adding nothing.
 */
namespace M3420
{
    public class InverseTimeCurves : M3430.InverseTimeCurves
    {
    }
}
