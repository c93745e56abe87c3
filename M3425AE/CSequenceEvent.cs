/*
 * Downloads sequence-of-events records from the relay into a nested collection, saves that
 * collection to an .evt archive, and can also rebuild a collection of the same shape from a binary
 * event file. Retrieve reads the record count and builds the SYSTEM and STRUCT/METERING sections.
 * It then runs RetrieveEvents inside a progress dialog, which fetches one block per record and
 * passes each to ParseEventData under a DATA section. The instance fields carry state from
 * Retrieve to RetrieveEvents, so RetrieveEvents must run only after Retrieve has set them. Device
 * reads and writes are made while the data flow's Lock is set to true. LoadBinaryEventFile checks
 * sizes, then ParseBinaryFile and InitializeEventCollection fill the collection from the file
 * header and its fixed-size blocks.
 */
namespace M3425AE
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

    using Setpoint;
	using Utility;

    using DeviceDataSet;
    using Communication;

    public partial class CSequenceEvent
    {
        /// <summary>
        /// Null when the data set's flow is not a CCommDataFlow, and Retrieve then returns at once.
        /// </summary>
        DeviceDataSet.CCommDataFlow m_DataFlow;
        /// <summary>
        /// The SERDownload setpoint group. Retrieve sets it and RetrieveEvents reads the INHIBIT,
        /// INDEX, SIZE and DATA registers from it.
        /// </summary>
        Setpoint.CSetpoints m_Setpoints;
        /// <summary>
        /// Record count read by Retrieve. RetrieveEvents downloads this many blocks and uses it as
        /// the denominator of the progress percentage.
        /// </summary>
        int m_TotalEvents;
        /// <summary>
        /// Built on each Retrieve call: InitializeCollection adds SYSTEM and STRUCT, and
        /// RetrieveEvents adds DATA. This is the object passed to the archive save.
        /// </summary>
        Setpoint.CCollectionBase m_Events;

        /// <summary>
        /// Captured by InitializeCollection to decide the names of the first three metering
        /// entries.
        /// </summary>
        Setpoint.CSetpoint m_VTConfig;

        public CSequenceEvent()
        {
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
        }

        /// <summary>
        /// Shared by all instances. It is set to the saved path only after a save succeeds, and
        /// reset to null after the device's records are cleared.
        /// </summary>
        public static string LastDownloadFileName = null;

        /// <summary>
        /// Asks for confirmation and writes 1 to the CLEAR register only when the count is above
        /// zero. A zero or negative count, including a failed read, shows the no-record message
        /// instead. Any exception is swallowed.
        /// </summary>
        public static void ClearEvents()
        {
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;

            try
            {
                if (dataFlow == null)
                {
                    return;
                }

                dataFlow.Lock = true;
                int nTotalEvents = dataFlow.Protocol.ReadData(CDataSet.DataSet.SetpointsSet["SERDownload"]["COUNT"].Register);
                dataFlow.Lock = false;

                if (nTotalEvents > 0)
                {
                    if (CMessages.ShowQuestionYesNo("Do you really want to clear all sequence of events records?  ", "Sequence of Events") == DialogResult.Yes)
                    {
                        dataFlow.Lock = true;

                        // The lock is released on both branches before any message box is shown.
                        if (dataFlow.Protocol.WriteData(CDataSet.DataSet.SetpointsSet["SERDownload"]["CLEAR"].Register, 1))
                        {
                            dataFlow.Lock = false;
                            
                            LastDownloadFileName = null;
                            
                            CMessages.ShowInformationMessage("All sequence of events records cleared successfully.  ", "Sequence of Events");

                        }
                        else
                        {
                            dataFlow.Lock = false;

                            CMessages.ShowErrorMessage("   Failed to clear all sequence of events records.    ");
                        }
                    }
                }
                else
                {
					CMessages.ShowInformationMessage(" No sequence of events record available.  ", "Sequence of Events");
                }
            }
            catch { }
        }

        /// <summary>
        /// A negative count is treated as a read failure and zero as an empty log. Both end the
        /// call before the collection or the progress dialog is created.
        /// </summary>
        public void Retrieve()
        {
            try
            {
                if (m_DataFlow == null)
                {
                    return;
                }

                m_Setpoints = CDataSet.DataSet.SetpointsSet["SERDownload"];

                m_DataFlow.Lock = true;
                m_TotalEvents = m_DataFlow.Protocol.ReadData(m_Setpoints["COUNT"].Register);
                m_DataFlow.Lock = false;

                if (m_TotalEvents < 0)
                {
                    CMessages.ShowErrorMessage(" Cannot read sequence of events record from the relay.   ");
                    return;
                }

                if (m_TotalEvents == 0)
                {
                    CMessages.ShowInformationMessage(" No sequence of events record available.  ", "Sequence of Events");
                    return;
                }

                // A new collection on every call, so sections from an earlier download are not
                // carried into the new file.
                m_Events = new Setpoint.CCollectionBase();

                InitializeCollection(m_Events);
                
                // RetrieveEvents runs as the dialog's OnWorking handler and reports progress
                // through the DialogWorker it receives. Abort is reported as a failed download,
                // and Cancel returns silently.
                DialogWorker worker = new DialogWorker();

                worker.OnWorking += new DialogWorker.Delegate_Download(RetrieveEvents);

                DialogResult ret = worker.ShowDialog();

                if (ret == DialogResult.Abort)
                {
                    CMessages.ShowErrorMessage(" Failed to download sequence of events records.    ");
                    return;
                }
                else if (ret == DialogResult.Cancel)
                {
                    return;
                }

                // The user is asked where to save only after the download finishes. Declining
                // writes nothing and leaves LastDownloadFileName unchanged.
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.ShowHelp = true;
                saveFileDialog.AddExtension = true;
                saveFileDialog.Filter = "Sequence of events files (*.evt)|*.evt|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The name is stored only after the save succeeds.
                if (!CArchive.SaveObjects(saveFileDialog.FileName, m_Events, "SER", CDataSet.DataSet.Device.DeviceID.ToString()))
                {
                    CMessages.ShowErrorMessage(" Failed to save sequence of events records.    ");
                    return;
                }

                LastDownloadFileName = saveFileDialog.FileName;

                FormSERView viewer = new FormSERView();

                viewer.ShowDialog(CDeviceContext.DeviceContext.MainForm);
            }
            catch { }
        }

        /// <summary>
        /// Adds the SYSTEM section from the current device settings and the STRUCT/METERING section
        /// with parallel NAME and UNIT arrays. Returns false if any lookup throws.
        /// </summary>
        private bool InitializeCollection(Setpoint.CCollectionBase events)
        {
            // Comma-separated name,unit pairs, 45 in all. An empty unit (59D ratio, Profile) stays
            // an empty string. The trailing comma adds one extra element, which the halving below
            // drops.
            string strMetering = "VA,V,VB,V,VC,V,VN,V,VX,V,VPS,V,VNS,V,VZS,V," +
                                 "IA,A,IB,A,IC,A,IN,A,Ia,A,Ib,A,Ic,A,IPS,A,INS,A,IZS,A,Ia Diff,A,Ib Diff,A,Ic Diff,A," +
                                 "RAB,Ohm,XAB,Ohm,RBC,Ohm,XBC,Ohm,RCA,Ohm,XCA,Ohm," +
                                 "Frequency,Hz,V/Hz,%,ROC Freq,Hz/s,Real Power,PU,React Power,PU,PS Real Imped,Ohm,PS React Imped,Ohm,Phase Angle,Degree," +
                                 "Delta V,V,Delta Freq,Hz,VN 3rdH,V,VX 3rdH,V,59D ratio,,Field Insul.,Ohm,V Brush,mV,V Stator,V,I Stator,mA,Profile,,";

            try
            {
                m_VTConfig = CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"];

                DeviceDataSet.CStringCollection settings = CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"];
                Setpoint.CCollectionBase definitions1 = events.Add("SYSTEM", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase;
                definitions1.Add("FIRMWARE", settings["DNUMBER"] + settings["FIRMWARE"]);
                definitions1.Add("SOFTWARE", settings["SOFTWARE"]);
                definitions1.Add("SN", settings["SN"]);
                definitions1.Add("USER", settings["USER1"] + "   " + settings["USER2"]);

                Setpoint.CCollectionBase definitions2 = (events.Add("STRUCT", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase).Add("METERING", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase;
                string[] strList = strMetering.Split(new char[] { ',' });
                // Split yields 91 elements, so 91 / 2 = 45 pairs. Pair i sits at 2i and 2i+1; for
                // example, i = 1 gives name VB and unit V.
                int nCount = strList.Length / 2;
                // The arrays are filled after being added, through the references Add returns.
                string[] names = definitions2.Add("NAME", new string[nCount]) as string[];
                string[] units = definitions2.Add("UNIT", new string[nCount]) as string[];

                for (int i = 0; i < nCount; i++)
                {
                    names[i] = strList[i + i];
                    units[i] = strList[i + i + 1];
                }

                // Any VT configuration other than 1 renames the first three entries from VA, VB,
                // VC to VAB, VBC, VCA; their units stay V.
                if (m_VTConfig.Value != 1)
                {
                    names[0] = "VAB";
                    names[1] = "VBC";
                    names[2] = "VCA";
                }

                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// sender may be null, and then no progress or cancellation is checked. The method holds
        /// Lock and turns on protocol exceptions for the whole download, and writes INHIBIT 1 and
        /// INDEX 0 before reading. Once the try block ends, however it ends, it turns exceptions
        /// off, writes INHIBIT 0 and releases the lock.
        /// </summary>
        private bool RetrieveEvents(DialogWorker sender, Object args)
        {
            bool fSucceed = true;

            m_DataFlow.Lock = true;
            m_DataFlow.Protocol.EnableException = true;

            Setpoint.CSetpoint inhibit = m_Setpoints["INHIBIT"];

            try
            {
                Console.WriteLine("  RetrieveEvents  ");

                Setpoint.CCollectionBase events = m_Events.Add("DATA", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase;

                Setpoint.CCollectionBase definitions = m_Events["STRUCT"] as Setpoint.CCollectionBase;

                m_DataFlow.Protocol.WriteData(inhibit.Register, 1);
                m_DataFlow.Protocol.WriteData(m_Setpoints["INDEX"].Register, 0);

                // SIZE is the number of 16-bit registers per record block. A value outside 1 to
                // 2048 throws, and the catch turns that into a failed download.
                int nCountOfBlock = m_DataFlow.Protocol.ReadData(m_Setpoints["SIZE"].Register);

                if (nCountOfBlock < 1 || nCountOfBlock > 2048)
                {
                    throw new ArgumentOutOfRangeException("nCountOfBlock");
                }

                // Frame layout used by both branches: 3 header bytes, 2 bytes per register and 1
                // checksum byte. With SIZE 2 that is 8 bytes, with data at indices 3 to 6 and the
                // checksum at 7.
                byte[] buffer = new byte[2 * nCountOfBlock + 4];
                short[] data = new short[nCountOfBlock];

                int nRegister = m_Setpoints["DATA"].Register;

                for (int i = 0; i < m_TotalEvents; i++)
                {
                    if (sender != null)
                    {
                        if (sender.IsCancelling)
                        {
                            fSucceed = false;
                            break;
                        }

                        // Integer percentage of records started; for example, record 2 of 3 gives
                        // 2 * 100 / 3 = 66.
                        sender.Percentage = (i + 1) * 100 / m_TotalEvents;
                        sender.Message = "Downloading record: " + (i + 1).ToString() + " of " + m_TotalEvents.ToString();
                    }

                    // Over Modbus the block is read as registers and then packed into a frame of
                    // the same length that ReadEventData reads from the raw connection. Both
                    // branches therefore give ParseEventData one buffer shape.
                    if (m_DataFlow.Protocol is Communication.CModbusProtocol)
                    {
                        // Up to three attempts; the first attempt that does not throw ends the
                        // loop.
                        for (int k = 0; k < 3; k++)
                        {
                            try
                            {
                                m_DataFlow.Protocol.ReadBlock(nRegister, data, nCountOfBlock);
                                break;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        buffer[0] = 0x01;
                        buffer[1] = (byte)(data.Length * 2);
                        buffer[2] = 0x03;
                        // Each register is stored low byte first at 2j+3, with its high byte at
                        // 2j+4.
                        for (int j = 0; j < data.Length; j++)
                        {
                            buffer[2 * j + 3] = (byte)(data[j] & 0xff);
                            buffer[2 * j + 4] = (byte)(data[j] >> 8);
                        }

                        // The last byte is the two's complement of the byte sum of all earlier
                        // bytes, so the whole frame sums to zero modulo 256. For example, an
                        // earlier sum of 0x37 gives 0xC9.
                        byte nVal = 0;
                        for (int j = 0; j < buffer.Length - 1; j++)
                        {
                            nVal += buffer[j];
                        }
                        buffer[buffer.Length - 1] = (byte)(0 - nVal);
                        if (!ParseEventData(events, definitions, i, buffer))
                        {
                            fSucceed = false;
                            break;
                        }
                    }
                    else
                    {
                        // Other protocols send a raw request on the connection and read the reply
                        // directly into buffer.
                        if (!ReadEventData(buffer, nRegister, nCountOfBlock))
                        {
                            fSucceed = false;
                            break;
                        }

                        if (!ParseEventData(events, definitions, i, buffer))
                        {
                            fSucceed = false;
                            break;
                        }
                    }
                }
            }
            catch
            {
                fSucceed = false;
            }

            m_DataFlow.Protocol.EnableException = false;
            m_DataFlow.Protocol.WriteData(inhibit.Register, 0);
            m_DataFlow.Lock = false;

            return fSucceed;
        }

        /// <summary>
        /// Takes the square root of the magnitude and restores the sign, so -16 gives -4.0 and 9
        /// gives 3.0. For int.MinValue, Math.Abs throws OverflowException.
        /// </summary>
        private double SignedSqrt(int value)
        {
            double val = System.Math.Sqrt(System.Math.Abs(value));

            return value < 0 ? -val : val;
        }

        /// <summary>
        /// Sends a 6-byte request (device address, 0x05, two register bytes, block count, checksum)
        /// and then reads exactly buffer.Length reply bytes. Returns false if the write or the read
        /// fails.
        /// </summary>
        private bool ReadEventData(byte[] buffer, int register, int spCountOfBlock)
        {
            byte[] bSend = new byte[6] { 0x01, 0x05, 0x00, 0x00, 0x00, 0x00 };
            byte val = 0;

            bSend[0] = (byte)m_DataFlow.Protocol.GetAddress();
            bSend[2] |= (byte)((register & 0xff00) >> 4);
            bSend[3] = (byte)(register & 0xff);
            bSend[4] = (byte)spCountOfBlock;

            // The checksum makes the six request bytes sum to zero modulo 256, the same rule as
            // the Modbus frame in RetrieveEvents. A byte sum of 0 gives 0x100, which the cast
            // stores as 0.
            for (int i = 0; i < 5; i++)
            {
                val += bSend[i];
            }

            bSend[5] = (byte)(0x100 - val);

            if (!m_DataFlow.Connection.Write(bSend, 6))
            {
                return false;
            }

            return m_DataFlow.Connection.Read(buffer, buffer.Length);
        }

        /// <summary>
        /// Pack = 1 removes all padding, so the declared order and sizes alone fix each field's
        /// byte offset. Inserting, removing or resizing a field shifts every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe struct SERStruct
        {
            public byte Slave_Address;
            public byte ByteCount;
            public byte DataError;
            public ushort BlockCount;

            public uint VA;
            public uint VB;
            public uint VC;
            public uint VX;
            public uint VG;
            public uint VTN;
            public uint IA;
            public uint IB;
            public uint IC;
            public uint Ia;
            public uint Ib;
            public uint Ic;
            public uint In;

            public uint VPS;
            public uint VNS;
            public uint VZS;
            public uint IPS;
            public uint INS;
            public uint IZS;

            public fixed ushort Pickup[5];
            public fixed ushort Trip[5];
            public fixed ushort PickupTrip_Changed[5];

            public byte Output;
            public ushort Output_Ext;
            public byte Output_Change;
            public ushort Output_Change_Ext;
            public byte Input_Change;
            public byte Input_Change_Ext;

            public int Rab;
            public int Xab;
            public int Rbc;
            public int Xbc;
            public int Rca;
            public int Xca;
            public ushort VHz;
            public short PhaseAngle;
            public short DeltaV;
            public int DeltaF;
            public sbyte DeltaSign;
            public int RealPower;
            public int ReactPower;
            public int RealPS;
            public int ReactPS;
            public short F59D;
            public short F59D_Max;
            public uint Rotor_Insultation;
            public short Vbrush;
            public uint Vstator;
            public uint Istator;

            public short ROC_Freq;
            public ushort Bus_Freq;
            public byte Input;
            public byte Input_Ext;

            public uint Ia_Diff;
            public uint Ib_Diff;
            public uint Ic_Diff;

            public short F21_Pickup;
            public short F21_Trip;
            public short F27_Pickup;
            public short F27_Trip;
            public byte F50_Pickup;
            public byte F50_Trip;
            public byte F50DT_Pickup;
            public byte F50DT_Trip;
            public byte F51V_Pickup;
            public byte F51V_Trip;
            public ushort F59_Pickup;
            public ushort F59_Trip;
            public byte F87_Pickup;
            public byte F87_Trip;

            public byte Cur_Profile;
            public byte Extra_byte;

            public byte IRIGB_Control;
            public byte IRIGB_Active;

            public byte Days_of_Year_High;
            public byte Days_of_Year_Low;
            public byte MS_1000s;
            public byte MS_10s_100s;
            public byte Second;
            public byte Minute;
            public byte Hour;
            public byte Day;
            public byte Date;
            public byte Month;
            public byte Year;

            public byte BlockSize;
            public byte Checksum;

            // 16 bytes
            public fixed byte Reserved[16];

            /// <summary>
            /// Each time byte is printed in hexadecimal, so each nibble shows as one digit and a
            /// byte 0x12 prints "12". The year byte is joined to 0x1900 when above 128, otherwise
            /// to 0x2000, and printed as four hex digits. Milliseconds combine the low nibble of
            /// MS_1000s with MS_10s_100s shifted up four bits; for example, 0x45 and 0x06 give
            /// 0x456, printed "456".
            /// </summary>
            public string GetDateTimeString()
            {
                int nYear = (Year > 128 ? 0x1900 : 0x2000) | Year;
                int nMonth = 0xff & Month;
                int nDate = 0xff & Date;
                int nMinute = 0xff & Minute;
                int nHour = 0xff & Hour;
                int nSecond = 0xff & Second;

                int nMs = (0x00f & MS_1000s) | ((0xff & MS_10s_100s) << 4);

                return nMonth.ToString("X2") + "/" + nDate.ToString("X2") + "/" + nYear.ToString("X4") + ", " +
                       nHour.ToString("X2") + ":" + nMinute.ToString("X2") + ":" + nSecond.ToString("X2") + "." + nMs.ToString("X3");
            }
        }

        /// <summary>
        /// Byte-packed header of 78 bytes at offset 0 of an event file. Blocks start at offset 128,
        /// so the rest of those first 128 bytes is not read through this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe struct SERBinaryHeader
        {
            public uint deviceID;
            public uint version;
            public uint fileTye;
            public uint blockNumber;
            public uint totalSetpointNumber;
            public uint bytesOfBlock;
            public uint extIO_Enabled;
            public uint VT_Config;
            public uint CT_Config;

            public fixed ushort Pickup[5];
            public fixed ushort Trip[5];
            public fixed ushort PickupTrip_Changed[5];

            public short Output;
            public short Output_Ext;
            public short Output_Change;
            public short Output_Change_Ext;
            public byte Input;
            public byte Input_Ext;
            public byte Input_Change;
            public byte Input_Change_Ext;
        }

        /// <summary>
        /// Accepts only files of 128 to 1,000,000 bytes and reads them whole. Before parsing, it
        /// checks that blockNumber blocks of bytesOfBlock bytes fit after the 128-byte header. Any
        /// exception or failed check returns false, and id may already have been set by
        /// ParseBinaryFile.
        /// </summary>
        public static unsafe bool LoadBinaryEventFile(string fileName, Setpoint.CCollectionBase events, ref string id)
        {
            try
            {
                using(FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    using(BinaryReader reader = new BinaryReader(stream))
                    {
                        int fileLength = (int)stream.Length;
                        if(fileLength < 128 || fileLength > 1000000)
                        {
                            return false;
                        }

                        byte[] bytes = new byte[fileLength];
                        int bytesRead = reader.Read(bytes, 0, fileLength);
                        if (bytesRead < 128)
                        {
                            return false;
                        }

                        // The array is pinned so the header and block pointers stay valid while
                        // parsing.
                        fixed (byte* pData = &bytes[0])
                        {
                            SERBinaryHeader* pHeader = (SERBinaryHeader*)pData;
                            // Casting to ulong makes the product 64-bit, so it cannot wrap around.
                            // For example, 10 blocks of 100 bytes need at least 1128 bytes read.
                            if ((ulong)pHeader->blockNumber * pHeader->bytesOfBlock > (ulong)(bytesRead - 128))
                            {
                                return false;
                            }

                            if (!ParseBinaryFile(events, pData, ref id))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Requires pData to point at a buffer already known to hold 128 header bytes plus
        /// blockNumber * bytesOfBlock bytes, as LoadBinaryEventFile checks. The blocks are read
        /// here without looking at the buffer length.
        /// </summary>
        protected static unsafe bool ParseBinaryFile(Setpoint.CCollectionBase events, byte* pData, ref string id)
        {
            SERBinaryHeader* pHeader = (SERBinaryHeader*)pData;

            if (pHeader->deviceID != 0x72 && pHeader->deviceID != 0x96)
            {
                return false;
            }

            // id is set as soon as the device ID passes, even if a later check rejects the file.
            id = "150";
            if (pHeader->fileTye != 0x100001)
            {
                return false;
            }
            
            uint blockNumber = pHeader->blockNumber;

            // The block count must be 1 to 512.
            if (blockNumber > 512 || blockNumber < 1)
            {
                return false;
            }

            if (!InitializeEventCollection(events, pHeader))
            {
                return false;
            }

            Setpoint.CCollectionBase data = events.Add("DATA", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase;
            Setpoint.CCollectionBase definitions = events["STRUCT"] as Setpoint.CCollectionBase;

            uint bytesOfBlock = pHeader->bytesOfBlock;

            // Each block is 2 bytes per setpoint plus 4, the same 2n+4 size as a downloaded frame;
            // for example, 60 setpoints require 124-byte blocks.
            if (bytesOfBlock != pHeader->totalSetpointNumber * 2 + 4)
            {
                return false;
            }

            // Blocks follow the 128-byte header back to back, each step moving bytesOfBlock bytes.
            byte* pEvent = pData + 128;

            for (int i = 0; i < blockNumber; i++)
            {
                if (!ParseBinaryEventData(data, definitions, i, pEvent, (int)bytesOfBlock))
                {
                    return false;
                }

                pEvent += bytesOfBlock;
            }

            return true;
        }

        /// <summary>
        /// Builds the same SYSTEM and STRUCT/METERING sections as InitializeCollection, but takes
        /// the firmware string and the VT configuration from the file header. Software, serial
        /// number and user text still come from the current device settings.
        /// </summary>
        private static unsafe bool InitializeEventCollection(Setpoint.CCollectionBase events, SERBinaryHeader* pHeader)
        {
            // Same 45 pairs as in InitializeCollection, so both paths produce matching NAME and
            // UNIT arrays.
            string strMetering = "VA,V,VB,V,VC,V,VN,V,VX,V,VPS,V,VNS,V,VZS,V," +
                                 "IA,A,IB,A,IC,A,IN,A,Ia,A,Ib,A,Ic,A,IPS,A,INS,A,IZS,A,Ia Diff,A,Ib Diff,A,Ic Diff,A," +
                                 "RAB,Ohm,XAB,Ohm,RBC,Ohm,XBC,Ohm,RCA,Ohm,XCA,Ohm," +
                                 "Frequency,Hz,V/Hz,%,ROC Freq,Hz/s,Real Power,PU,React Power,PU,PS Real Imped,Ohm,PS React Imped,Ohm,Phase Angle,Degree," +
                                 "Delta V,V,Delta Freq,Hz,VN 3rdH,V,VX 3rdH,V,59D ratio,,Field Insul.,Ohm,V Brush,mV,V Stator,V,I Stator,mA,Profile,,";

            try
            {
                DeviceDataSet.CStringCollection settings = CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"];
                Setpoint.CCollectionBase definitions1 = events.Add("SYSTEM", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase;
                // version is printed as at least six hex digits and cut into three pairs, while
                // deviceID is printed in decimal with four digits. So deviceID 0x72 with version
                // 0x010203 gives D-0114V01.02.03.
                string strVersion = pHeader->version.ToString("X06");
                definitions1.Add("FIRMWARE", "D-" + pHeader->deviceID.ToString("D04") + "V" + strVersion.Substring(0, 2) + "." + strVersion.Substring(2, 2) + "." + strVersion.Substring(4, 2));
                definitions1.Add("SOFTWARE", settings["SOFTWARE"]);
                definitions1.Add("SN", settings["SN"]);
                definitions1.Add("USER", settings["USER1"] + "   " + settings["USER2"]);

                Setpoint.CCollectionBase definitions2 = (events.Add("STRUCT", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase).Add("METERING", new Setpoint.CCollectionBase()) as Setpoint.CCollectionBase;
                string[] strList = strMetering.Split(new char[] { ',' });
                int nCount = strList.Length / 2;
                string[] names = definitions2.Add("NAME", new string[nCount]) as string[];
                string[] units = definitions2.Add("UNIT", new string[nCount]) as string[];

                for (int i = 0; i < nCount; i++)
                {
                    names[i] = strList[i + i];
                    units[i] = strList[i + i + 1];
                }

                // Same renaming rule as InitializeCollection, driven by the header's VT_Config
                // instead of the device setpoint.
                if (pHeader->VT_Config != 1)
                {
                    names[0] = "VAB";
                    names[1] = "VBC";
                    names[2] = "VCA";
                }

                return true;
            }
            catch { }

            return false;
        }
    }
}
