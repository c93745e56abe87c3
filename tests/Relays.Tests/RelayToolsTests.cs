/*
 * Drives the device-window tools against a CRelayStandIn over TCP. The tests cover dialogs that
 * save setpoints, access codes asked for on connect, output-test targets, and reading a relay into
 * a settings file and writing it back. Connect fills the connection settings and answers password
 * prompts and message boxes. SaveThrough edits one setpoint in the shared DataSet and saves it
 * through a dialog, and Disconnect undoes the connection. Every test connects before using a tool
 * and disconnects at the end, because the DataSet and device context are shared statics.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceDataSet;
using Main;
using RelayStandIn;
using Setpoint;
using Utility;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// The relay tools of a device window connected to the stand-in relay.
    /// </summary>
    [Collection("Program")]
    public class RelayToolsTests
    {
        static string Database(int id)
        {
            // Model 150 uses the M3425AE database, and any other model uses the M3430 one.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../",
                id == 150 ? "M3425AE" : "M3430", "Resources/SetpointsSet.xml");
        }

        /// <summary>Connects the program to the relay; messages and prompts (password: code) are answered.</summary>
        static System.Collections.Generic.List<string> Connect(CRelayStandIn relay, bool expected = true, string code = null, string comm = "")
        {
            CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
            settings.Add("LINK", "2");
            settings.Add("PORT", "127.0.0.1");
            settings.Add("TCPPORT", relay.Port.ToString());
            // While ConnectDevice runs its modal loops, the timer types code into each password
            // prompt and clicks OK. A prompt that this does not close with OK is cancelled, so a
            // wrong code ends the connect instead of leaving it waiting.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (FormPassword form in Application.OpenForms.OfType<FormPassword>().ToArray())
                {
                    form.Controls.OfType<TextBox>().First().Text = code;
                    form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                using (FormConnect dlg = new FormConnect())
                {
                    ((TextBox)typeof(FormConnect).GetField("text_AccessCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg)).Text = comm;
                    // The connect result must match expected, and the texts of the message boxes
                    // shown are returned for the caller to check.
                    return MessageBoxes.Answer(DialogResult.OK, () => Assert.Equal(expected, dlg.ConnectDevice()));
                }
            }
            finally
            {
                timer.Dispose();
            }
        }

        static void Disconnect()
        {
            // Closes the link, goes back to the main context, then drops the data flow, so the
            // next Connect starts from no connection.
            CDataSet.DataSet.DataFlow.Close();
            CDeviceContext.DeviceContext.SwitchContextToMain();
            CDataSet.DataSet.DataFlow = null;
        }

        /// <summary>Opens a tools dialog connected to the relay, sets a setpoint, saves; returns the relay.</summary>
        static CRelayStandIn SaveThrough(CRelayStandIn relay, Form dialog, string group, string id, int value)
        {
            // The dialog is shown and messages are pumped so its load handling runs before the
            // setpoint is changed.
            dialog.Show();
            Application.DoEvents();
            // The value goes into the shared setpoints set before save is clicked, and Yes answers
            // any confirmation.
            CDataSet.DataSet.SetpointsSet[group][id].Value = value;
            MessageBoxes.Answer(DialogResult.Yes, () => ((Button)dialog.Controls["save"]).PerformClick());
            dialog.Dispose();
            return relay;
        }

        [Theory]
        [InlineData("M3425AE.FormSetupTime", 31, "CLOCK", "YEAR", 2031)]
        [InlineData("M3425AE.FormAccessCode", 150, "ACCESS", "PASS2", 4321)]
        [InlineData("M3425AE.FormCommAccess", 31, "COMACCESS", "UNLOCK", 77)]
        [InlineData("M3425AE.FormUserInformation", 31, "USER", "2.01", 0x4142)]
        [InlineData("M3425AE.FormCommAddress", 150, "ADDRESS", "ADDRESS", 9)]
        [InlineData("M3425AE.FormCommSetup", 31, "COMM", "BAUD", 19200)]
        [InlineData("M3425AE.FormEthernetSetup", 150, "ETHERNET", "IP.4", 42)]
        [InlineData("M3425AE.FormIOTest", 31, "IOTEST", "OUTPUT", 5)]
        [InlineData("M3425AE.FormPack", 150, "PACK", "PACK", 1)]
        [InlineData("M3430.FormFactSetting", 31, "INIT", "ROTATION", 0)]
        public void ToolsDialogSaveReachesTheRelay(string dialog, int model, string group, string id, int value)
        {
            using (StartTests.Start())
            using (CRelayStandIn relay = new CRelayStandIn(0, Database(model), model, model == 150 ? "08.03.00" : "03.01.00"))
            {
                relay.Start();
                Connect(relay);
                // The dialog type is looked up by name in the program's assembly and built with
                // its parameterless constructor.
                Form form = (Form)Activator.CreateInstance(typeof(Program).Assembly.GetType(dialog));
                SaveThrough(relay, form, group, id, value);
                // The relay register behind the group and ID must now hold the saved value.
                Assert.Equal(value, relay.GetRegister(relay.Register(group, id)));
                Disconnect();
            }
        }

        [Fact]
        public void ChangedCodesAreAskedForOnTheNextConnect()
        {
            using (StartTests.Start())
            using (CRelayStandIn relay = new CRelayStandIn(0, Database(31), 31, "03.01.00"))
            {
                relay.Start();
                Connect(relay);
                // New PASS3 and UNLOCK codes are saved before disconnecting, so the next connect
                // is checked against them.
                SaveThrough(relay, new M3425AE.FormAccessCode(), "ACCESS", "PASS3", 2468);
                SaveThrough(relay, new M3425AE.FormCommAccess(), "COMACCESS", "UNLOCK", 1357);
                Disconnect();
                // 1111 is refused with the communication access message; with 1357, password 5555
                // is refused with the access code message; with 1357 and 2468 the connect succeeds
                // at access level 3.
                Assert.Contains(" Invalid communication access code. Please try it again.   ", Connect(relay, false, null, "1111"));
                Assert.Contains(" Invalid access code. Please try it again.   ", Connect(relay, false, "5555", "1357"));
                Connect(relay, true, "2468", "1357");
                Assert.Equal(3, CDataSet.DataSet.Device.AccessControl.AccessLevel);
                Disconnect();
            }
        }

        [Fact]
        public void OutputTestLeavesATargetThatClearRemoves()
        {
            using (StartTests.Start())
            using (CRelayStandIn relay = new CRelayStandIn(0, Database(150), 150, "08.03.00"))
            {
                relay.Start();
                Connect(relay);
                // Output test 3 sets bit 3 (value 8) of the status register and leaves 3 as target
                // data, which FormTarget lists as one entry.
                SaveThrough(relay, new M3425AE.FormIOTest(), "IOTEST", "OUTPUT", 3);
                int status = relay.Register("METER", "STATUS");
                Assert.Equal(8, relay.GetRegister(status) & 8);
                Assert.Equal(3, relay.GetRegister(relay.Register("TARGET", "DATA")));
                using (M3425AE.FormTarget view = new M3425AE.FormTarget())
                {
                    view.Show();
                    Application.DoEvents();
                    Assert.Equal(1, view.Controls.Find("targetList", true).Cast<ListView>().Single().Items.Count);
                }
                // Resetting the LEDs is refused while the trip is still active, but clearing the
                // history empties the target data and clears bit 3.
                Assert.Contains("Tripping conditions are still active. Cannot reset target LEDs.  ",
                    MessageBoxes.Answer(DialogResult.Yes, M3425AE.FormTarget.ResetTargetsLED));
                Assert.Contains("The target history was cleared successfully.  ",
                    MessageBoxes.Answer(DialogResult.Yes, M3425AE.FormTarget.ClearTargets));
                Assert.Equal(0, relay.GetRegister(status) & 8);
                Assert.Equal(0, relay.GetRegister(relay.Register("TARGET", "DATA")));
                Disconnect();
            }
        }

        [Fact]
        public void ReadFileHoldsTheRelayAndAnotherModelsFileIsRefused()
        {
            // The temporary file is written from the M3425AE relay, then offered to the M3430
            // relay.
            string file = Path.GetTempFileName();
            using (StartTests.Start())
            {
                using (CRelayStandIn relay = new CRelayStandIn(0, Database(150), 150, "08.03.00"))
                {
                    relay.Start();
                    // NV is set before connecting, so the download carries 110.
                    relay.SetRegister(relay.Register("SYSTEM", "NV"), 110);
                    Connect(relay);
                    Assert.True(new CSaveSetpointsFile().Download(file));
                    CSetpointsSet saved = new CSetpointsSet();
                    Assert.True(CArchive.LoadSetpointsSet(saved, file));
                    // Each setpoint of every downloaded group except INIT is compared with its
                    // register on the low 16 bits, so a saved -1 matches a register of 0xFFFF.
                    foreach (string group in saved.Settings["SETPOINTS"]["DOWNLOAD"].Split(',').Where(g => g != "INIT"))
                        foreach (CSetpoint sp in saved[group])
                            Assert.Equal(relay.GetRegister(sp.Register), sp.Value & 0xFFFF);
                    Assert.Equal(110, saved["SYSTEM"]["NV"].Value);
                    relay.SetRegister(relay.Register("SYSTEM", "NV"), 120);
                    relay.SetRegister(relay.Register("59", "1.PU"), 150);
                    // Two registers now differ from the file, and Writes is counted from zero so
                    // the upload's writes can be checked.
                    relay.Writes = 0;
                    MessageBoxes.Answer(DialogResult.Yes, () => Assert.True(new M3425AE.CWriteFileToDevice().Upload(file)));
                    // The upload ends with 2 writes and restores NV to the file's 110.
                    Assert.Equal(2, relay.Writes);
                    Assert.Equal(110, relay.GetRegister(relay.Register("SYSTEM", "NV")));
                    // The relay's oscillograph setup differs from the file's and the user says No:
                    // nothing is written and the link is free again.
                    relay.SetRegister(relay.Register("OSCSETUP", "PART"), 8);
                    relay.Writes = 0;
                    Assert.Contains("OSC settings in the .ips file and relay do not match,\nDo you wish to proceed?. "
                        + "\nIf you click Yes the relay will erase all stored OSC records.\nIf you click No the file write process will be stopped.",
                        MessageBoxes.Answer(DialogResult.No, () => Assert.False(new M3425AE.CWriteFileToDevice().Upload(file))));
                    Assert.Equal(0, relay.Writes);
                    Assert.False(CDataSet.DataSet.DataFlow.Lock);
                    Disconnect();
                }
                using (CRelayStandIn relay = new CRelayStandIn(0, Database(31), 31, "03.01.00"))
                {
                    relay.Start();
                    Connect(relay);
                    // The same file is refused by the M3430 relay because it is not that model's
                    // settings file.
                    Assert.Contains("  The file is not a M-3430 setting file. ",
                        MessageBoxes.Answer(DialogResult.OK, () => Assert.False(new M3425AE.CWriteFileToDevice().Upload(file))));
                    Disconnect();
                }
            }
            File.Delete(file);
        }
    }
}
