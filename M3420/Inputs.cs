namespace M3420
{
    /// <summary>
    /// The input and output check boxes of M3430; the counts come from CIOAssign.
    /// </summary>
    public class Inputs : M3430.Inputs
    {
    }

    public class Outputs : M3430.Outputs
    {
    }
}
