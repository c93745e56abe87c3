using System;

namespace M3430
{
    /// <summary>
    /// Loads a firmware file and writes it to the relay: issue [K].
    /// </summary>
    public class CFirmwareupdate
    {
        public CFirmwareupdate()
        {
        }

        public CFirmwareupdate(bool backup)
        {
        }

        public bool SilentMode
        {
            set { throw new NotImplementedException("[K] firmware update"); }
        }

        public bool FirmwareUpdated
        {
            get { throw new NotImplementedException("[K] firmware update"); }
        }

        public void Run()
        {
            throw new NotImplementedException("[K] firmware update");
        }

        public bool LoadFirmware()
        {
            throw new NotImplementedException("[K] firmware update");
        }

        public bool WriteToDevice()
        {
            throw new NotImplementedException("[K] firmware update");
        }
    }
}
