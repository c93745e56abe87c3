using System;

namespace M3425AE
{
    /// <summary>
    /// Loads a firmware file and writes it to the relay: issue [K].
    /// </summary>
    public class CFirmwareUpdate
    {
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
