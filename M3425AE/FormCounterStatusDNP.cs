namespace M3425AE
{
    /// <summary>
    /// The counters of a DNP relay (firmware 08.01.01): the counter window with its last DNP error row.
    /// </summary>
    public class FormCounterStatusDNP : FormCounterStatusSoft
    {
    }
}
