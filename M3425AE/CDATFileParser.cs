using System;
using System.IO;
using System.Runtime.InteropServices;
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    public partial class CDATFileParser
    {
        protected bool m_F64SRealEnabled=false;
        public int FirmwareVersion=0;
        protected bool m_ExpandedIO = true;
        
        #region Constructor
        public CDATFileParser()
        {
        }
        #endregion

        #region Public methods
        public bool Parse(CSetpointsSet spsSet)
        {
            try
            {
                string fileName = ((CLocalDataFlow)CDataSet.DataSet.DataFlow).LocalFileName;

                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                BinaryReader listenedBytes = new BinaryReader(fileStream);

                int numOfBytes = (int)fileStream.Length;
                if (numOfBytes < 512 || numOfBytes > 100000)
                {
                    return false;
                }

                byte[] buffer = new byte[numOfBytes];
                listenedBytes.Read(buffer, 0, numOfBytes);

                bool bOK = GetSetting(buffer, spsSet);

                if (bOK)
                {
                    ((CLocalDataFlow)CDataSet.DataSet.DataFlow).LocalFileName = Path.ChangeExtension(fileName, "ips");
                }

                listenedBytes.Close();
                fileStream.Close();

                return bOK;
            }
            catch
            {
            }
            return false;
        }
        #endregion

        #region Protected methods

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        protected unsafe struct FunctionHeader
        {
            public fixed byte function[4];
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort zone;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort input;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort output;

            public fixed ushort value[17];

            public fixed ushort longValue[4];

            public fixed ushort valueExtended[3];

            public ushort ExtendedOutputs;
            public ushort ExtendedInputs;
            public ushort ExtendedVCOutputs;
            public ushort ExtendedVCInputs;

            public ushort GetIO()
            {
                return (ushort)((input << 8) | (output & 0xff));
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        protected unsafe struct ProfileHeader
        {
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte checksum;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte fileFormat;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte relayType;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte frequency;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte ct2ndRating;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte phaseRotation;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte vtConfig;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte transConnection;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort voltage;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort current;
            public fixed short sealinTime[8];
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort vtW2PhaseRatio;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort vtW2GroundRatio;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort ctW1PhaseRatio;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort ctW2PhaseRatio;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort ctW2GroundRatio;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort activateInputCondition;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte magnitudeSelect;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort pulseRelay;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte deltaY;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte injectFreqency;
            [MarshalAs(UnmanagedType.U1, SizeConst = 1)]
            public byte splitPhase;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort latchRelay;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort pulseRelayExtended;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort latchRelayExtended;
            [MarshalAs(UnmanagedType.U2, SizeConst = 1)]
            public ushort vtVxRatio;
            public fixed short sealinTimeExtended[15];

        };


#if true
        protected unsafe void SetFunction(CSetpoints sps, ushort* ptr, string s)
        {
            string[] names = s.Split(',');

            CSetpoint pSp = sps[names[0]];
            pSp.InitValue(*ptr++);

            for (int i = 1; i < names.Length; i++)
            {
                pSp = names[i].Length > 0 ? sps[names[i]] : pSp.Next;
                pSp.InitValue(*ptr++);
            }
        }

        protected unsafe void SetInitiateIO(FunctionHeader* header, CSetpoint initInputs)
        {
            initInputs.InitValue(header->ExtendedVCInputs);
            initInputs.Next.InitValue(header->ExtendedVCOutputs);
        }

        protected unsafe bool Checksum(byte* buffer, int size, byte check)
        {
            for (int i = 0; i < size; i++)
            {
                check += buffer[i];
            }

            return (check == 0);
        }

        protected void RightShiftInput(CSetpoint input)
        {
            input.InitValue(input.Value >> 8);
        }
#endif
        #endregion
    };
}
