using System;
using System.IO;
using System.Linq;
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
    /// Firmware update, calibration data and the utility window against the stand-in.
    /// </summary>
    [Collection("Program")]
    public class FactoryTests
    {
        /// <summary>
        /// Five levels above the test binaries' folder, where each model's folder with its
        /// Resources/SetpointsSet.xml is looked up.
        /// </summary>
        static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../");

        static CRelayStandIn Relay(string model, int id, string version)
        {
            // The database path is the model folder's setpoint file, so registers can later be
            // found by group and ID; id and version are handed over as given, for example 31 and
            // "03.00.00" for M3430.
            CRelayStandIn relay = new CRelayStandIn(0, Path.Combine(Root, model, "Resources/SetpointsSet.xml"), id, version);
            relay.RestartSeconds = 1;
            relay.Start();
            return relay;
        }

        static FormMainFrame Connect(CRelayStandIn relay, string domain, string serialPort = null)
        {
            FormMainFrame main = StartTests.Start();
            CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
            settings.Add("LINK", serialPort == null ? "2" : "0");
            settings.Add("PORT", serialPort ?? "127.0.0.1");
            settings.Add("TCPPORT", relay.Port.ToString());
            // The domain only applies while FormConnect connects, which is how "UTILITY" yields a
            // utility device; it is set back to "DEVICE" afterwards so later connections get the
            // normal device.
            CDeviceControl.DeviceControl.DomainName = domain;
            // Message boxes raised while connecting are answered OK; if ConnectDevice fails, the
            // texts they showed are joined with | into the assertion message.
            using (FormConnect dlg = new FormConnect())
                { bool ok = false; var m = MessageBoxes.Answer(DialogResult.OK, () => ok = dlg.ConnectDevice()); Assert.True(ok, string.Join("|", m)); }
            CDeviceControl.DeviceControl.DomainName = "DEVICE";
            return main;
        }

        /// <summary>Runs action, answering message boxes with answer and file dialogs with file.</summary>
        internal static void Answer(DialogResult answer, string file, Action action)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // inside modal dialogs, so every 100 ms it can fill in a file dialog the action has
            // opened.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A form whose private owner field holds a FileDialog is taken as that
                    // dialog's window; its file name box gets the file and its open or save button
                    // is clicked.
                    object dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                    if (dialog is FileDialog)
                    {
                        Control(dialog, "fileNameComboBox").Text = file;
                        ((Button)Control(dialog, "openSaveButton")).PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                MessageBoxes.Answer(answer, action);
            }
            finally
            {
                // Disposing stops the timer even when the action or an assertion inside it throws.
                timer.Dispose();
            }
        }

        static Control Control(object owner, string field)
        {
            Type type = owner.GetType();
            // Walks up the base types until one declares the private field, since it may sit on a
            // base class; if none does, the type becomes null and the lookup throws.
            while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (Control)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static void Click(Form form, string button)
        {
            ((Button)form.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        [Fact]
        public void FirmwareUpdateOverSerialInstallsTheImageAndRestoresTheSetpoints()
        {
            // StartPty supplies the serial port name, so this test connects with LINK "0" instead
            // of TCP.
            using (CRelayStandIn relay = Relay("M3430", 31, "03.00.00"))
            using (FormMainFrame main = Connect(relay, "DEVICE", relay.StartPty()))
            {
                // Group "27", ID "1.PU" is looked up in the names read from the database; its
                // value 150 is checked again after the update.
                int pickup = relay.Register("27", "1.PU");
                relay.SetRegister(pickup, 150);
                string image = Path.GetTempFileName();
                // The image is six header bytes followed by bytes 0 to 255 and then 0 to 43, since
                // the cast to byte wraps, 306 bytes in all.
                File.WriteAllBytes(image, new byte[] { 31, 0, 45, 1, 0, 0 }.Concat(Enumerable.Range(0, 300).Select(i => (byte)i)).ToArray());
                M3430.FormFirmwareUpdate form = new M3430.FormFirmwareUpdate();
                Answer(DialogResult.OK, image, () =>
                {
                    form.Show();
                    ((CheckBox)form.GetType().GetField("check_Initialize", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked = true;
                    Click(form, "button_Next");
                    Assert.Equal(100, relay.GetRegister(pickup));
                    Click(form, "button_Next");
                });
                Assert.Equal(301, relay.GetRegister(3));
                Assert.Equal(150, relay.GetRegister(pickup));
                File.Delete(image);
            }
        }

        [Fact]
        public void CalibrationRetrievedToAFileAndRestoredLeavesTheEepromAsItWas()
        {
            using (CRelayStandIn relay = Relay("M3430", 31, "03.01.00"))
            using (FormMainFrame main = Connect(relay, "DEVICE"))
            {
                M3430.CCalibration calibration = new M3430.CCalibration();
                // Values 40 to 47 go to EEPROM cells 128, 131, ..., 149; the last one, at 128 +
                // 21, is the cell that is zeroed and then checked.
                for (int i = 0; i < 8; i++)
                    calibration.WriteEEPROM(128 + 3 * i, 40 + i);
                string file = Path.GetTempFileName() + ".clb";
                // Message boxes are answered No and the save dialog gets the .clb path; the same
                // path is then chosen to restore from, which brings cell 149 back to 47.
                Answer(DialogResult.No, file, () => Assert.True(calibration.SaveCalibrationData()));
                calibration.WriteEEPROM(128 + 21, 0);
                Answer(DialogResult.No, file, () => Assert.True(new M3430.CCalibration().RestoreCalibrationData()));
                Assert.Equal(47, relay.Eeprom(128 + 21));
                // A file without the system section cannot be checked against the relay.
                CCollectionBase data = new CCollectionBase(), cells = new CCollectionBase();
                data.Add("DATA", cells);
                for (int i = 0; i < 22; i++)
                    cells.Add(i.ToString(), 0);
                // The archive holds 22 zero cells under DATA with ID "31"; restoring it must
                // return false and leave cell 149 at 47.
                Assert.True(CArchive.SaveObjects(file, data, "CALIBRATION", "31"));
                Answer(DialogResult.No, file, () => Assert.False(new M3430.CCalibration().RestoreCalibrationData()));
                Assert.Equal(47, relay.Eeprom(128 + 21));
                File.Delete(file);
            }
        }

        /// <summary>
        /// Lets the test run OnBeforeRestore of the M3425AE calibration on a chosen collection
        /// placed in the protected m_Data.
        /// </summary>
        class Calibration : M3425AE.CCalibration
        {
            public bool Correct(CCollectionBase data)
            {
                m_Data = data;
                return OnBeforeRestore();
            }
        }

        [Fact]
        public void RestoringFrom05FirmwareRescales64SAndOneWaitStateFirmwareTurnsThePhases()
        {
            using (CRelayStandIn relay = Relay("M3425AE", 150, "08.03.00"))
            using (FormMainFrame main = Connect(relay, "DEVICE"))
            {
                // Each pass builds a collection with SYSTEM/FIRMWARE set to the version and 294
                // zero byte cells under DATA.
                foreach (string firmware in new[] { "05.01.00", "06.01.00" })
                {
                    CCollectionBase file = new CCollectionBase(), system = new CCollectionBase(), data = new CCollectionBase();
                    file.Add("SYSTEM", system);
                    system.Add("FIRMWARE", firmware);
                    file.Add("DATA", data);
                    for (int i = 0; i < 294; i++)
                        data.Add(i.ToString(), 0);
                    // Words are stored low byte first: 400 is 0x90 then 0x01, and 10000 is 0x10
                    // then 0x27.
                    data["28"] = 400 & 0xFF; data["29"] = 400 >> 8;      // VN_G1_f64s_gain
                    data["32"] = 10000 & 0xFF; data["33"] = 10000 >> 8;  // phase_Ia_G2_cos
                    Assert.True(new Calibration().Correct(file));
                    // Joins two cells back into a signed 16-bit word, so a value such as -295
                    // comes back negative.
                    Func<int, int> word = offset => (short)((int)data[offset] | (int)data[offset + 1] << 8);
                    // For 05.01.00 the word at 28 goes from 400 to 100 and the word at 34 stays 0;
                    // for 06.01.00 the word at 28 stays 400 and the word at 34 becomes -295.
                    Assert.Equal(firmware == "05.01.00" ? 100 : 400, word(28));
                    Assert.Equal(firmware == "05.01.00" ? 0 : -295, word(34));
                }
            }
        }

        [Fact]
        public void UtilityWindowFromTheStartCalibratesTheRelay()
        {
            using (CRelayStandIn relay = Relay("M3430", 31, "03.01.00"))
            using (FormMainFrame main = Connect(relay, "UTILITY"))
            {
                // Connecting in the UTILITY domain gives M3430.Device_Utility as the data set's
                // device.
                Assert.IsType<M3430.Device_Utility>(CDataSet.DataSet.Device);
                // CALIBSTATUS is set to 1 before the Calib function starts; the check at the end
                // expects it back at 0.
                relay.SetRegister(relay.Register("FACTORY", "CALIBSTATUS"), 1);
                // Every 200 ms, finds open calibration forms, sets their m_DelayTime to 1 and
                // clicks OK, while ShowFunctionDiaglog blocks in its own dialogs.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    foreach (M3430.FormCalibration form in Application.OpenForms.OfType<M3430.FormCalibration>().ToArray())
                    {
                        form.GetType().GetField("m_DelayTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 1);
                        Click(form, "button_OK");
                    }
                };
                timer.Start();
                // MessageBoxes.Answer returns the texts of the message boxes it answered, joined
                // here to find the completion message.
                Assert.Contains("The calibration was completed",
                    string.Join("|", MessageBoxes.Answer(DialogResult.OK, () => M3430.FormIPSUtility.ShowFunctionDiaglog("Calib", main))));
                timer.Dispose();
                Assert.Equal(0, relay.GetRegister(relay.Register("FACTORY", "CALIBSTATUS")));
                // The run is expected to have written the EEPROM, checked at cell 128.
                Assert.NotEqual(0, relay.Eeprom(128));
            }
        }
    }
}
