/*
 * Tests the program's start-up and the device catalog it leaves behind. Start initializes the
 * program from the test's base directory, builds the main frame and creates the context, and each
 * test then queries the shared singletons CDeviceControl.DeviceControl,
 * CDeviceContext.DeviceContext and CDataSet.DataSet. Because that state is static, these tests
 * share the "Program" collection with the utility tests, so they do not run in parallel with them.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DeviceDataSet;
using Main;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// The program's start: catalog, identification registers and the main window.
    /// </summary>
    [Collection("Program")]
    public class StartTests
    {
        /// <summary>
        /// The steps run in a fixed order: Initialize must succeed before the frame is built, and
        /// CreateContext gets an empty argument array. The caller owns the returned form and
        /// disposes it, either with using or, in the utility tests, by calling Dispose straight
        /// away.
        /// </summary>
        internal static FormMainFrame Start()
        {
            Assert.True(Program.Initialize(AppDomain.CurrentDomain.BaseDirectory));
            FormMainFrame main = new FormMainFrame();
            Program.CreateContext(main, new string[0]);
            return main;
        }

        /// <summary>
        /// Reads a non-public instance field by reflection. A wrong name makes GetField return
        /// null, so the call throws instead of returning a default.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void StartLeavesCatalogAndIdentification()
        {
            using (FormMainFrame main = Start())
            {
                CDeviceControl control = CDeviceControl.DeviceControl;
                string latest;
                Assert.Equal(31, control.GetDeviceID("M-3430", out latest));
                Assert.Equal("03.01.00", latest);
                // An unknown unit name gives -1, and latest is null rather than an empty string.
                Assert.Equal(-1, control.GetDeviceID("M-9999", out latest));
                Assert.Null(latest);
                Assert.True(control.IsSupportedDevice(150));
                Assert.False(control.IsSupportedDevice(99));
                Assert.Equal("08.03.00", control.GetLatestFirmwareVersion("150"));
                Assert.Equal("D-0074V", control.GetDNumber("45"));
                Assert.Equal("M-3420", control.GetDeviceName("33"));
                Assert.True(main.IsMdiContainer);
                Assert.Equal("Relay Settings", CDeviceContext.DeviceContext.MainFormTitle);
                Setpoint.CSetpoints id = control.SetpointsSet[control.DomainName];
                // For device "31" the test expects VER 301 and VER2 7 to combine into "03.01.07".
                id["VER"].Value = 301;
                id["VER2"].Value = 7;
                Assert.Equal("03.01.07", control.GetVersionFromSetpoints("31", id));
            }
        }

        [Fact]
        public void FileNewListsUnitTypesAndRemembersTheLastChoice()
        {
            using (FormMainFrame main = Start())
            {
                // The setting is stored under FILE/NEW before the dialog opens, so the dialog
                // preselects index 3, whose entry has ID 150.
                CDataSet.DataSet.SystemSettings.CreateSetting("FILE").Add("NEW", "3");
                using (FormFileNew dlg = new FormFileNew())
                {
                    dlg.Show();
                    BasicControls.CComboBoxWithCollection combo = Field<BasicControls.CComboBoxWithCollection>(dlg, "combo_UnitType");
                    Assert.Equal(6, combo.Items.Count);
                    Assert.Equal("M-3430", combo.Items[0].ToString());
                    Assert.Equal(3, combo.SelectedIndex);
                    Assert.Equal(150, (int)((Setpoint.CCollectionBase)combo.GetSelectedObject())["ID"]);
                }
                // OpenFile returns false for a missing path, and the single message box it raises
                // is answered with OK and its text collected.
                Assert.Equal(new[] { "Cannot open file /none.ips" }, MessageBoxes.Answer(DialogResult.OK, () => Assert.False(FormMainFrame.OpenFile("/none.ips"))));
            }
        }

        [Fact]
        public void AboutShowsCatalogNameAndVersion()
        {
            using (FormMainFrame main = Start())
            using (FormAbout about = new FormAbout())
            {
                // The about box title is built from the main form title set up by Start.
                Assert.Equal("About Relay Settings", about.Text);
                Assert.Equal("Version: 1.00.00", Field<Label>(about, "label_Version").Text);
            }
        }
    }
}
