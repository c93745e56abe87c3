// RelayStandIn: stand-in for a relay's records (sequence of events, oscillograph) and its four
// setting profiles. Events are made every 30 s from the metering registers, oscillograph records
// on a trigger; both are served through the windows of the SERDownload and OSCDownload groups.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace RelayStandIn
{
    public sealed partial class CRelayStandIn
    {
        private const int EventSeconds = 30;
        private const int OscWindow = 0x696;
        private readonly DateTime m_Started = DateTime.Now;
        private readonly List<byte[]> m_Events = new List<byte[]>();
        private readonly List<DateTime> m_Osc = new List<DateTime>();
        private int m_EventsMade;
        private int m_EventIndex;
        private int m_OscRecord;
        private int m_OscBlock;
        private byte[] m_Comtrade = new byte[0];
        private int m_ComtradePosition;
        private int[] m_BankRegisters = new int[0];
        private ushort[][] m_Banks;

        /// <summary>The registers of the DOWNLOAD groups but INIT make the profile banks, all four equal at start.</summary>
        private void LoadProfiles(string databasePath)
        {
            if (databasePath == null || Register("PROFILE", "ACTIVE") < 0)
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            document.Load(databasePath);
            XmlElement list = (XmlElement)document.SelectSingleNode("//SETs[@ID='SETPOINTS']/STR[@ID='DOWNLOAD']");
            string[] groups = list.GetAttribute("V").Split(',');
            m_BankRegisters = m_Names.Where(n => n.Key.IndexOf("INIT/") != 0 && groups.Contains(n.Key.Substring(0, n.Key.IndexOf('/')))).Select(n => n.Value).Distinct().ToArray();
            m_Banks = new ushort[4][];
            for (int i = 0; i < 4; i++)
            {
                m_Banks[i] = m_BankRegisters.Select(r => m_Registers[r]).ToArray();
            }
        }

        private void SwitchProfile(int from, int to, bool keep)
        {
            for (int i = 0; i < m_BankRegisters.Length; i++)
            {
                m_Banks[from][i] = m_Registers[m_BankRegisters[i]];
                if (!keep)
                {
                    m_Registers[m_BankRegisters[i]] = m_Banks[to][i];
                }
                else
                {
                    m_Banks[to][i] = m_Registers[m_BankRegisters[i]];
                }
            }
        }

        /// <summary>Record and profile rules for a write: before the value is stored.</summary>
        private void RecordWrite(int register, ushort value)
        {
            if (m_Banks != null && register == Register("PROFILE", "ACTIVE") && value < 4)
            {
                SwitchProfile(m_Registers[register], value, false);
            }
            else if (m_Banks != null && register == Register("PROFILE", "COPY") && value >= 1 && value <= 4)
            {
                SwitchProfile(m_Registers[Register("PROFILE", "ACTIVE")], value - 1, true);
            }
            else if (register == Register("SERDownload", "CLEAR") && value == 1)
            {
                m_Events.Clear();
                m_Registers[Register("SERDownload", "COUNT")] = 0;
            }
            else if (register == Register("SERDownload", "INDEX"))
            {
                m_EventIndex = value;
            }
            else if (register == Register("OSCDownload", "SET") && (value == 1 || value == 2))
            {
                if (value == 2)
                {
                    m_Osc.Clear();
                }
                else if (m_Osc.Count < (Register("OSCDownload", "RECSTATUS1") >= 0 ? 4 : 16))
                {
                    m_Osc.Add(DateTime.Now);
                }
                int status = Register("METER", "STATUS");
                m_Registers[status] = (ushort)(m_Osc.Count > 0 ? m_Registers[status] | 4 : m_Registers[status] & ~4);
                for (int i = 1; i <= 4 && Register("OSCDownload", "RECSTATUS1") >= 0; i++)
                {
                    m_Registers[Register("OSCDownload", "RECSTATUS" + i)] = (ushort)(i <= m_Osc.Count ? 1 : 0);
                    string text = i <= m_Osc.Count ? OscTime(i - 1) : "";
                    PutText(Register("OSCDownload", "TIMESTATUS" + i), text, 0, 10);
                    PutText(Register("OSCDownload", "TIMEEXTSTATUS" + i), text, 10, 2);
                }
            }
            else if (register == Register("OSCDownload", "RECINDEX"))
            {
                PutText(register + 1, value >= 1 && value <= m_Osc.Count ? OscTime(value - 1) : "", 0, 12);
                m_Registers[register + 13] = (ushort)(value >= 1 && value <= m_Osc.Count ? 1 : 0);
            }
            else if (register >= Register("OSCDownload", "OSCREC") && register < Register("OSCDownload", "OSCREC") + 16)
            {
                m_OscRecord = register - Register("OSCDownload", "OSCREC");
                m_OscBlock = value;
            }
            else if (register == Register("OSCDownload", "FILETYPE"))
            {
                m_Comtrade = Comtrade(m_Registers[Register("OSCDownload", "CTRECINDEX")] - 1, value == 1);
                m_ComtradePosition = 0;
                m_Registers[Register("OSCDownload", "CTBLOCK")] = (ushort)((m_Comtrade.Length + 125) / 126);
                m_Registers[Register("OSCDownload", "CTSPCOUNT")] = 64;
            }
            else if (register == Register("OSCDownload", "CTCURBLK"))
            {
                m_ComtradePosition = 126 * value;
            }
        }

        /// <summary>Fills the record windows and counts before they are read.</summary>
        private void RecordRead(int register, int count)
        {
            int serData = Register("SERDownload", "DATA");
            if (serData >= 0 && m_Registers[Register("SERDownload", "INHIBIT")] == 0)
            {
                for (; m_EventsMade <= (DateTime.Now - m_Started).TotalSeconds / EventSeconds; m_EventsMade++)
                {
                    m_Events.Add(MakeEvent(m_EventsMade));
                }
                m_Registers[Register("SERDownload", "COUNT")] = (ushort)m_Events.Count;
            }
            int size = serData < 0 ? 0 : m_Registers[Register("SERDownload", "SIZE")];
            if (serData >= 0 && register < serData + size && register + count > serData && m_EventIndex < m_Events.Count)
            {
                byte[] record = m_Events[m_EventIndex];
                for (int i = 0; i < size; i++)
                {
                    m_Registers[serData + i] = (ushort)(record[3 + 2 * i] | record[4 + 2 * i] << 8);
                }
                m_EventIndex += register + count >= serData + size ? 1 : 0;
            }
            if (register < OscWindow + 65 && register + count > OscWindow)
            {
                byte[] block = FileBlock(m_OscRecord, m_OscBlock);
                m_Registers[OscWindow] = (ushort)m_OscBlock;
                for (int i = 0; i < 64; i++)
                {
                    m_Registers[OscWindow + 1 + i] = (ushort)(block[2 * i] << 8 | block[2 * i + 1]);
                }
            }
            int request = Register("OSCDownload", "CTREQUEST");
            if (request >= 0 && register < request + 64 && register + count > request)
            {
                int rest = Math.Max(0, m_Comtrade.Length - m_ComtradePosition - 126);
                m_Registers[request] = (ushort)(1 + (Math.Min(rest, 126) + 1) / 2);
                for (int i = 0; i < 126; i += 2)
                {
                    m_Registers[request + 1 + i / 2] = (ushort)(ComtradeByte(i) << 8 | ComtradeByte(i + 1));
                }
                m_ComtradePosition += register + count >= request + 64 ? 126 : 0;
            }
        }

        private int ComtradeByte(int i) => m_ComtradePosition + i < m_Comtrade.Length ? m_Comtrade[m_ComtradePosition + i] : ' ';

        /// <summary>The 259-byte record: 3 frame bytes, then the layout of CSequenceEvent.SERStruct.</summary>
        private byte[] MakeEvent(int n)
        {
            byte[] r = new byte[259];
            Action<int, int, int> put = (offset, bytes, value) =>
            {
                for (int i = 0; i < bytes; i++)
                {
                    r[offset + i] = (byte)(value >> (8 * i));
                }
            };
            put(3, 2, n + 1);
            string[] meters = { "VPHA", "VPHB", "VPHC" };
            for (int i = 0; i < 3; i++)
            {
                put(5 + 4 * i, 4, Math.Max(0, (int)m_Registers[Math.Max(0, Register("METER", meters[i]))]));
                put(29 + 4 * i, 4, Register("METER", "IAL") < 0 ? 0 : m_Registers[Register("METER", "IAL") + i] / 10);
            }
            int function = 1 << (n % 16);
            put(81, 2, n % 2 == 0 ? function : 0);
            put(101, 2, function);
            put(111, 1, n % 2 == 0 ? 1 : 0);
            put(113, 1, 1);
            put(117, 1, 2);
            put(190, 2, 6000);
            put(192, 1, n % 2 == 0 ? 2 : 0);
            put(226, 1, Register("PROFILE", "ACTIVE") < 0 ? 0 : m_Registers[Register("PROFILE", "ACTIVE")]);
            DateTime time = m_Started.AddSeconds(EventSeconds * n);
            int[] bcd = { time.Second, time.Minute, time.Hour, (int)time.DayOfWeek + 1, time.Day, time.Month, time.Year % 100 };
            for (int i = 0; i < bcd.Length; i++)
            {
                r[234 + i] = (byte)(bcd[i] / 10 << 4 | bcd[i] % 10);
            }
            r[233] = (byte)(time.Millisecond / 100 << 4 | time.Millisecond / 10 % 10);
            r[232] = (byte)(time.Millisecond % 10);
            r[241] = 128;
            return r;
        }

        private string OscTime(int record) => m_Osc[record].ToString("MM/dd/yyyy HH:mm:ss.ff", CultureInfo.InvariantCulture);

        private void PutText(int register, string text, int first, int words)
        {
            text = text.PadRight(2 * (first + words));
            for (int i = 0; i < words; i++)
            {
                m_Registers[register + i] = (ushort)(text[2 * (first + i)] << 8 | text[2 * (first + i) + 1]);
            }
        }

        /// <summary>Block of the native record file: the trigger time, then samples of a sine.</summary>
        private byte[] FileBlock(int record, int block)
        {
            byte[] data = new byte[128];
            if (record < 0 || record >= m_Osc.Count)
            {
                return null;
            }
            byte[] head = Encoding.ASCII.GetBytes(OscTime(record));
            for (int i = 0; i < 128; i++)
            {
                int offset = 128 * block + i;
                data[i] = offset < head.Length ? head[offset] : offset < 256 ? (byte)0 : (byte)(128 + 100 * Math.Sin(offset * Math.PI / 8));
            }
            return data;
        }

        /// <summary>A COMTRADE (1999, ASCII) configuration or data file of record <paramref name="record"/>.</summary>
        private byte[] Comtrade(int record, bool data)
        {
            if (record < 0 || record >= m_Osc.Count)
            {
                return new byte[0];
            }
            int[] peak = { Meter("VPHA"), Meter("VPHB"), Meter("IAL") };
            StringBuilder text = new StringBuilder();
            string time = m_Osc[record].ToString("dd/MM/yyyy,HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            if (!data)
            {
                text.Append("STAND-IN RELAY," + m_Registers[0] + ",1999\r\n3,3A,0D\r\n");
                text.Append("1,VA,A,,V,0.1,0,0,-32767,32767,1,1,P\r\n2,VB,B,,V,0.1,0,0,-32767,32767,1,1,P\r\n3,IA,A,,A,0.001,0,0,-32767,32767,1,1,P\r\n");
                text.Append("60\r\n1\r\n960,32\r\n" + time + "\r\n" + time + "\r\nASCII\r\n1\r\n");
            }
            for (int n = 0; data && n < 32; n++)
            {
                text.Append((n + 1) + "," + (n * 1000000 / 960));
                for (int c = 0; c < 3; c++)
                {
                    text.Append("," + (int)Math.Round(peak[c] * Math.Sqrt(2) * Math.Sin(2 * Math.PI * n / 16 - c * 2 * Math.PI / 3)));
                }
                text.Append("\r\n");
            }
            if (text.Length % 2 != 0)
            {
                text.Append('\n');
            }
            return Encoding.ASCII.GetBytes(text.ToString());
        }

        private int Meter(string id) => Register("METER", id) < 0 ? 0 : m_Registers[Register("METER", id)];
    }
}
