/*
 * Carries CProtocol's register reads, writes, commands and file-block reads over a checksummed
 * binary framing. Each request goes through Transact, which checks the connection and the register
 * range, builds the frame, exchanges it, and checks checksum, address and status before it returns
 * the whole reply. On failure Transact sets m_LastError and returns null. The register operations
 * turn that null into false, while ReadFileBlock, holding m_Sync, marks the failure and throws
 * CommunicationException.
 */
using System;

namespace Communication
{
    /// <summary>
    /// The second protocol. A request is [address][function][register bits 8..11 in the high
    /// nibble][register low byte][count][data][checksum], a reply [address][byte count][status]
    /// [data][checksum]; all bytes of a frame add up to 0 (mod 256) and a register travels low byte
    /// first. Functions: 05 read, 06 write, 07 reset, 08 factory command, 09 file block (the block
    /// number takes two bytes, high first, in place of the count).
    /// </summary>
    public class CBecoProtocol : CProtocol
    {
        public const int FILE_BLOCK_SIZE = 128;

        protected override bool ReadRegisters(int register, int[] data, int start, int count)
        {
            byte[] reply = Transact(0x05, register, new byte[] { (byte)count });
            if (reply == null) return false;
            // reply[1] is the byte count, two bytes per register.
            if (reply[1] != 2 * count)
            {
                m_LastError = ERR_DATALENGTH;
                return false;
            }
            for (int i = 0; i < count; i++)
                data[start + i] = reply[3 + 2 * i] | (reply[4 + 2 * i] << 8);
            return true;
        }

        protected override bool WriteRegisters(int register, int[] data, int start, int count)
        {
            byte[] payload = new byte[1 + 2 * count];
            payload[0] = (byte)count;
            for (int i = 0; i < count; i++)
            {
                // Low byte first; only the low 16 bits of each value are sent.
                payload[1 + 2 * i] = (byte)data[start + i];
                payload[2 + 2 * i] = (byte)(data[start + i] >> 8);
            }
            return Transact(0x06, register, payload) != null;
        }

        protected override bool WriteRegister(int register, int value)
        {
            return WriteRegisters(register, new int[] { value }, 0, 1);
        }

        protected override bool SendCommand(int register, bool factory)
        {
            // A single zero byte is the payload.
            return Transact(factory ? (byte)0x08 : (byte)0x07, register, new byte[] { 0 }) != null;
        }

        public override bool ReadFileBlock(int register, int block, byte[] buffer, int length, int offset)
        {
            lock (m_Sync)
            {
                // The block number goes high byte first: 300 is sent as 0x01, 0x2C.
                byte[] reply = Transact(0x09, register, new byte[] { (byte)(block >> 8), (byte)block });
                // A reply with fewer data bytes than length fails as well; after a null reply the
                // error Transact set is kept.
                if (reply == null || reply[1] < length)
                {
                    if (reply != null) m_LastError = ERR_DATALENGTH;
                    SetFailed();
                    throw new CommunicationException(m_LastError, new string(GetLastErrorMessage()));
                }
                Array.Copy(reply, 3, buffer, offset, length);
                return Succeeded();
            }
        }

        protected byte[] Transact(byte function, int register, byte[] payload)
        {
            int timeout = TakeResponseTimeout();
            if (Connection == null || !Connection.IsOpen)
            {
                m_LastError = ERR_OPENCOMM;
                return null;
            }
            // The register has 12 bits: 0x3A5 is sent as frame[2] 0x30, with bits 8..11 in the
            // high nibble, and frame[3] 0xA5.
            if (register > 0xFFF)
            {
                m_LastError = ERR_DATAADDRESS;
                return null;
            }
            byte[] frame = new byte[5 + payload.Length];
            frame[0] = (byte)m_Address;
            frame[1] = function;
            frame[2] = (byte)((register & 0xF00) >> 4);
            frame[3] = (byte)register;
            Array.Copy(payload, 0, frame, 4, payload.Length);
            frame[frame.Length - 1] = Checksum(frame, frame.Length - 1);
            // The delegate gives the full reply length from its second byte: the data count plus
            // address, count, status and checksum.
            byte[] reply = Exchange(frame, timeout, delegate(byte[] head) { return head[1] + 4; });
            if (reply == null) return null;
            // A correct reply, checksum included, sums to 0 mod 256, and Checksum then returns
            // (byte)0x100, which is 0.
            if (Checksum(reply, reply.Length) != 0)
            {
                m_LastError = ERR_CHECK;
                return null;
            }
            if (reply[0] != frame[0])
            {
                m_LastError = ERR_DEVICEADDRESS;
                return null;
            }
            if (reply[2] != 0)
            {
                // Status 2 is an address error, 3 a data error, and any other value a system
                // error.
                m_LastError = reply[2] == 2 ? ERR_DATAADDRESS : reply[2] == 3 ? ERR_DATA : ERR_SYSTEM;
                return null;
            }
            return reply;
        }

        /// <summary>
        /// The byte that makes the first count bytes add up to 0.
        /// </summary>
        public static byte Checksum(byte[] data, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++) sum += data[i];
            // E.g. bytes 0x01 0x05 0x00 0x10 0x02 sum to 0x18, giving 0xE8, so the frame totals
            // 0x100.
            return (byte)(0x100 - (sum & 0xFF));
        }
    }
}
