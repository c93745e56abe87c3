/*
 * Single-byte and block access to the device EEPROM through a fixed address/data register pair, on
 * a data flow the caller supplies. Each byte access writes the address register first; block reads
 * and writes step the address by one per byte and stop at the first failure.
 */
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    public class CEeprom
    {
        protected const int m_RegisterAddress = 0x0733;
        protected const int m_RegisterData = 0x0734;

        protected CCommDataFlow m_DataFlow;

        public CEeprom(CCommDataFlow dataFlow)
        {
            m_DataFlow = dataFlow;
        }

        public bool Write(int address, byte data)
        {
            if (!m_DataFlow.Protocol.WriteData(m_RegisterAddress, address))
                return false;
            if (!m_DataFlow.Protocol.WriteData(m_RegisterData, data))
                return false;

            return true;
        }

        /// <summary>
        /// Returns -1 when the address write fails.
        /// </summary>
        public int Read(int address)
        {
            if (!m_DataFlow.Protocol.WriteData(m_RegisterAddress, address))
                return -1;

            return m_DataFlow.Protocol.ReadData(m_RegisterData);
        }

        /// <summary>
        /// Stops at the first negative read; bytes already copied stay in the buffer.
        /// </summary>
        public bool Read(int address, byte[] buffer, int start, int size)
        {
            int
                data;
            for (int i = 0; i < size; ++i)
            {
                data = Read(address++);
                if (data < 0)
                    return false;

                buffer[start + i] = (byte)data;
            }

            return true;
        }

        /// <summary>
        /// Returns false at the first failed byte; earlier bytes remain written.
        /// </summary>
        public bool Write(int address, byte[] buffer, int start, int size)
        {
            for (int i = 0; i < size; ++i)
                if (!Write(address++, buffer[start + i]))
                    return false;

            return true;
        }
    }
}
