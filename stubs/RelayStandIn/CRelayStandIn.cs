// RelayStandIn: a stand-in relay for the program's tests and manual tries.
// It is not a device implementation: it answers Modbus RTU frames sent over TCP on
// 127.0.0.1 only, from its register memory and the few rules written below.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RelayStandIn
{
    /// <summary>A stand-in relay: 65536 holding registers served over Modbus RTU frames on a loopback TCP port.</summary>
    public sealed partial class CRelayStandIn : IDisposable
    {
        private const byte ExceptionIllegalFunction = 0x01;
        private const byte ExceptionIllegalValue = 0x03;
        private const byte ExceptionDeviceFailure = 0x04;

        private readonly object m_Lock = new object();
        private readonly ushort[] m_Registers = new ushort[65536];
        private readonly Dictionary<string, int> m_Names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly List<TcpClient> m_Clients = new List<TcpClient>();
        private readonly int m_DefaultAddress;
        private int m_CommCode;
        private readonly int m_AddressRegister;
        private readonly int m_LockRegister;
        private readonly int m_UnlockRegister;
        private readonly int m_ExtUnlockRegister;
        private TcpListener m_Listener;
        private byte m_NextException;
        private int m_FailReadRegister = -1;
        private int m_FailReadAfter;

        /// <summary>
        /// Loads the database (when given), then sets the identity registers, PASS3, ADDRESS and the comm lock.
        /// </summary>
        /// <param name="port">TCP port on 127.0.0.1; 0 picks a free one (see <see cref="Port"/> after <see cref="Start"/>).</param>
        /// <param name="databasePath">Setpoint database XML, or null for all registers 0.</param>
        /// <param name="deviceId">Register 0; default is the database root ID.</param>
        /// <param name="version">"NN.NN.NN": register 3 = major*100+minor, register 4 = patch.</param>
        /// <param name="address">Device address; also written to ADDRESS/ADDRESS when the database has it.</param>
        /// <param name="commCode">Comm access code; 0 means no comm lock.</param>
        /// <param name="password3">Overrides ACCESS/PASS3 when given.</param>
        public CRelayStandIn(int port, string databasePath = null, int? deviceId = null, string version = "01.00.00",
            int? address = null, int commCode = 0, int? password3 = null)
        {
            Port = port;
            m_DefaultAddress = address ?? 1;
            m_CommCode = commCode;

            int rootId = databasePath == null ? 0 : CSetpointDatabase.Load(databasePath, m_Registers, m_Names);
            m_Defaults = (ushort[])m_Registers.Clone();

            string[] parts = (version ?? "").Split('.');
            if (parts.Length != 3)
            {
                throw new ArgumentException("version must be NN.NN.NN", nameof(version));
            }
            m_Registers[0] = (ushort)((deviceId ?? rootId) & 0xFFFF);
            m_Registers[3] = (ushort)(ParseVersionPart(parts[0]) * 100 + ParseVersionPart(parts[1]));
            m_Registers[4] = (ushort)ParseVersionPart(parts[2]);

            int pass3 = Register("ACCESS", "PASS3");
            if (password3.HasValue && pass3 >= 0)
            {
                m_Registers[pass3] = (ushort)password3.Value;
            }
            m_AddressRegister = Register("ADDRESS", "ADDRESS");
            if (address.HasValue && m_AddressRegister >= 0)
            {
                m_Registers[m_AddressRegister] = (ushort)address.Value;
            }
            m_LockRegister = Register("COMACCESS", "LOCK");
            m_UnlockRegister = Register("COMACCESS", "UNLOCK");
            m_ExtUnlockRegister = Register("COMACCESS", "EXTUNLOCK");
            if (m_LockRegister >= 0)
            {
                m_Registers[m_LockRegister] = (ushort)(CommLockActive ? 1 : 0);
            }
            InitMetering(databasePath);
            LoadProfiles(databasePath);
        }

        /// <summary>The bound port once started (the requested one before).</summary>
        public int Port { get; private set; }

        /// <summary>Answers the program's second protocol instead of Modbus (see AnswerBeco).</summary>
        public bool Beco { get; set; }

        /// <summary>Test hook: when true, requests are read but never answered.</summary>
        public bool Silent { get; set; }

        private bool CommLockActive => m_CommCode != 0 && m_LockRegister >= 0 && m_UnlockRegister >= 0;

        /// <summary>Test hook: the next request for this device gets exception <paramref name="code"/> (0 cancels).</summary>
        public void FailNextRequest(byte code)
        {
            lock (m_Lock)
            {
                m_NextException = code;
            }
        }

        /// <summary>Test hook: Modbus reads that start at <paramref name="register"/> get a device failure exception once <paramref name="after"/> of them were answered (-1 cancels).</summary>
        public void FailReads(int register, int after)
        {
            lock (m_Lock)
            {
                m_FailReadRegister = register;
                m_FailReadAfter = after;
            }
        }

        /// <summary>Register of setpoint GROUP/ID (case-insensitive), or -1 if the database has none.</summary>
        public int Register(string group, string id)
        {
            return m_Names.TryGetValue(group + "/" + id, out int register) ? register : -1;
        }

        public ushort GetRegister(int register)
        {
            lock (m_Lock)
            {
                return m_Registers[register];
            }
        }

        /// <summary>Sets a register directly (no rules applied).</summary>
        public void SetRegister(int register, ushort value)
        {
            lock (m_Lock)
            {
                m_Registers[register] = value;
            }
        }

        /// <summary>Starts listening on 127.0.0.1; each connection is served on its own thread.</summary>
        public void Start()
        {
            m_Listener = new TcpListener(IPAddress.Loopback, Port);
            m_Listener.Start();
            Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "RelayStandIn accept" }.Start();
        }

        /// <summary>Stops listening and closes the open connections.</summary>
        public void Stop()
        {
            m_Listener?.Stop();
            lock (m_Clients)
            {
                foreach (TcpClient client in m_Clients)
                {
                    client.Close();
                }
                m_Clients.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = m_Listener.AcceptTcpClient();
                    lock (m_Clients)
                    {
                        m_Clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "RelayStandIn client" }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            lock (m_Lock)
            {
                if (CommLockActive)
                {
                    m_Registers[m_LockRegister] = 1;
                }
            }
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] request;
                while ((request = Beco ? ReadBecoFrame(stream) : ReadFrame(client, stream)) != null)
                {
                    byte[] reply = Beco ? AnswerBeco(request) : Answer(request);
                    if (reply != null)
                    {
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
            }
            finally
            {
                lock (m_Clients)
                {
                    m_Clients.Remove(client);
                }
                client.Close();
            }
        }

        /// <summary>Reads one request: 2 bytes, then the rest whose length the function tells. Null when the client closed.</summary>
        private static byte[] ReadFrame(TcpClient client, Stream stream)
        {
            MemoryStream frame = new MemoryStream();
            if (!ReadInto(stream, frame, 2))
            {
                return null;
            }
            bool complete;
            switch (frame.GetBuffer()[1])
            {
                case 0x03:
                case 0x05:
                case 0x06:
                    complete = ReadInto(stream, frame, 6);
                    break;
                case 0x41:
                    complete = ReadInto(stream, frame, 4);
                    break;
                case 0x10:
                    complete = ReadInto(stream, frame, 5) && ReadInto(stream, frame, frame.GetBuffer()[6] + 2);
                    break;
                default:
                    // Unknown length: take whatever has arrived shortly after.
                    Thread.Sleep(50);
                    complete = ReadInto(stream, frame, Math.Min(client?.Available ?? 0, 256));
                    break;
            }
            return complete ? frame.ToArray() : null;
        }

        /// <summary>Second protocol: [a][fn][page nibble][reg lo][n][data for 06: 2n bytes | 09: block lo][checksum].</summary>
        private static byte[] ReadBecoFrame(Stream stream)
        {
            MemoryStream frame = new MemoryStream();
            if (!ReadInto(stream, frame, 5))
            {
                return null;
            }
            byte[] head = frame.GetBuffer();
            int rest = head[1] == 0x06 ? 2 * head[4] + 1 : head[1] == 0x09 ? 2 : 1;
            return ReadInto(stream, frame, rest) ? frame.ToArray() : null;
        }

        /// <summary>
        /// Second protocol reply [a][byte count][status][data, low byte first][checksum]: 05 reads
        /// n registers, 06 writes them, 07 clears one, 08 is a factory command; 09 reads a block of an
        /// oscillograph record. Status 2 = bad address, 3 = bad count.
        /// </summary>
        private byte[] AnswerBeco(byte[] request)
        {
            int sum = 0;
            foreach (byte b in request)
            {
                sum += b;
            }
            lock (m_Lock)
            {
                int address = m_AddressRegister >= 0 ? m_Registers[m_AddressRegister] : m_DefaultAddress;
                if ((sum & 0xFF) != 0 || request[0] != address || Silent || Restarting)
                {
                    return null;
                }
                int register = (request[2] << 4) | request[3];
                int count = request[4];
                byte status = m_NextException;
                m_NextException = 0;
                byte[] data = new byte[0];
                if (status == 0 && (request[1] < 0x05 || request[1] > 0x09))
                {
                    status = 2;
                }
                if (status == 0 && request[1] == 0x05)
                {
                    if (count < 1 || count > (register == Register("SERDownload", "DATA") ? 128 : 125))
                    {
                        status = 3;
                    }
                    else
                    {
                        OnRead(register, count);
                        data = new byte[2 * count];
                        for (int i = 0; i < count; i++)
                        {
                            data[2 * i] = (byte)m_Registers[register + i];
                            data[2 * i + 1] = (byte)(m_Registers[register + i] >> 8);
                        }
                    }
                }
                else if (status == 0 && request[1] == 0x06)
                {
                    for (int i = 0; i < count; i++)
                    {
                        Write(register + i, (ushort)(request[5 + 2 * i] | request[6 + 2 * i] << 8));
                    }
                }
                else if (status == 0 && request[1] == 0x09)
                {
                    data = FileBlock(register - Register("OSCDownload", "OSCREC"), request[4] << 8 | request[5]) ?? data;
                    status = (byte)(data.Length == 0 ? 2 : 0);
                }
                else if (status == 0 && request[1] == 0x07)
                {
                    ResetItem(register);
                }
                else if (status == 0 && request[1] == 0x08)
                {
                    FactoryCommand(register);
                }
                byte[] reply = new byte[data.Length + 4];
                reply[0] = request[0];
                reply[1] = (byte)data.Length;
                reply[2] = status;
                Array.Copy(data, 0, reply, 3, data.Length);
                sum = 0;
                for (int i = 0; i < reply.Length - 1; i++)
                {
                    sum += reply[i];
                }
                reply[reply.Length - 1] = (byte)(0x100 - (sum & 0xFF));
                return reply;
            }
        }

        private static bool ReadInto(Stream stream, MemoryStream frame, int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int read = stream.Read(buffer, done, count - done);
                if (read <= 0)
                {
                    return false;
                }
                done += read;
            }
            frame.Write(buffer, 0, count);
            return true;
        }

        /// <summary>The reply to a request, or null for no reply (bad CRC, other address, silent).</summary>
        private byte[] Answer(byte[] request)
        {
            int length = request.Length;
            if (length < 4 || Crc16(request, length - 2) != (request[length - 2] | request[length - 1] << 8))
            {
                return null;
            }
            lock (m_Lock)
            {
                int address = m_AddressRegister >= 0 ? m_Registers[m_AddressRegister] : m_DefaultAddress;
                if (request[0] != address || Silent || Restarting)
                {
                    return null;
                }
                byte function = request[1];
                if (m_NextException != 0)
                {
                    byte code = m_NextException;
                    m_NextException = 0;
                    return ExceptionReply(request, code);
                }
                int register = request[2] << 8 | request[3];
                int count = length >= 6 ? request[4] << 8 | request[5] : 0;
                switch (function)
                {
                    case 0x03:
                        if (count < 1 || count > 125 || register + count > 65536)
                        {
                            return ExceptionReply(request, ExceptionIllegalValue);
                        }
                        if (register == m_FailReadRegister && m_FailReadAfter-- <= 0)
                        {
                            return ExceptionReply(request, ExceptionDeviceFailure);
                        }
                        OnRead(register, count);
                        byte[] values = new byte[3 + 2 * count];
                        values[0] = request[0];
                        values[1] = function;
                        values[2] = (byte)(2 * count);
                        for (int i = 0; i < count; i++)
                        {
                            values[3 + 2 * i] = (byte)(m_Registers[register + i] >> 8);
                            values[4 + 2 * i] = (byte)m_Registers[register + i];
                        }
                        return WithCrc(values, values.Length);
                    case 0x06:
                        Write(register, (ushort)count);
                        return WithCrc(request, length - 2);
                    case 0x10:
                        if (count < 1 || count > 123 || request[6] != 2 * count || register + count > 65536)
                        {
                            return ExceptionReply(request, ExceptionIllegalValue);
                        }
                        for (int i = 0; i < count; i++)
                        {
                            Write(register + i, (ushort)(request[7 + 2 * i] << 8 | request[8 + 2 * i]));
                        }
                        if (count == 10 && register == m_ExtUnlockRegister && CommLockActive
                            && AsciiText(request, 7, 20) == m_CommCode.ToString(CultureInfo.InvariantCulture))
                        {
                            m_Registers[m_LockRegister] = 0;
                        }
                        return WithCrc(request, 6);
                    case 0x05:
                        ResetItem(register);
                        return WithCrc(request, length - 2);
                    case 0x41:
                        FactoryCommand(register);
                        return WithCrc(request, length - 2);
                    default:
                        return ExceptionReply(request, ExceptionIllegalFunction);
                }
            }
        }

        /// <summary>A register write from a client; a write of the comm code to UNLOCK clears LOCK.</summary>
        private void Write(int register, ushort value)
        {
            RecordWrite(register, value);
            FactoryWrite(register, value);
            m_Registers[register] = value;
            if (register == m_UnlockRegister && CommLockActive && value == m_CommCode)
            {
                m_Registers[m_LockRegister] = 0;
            }
            ToolsWrite(register, value);
        }

        /// <summary>Function 0x05 (the program's ResetData): clears the register.</summary>
        private void ResetItem(int register)
        {
            m_Registers[register] = 0;
            ToolsReset(register);
        }

        /// <summary>Called before registers are read; the rules of later jobs update them here.</summary>
        private void OnRead(int register, int count)
        {
            UpdateMetering(register, count);
            ToolsRead(register, count);
            RecordRead(register, count);
            FactoryRead(register, count);
        }

        /// <summary>Seconds the relay stays silent after FACTORY/RESTART.</summary>
        public int RestartSeconds { get; set; } = 2;

        private DateTime m_RestartedUntil;

        /// <summary>Function 0x41 (the program's FactorySet): FACTORY/RESTART restarts the relay.</summary>
        private void FactoryCommand(int register)
        {
            Calibrate(register);
            if (register == Register("FACTORY", "RESTART"))
            {
                m_RestartedUntil = DateTime.Now.AddSeconds(RestartSeconds);
            }
        }

        private bool Restarting => DateTime.Now < m_RestartedUntil;

        private static string AsciiText(byte[] data, int offset, int count)
        {
            StringBuilder text = new StringBuilder();
            for (int i = offset; i < offset + count && data[i] != 0; i++)
            {
                text.Append((char)data[i]);
            }
            return text.ToString();
        }

        private static byte[] ExceptionReply(byte[] request, byte code)
        {
            return WithCrc(new byte[] { request[0], (byte)(request[1] | 0x80), code }, 3);
        }

        /// <summary>The first <paramref name="count"/> bytes of <paramref name="body"/> followed by their CRC.</summary>
        private static byte[] WithCrc(byte[] body, int count)
        {
            byte[] reply = new byte[count + 2];
            Array.Copy(body, reply, count);
            int crc = Crc16(reply, count);
            reply[count] = (byte)crc;
            reply[count + 1] = (byte)(crc >> 8);
            return reply;
        }

        /// <summary>CRC-16/Modbus: polynomial 0xA001 (reflected), initial value 0xFFFF.</summary>
        public static int Crc16(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }

        private static int ParseVersionPart(string text)
        {
            return int.Parse(text, NumberStyles.None, CultureInfo.InvariantCulture);
        }
    }
}
