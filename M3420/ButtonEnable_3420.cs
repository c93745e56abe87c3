/*
 * Makes M3430's ButtonEnable_3430 available in M3420, adding nothing.
 */
namespace M3420
{
    public class ButtonEnable_3420 : M3430.ButtonEnable_3430
    {
    }
}
