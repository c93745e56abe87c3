/*
 * Reads the data flow's local file into memory and hands the bytes to GetSetting to fill a
 * setpoint set. Files outside 512 to 100000 bytes are refused, and any exception gives false. On
 * success, the stored file name takes the "ips" extension. Helpers load runs of 16-bit values into
 * setpoints, verify byte checksums and shift an input's high byte down.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using DeviceDataSet;

namespace M3425A
{
    public unsafe partial class CDATFileParser
    {
        protected bool m_ExpandedIO;

        public int FirmwareVersion;

        /// <summary>
        /// Pack = 1 lays the fields out back to back with no padding bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
        protected struct FunctionHeader
        {
            public fixed byte function[4];
            public UInt16 zone;
            public UInt16 input;
            public UInt16 output;
            public fixed UInt16 value[17];
            public fixed UInt16 longValue[4];

            public UInt16 GetIO()
            {
                // Input fills the high byte and output's low byte the low byte, so input 0x02 and
                // output 0x13 give 0x0213.
                return (UInt16)((input << 8) | (output & 0xFF));
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi )]
        protected struct ProfileHeader
        {
            public byte checksum;
            public byte fileFormat;
            public byte relayType;
            public byte frequency;
            public byte ct2ndRating;
            public byte phaseRotation;
            public byte vtConfig;
            public byte transConnection;
            public UInt16 voltage;
            public UInt16 current;
            public fixed short sealinTime[8];
            public UInt16 vtW2PhaseRatio;
            public UInt16 vtW2GroundRatio;
            public UInt16 ctW1PhaseRatio;
            public UInt16 ctW2PhaseRatio;
            public UInt16 ctW2GroundRatio;
            public UInt16 activateInputCondition;
            public byte   magnitudeSelect;
            public UInt16 pulseRelay;
            public byte   deltaY;
            public byte   injectFreqency;
            public byte   splitPhase;
            public UInt16 latchRelay;
            public UInt16 pulseRelayExtended;
            public UInt16 latchRelayExtended;
            public UInt16 vtVxRatio;
            public fixed short sealinTimeExtended[15];
        };

        public CDATFileParser()
        {
        }

        public bool Parse(Setpoint.CSetpointsSet spsSet)
        {
            try
            {
                CLocalDataFlow fd = (CLocalDataFlow)CDataSet.DataSet.DataFlow;
                string strFile = fd.LocalFileName;
                using (FileStream fs = new FileStream(strFile, FileMode.Open, FileAccess.Read))
                using (BinaryReader reader = new BinaryReader(fs))
                {
                    int size = (int)fs.Length;

                    // Too small or too large files return false before any bytes are read.
                    if (size < 512 || size > 100000)
                        return false;

                    byte[] data = new byte[size];
                    reader.Read(data, 0, size);
                    bool ret = GetSetting(data, spsSet);
                    if (ret)
                    {
                        // Only the stored name changes; no file is written here.
                        fd.LocalFileName = Path.ChangeExtension(strFile, "ips");
                    }
                    return ret;
                }
            }
            catch
            {
            }
            // Reached when an exception is swallowed, such as a missing file or a data flow of
            // another type.
            return false;
        }

        protected void SetFunction(Setpoint.CSetpoints sps, UInt16* ptr, string s)
        {
            // Each comma-separated entry takes the next 16-bit value; an empty entry uses the
            // previous setpoint's Next, so "A,,B" gives A, A.Next and B the first three values.
            string[] signals = s.Split(',');
            Setpoint.CSetpoint item = sps[signals[0]];
            item.InitValue(*ptr++);
            for (int i = 1; i < signals.Length; i++)
            {
                item = (signals[i].Length > 0) ? sps[signals[i]] : item.Next;
                item.InitValue(*ptr++);
            }
        }

        protected bool Checksum(byte* buffer, int size, byte check)
        {
            // Byte addition wraps at 256, so bytes 0x10 and 0x20 with check 0xD0 sum to 0x100 and
            // pass.
            for (int i = 0; i < size; i++)
                check += buffer[i];
            return (check == 0);
        }

        protected void RightShiftInput(Setpoint.CSetpoint input)
        {
            // Moves the high byte into the low byte, so 0x0500 becomes 0x05.
            input.InitValue(input.Value >> 8);
        }
    }
}
