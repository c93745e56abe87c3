namespace M3420
{
    /// <summary>
    /// The setpoint dialog base of M3430, shared by this device.
    /// </summary>
    public class FormSetpointsBase : M3430.FormSetpointsBase
    {
    }
}
