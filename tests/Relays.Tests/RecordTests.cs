using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DeviceDataSet;
using Main;
using RelayStandIn;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// Sequence of events, oscillograph and profile jobs of a connected device window.
    /// </summary>
    [Collection("Program")]
    public class RecordTests
    {
        /// <summary>
        /// Includes public members too, so Call and Set reach public and private members alike.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static object Call(object o, string name, params object[] args)
        {
            // Looked up by name only, so the method must not be overloaded; null arguments are
            // passed through as given.
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        static CRelayStandIn Connect(string module, int id, string version, string protocol = "MODBUS")
        {
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../" + module + "/Resources/SetpointsSet.xml");
            CRelayStandIn relay = new CRelayStandIn(0, db, id, version) { Beco = protocol == "BECO" };
            relay.Start();
            CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
            settings.Add("LINK", "2");
            settings.Add("PORT", "127.0.0.1");
            settings.Add("TCPPORT", relay.Port.ToString());
            settings.Add("PROTOCOL", protocol);
            using (FormConnect dlg = new FormConnect())
            {
                // ConnectDevice is asserted inside the answered call, with every message box
                // during connecting answered OK.
                MessageBoxes.Answer(DialogResult.OK, () => Assert.True(dlg.ConnectDevice()));
            }
            return relay;
        }

        static void Disconnect(CRelayStandIn relay)
        {
            CDataSet.DataSet.DataFlow.Close();
            CDeviceContext.DeviceContext.SwitchContextToMain();
            // PROTOCOL is put back to MODBUS and saved as default so a BECO pass does not carry
            // into later connections.
            CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT").Add("PROTOCOL", "MODBUS");
            CDataSet.DataSet.SystemSettings.SaveToDefault();
            relay.Dispose();
        }

        [Fact]
        public void EventsAreRetrievedOverBothProtocolsSavedAsEvtAndCleared()
        {
            using (FormMainFrame main = StartTests.Start())
            foreach (string protocol in new[] { "MODBUS", "BECO" })
            {
                CRelayStandIn relay = Connect("M3425AE", 150, "08.03.00", protocol);
                string file = Path.GetTempFileName();
                try
                {
                    M3425AE.CSequenceEvent ser = new M3425AE.CSequenceEvent();
                    CSetpoints group = CDataSet.DataSet.SetpointsSet["SERDownload"];
                    CCollectionBase events = new CCollectionBase();
                    // RetrieveEvents works from private fields, so they are filled in first: the
                    // SERDownload group, an empty event collection, and the COUNT register read
                    // through the connected protocol.
                    Set(ser, "m_Setpoints", group);
                    Set(ser, "m_Events", events);
                    Set(ser, "m_TotalEvents", ((CCommDataFlow)CDataSet.DataSet.DataFlow).Protocol.ReadData(group["COUNT"].Register));
                    Call(ser, "InitializeCollection", events);
                    Assert.True((bool)Call(ser, "RetrieveEvents", null, null));
                    // Saved as a SER archive with ID "150" and loaded back, so the checks run on
                    // what the file holds; the first event is item 0 of DATA.
                    Assert.True(CArchive.SaveObjects(file, events, "SER", "150"));
                    CCollectionBase loaded = new CCollectionBase();
                    string id = "";
                    Assert.True(CArchive.LoadObjects(file, loaded, "SER", ref id));
                    CCollectionBase evt = (CCollectionBase)((CCollectionBase)loaded["DATA"])[0];
                    Assert.Contains(DateTime.Now.ToString("/yyyy, "), (string)evt["T"]);
                    // The first metering value is the VPHA register in tenths: 1205 would read
                    // "120.5", and 1200 reads "120" because "0.###" drops trailing zeros.
                    Assert.Equal((relay.GetRegister(relay.Register("METER", "VPHA")) / 10.0).ToString("0.###"), ((string[])evt["METERING"])[0]);
                    Assert.Equal(2, (int)evt["IP"]);
                    Assert.Equal("Picked up", (string)((CCollectionBase)evt["F"])["Function 1"]);
                    MessageBoxes.Answer(DialogResult.Yes, M3425AE.CSequenceEvent.ClearEvents);
                    Assert.Equal(0, relay.GetRegister(relay.Register("SERDownload", "COUNT")));
                }
                finally
                {
                    File.Delete(file);
                    Disconnect(relay);
                }
            }
        }

        [Fact]
        public void OscillographRecordsComeAsComtradeOverModbusAndNativeOverBeco()
        {
            using (FormMainFrame main = StartTests.Start())
            {
                foreach (bool beco in new[] { false, true })
                {
                    CRelayStandIn relay = beco ? Connect("M3430", 31, "03.01.00", "BECO") : Connect("M3425AE", 150, "08.03.00");
                    // In a lower-case folder: the .DAT file goes beside the .cfg.
                    string file = Path.Combine(Path.GetTempPath(), "record.cfg");
                    try
                    {
                        // Triggering is answered Yes; the retrieve form must then list exactly one
                        // record.
                        MessageBoxes.Answer(DialogResult.Yes, M3430.FormOscSetup.OSCTrigger);
                        Form form = beco ? (Form)new M3430.FormOscRetrieve() : new M3425AE.FormOscRetrieve();
                        form.Show();
                        Assert.Equal(1, ((ListView)form.GetType().GetField("list", Any).GetValue(form)).Items.Count);
                        // The download writes to m_FileName, set here instead of choosing a path
                        // in a dialog.
                        Set(form, "m_FileName", file);
                        Assert.True((bool)Call(form, beco ? "OnDownloadingOSC" : "OnDownloadingComtrade", null, null));
                        form.Close();
                        if (beco)
                        {
                            Assert.Equal(170 * 96 * 4 + 256, new FileInfo(file).Length);
                        }
                        else
                        {
                            string[] cfg = File.ReadAllLines(file);
                            string[] dat = File.ReadAllLines(Path.ChangeExtension(file, ".DAT"));
                            // In COMTRADE the second cfg line counts channels as total, analog
                            // with A and digital with D, so 3 analog and none digital; cfg[7]
                            // gives 960 samples per second and 32 as the last sample, matching 32
                            // DAT lines of sample number, time and 3 values.
                            Assert.Equal("3,3A,0D", cfg[1]);
                            Assert.Equal("960,32", cfg[7]);
                            Assert.Equal(32, dat.Length);
                            Assert.Equal(5, dat[31].Split(',').Length);
                            // The .DAT file is deleted here; the finally block removes only the
                            // .cfg.
                            File.Delete(Path.ChangeExtension(file, ".DAT"));
                        }
                        MessageBoxes.Answer(DialogResult.Yes, M3430.FormOscSetup.OSCClear);
                        // After clearing, the bit with value 4 of METER/STATUS reads 0.
                        Assert.Equal(0, relay.GetRegister(relay.Register("METER", "STATUS")) & 4);
                    }
                    finally
                    {
                        File.Delete(file);
                        Disconnect(relay);
                    }
                }
            }
        }

        [Fact]
        public void OscillographDownloadThatLosesBlocksFailsAndWritesNoFile()
        {
            using (FormMainFrame main = StartTests.Start())
            {
                foreach (bool beco in new[] { false, true })
                {
                    CRelayStandIn relay = Connect("M3425AE", 150, "08.03.00", beco ? "BECO" : "MODBUS");
                    string file = Path.Combine(Path.GetTempPath(), "lost.cfg");
                    try
                    {
                        MessageBoxes.Answer(DialogResult.Yes, M3430.FormOscSetup.OSCTrigger);
                        Form form = new M3425AE.FormOscRetrieve();
                        form.Show();
                        Set(form, "m_FileName", file);
                        if (!beco)
                        {
                            // No block of the native record comes; then the Comtrade file stops after its first block.
                            relay.FailReads(0x696, 0);
                            // Each download run while a FailReads setting is in place must return
                            // false.
                            Assert.False((bool)Call(form, "OnDownloadingOSC", null, null));
                            // The Comtrade failure is set on the CTREQUEST register with 1;
                            // FailReads(-1, 0) follows so the last download runs with no failure
                            // set.
                            relay.FailReads(relay.Register("OSCDownload", "CTREQUEST"), 1);
                            Assert.False((bool)Call(form, "OnDownloadingComtrade", null, null));
                            relay.FailReads(-1, 0);
                        }
                        // The record is cleared after the list was read.
                        MessageBoxes.Answer(DialogResult.Yes, M3430.FormOscSetup.OSCClear);
                        // Under BECO the native download is tried, under MODBUS the Comtrade one;
                        // with the record cleared both must fail.
                        Assert.False((bool)Call(form, beco ? "OnDownloadingOSC" : "OnDownloadingComtrade", null, null));
                        form.Close();
                        // The .cfg path must not exist after the failed downloads.
                        Assert.False(File.Exists(file));
                    }
                    finally
                    {
                        File.Delete(file);
                        Disconnect(relay);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the test call the protected DownloadPofiles and read its m_Profiles result.
        /// </summary>
        class Download : M3425AE.CDownloadProfiles
        {
            public M3425AE.CProfiles Run()
            {
                Assert.True(DownloadPofiles());
                return m_Profiles;
            }
        }

        [Fact]
        public void ProfilesSwitchAndComeBackEqualFromAFile()
        {
            using (FormMainFrame main = StartTests.Start())
            {
                CRelayStandIn relay = Connect("M3425AE", 150, "08.03.00");
                string file = Path.GetTempFileName();
                try
                {
                    CCommDataFlow flow = (CCommDataFlow)CDataSet.DataSet.DataFlow;
                    // pickup holds the register of group 21's 1.DIAMETER; ACTIVE selects which
                    // profile writes go to.
                    int active = relay.Register("PROFILE", "ACTIVE"), pickup = relay.Register("21", "1.DIAMETER");
                    ushort first = relay.GetRegister(pickup);
                    Assert.True(flow.SaveData(active, 1) && flow.SaveData(pickup, first + 1) && flow.SaveData(active, 0));
                    Assert.Equal(first, relay.GetRegister(pickup));
                    // The download saves profiles with profile 1 holding first + 1.
                    Assert.True(new Download().Run().SaveToFile(file));
                    // Profile 1 is then changed to first + 2, so only the upload of the file can
                    // bring back first + 1.
                    Assert.True(flow.SaveData(active, 1) && flow.SaveData(pickup, first + 2) && flow.SaveData(active, 0));
                    Assert.True(new Utility.CUploadProfiles().Upload(true, file));
                    Assert.True(flow.SaveData(active, 1));
                    // Selecting profile 1 again shows first + 1, the value from the file.
                    Assert.Equal(first + 1, relay.GetRegister(pickup));
                }
                finally
                {
                    File.Delete(file);
                    Disconnect(relay);
                }
            }
        }
    }
}
