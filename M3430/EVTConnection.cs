namespace M3430
{
    /// <summary>
    /// Values of SYSTEM/VTCONFIG, in the order of the VT configuration radios of FormSystemSetup
    /// (line to line, line to ground, line-ground to line-line).
    /// </summary>
    public enum EVTConnection
    {
        WYE_CONNECTED = 1
    }
}
