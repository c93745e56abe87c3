// RelayStandIn: a stand-in relay for the program's tests and manual tries.
// It is not a device implementation. This file computes the metering and status registers
// (group METER) from time, scaled by the database's METER scales.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace RelayStandIn
{
    /// <summary>
    /// Rules, t = seconds since MeteringStart: a balanced ABC set at nominal voltage turns once a
    /// minute; currents (0.6 +- 0.3 of nominal) lag by 20 +- 10 degrees; the frequency first falls,
    /// swinging +-0.05 Hz around nominal; VX (the sync bus) slips one turn in 30 s. Pickup: one
    /// function bit walks through the two pickup words, 2 s each; it times out (TIMEOUT, TARGET,
    /// output 1) in the second half of its 2 s. Inputs count up every 5 s. Between reads the
    /// breaker monitor adds amp-cycles and 81A band n the cycles below nominal - 0.008 n Hz.
    /// Demand: mean current over the last 15 minutes; its power at the mean power factor cos 20.
    /// </summary>
    public sealed partial class CRelayStandIn
    {
        /// <summary>Test hook: the origin of the metering clock.</summary>
        public DateTime MeteringStart { get; set; } = DateTime.Now;

        private Dictionary<int, int> m_Scales = new Dictionary<int, int>();
        private readonly double[] m_Accumulators = new double[9];
        private readonly DateTime?[] m_BandStart = new DateTime?[6];
        private DateTime m_LastMetering = DateTime.Now;
        private double m_NominalVolts = 120;

        /// <summary>Reads the METER and SYSTEM scales (SCA, by register) and takes the nominal voltage from VPHA's V.</summary>
        private void InitMetering(string path)
        {
            if (path == null)
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            document.Load(path);
            foreach (XmlElement sp in document.SelectNodes("/*/SPs[@ID='METER' or @ID='SYSTEM']/SP"))
            {
                int register = Register(((XmlElement)sp.ParentNode).GetAttribute("ID"), sp.Attributes[0].Value);
                if (register >= 0 && sp.Attributes.Count > 5 && int.TryParse(sp.Attributes[5].Value, out int scale))
                {
                    m_Scales[register] = scale;
                }
            }
            int vpha = Register("METER", "VPHA");
            if (vpha >= 0 && m_Registers[vpha] > 0)
            {
                m_NominalVolts = m_Registers[vpha] / (double)Scale(vpha);
            }
        }

        private int Scale(int register)
        {
            return m_Scales.TryGetValue(register, out int scale) ? scale : 1;
        }

        /// <summary>The SYSTEM setting as the program reads it (value / scale).</summary>
        private double Setting(string id)
        {
            int register = Register("SYSTEM", id);
            return m_Registers[register] / (double)Scale(register);
        }

        private void Meter(string id, int offset, double value)
        {
            int register = Register("METER", id);
            if (register >= 0)
            {
                m_Registers[register + offset] = (ushort)(int)Math.Round(value * Scale(register + offset));
            }
        }

        /// <summary>A signed 32-bit value, high word first, scaled by the id's scale.</summary>
        private void Meter32(string id, int offset, double value)
        {
            int register = Register("METER", id);
            if (register >= 0)
            {
                int raw = (int)Math.Round(value * Scale(register));
                m_Registers[register + offset] = (ushort)(raw >> 16);
                m_Registers[register + offset + 1] = (ushort)raw;
            }
        }

        private void Phasor(int index, double magnitude, double degrees)
        {
            double a = degrees * Math.PI / 180;
            Meter("PHASOR", 2 * index, magnitude * Math.Cos(a));
            Meter("PHASOR", 2 * index + 1, magnitude * Math.Sin(a));
        }

        private int Init(string id)
        {
            int register = Register("INIT", id);
            return register < 0 ? 1 : m_Registers[register];
        }

        /// <summary>Recomputes the METER registers when a read touches them.</summary>
        private void UpdateMetering(int register, int count)
        {
            int io = Register("METER", "IO");
            if (io < 0 || register + count <= Math.Min(io, Register("METER", "STATUS")) || register > Register("METER", "DEMANDP") + 1)
            {
                return;
            }
            DateTime now = DateTime.Now;
            double t = (now - MeteringStart).TotalSeconds, dt = (now - m_LastMetering).TotalSeconds;
            m_LastMetering = now;
            double fn = Init("FREQ") == 0 ? 50 : 60, inom = Init("CT") == 0 ? 1 : 5, vn = m_NominalVolts;
            double v = vn * (1 + 0.02 * Math.Sin(2 * Math.PI * t / 20));
            double i = inom * (0.6 + 0.3 * Math.Sin(2 * Math.PI * t / 90));
            double phi = 20 + 10 * Math.Sin(2 * Math.PI * t / 45), f = fn - 0.05 * Math.Sin(2 * Math.PI * t / 30);
            double theta = 360 * t / 60, slip = 360 * t / 30, phiRad = phi * Math.PI / 180;

            Meter("VPHA", 0, v); Meter("VPHB", 0, v); Meter("VPHC", 0, v); Meter("VPHN", 0, 0.01 * v);
            Meter("POSV", 0, v); Meter("NEGV", 0, 0); Meter("ZERV", 0, 0); Meter("VX", 0, v); Meter("3HARMV", 0, 0.01 * v);
            Meter("IAL", 0, i); Meter("IBL", 0, i); Meter("ICL", 0, i); Meter("INL", 0, 0);
            Meter("IAN", 0, 0.98 * i); Meter("IBN", 0, 0.98 * i); Meter("ICN", 0, 0.98 * i);
            Meter("POSI", 0, i); Meter("NEGI", 0, 0); Meter("ZERI", 0, 0);
            Meter("IaADIFF", 0, 0.02 * i); Meter("IbBDIFF", 0, 0.02 * i); Meter("IcCDIFF", 0, 0.02 * i);
            Meter("FREQSTAT", 0, f);
            Meter("VHz", 0, 100 * (v / vn) / (f / fn));
            // Per unit of the NV and NI settings, the base the program's primary power reads.
            double p = v / Setting("NV") * i / Setting("NI");
            Meter32("POWERST", 0, p * Math.Cos(phiRad));
            Meter32("POWERST", 2, p * Math.Sin(phiRad));
            Meter("PF", 0, Math.Cos(phiRad));
            double z = v / i;
            for (int k = 0; k < 3; k++)
            {
                Meter32("IMPEDANCE", 4 * k, z * Math.Cos(phiRad));
                Meter32("IMPEDANCE", 4 * k + 2, z * Math.Sin(phiRad));
            }
            Meter32("PSIMPED", 0, z * Math.Cos(phiRad));
            Meter32("PSIMPED", 2, z * Math.Sin(phiRad));
            Meter("DV", 0, 0.01 * v);
            Meter("DV", 1, 1.0 / 30);
            Meter("DV", 2, (slip + 180) % 360 - 180);

            double volts = v / 0.025, amps = i / inom * 2683;
            Phasor(0, volts, theta + slip);
            for (int k = 0; k < 3; k++)
            {
                Phasor(1 + k, volts, theta - 120 * k);
                Phasor(5 + k, amps, theta - 120 * k - phi);
                Phasor(9 + k, 0.98 * amps, theta - 120 * k - phi);
            }
            Phasor(4, 0.01 * volts, theta);
            Phasor(8, 0, 0);

            int bit = (int)(t / 2) % 32;
            bool timedOut = t % 2 >= 1;
            foreach (string id in new[] { "PICKUP", "TIMEOUT", "TARGET" })
            {
                int word = id == "PICKUP" || timedOut ? 1 << bit : 0;
                Meter(id, 0, word & 0xFFFF);
                Meter(id, 1, word >> 16 & 0xFFFF);
            }
            int status = Register("METER", "STATUS") >= 0 ? m_Registers[Register("METER", "STATUS")] | 2 : 2;
            Meter("IO", 0, (int)(t / 5) & 0x3F);
            Meter("IO", 1, timedOut ? 1 : 0);
            Meter("IO", 2, status);
            Meter("STATUS", 0, status);

            double from = Math.Max(0, t - 900), w = 2 * Math.PI / 90;
            double demand = t <= 0 ? i : inom * (0.6 + 0.3 * (Math.Cos(w * from) - Math.Cos(w * t)) / w / (t - from));
            Meter("DEMANDIA", 0, demand); Meter("DEMANDIB", 0, demand); Meter("DEMANDIC", 0, demand);
            Meter32("DEMANDP", 0, demand / inom * Math.Cos(20 * Math.PI / 180));
            for (int k = 0; k < 3; k++)
            {
                m_Accumulators[k] += i * fn * dt;
                Meter32("BM", 2 * k, m_Accumulators[k]);
            }
            for (int k = 0; k < 6; k++)
            {
                if (f < fn - 0.008 * (k + 1))
                {
                    m_Accumulators[3 + k] += f * dt;
                    m_BandStart[k] = m_BandStart[k] ?? now;
                }
                Meter32("81ADATA", 2 * k, m_Accumulators[3 + k]);
                string text = m_BandStart[k]?.ToString("MM/dd/yy HH:mm:ss", CultureInfo.InvariantCulture) ?? "";
                for (int c = 0; c < 12; c++)
                {
                    int high = 2 * c < text.Length ? text[2 * c] : 0, low = 2 * c + 1 < text.Length ? text[2 * c + 1] : 0;
                    Meter(k < 4 ? "81ATIME" : "81ATIME56", 12 * (k % 4) + c, high << 8 | low);
                }
            }
        }
    }
}
