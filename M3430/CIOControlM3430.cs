/*
 * Gives this namespace its own I/O control type, adding nothing to Utility.CIOControl.
 */
namespace M3430
{
    public class CIOControlM3430 : Utility.CIOControl
    {
    }
}
