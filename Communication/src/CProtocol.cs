using System;
using System.Windows.Forms;

namespace Communication
{
    /// <summary>
    /// Register access to a relay through a connection. A failed transaction returns false (or
    /// -1 for a single read), or throws when EnableException is set. The error codes are those of
    /// DeviceDataSet.CCommErrorHandler.
    /// </summary>
    public abstract class CProtocol
    {
        public const int ERR_OPENCOMM = 1;
        public const int ERR_DEVICEADDRESS = 2;
        public const int ERR_SYSTEM = 3;
        public const int ERR_RXTIMEOUT = 4;
        public const int ERR_TXTIMEOUT = 5;
        public const int ERR_DATALENGTH = 6;
        public const int ERR_RECEIVEDDATA = 7;
        public const int ERR_CHECK = 15;
        public const int ERR_DATAADDRESS = 18;
        public const int ERR_DATA = 19;

        private static readonly string[] m_ErrorMessages = {
            "No error", "Cannot open the communication port", "Incorrect device address", "The device reported a failure",
            "Timeout reading the reply from the device", "Timeout sending the request to the device", "Incorrect data length",
            "Incorrect data received", "Incorrect data written", "Incorrect write response", "Local mode",
            "Communication is locked", "Invalid point", "Incorrect data log record count", "Corrupt data log record",
            "Checksum error", "Write disabled", "Read disabled", "Invalid data address", "Invalid data value" };

        public CConnection Connection;
        public event EventHandler OnCommunicationTimeoutStatusChanged;

        /// <summary>
        /// Milliseconds to wait for a reply.
        /// </summary>
        public int ResponseTimeout = 1000;
        protected int m_Address = 1;
        protected int m_OneTimeDelay;
        protected int m_LastError;
        protected bool m_TimeoutStatus;
        protected readonly object m_Sync = new object();

        public bool EnableException { get; set; }

        public virtual int GetLimitCountForRead()
        {
            return 125;
        }

        public virtual int GetLimitCountForWrite()
        {
            return 123;
        }

        public void SetAddress(int address)
        {
            m_Address = address;
        }

        public int GetAddress()
        {
            return m_Address;
        }

        /// <summary>
        /// Waits this long for the reply of the next transaction only.
        /// </summary>
        public void SetOneTimeDelayForResponse(int milliseconds)
        {
            m_OneTimeDelay = milliseconds;
        }

        public bool IsTimeout()
        {
            return m_LastError == ERR_RXTIMEOUT || m_LastError == ERR_TXTIMEOUT;
        }

        public int GetLastError()
        {
            return m_LastError;
        }

        public char[] GetLastErrorMessage()
        {
            return (m_LastError >= 0 && m_LastError < m_ErrorMessages.Length ? m_ErrorMessages[m_LastError] : "Error " + m_LastError).ToCharArray();
        }

        public void ShowLastErrorMessage()
        {
            MessageBox.Show("  Error: " + new string(GetLastErrorMessage()) + "  ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // One transaction each; count is within the limits above. They record the error and
        // return false on failure.
        protected abstract bool ReadRegisters(int register, int[] data, int start, int count);
        protected abstract bool WriteRegisters(int register, int[] data, int start, int count);
        protected abstract bool WriteRegister(int register, int value);
        protected abstract bool SendCommand(int register, bool factory);

        public int ReadData(int register)
        {
            int[] data = new int[1];
            return ReadData(register, data, 0, 1) ? data[0] : -1;
        }

        public bool ReadData(int register, int[] data, int count)
        {
            return ReadData(register, data, 0, count);
        }

        /// <summary>
        /// Reads count consecutive registers into data[start..], split into requests of at most
        /// GetLimitCountForRead registers.
        /// </summary>
        public bool ReadData(int register, int[] data, int start, int count)
        {
            lock (m_Sync)
            {
                for (int done = 0; done < count; )
                {
                    int n = Math.Min(GetLimitCountForRead(), count - done);
                    if (!ReadRegisters(register + done, data, start + done, n))
                        return Failed();
                    done += n;
                }
                return Succeeded();
            }
        }

        public bool WriteData(int register, int value)
        {
            lock (m_Sync)
            {
                return WriteRegister(register, value & 0xFFFF) ? Succeeded() : Failed();
            }
        }

        public bool WriteData(int register, int[] data, int count)
        {
            lock (m_Sync)
            {
                for (int done = 0; done < count; )
                {
                    int n = Math.Min(GetLimitCountForWrite(), count - done);
                    if (!WriteRegisters(register + done, data, done, n))
                        return Failed();
                    done += n;
                }
                return Succeeded();
            }
        }

        /// <summary>
        /// Clears or resets the item at the register (targets, counters, snapshots).
        /// </summary>
        public bool ResetData(int register)
        {
            lock (m_Sync)
            {
                return SendCommand(register, false) ? Succeeded() : Failed();
            }
        }

        /// <summary>
        /// Starts the factory command at the register (calibration steps, CT change).
        /// </summary>
        public bool FactorySet(int register)
        {
            lock (m_Sync)
            {
                return SendCommand(register, true) ? Succeeded() : Failed();
            }
        }

        /// <summary>
        /// Reads count registers as signed words. Throws on failure.
        /// </summary>
        public bool ReadBlock(int register, short[] data, int count)
        {
            int[] values = new int[count];
            if (!ReadData(register, values, 0, count))
                throw new CommunicationException(m_LastError, new string(GetLastErrorMessage()));
            for (int i = 0; i < count; i++)
                data[i] = (short)values[i];
            return true;
        }

        /// <summary>
        /// Reads byteCount / 2 registers into buffer[offset..], each high byte first. Throws on
        /// failure.
        /// </summary>
        public bool ReadBlock(int register, byte[] buffer, int offset, int byteCount)
        {
            int count = byteCount / 2;
            int[] values = new int[count];
            if (!ReadData(register, values, 0, count))
                throw new CommunicationException(m_LastError, new string(GetLastErrorMessage()));
            for (int i = 0; i < count; i++)
            {
                buffer[offset + 2 * i] = (byte)(values[i] >> 8);
                buffer[offset + 2 * i + 1] = (byte)values[i];
            }
            return true;
        }

        /// <summary>
        /// Reads block number block of the file at the register. Protocols without file blocks
        /// report a failure.
        /// </summary>
        public virtual bool ReadFileBlock(int register, int block, byte[] buffer, int length, int offset)
        {
            m_LastError = ERR_SYSTEM;
            throw new CommunicationException(m_LastError, new string(GetLastErrorMessage()));
        }

        /// <summary>
        /// Sends frame and reads the reply: its first three bytes, then the rest up to the length
        /// that replyLength gives from them. Null with the error recorded when it fails.
        /// </summary>
        protected byte[] Exchange(byte[] frame, int timeout, Func<byte[], int> replyLength)
        {
            Connection.DiscardInput();
            if (!Connection.Write(frame, frame.Length))
            {
                m_LastError = ERR_TXTIMEOUT;
                return null;
            }
            Connection.ReadTimeout = timeout;
            byte[] head = new byte[3];
            if (!Connection.Read(head, 3))
            {
                m_LastError = ERR_RXTIMEOUT;
                return null;
            }
            byte[] reply = new byte[replyLength(head)];
            Array.Copy(head, reply, 3);
            if (!Connection.Read(reply, 3, reply.Length - 3))
            {
                m_LastError = ERR_RXTIMEOUT;
                return null;
            }
            return reply;
        }

        protected int TakeResponseTimeout()
        {
            int timeout = m_OneTimeDelay > 0 ? m_OneTimeDelay : ResponseTimeout;
            m_OneTimeDelay = 0;
            return timeout;
        }

        protected bool Succeeded()
        {
            m_LastError = 0;
            SetTimeoutStatus(false);
            return true;
        }

        protected void SetFailed()
        {
            SetTimeoutStatus(IsTimeout());
        }

        protected bool Failed()
        {
            SetFailed();
            if (EnableException)
                throw new CommunicationException(m_LastError, new string(GetLastErrorMessage()));
            return false;
        }

        private void SetTimeoutStatus(bool timeout)
        {
            if (timeout == m_TimeoutStatus) return;
            m_TimeoutStatus = timeout;
            if (OnCommunicationTimeoutStatusChanged != null)
                OnCommunicationTimeoutStatusChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// True while the relay does not answer.
        /// </summary>
        public bool TimeoutStatus
        {
            get { return m_TimeoutStatus; }
        }
    }

    public class CommunicationException : Exception
    {
        public readonly int ErrorCode;

        public CommunicationException(int errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
