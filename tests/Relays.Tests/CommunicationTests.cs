/*
 * Drives the program's protocols, data flow, access check, reset and connect dialog against a
 * CRelayStandIn on a loopback port. The constructor writes a small setpoint database to a temp
 * file that both the relay and the program load, so names and registers agree on both sides;
 * Dispose deletes it. Each test starts its own relay on port 0, connects through Open and closes
 * the flow in finally. The xUnit collection keeps these tests from running in parallel with others
 * in it.
 */
using System;
using System.IO;
using System.Text;
using Communication;
using DeviceDataSet;
using Main;
using RelayStandIn;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// The program's data flow and protocols against the stand-in relay.
    /// </summary>
    [Collection("Program")]
    public class CommunicationTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates a unique empty file; xUnit makes one instance per test, so each
        /// test has its own.
        /// </summary>
        readonly string m_Database = Path.GetTempFileName();

        public CommunicationTests()
        {
            // The relay reads SP attributes by position (ID, V, REG, MIN, MAX), so their order
            // must stay; empty V, MIN and MAX give 0, 0 and 65535.
            StringBuilder xml = new StringBuilder("<SETPOINTS ID=\"31\"><SPs ID=\"COMACCESS\">");
            xml.Append("<SP ID=\"LOCK\" V=\"\" REG=\"100\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />");
            // UNLOCK has no REG, so the relay puts it one after LOCK, at 101.
            xml.Append("<SP ID=\"UNLOCK\" V=\"\" REG=\"\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" /></SPs><SPs ID=\"FACTORY\">");
            xml.Append("<SP ID=\"RESTART\" V=\"\" REG=\"110\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" /></SPs><SPs ID=\"LONG\">");
            // R0 is at 200 and each next one a register higher, so Ri sits at 200+i with value
            // 1000+i: R5 at 205, R129 at 329. 130 registers exceed the relay's 125 per read, so
            // loading the group must take more than one read.
            for (int i = 0; i < 130; i++)
                xml.AppendFormat("<SP ID=\"R{0}\" V=\"{1}\" REG=\"{2}\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />", i, 1000 + i, i == 0 ? "200" : "");
            xml.Append("</SPs></SETPOINTS>");
            File.WriteAllText(m_Database, xml.ToString());
        }

        public void Dispose()
        {
            File.Delete(m_Database);
        }

        /// <summary>
        /// The data flow and the protocol share one TCP connection.
        /// </summary>
        static CCommDataFlow Open(CRelayStandIn relay, CProtocol protocol)
        {
            CTcpConnection connection = new CTcpConnection();
            connection.Port = relay.Port;
            Assert.True(connection.Open());
            CCommDataFlow dataFlow = new CCommDataFlow();
            dataFlow.Connection = connection;
            dataFlow.Protocol = protocol;
            protocol.Connection = connection;
            protocol.ResponseTimeout = 300;
            return dataFlow;
        }

        CSetpointsSet Database()
        {
            CSetpointsSet set = new CSetpointsSet();
            Assert.True(CArchive.LoadSetpointsSetFromString(set, File.ReadAllText(m_Database)));
            return set;
        }

        [Fact]
        public void DataFlowLoadsAndSavesGroupsOverBothProtocols()
        {
            // Same steps over Modbus and the second protocol, with a new relay each time.
            foreach (bool beco in new[] { false, true })
            {
                using (CRelayStandIn relay = new CRelayStandIn(0, m_Database))
                {
                    relay.Beco = beco;
                    relay.Start();
                    CCommDataFlow dataFlow = Open(relay, beco ? (CProtocol)new CBecoProtocol() : new CModbusProtocol());
                    try
                    {
                        CSetpoints group = Database()["LONG"];
                        relay.SetRegister(329, 4242);
                        Assert.True(dataFlow.LoadData(group));
                        Assert.Equal(1000, group["R0"].Value);
                        Assert.Equal(4242, group["R129"].Value);
                        group["R5"].Value = 7;
                        // 65535 checks both bytes: Modbus sends the high byte first, the second
                        // protocol the low byte first.
                        group["R128"].Value = 65535;
                        Assert.True(dataFlow.SaveData(group));
                        Assert.Equal(7, relay.GetRegister(205));
                        Assert.Equal(65535, relay.GetRegister(328));
                        Assert.False(group["R5"].IsChanged);
                        // The relay clears a register on Modbus 0x05 or the second protocol's
                        // 0x07; R5 at 205 held 7.
                        Assert.True(dataFlow.Protocol.ResetData(205));
                        Assert.Equal(0, relay.GetRegister(205));
                    }
                    finally
                    {
                        dataFlow.Close();
                    }
                }
            }
        }

        [Fact]
        public void TimeoutAndExceptionRepliesGiveTheErrorCodes()
        {
            using (CRelayStandIn relay = new CRelayStandIn(0, m_Database))
            {
                relay.Start();
                CCommDataFlow dataFlow = Open(relay, new CModbusProtocol());
                try
                {
                    CProtocol protocol = dataFlow.Protocol;
                    // The next request gets exception code 2; a reply did arrive, so the error is
                    // 18 and not a timeout.
                    relay.FailNextRequest(2);
                    Assert.Equal(-1, protocol.ReadData(200));
                    Assert.Equal(18, protocol.GetLastError());
                    Assert.False(protocol.IsTimeout());
                    // A silent relay never answers: the write times out, the error becomes 4 and
                    // the timeout event fires.
                    relay.Silent = true;
                    bool statusChanged = false;
                    protocol.OnCommunicationTimeoutStatusChanged += delegate { statusChanged = true; };
                    Assert.False(protocol.WriteData(200, 1));
                    Assert.True(protocol.IsTimeout());
                    Assert.Equal(4, protocol.GetLastError());
                    Assert.True(statusChanged);
                    protocol.EnableException = true;
                    Assert.Throws<CommunicationException>(() => protocol.ReadData(200));
                    relay.Silent = false;
                    protocol.EnableException = false;
                    // R0's initial 1000 shows the link recovered and the error was reset.
                    Assert.Equal(1000, protocol.ReadData(200));
                    Assert.Equal(0, protocol.GetLastError());
                }
                finally
                {
                    dataFlow.Close();
                }
            }
        }

        [Fact]
        public void CommAccessCodeUnlocksOnlyWithTheRightCode()
        {
            StartTests.Start().Dispose();
            // Code 1234 plus LOCK (100) and UNLOCK (101) turn on the comm lock, and each
            // connection sets LOCK to 1; with no EXTUNLOCK in this database, only writing 1234 to
            // UNLOCK clears it.
            using (CRelayStandIn relay = new CRelayStandIn(0, m_Database, 31, "03.01.00", null, 1234))
            {
                relay.Start();
                CCommDataFlow dataFlow = Open(relay, new CModbusProtocol());
                try
                {
                    CAccessControl access = new CAccessControl();
                    CSetpoints comAccess = Database()["COMACCESS"];
                    CAccessControl.CommunicationExtAccessCode = "4321";
                    bool granted = true;
                    // Contains compares whole entries, so the message must match exactly, spaces
                    // included.
                    Assert.Contains(" Invalid communication access code. Please try it again.   ",
                        MessageBoxes.Answer(System.Windows.Forms.DialogResult.OK, () => granted = access.CheckCommunicationAccess(dataFlow, comAccess, null)));
                    Assert.False(granted);
                    CAccessControl.CommunicationExtAccessCode = "1234";
                    Assert.True(access.CheckCommunicationAccess(dataFlow, comAccess, null));
                    Assert.Equal(0, relay.GetRegister(100));
                }
                finally
                {
                    dataFlow.Close();
                }
            }
        }

        [Fact]
        public void ResetUnitRestartsTheRelayAndWaitsForItsAnswer()
        {
            StartTests.Start().Dispose();
            using (CRelayStandIn relay = new CRelayStandIn(0, m_Database, 31))
            {
                relay.Start();
                CCommDataFlow dataFlow = Open(relay, new CModbusProtocol());
                try
                {
                    // The reset goes through the global data set; its data flow is cleared in
                    // finally since the global outlives this relay.
                    CDataSet.DataSet.DataFlow = dataFlow;
                    CDataSet.DataSet.SetpointsSet = Database();
                    DateTime start = DateTime.Now;
                    // FACTORY/RESTART (register 110) silences the relay for RestartSeconds, 2 by
                    // default, so OK comes only after 2 s.
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, new Utility.CResetUnit().Reset(30, true));
                    Assert.True(DateTime.Now - start >= TimeSpan.FromSeconds(2));
                    // A 60 s silence outlasts the wait of the second call, which ends with Abort.
                    relay.RestartSeconds = 60;
                    Assert.Equal(System.Windows.Forms.DialogResult.Abort, new Utility.CResetUnit().Reset(2, true));
                }
                finally
                {
                    dataFlow.Close();
                    CDataSet.DataSet.DataFlow = null;
                }
            }
        }

        [Fact]
        public void ConnectReachesTheDeviceWindowOnlyWithTheRightCommAccessCode()
        {
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../M3430/Resources/SetpointsSet.xml");
            using (FormMainFrame main = StartTests.Start())
            using (CRelayStandIn relay = new CRelayStandIn(0, database, 31, "03.01.00", null, 1234))
            {
                relay.Start();
                CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
                settings.Add("LINK", "2");
                settings.Add("PORT", "127.0.0.1");
                settings.Add("TCPPORT", relay.Port.ToString());
                settings.Add("ADDRESS", "1");
                settings.Add("PROTOCOL", "MODBUS");
                foreach (string code in new[] { "4321", "1234" })
                {
                    // The code box is a private field, filled by reflection; the wrong code comes
                    // first, then the right one.
                    using (FormConnect dlg = new FormConnect())
                    {
                        ((System.Windows.Forms.TextBox)typeof(FormConnect).GetField("text_AccessCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg)).Text = code;
                        bool connected = false;
                        string message = MessageBoxes.Answer(System.Windows.Forms.DialogResult.OK, () => connected = dlg.ConnectDevice())[0];
                        Assert.Equal(code == "1234", connected);
                        Assert.StartsWith(connected ? "Successfully connected" : " Invalid communication access code", message);
                    }
                }
                // The connect must have picked M3430.CDevice from the relay's ID and version.
                Assert.IsType<M3430.CDevice>(CDataSet.DataSet.Device);
                Assert.Contains("ETHERNET", main.Text);
                CDataSet.DataSet.DataFlow.Close();
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }

        [Fact]
        public void ConnectRefusesAnUnsupportedRelayAndAStoppedOne()
        {
            StartTests.Start().Dispose();
            CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
            settings.Add("LINK", "2");
            settings.Add("PORT", "127.0.0.1");
            settings.Add("ADDRESS", "1");
            settings.Add("PROTOCOL", "MODBUS");
            int port;
            // Device ID 99 in register 0 makes the program refuse the relay.
            using (CRelayStandIn relay = new CRelayStandIn(0, m_Database, 99))
            {
                relay.Start();
                port = relay.Port;
                settings.Add("TCPPORT", port.ToString());
                using (FormConnect dlg = new FormConnect())
                {
                    Assert.Contains("Cannot connect to this device",
                        MessageBoxes.Answer(System.Windows.Forms.DialogResult.OK, () => Assert.False(dlg.ConnectDevice())));
                }
            }
            // The disposed relay's listener is stopped, so opening its port now fails.
            using (FormConnect dlg = new FormConnect())
            {
                Assert.Contains("Failed to open the communication port.   ",
                    MessageBoxes.Answer(System.Windows.Forms.DialogResult.OK, () => Assert.False(dlg.ConnectDevice())));
            }
        }
    }
}
