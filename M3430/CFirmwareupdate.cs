namespace M3430
{
    /// <summary>
    /// The firmware update of M3425AE; with false, images are not checked against the relay's ID
    /// (the D-0085V relay takes the base model's images).
    /// </summary>
    public class CFirmwareupdate : M3425AE.CFirmwareUpdate
    {
        public CFirmwareupdate()
        {
        }

        public CFirmwareupdate(bool checkDevice)
        {
            m_CheckDevice = checkDevice;
        }
    }
}
