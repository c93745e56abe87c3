/*
 * Opens a new device file for every model the catalog lists and checks the device type, nominal
 * values and main-window layout it brings up. A second test checks how the M3430 inputs, outputs
 * and I/O map read and write bits across linked setpoints. The first test drives CDeviceControl,
 * CDataSet and CDeviceContext, which are shared statics, so each model's context is switched back
 * to main before the next model opens. The class is in the Program collection, so xUnit does not
 * run it in parallel with the other classes in that collection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceDataSet;
using Main;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// File > New of every model in the catalog opens its device window in the main window.
    /// </summary>
    [Collection("Program")]
    public class DeviceWindowTests
    {
        [Fact]
        public void FileNewOpensEveryModelsWindowWithItsInitValues()
        {
            // This is the expected device type for each FILES entry, in catalog order; the count
            // is checked against the catalog below.
            Type[] devices = { typeof(M3430.CDevice), typeof(M3430.CDeviceMOD515), typeof(M3430.CDeviceMOD514),
                typeof(M3425AE.CDevice), typeof(M3425AE.CDevice), typeof(M3425AE.CDevice) };
            using (FormMainFrame main = StartTests.Start())
            using (Timer timer = new Timer())
            {
                main.Show();
                int configs = 0;
                timer.Interval = 50;
                // The Windows Forms timer ticks on this thread whenever a modal loop runs, so it
                // can accept each FormSystemConfig that opening a model shows and count it.
                timer.Tick += delegate
                {
                    foreach (Form config in Application.OpenForms.OfType<M3425AE.FormSystemConfig>().ToArray())
                    {
                        configs++;
                        ((Button)config.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                CCollectionBase files = CDeviceControl.DeviceControl.Devices.GetCollection("FILES");
                Assert.Equal(devices.Length, files.Count);
                for (int i = 0; i < files.Count; i++)
                {
                    CCollectionBase file = (CCollectionBase)files[i];
                    CSetpointsSet set = new CSetpointsSet();
                    // A new file gets an INIT group with FREQ and CT at 0, plus any initial values
                    // listed in the catalog's SET collection; a file with no SET gets just those
                    // two.
                    CSetpoints init = set.Add("INIT", new CSetpoints());
                    init.Add("FREQ", new CSetpoint()).Value = 0;
                    init.Add("CT", new CSetpoint()).Value = 0;
                    CCollectionBase values = file.GetCollection("SET");
                    for (int j = 0; values != null && j < values.Count; j++)
                    {
                        init.Add(values.GetKey(j), new CSetpoint()).Value = (int)values[j];
                    }
                    string id = ((int)file["ID"]).ToString();
                    // The firmware string from the DEVICES entry with the same ID is passed as
                    // both firmware arguments.
                    string firmware = (string)CDeviceControl.DeviceControl.Devices.GetCollection("DEVICES").GetCollection(id)["FIRMWARE"];
                    // The count is reset for each model, so only this model's configuration
                    // dialogs are counted.
                    configs = 0;
                    bool opened = false;
                    // Message boxes shown while the context switches are answered OK so the call
                    // can return.
                    MessageBoxes.Answer(DialogResult.OK, () => opened = CDeviceControl.DeviceControl.SwitchDeviceContext(
                        new CLocalDataFlow { LocalFileMode = "NEW" }, id, firmware, firmware, set));
                    Assert.True(opened, files.GetKey(i));
                    Assert.Equal(devices[i], CDataSet.DataSet.Device.GetType());
                    // Only the M3425AE.CDevice entries are expected to show the system
                    // configuration dialog.
                    Assert.Equal(devices[i] == typeof(M3425AE.CDevice), configs > 0);
                    Assert.Equal(1, CDataSet.DataSet.Device.NominalCurrent);
                    Assert.Equal(50, CDataSet.DataSet.Device.NominalFrequency);
                    CSetpoint diameter = CDataSet.DataSet.SetpointsSet["21"]["1.DIAMETER"];
                    Assert.Equal("1A", diameter.AlternateName);
                    Assert.Equal(5000, diameter.Max);
                    Assert.NotNull(main.MainMenuStrip);
                    Assert.Contains(main.MainMenuStrip, main.Controls.Cast<Control>());
                    Assert.Contains(main.Controls.Cast<Control>(), c => c is StatusStrip && c.Visible);
                    Assert.Contains(main.Controls.Cast<Control>(), c => c.GetType() == typeof(ToolStrip) && c.Visible);
                    // Returning to the main context lets the next model open into the plain main
                    // window.
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                }
            }
        }

        [Fact]
        public void InputsOutputsAndTheIOMapKeepTheirBitsInTheEnableAndExtensionWords()
        {
            CIOAssign.Initialize(15, 23);
            // Extended I/O is switched on before any control is bound; e, o and i are chained
            // through Next, so binding e alone also reaches the other two words.
            CIOExt.EnableExtendedIO = true;
            CSetpoint e = new CSetpoint { ID = "1.E" }, o = new CSetpoint { ID = "1.O" }, i = new CSetpoint { ID = "1.I" };
            e.Next = o;
            o.Next = i;
            e.InitValue(0x8000 | 1 << 14 | 1);
            o.InitValue(4);
            i.InitValue(1);
            M3430.Inputs inputs = new M3430.Inputs();
            M3430.Outputs outputs = new M3430.Outputs();
            inputs.BindingSetpoint(e);
            outputs.BindingSetpoint(e);
            // From e = 0x8000 | 0x4000 | 1, o = 4 and i = 1, the fuse loss box is checked, inputs
            // read 1<<14 | 1<<16 and outputs read 1 | 1<<18, with o's bit 2 appearing as output
            // bit 18.
            Assert.True(inputs.FuseLossCheckBox.Checked);
            Assert.Equal(1u << 14 | 1u << 16, inputs.Value);
            Assert.Equal(1u | 1u << 18, outputs.Value);
            // Checking input 1 sets bit 8 of e and checking output 22 sets bit 14 of o, each
            // leaving the other bits alone.
            inputs.Checks[1].Checked = true;
            outputs.Checks[22].Checked = true;
            Assert.Equal(0x8000 | 1 << 14 | 1 << 8 | 1, e.Value);
            Assert.Equal(4 | 1 << 14, o.Value);
            inputs.UseInitiateSetting();
            Assert.Equal("FL", inputs.FuseLossCheckBox.Text);
            // Bound to i alone with no second setpoint, input 1 reads bit 0 of i.
            inputs.BindingSetpoint(i, null);
            Assert.True(inputs.Checks[1].Checked);
            // Without fuse loss there is no FuseLossCheckBox; bound to o, input 6 then sets bit 8
            // of o.
            inputs.UseInitiateWithoutFL(false);
            Assert.Null(inputs.FuseLossCheckBox);
            inputs.BindingSetpoint(o);
            inputs.Checks[6].Checked = true;
            Assert.Equal(4 | 1 << 14 | 1 << 8, o.Value);

            Utility.CIOControl io = new Utility.CIOControl();
            // The map is 38 cells of 18 pixels in one row 17 pixels high, so x = n * 18 + 5 lands
            // inside cell n.
            io.Size = new Size(38 * 18, 17);
            io.Count = 1;
            io.CreateIOSetpointList(null);
            io.CreateIOAssign(e, o);
            // The clicks in cells 23 and 37 clear bit 14 of e, set bit 7 of i and mark the map
            // changed.
            io.OnIOMouseClick(true, new MouseEventArgs(MouseButtons.Left, 2, 23 * 18 + 5, 5, 0));
            io.OnIOMouseClick(true, new MouseEventArgs(MouseButtons.Left, 2, 37 * 18 + 5, 5, 0));
            Assert.True(io.IOChanged);
            Assert.Equal(0x8000 | 1 << 8 | 1, e.Value);
            Assert.Equal(1 | 1 << 7, i.Value);
            ((CIOExt)io[0]).Enabled = false;
            // With io[0] disabled, a click in cell 0 leaves e as it was.
            io.OnIOMouseClick(true, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal(0x8000 | 1 << 8 | 1, e.Value);
        }
    }
}
