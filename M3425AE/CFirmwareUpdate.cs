using System;
using System.IO;
using System.Windows.Forms;

using DeviceDataSet;
using Utility;

namespace M3425AE
{
    /// <summary>
    /// Loads a firmware image (16-bit words, low byte first: device ID, major*100+minor, build,
    /// code) and writes it to the relay through its firmware window: command 1 starts, the words
    /// go in blocks to the data window, command 2 installs the image and restarts the relay.
    /// </summary>
    public class CFirmwareUpdate
    {
        protected const int RegisterCommand = 0x740, RegisterData = 0x742, WindowSize = 64;

        protected bool m_SilentMode;
        protected bool m_CheckDevice = true;
        protected bool m_FirmwareUpdated;
        protected int[] m_Image;

        public bool SilentMode
        {
            set { m_SilentMode = value; }
        }

        /// <summary>True once any part of the image reached the relay.</summary>
        public bool FirmwareUpdated
        {
            get { return m_FirmwareUpdated; }
        }

        public void Run()
        {
            if (LoadFirmware() && WriteToDevice() && !m_SilentMode)
                CMessages.ShowInformationMessage("The firmware was written. The relay restarts now.     ", "Firmware Update");
        }

        public bool LoadFirmware()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Firmware files (*.fw)|*.fw|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName.Length < 1)
                return false;
            byte[] bytes = File.ReadAllBytes(dlg.FileName);
            m_Image = new int[bytes.Length / 2];
            for (int i = 0; i < m_Image.Length; i++)
                m_Image[i] = bytes[2 * i] | bytes[2 * i + 1] << 8;
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_Image.Length < 4 || (m_CheckDevice && dataFlow != null && m_Image[0] != dataFlow.Protocol.ReadData(0)))
            {
                CMessages.ShowErrorMessage("The file is not a firmware of this relay.     ");
                return false;
            }
            return true;
        }

        public bool WriteToDevice()
        {
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (dataFlow == null || m_Image == null || !dataFlow.Protocol.WriteData(RegisterCommand, 1))
                return false;
            int[] block = new int[WindowSize];
            for (int done = 0; done < m_Image.Length; done += WindowSize)
            {
                int n = Math.Min(WindowSize, m_Image.Length - done);
                Array.Copy(m_Image, done, block, 0, n);
                if (!dataFlow.Protocol.WriteData(RegisterData, block, n))
                    return false;
                m_FirmwareUpdated = true;
            }
            return dataFlow.Protocol.WriteData(RegisterCommand, 2);
        }
    }
}
