using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceDataSet;
using Main;
using RelayStandIn;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// The Monitor windows connected to the stand-in relay, opened from the main window's menu.
    /// </summary>
    [Collection("Program")]
    public class MeteringTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(form);
        }

        static bool Wait(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (done()) return true;
            }
            return false;
        }

        /// <summary>Connects the main window to a stand-in of the model, opens the Monitor item with the tag, runs check, closes all.</summary>
        static void Monitor(string module, int id, string version, string tag, Action<CRelayStandIn, Form> check)
        {
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../" + module + "/src/Resources/SetpointsSet.xml");
            using (CRelayStandIn relay = new CRelayStandIn(0, database, id, version))
            using (FormMainFrame main = StartTests.Start())
            {
                relay.Start();
                main.Show();
                CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
                settings.Add("LINK", "2");
                settings.Add("PORT", "127.0.0.1");
                settings.Add("TCPPORT", relay.Port.ToString());
                using (FormConnect dlg = new FormConnect())
                {
                    MessageBoxes.Answer(DialogResult.OK, () => Assert.True(dlg.ConnectDevice()));
                }
                try
                {
                    ToolStripMenuItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(m => m.Text == "&Monitor")
                        .DropDownItems.OfType<ToolStripMenuItem>().First(m => (string)m.Tag == tag);
                    item.PerformClick();
                    Form window = main.MdiChildren.Single();
                    check(relay, window);
                    window.Close();
                    Assert.Empty(main.MdiChildren);
                }
                finally
                {
                    CDataSet.DataSet.DataFlow.Close();
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                    CDataSet.DataSet.DataFlow = null;
                }
            }
        }

        [Fact]
        public void SecondaryMeteringShowsTheRelaysValuesAsTheyChange()
        {
            Monitor("006_M3430", 31, "03.01.00", "METERING", (relay, window) =>
            {
                Label va = Field<Label>(window, "metering_VA"), freq = Field<Label>(window, "metering_Freq");
                Assert.True(Wait(() => va.Text != "0"));
                Assert.Equal(relay.GetRegister(relay.Register("METER", "VPHA")) / 10.0, double.Parse(va.Text), 0);
                string first = freq.Text;
                Assert.True(Wait(() => freq.Text != first));
                Assert.InRange(double.Parse(freq.Text), 59.95, 60.05);
            });
        }
    }
}
