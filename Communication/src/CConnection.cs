/*
 * Moves raw bytes between a protocol and a relay over either a TCP socket or a local serial port.
 * The base class does the writing and the timed reading through the DataStream each subclass
 * supplies, and uses SetStreamTimeout to give each stream read the time left. Open must succeed
 * before Read or Write; while closed, the stream access throws, and Read and Write turn that into
 * false. The serial Open tries a SerialPort first and falls back to opening the device path as a
 * plain file stream.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace Communication
{
    /// <summary>
    /// Byte transport between a protocol and a relay.
    /// </summary>
    public abstract class CConnection
    {
        /// <summary>
        /// Milliseconds a Read waits for the bytes it asked for.
        /// </summary>
        public int ReadTimeout = 1000;

        public abstract string Name { get; }
        public abstract bool Open();
        public abstract void Close();
        public abstract bool IsOpen { get; }

        /// <summary>
        /// Drops bytes that arrived without being asked for.
        /// </summary>
        public abstract void DiscardInput();

        /// <summary>
        /// Null or unusable while closed; the try blocks in Write and Read catch the resulting
        /// exception.
        /// </summary>
        protected abstract Stream DataStream { get; }

        /// <summary>
        /// Open in both subclasses also calls Close first, so Reopen is mainly a way to apply
        /// changed settings.
        /// </summary>
        public virtual bool Reopen()
        {
            Close();
            return Open();
        }

        /// <summary>
        /// Any exception, including one from a closed connection, yields false instead of
        /// propagating.
        /// </summary>
        public virtual bool Write(byte[] data, int count)
        {
            try
            {
                DataStream.Write(data, 0, count);
                DataStream.Flush();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads exactly count bytes; false when they do not all arrive within ReadTimeout.
        /// </summary>
        public virtual bool Read(byte[] buffer, int count)
        {
            return Read(buffer, 0, count);
        }

        /// <summary>
        /// The deadline covers the whole call, not each chunk: with ReadTimeout 1000, if 300 ms
        /// pass before the first bytes arrive, the next stream read gets about 700 ms.
        /// </summary>
        public virtual bool Read(byte[] buffer, int offset, int count)
        {
            try
            {
                int received = 0;
                DateTime deadline = DateTime.Now.AddMilliseconds(ReadTimeout);
                while (received < count)
                {
                    // The cast truncates, so less than 1 ms left counts as timed out.
                    int wait = (int)(deadline - DateTime.Now).TotalMilliseconds;
                    if (wait <= 0) return false;
                    SetStreamTimeout(wait);
                    int n = DataStream.Read(buffer, offset + received, count - received);
                    // A zero-byte read means the stream has ended, for example when the peer
                    // closed it; without this check the loop would spin until the deadline.
                    if (n <= 0) return false;
                    received += n;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Called before every stream read with the milliseconds left until Read's deadline.
        /// </summary>
        protected abstract void SetStreamTimeout(int milliseconds);
    }

    /// <summary>
    /// A relay's Ethernet port, reached over TCP.
    /// </summary>
    public class CTcpConnection : CConnection
    {
        public string Host = "127.0.0.1";
        public int Port = 5020;
        protected TcpClient m_Client;
        protected NetworkStream m_Stream;

        public override string Name
        {
            get { return "ETHERNET"; }
        }

        public override bool IsOpen
        {
            // Connected reflects the socket's state as of its last operation, so a peer that has
            // dropped may still show as open until a read or write fails.
            get { return m_Client != null && m_Client.Connected; }
        }

        protected override Stream DataStream
        {
            get { return m_Stream; }
        }

        /// <summary>
        /// Close first drops any earlier client; a failed connect calls Close again, so both fields
        /// end up null and IsOpen is false.
        /// </summary>
        public override bool Open()
        {
            try
            {
                Close();
                m_Client = new TcpClient();
                // Turns off Nagle's algorithm so each short request frame goes out at once.
                m_Client.NoDelay = true;
                m_Client.Connect(Host, Port);
                m_Stream = m_Client.GetStream();
                return true;
            }
            catch
            {
                Close();
                return false;
            }
        }

        public override void Close()
        {
            if (m_Client != null)
            {
                m_Client.Close();
            }
            m_Client = null;
            m_Stream = null;
        }

        /// <summary>
        /// Empties only what has already arrived, in 256-byte chunks, without waiting; errors are
        /// swallowed.
        /// </summary>
        public override void DiscardInput()
        {
            try
            {
                byte[] buffer = new byte[256];
                while (m_Stream != null && m_Stream.DataAvailable)
                {
                    m_Stream.Read(buffer, 0, buffer.Length);
                }
            }
            catch
            {
            }
        }

        protected override void SetStreamTimeout(int milliseconds)
        {
            m_Stream.ReadTimeout = milliseconds;
        }
    }

    /// <summary>
    /// A serial port of this machine.
    /// </summary>
    public class CSerialPort : CConnection
    {
        public string PortName = "/dev/ttyS0";
        public int BaudRate = 9600;
        public int DataBits = 8;
        public StopBits StopBits = StopBits.One;
        public Parity Parity = Parity.None;
        protected SerialPort m_Port;
        protected Stream m_Stream;

        public override string Name
        {
            get { return "SERIAL"; }
        }

        public override bool IsOpen
        {
            // && binds tighter than ||: open when the fallback file stream exists, or when a
            // SerialPort exists and is open.
            get { return m_Stream != null || m_Port != null && m_Port.IsOpen; }
        }

        protected override Stream DataStream
        {
            // The fallback stream wins when present; otherwise the port's BaseStream is used,
            // which throws while m_Port is null.
            get { return m_Stream ?? m_Port.BaseStream; }
        }

        /// <summary>
        /// A stopBits of 2 selects two stop bits and any other value selects one; Parity is left as
        /// it is. While closed, the values only take effect at the next Open.
        /// </summary>
        public virtual bool SetSettings(int baudRate, int dataBits, int stopBits)
        {
            BaudRate = baudRate;
            DataBits = dataBits;
            StopBits = stopBits == 2 ? StopBits.Two : StopBits.One;
            return IsOpen ? Reopen() : true;
        }

        public override bool Open()
        {
            try
            {
                Close();
                m_Port = new SerialPort(PortName, BaudRate, Parity, DataBits, StopBits);
                m_Port.Open();
                return true;
            }
            catch
            {
                // Clears the failed SerialPort so that the file-stream attempt starts with m_Port
                // null.
                Close();
            }
            try
            {
                // Mono cannot set the line signals of a pseudo-terminal: open it as a plain
                // stream; its own settings (raw, read timeout) then apply.
                m_Stream = new FileStream(PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool Write(byte[] data, int count)
        {
            // Mono's FileStream writes the bytes it read last again unless flushed first.
            m_Stream?.Flush();
            return base.Write(data, count);
        }

        /// <summary>
        /// Both the SerialPort and the fallback stream are released and nulled, so IsOpen turns
        /// false in either mode.
        /// </summary>
        public override void Close()
        {
            if (m_Port != null && m_Port.IsOpen)
            {
                m_Port.Close();
            }
            m_Port = null;
            m_Stream?.Close();
            m_Stream = null;
        }

        public override void DiscardInput()
        {
            try
            {
                // On the file-stream path m_Port is null, the call throws and is swallowed, so
                // nothing is discarded there.
                m_Port.DiscardInBuffer();
            }
            catch
            {
            }
        }

        protected override void SetStreamTimeout(int milliseconds)
        {
            if (m_Port != null)
                m_Port.ReadTimeout = milliseconds;
        }
    }
}
