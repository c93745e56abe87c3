/*
 * Reads and writes EEPROM bytes one at a time through two relay registers. Each access first
 * writes the EEPROM address to register 1843, then reads or writes the byte through register 1844.
 * The buffer overloads repeat this for consecutive addresses and stop at the first failure.
 */
using DeviceDataSet;

namespace M3430
{
    public class CEeprom
    {
        protected const int m_RegisterAddress = 1843;
        protected const int m_RegisterData = 1844;
        protected CCommDataFlow m_DataFlow;

        public CEeprom(CCommDataFlow dataFlow)
        {
            m_DataFlow = dataFlow;
        }

        public bool Write(int address, byte data)
        {
            if (!m_DataFlow.Protocol.WriteData(m_RegisterAddress, address)) return false;
            if (!m_DataFlow.Protocol.WriteData(m_RegisterData, data)) return false;
            return true;
        }

        public int Read(int address)
        {
            // Returns -1 when the address write fails; the buffer overload treats any negative
            // value as failure.
            if (!m_DataFlow.Protocol.WriteData(m_RegisterAddress, address)) return -1;
            return m_DataFlow.Protocol.ReadData(m_RegisterData);
        }

        public bool Read(int address, byte[] buffer, int start, int size)
        {
            for (int i = 0; i < size; i++)
            {
                int data = Read(address++);
                if (data < 0) return false;
                // Only the low 8 bits are kept; on a failure, bytes already read stay in the
                // buffer.
                buffer[start + i] = (byte)data;
            }
            return true;
        }

        public bool Write(int address, byte[] buffer, int start, int size)
        {
            for (int i = 0; i < size; i++)
            {
                // Stops at the first failed byte, and bytes written before it remain written.
                if (!Write(address++, buffer[start + i])) return false;
            }
            return true;
        }
    }
}
