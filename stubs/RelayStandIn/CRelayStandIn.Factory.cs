// Stand-in for a relay: its EEPROM window, factory commands (system type, calibration) and firmware
// update. Not a device implementation.

using System;
using System.Collections.Generic;

namespace RelayStandIn
{
    public sealed partial class CRelayStandIn
    {
        private const int EepromAddress = 0x733, EepromData = 0x734;
        private const int FirmwareCommand = 0x740, FirmwareData = 0x742, FirmwareWindow = 64;

        private readonly byte[] m_Eeprom = new byte[8192];
        private readonly List<ushort> m_Image = new List<ushort>();
        private ushort[] m_Defaults;

        /// <summary>The EEPROM byte at address (tests check round trips).</summary>
        public byte Eeprom(int address) => m_Eeprom[address];

        /// <summary>
        /// EEPROM window: 0x733 = byte address, 0x734 = that byte. Firmware: writes to the data
        /// window append to the image; command 1 starts an image, 2 installs it: the relay takes
        /// the version of image words 1..2, its registers go back to their defaults (EEPROM
        /// initialised) and it restarts.
        /// </summary>
        private void FactoryWrite(int register, ushort value)
        {
            if (register == Register("FACTORY", "FREQ"))
                m_Registers[Register("INIT", "FREQ")] = value;
            else if (register == EepromData)
                m_Eeprom[m_Registers[EepromAddress] & 0x1FFF] = (byte)value;
            else if (register >= FirmwareData && register < FirmwareData + FirmwareWindow)
                m_Image.Add(value);
            else if (register == FirmwareCommand && value == 1)
                m_Image.Clear();
            else if (register == FirmwareCommand && value == 2 && m_Image.Count > 3)
            {
                Array.Copy(m_Defaults, 5, m_Registers, 5, m_Registers.Length - 5);
                m_Registers[3] = m_Image[1];
                m_Registers[4] = m_Image[2];
                m_RestartedUntil = DateTime.Now.AddSeconds(RestartSeconds);
            }
        }

        private void FactoryRead(int register, int count)
        {
            if (register <= EepromData && EepromData < register + count)
                m_Registers[EepromData] = m_Eeprom[m_Registers[EepromAddress] & 0x1FFF];
        }

        /// <summary>
        /// FACTORY/CT1A and CT5A set the nominal current. A calibration command measures: the gain words of the calibration data (EEPROM 128..)
        /// get values that drift with the time, the status reads 0 (pass), and the relay restarts.
        /// </summary>
        private void Calibrate(int register)
        {
            if (register == Register("FACTORY", "CT1A") || register == Register("FACTORY", "CT5A"))
                m_Registers[Register("INIT", "CT")] = (ushort)(register == Register("FACTORY", "CT1A") ? 0 : 1);
            if (register < Register("FACTORY", "CALIBRATE") || register >= Register("FACTORY", "CALIBSTATUS"))
                return;
            int drift = DateTime.Now.Second;
            for (int i = 0; i < 16; i++)
            {
                m_Eeprom[128 + 2 * i] = (byte)(0x10 + drift + i);
                m_Eeprom[129 + 2 * i] = 0x40;
            }
            m_Registers[Register("FACTORY", "CALIBSTATUS")] = 0;
            m_RestartedUntil = DateTime.Now.AddSeconds(RestartSeconds);
        }
    }
}
