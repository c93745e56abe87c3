namespace M3425AE
{
    /// <summary>
    /// Adds no members to Utility.CIOControl; it only gives the type the M3425AE name.
    /// </summary>
    public class CIOControlM3425AE : Utility.CIOControl
    {
    }
}
