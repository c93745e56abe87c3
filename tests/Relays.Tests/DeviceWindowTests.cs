using System;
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
            Type[] devices = { typeof(M3430.CDevice), typeof(M3430.CDeviceMOD515), typeof(M3430.CDeviceMOD514),
                typeof(M3425AE.CDevice), typeof(M3425AE.CDevice), typeof(M3425AE.CDevice) };
            using (FormMainFrame main = StartTests.Start())
            using (Timer timer = new Timer())
            {
                main.Show();
                int configs = 0;
                timer.Interval = 50;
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
                    CSetpoints init = set.Add("INIT", new CSetpoints());
                    init.Add("FREQ", new CSetpoint()).Value = 0;
                    init.Add("CT", new CSetpoint()).Value = 0;
                    CCollectionBase values = file.GetCollection("SET");
                    for (int j = 0; values != null && j < values.Count; j++)
                    {
                        init.Add(values.GetKey(j), new CSetpoint()).Value = (int)values[j];
                    }
                    string id = ((int)file["ID"]).ToString();
                    string firmware = (string)CDeviceControl.DeviceControl.Devices.GetCollection("DEVICES").GetCollection(id)["FIRMWARE"];
                    configs = 0;
                    bool opened = false;
                    MessageBoxes.Answer(DialogResult.OK, () => opened = CDeviceControl.DeviceControl.SwitchDeviceContext(
                        new CLocalDataFlow { LocalFileMode = "NEW" }, id, firmware, firmware, set));
                    Assert.True(opened, files.GetKey(i));
                    Assert.Equal(devices[i], CDataSet.DataSet.Device.GetType());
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
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                }
            }
        }
    }
}
