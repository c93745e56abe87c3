// RelayStandIn: a stand-in relay for the program's tests and manual tries.
// The rules of the relay tools: clock, output test with the targets and counters it leaves,
// target clear/reset, the comm access code and the DSP window.

using System;
using System.Collections.Generic;
using System.Text;

namespace RelayStandIn
{
    public sealed partial class CRelayStandIn
    {
        private const int TargetSize = 40;           // TARGET/DATA MAX in the databases
        private const int DspData = 0x6DC, DspAddress = 0x6E7, DspCommand = 0x6E8;
        private static readonly string[] ClockIds = { "YEAR", "MONTH", "DAY", "HOUR", "MINUTE", "SECOND" };

        private readonly ushort[] m_Dsp = new ushort[65536];
        private readonly int[] m_OutCounters = new int[24];
        private TimeSpan m_ClockOffset;

        /// <summary>The relay clock: the computer's time plus what a clock write moved it by.</summary>
        public DateTime Clock => DateTime.Now + m_ClockOffset;

        /// <summary>Register of the first record slot of each of the 32 targets, as the program walks them.</summary>
        private IEnumerable<int> TargetSlots()
        {
            int register = Register("TARGET", "DATA"), offset = 0;
            for (int i = 0; register >= 0 && i < 32; i++)
            {
                yield return register + offset;
                offset += TargetSize;
                if (offset + TargetSize >= 0x100)
                {
                    register += 0x100;
                    offset = 0;
                }
            }
        }

        private void ToolsRead(int register, int count)
        {
            int clock = Register("CLOCK", "YEAR");
            if (clock >= 0 && register < clock + 6 && register + count > clock)
            {
                DateTime t = Clock;
                int[] values = { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                for (int i = 0; i < 6; i++)
                {
                    m_Registers[clock + i] = (ushort)values[i];
                }
            }
            int output = Register("IOTEST", "OUTPUT"), reset = Register("TARGET", "RESET");
            if (reset >= 0 && output >= 0)
            {
                // Closed test outputs count as tripping conditions still active.
                m_Registers[reset] = (ushort)(m_Registers[output] != 0 ? 1 : 0);
            }
            int index = Register("STATUS", "OUTINDEX");
            if (index >= 0 && m_Registers[index] >= 1 && m_Registers[index] <= m_OutCounters.Length)
            {
                m_Registers[index + 1] = (ushort)m_OutCounters[m_Registers[index] - 1];
            }
        }

        /// <summary>Test hook: register writes received from clients.</summary>
        public int Writes { get; set; }

        /// <summary>After a client write: clock, output test, new comm access code, DSP command.</summary>
        private void ToolsWrite(int register, ushort value)
        {
            Writes++;
            int clock = Register("CLOCK", "YEAR");
            if (clock >= 0 && register >= clock && register < clock + 6)
            {
                DateTime t = Clock;
                int[] v = { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                v[register - clock] = value;
                v[2] = Math.Min(v[2], DateTime.DaysInMonth(v[0], Math.Max(1, Math.Min(12, v[1]))));
                m_ClockOffset = new DateTime(v[0], v[1], v[2], v[3], v[4], v[5]) - DateTime.Now;
            }
            if (register == Register("IOTEST", "OUTPUT") && value != 0)
            {
                RecordTarget(value);
            }
            if (register == m_UnlockRegister && m_LockRegister >= 0 && m_Registers[m_LockRegister] == 0)
            {
                // Written while unlocked: the new comm access code, asked for from the next connect on.
                m_CommCode = value;
            }
            if (register == DspCommand && value == 1)
            {
                Array.Copy(m_Dsp, m_Registers[DspAddress], m_Registers, DspData, Math.Min(8, 65536 - m_Registers[DspAddress]));
                m_Registers[DspAddress] += 8;
            }
            else if (register == DspCommand && value == 2)
            {
                m_Dsp[m_Registers[DspAddress]] = m_Registers[DspData];
            }
        }

        /// <summary>The output test operates outputs: each closed one counts, and the operation is stored as a target.</summary>
        private void RecordTarget(ushort outputs)
        {
            for (int i = 0; i < 8; i++)
            {
                if ((outputs & (1 << i)) != 0)
                {
                    int counter = Register("STATUS", "OUTCOUNTER");
                    if (Register("STATUS", "OUTINDEX") >= 0)
                    {
                        m_OutCounters[i]++;
                    }
                    else if (counter >= 0)
                    {
                        m_Registers[counter + i]++;
                    }
                }
            }
            foreach (int slot in TargetSlots())
            {
                if (m_Registers[slot] == 0)
                {
                    Array.Clear(m_Registers, slot, TargetSize);
                    m_Registers[slot] = outputs;
                    // Time text, high byte first, at word 25 (M-3430 family) or 27.
                    int id = m_Registers[0], time = slot + (id == 31 || id == 45 || id == 47 ? 25 : 27);
                    byte[] text = Encoding.ASCII.GetBytes(Clock.ToString("MM/dd/yyyy HH:mm:ss.ff").PadRight(24));
                    for (int i = 0; i < 12; i++)
                    {
                        m_Registers[time + i] = (ushort)(text[2 * i] << 8 | text[2 * i + 1]);
                    }
                    SetStatusBit(0x0008, true);
                    break;
                }
            }
        }

        private void SetStatusBit(int bit, bool on)
        {
            int status = Register("METER", "STATUS");
            if (status >= 0)
            {
                m_Registers[status] = (ushort)(on ? m_Registers[status] | bit : m_Registers[status] & ~bit);
            }
        }

        /// <summary>ResetData: TARGET/CLEAR clears the records, STATUS/OUTCOUNTER and CLEARALLOUT the counters.</summary>
        private void ToolsReset(int register)
        {
            if (register == Register("TARGET", "CLEAR"))
            {
                foreach (int slot in TargetSlots())
                {
                    Array.Clear(m_Registers, slot, TargetSize);
                }
                SetStatusBit(0x0008, false);
            }
            int index = Register("STATUS", "OUTINDEX");
            if (index >= 0 && register == index + 1 && m_Registers[index] >= 1 && m_Registers[index] <= m_OutCounters.Length)
            {
                m_OutCounters[m_Registers[index] - 1] = 0;
            }
            if (register == Register("STATUS", "CLEARALLOUT"))
            {
                Array.Clear(m_OutCounters, 0, m_OutCounters.Length);
            }
        }
    }
}
