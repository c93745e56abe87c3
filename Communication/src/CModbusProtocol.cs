/*
 * Builds Modbus RTU requests for the register operations CProtocol defines and checks their
 * replies. Each operation builds the function code and data, and Transact adds the device address
 * and CRC. Transact then hands the frame to the base Exchange together with a callback that works
 * out the full reply length from its first three bytes. A reply is returned only after its CRC,
 * address and function code have been checked. Any other outcome sets m_LastError and gives null.
 */
using System;

namespace Communication
{
    /// <summary>
    /// Modbus RTU frames (address, function, data, CRC-16 low byte first) over the connection.
    /// Reads use function 03, writes 06 and 16; ResetData is function 05 (coil on) at the register
    /// and FactorySet the user function 0x41 at the register.
    /// </summary>
    public class CModbusProtocol : CProtocol
    {
        public const byte FUNCTION_FACTORY = 0x41;

        protected override bool ReadRegisters(int register, int[] data, int start, int count)
        {
            // The request holds the function code and then the start register and the register
            // count, each high byte first. The reply is address, function, byte count, data and
            // CRC.
            byte[] reply = Transact(new byte[] { 0x03, (byte)(register >> 8), (byte)register, (byte)(count >> 8), (byte)count });
            if (reply == null) return false;
            // The byte count must be two per register: reading 10 registers needs 20.
            if (reply[2] != 2 * count)
            {
                m_LastError = ERR_DATALENGTH;
                return false;
            }
            for (int i = 0; i < count; i++)
                data[start + i] = (reply[3 + 2 * i] << 8) | reply[4 + 2 * i];
            return true;
        }

        protected override bool WriteRegister(int register, int value)
        {
            // The byte casts keep only the low 16 bits of value.
            return Transact(new byte[] { 0x06, (byte)(register >> 8), (byte)register, (byte)(value >> 8), (byte)value }) != null;
        }

        protected override bool WriteRegisters(int register, int[] data, int start, int count)
        {
            // Six header bytes (function, register, count, byte count) plus two per register: 3
            // registers make a 12-byte request before Transact adds the address and CRC.
            byte[] request = new byte[6 + 2 * count];
            request[0] = 0x10;
            request[1] = (byte)(register >> 8);
            request[2] = (byte)register;
            request[3] = (byte)(count >> 8);
            request[4] = (byte)count;
            request[5] = (byte)(2 * count);
            for (int i = 0; i < count; i++)
            {
                request[6 + 2 * i] = (byte)(data[start + i] >> 8);
                request[7 + 2 * i] = (byte)data[start + i];
            }
            return Transact(request) != null;
        }

        protected override bool SendCommand(int register, bool factory)
        {
            if (factory)
                return Transact(new byte[] { FUNCTION_FACTORY, (byte)(register >> 8), (byte)register }) != null;
            // 0xFF00 is the coil-on value of function 05.
            return Transact(new byte[] { 0x05, (byte)(register >> 8), (byte)register, 0xFF, 0x00 }) != null;
        }

        /// <summary>
        /// Sends one request (function and data) and returns the whole reply frame, or null with
        /// the error recorded.
        /// </summary>
        protected byte[] Transact(byte[] pdu)
        {
            // Taken before the open check, so a one-time delay is used up even when the connection
            // is closed.
            int timeout = TakeResponseTimeout();
            if (Connection == null || !Connection.IsOpen)
            {
                m_LastError = ERR_OPENCOMM;
                return null;
            }
            // One byte for the address in front and two for the CRC behind.
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = (byte)m_Address;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            AppendCrc(frame, frame.Length - 2);
            // Reply lengths: an exception reply is 5 bytes; a function 03 reply is 3 header bytes,
            // head[2] data bytes and 2 CRC bytes; a factory reply is 6; the other functions echo 8
            // bytes.
            byte[] reply = Exchange(frame, timeout, delegate(byte[] head)
            {
                if ((head[1] & 0x80) != 0) return 5;
                if (head[1] == 0x03) return 5 + head[2];
                return head[1] == FUNCTION_FACTORY ? 6 : 8;
            });
            if (reply == null) return null;
            int length = reply.Length;
            // The CRC is stored low byte first, after all other bytes.
            if (Crc(reply, length - 2) != (reply[length - 2] | (reply[length - 1] << 8)))
            {
                m_LastError = ERR_CHECK;
                return null;
            }
            if (reply[0] != frame[0])
            {
                m_LastError = ERR_DEVICEADDRESS;
                return null;
            }
            if (reply[1] == (pdu[0] | 0x80))
            {
                // Modbus exception code 2 maps to ERR_DATAADDRESS, 3 to ERR_DATA, and any other
                // code to ERR_SYSTEM.
                m_LastError = reply[2] == 2 ? ERR_DATAADDRESS : reply[2] == 3 ? ERR_DATA : ERR_SYSTEM;
                return null;
            }
            if (reply[1] != pdu[0])
            {
                m_LastError = ERR_RECEIVEDDATA;
                return null;
            }
            return reply;
        }

        /// <summary>
        /// CRC-16 with start value 0xFFFF and the reflected polynomial 0xA001, computed bit by bit
        /// over the first count bytes.
        /// </summary>
        public static int Crc(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        /// <summary>
        /// Writes the CRC at count and count+1, low byte first, so the frame needs two bytes free
        /// after count.
        /// </summary>
        public static void AppendCrc(byte[] frame, int count)
        {
            int crc = Crc(frame, count);
            frame[count] = (byte)crc;
            frame[count + 1] = (byte)(crc >> 8);
        }
    }
}
