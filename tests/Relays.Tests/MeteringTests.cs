/*
 * Connects the main window over TCP to a CRelayStandIn loaded with a model's setpoint database. It
 * then opens one Monitor menu item and checks what the resulting MDI window shows against the
 * relay's registers. Monitor holds the connect, open, check and teardown sequence, Field reads
 * private controls by reflection, and Wait pumps messages until a display catches up. Teardown
 * runs in finally: it closes the data flow and returns to the main context, so a failed check does
 * not leave the shared DataSet connected for the next test in the Program collection.
 */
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
using M3425AE;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// The Monitor windows connected to the stand-in relay, opened from the main window's menu.
    /// </summary>
    [Collection("Program")]
    public class MeteringTests
    {
        /// <summary>
        /// Reads a private instance or static field by name; for a name that does not exist,
        /// GetField returns null and the call throws.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(form);
        }

        /// <summary>
        /// Pumps the message queue every 20 ms for at most 10 seconds so timers and display updates
        /// run on this thread; false means the condition never held.
        /// </summary>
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
            // Goes five levels up from the test output directory to reach the module's setpoint
            // database.
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../" + module + "/Resources/SetpointsSet.xml");
            using (CRelayStandIn relay = new CRelayStandIn(0, database, id, version))
            using (FormMainFrame main = StartTests.Start())
            {
                relay.Start();
                main.Show();
                // The connection settings name the loopback address and the relay's own port.
                CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
                settings.Add("LINK", "2");
                settings.Add("PORT", "127.0.0.1");
                settings.Add("TCPPORT", relay.Port.ToString());
                using (FormConnect dlg = new FormConnect())
                {
                    bool connected = false;
                    // The texts of message boxes shown while connecting are joined into the
                    // failure message.
                    string texts = string.Join("|", MessageBoxes.Answer(DialogResult.OK, () => connected = dlg.ConnectDevice()));
                    Assert.True(connected, texts);
                }
                try
                {
                    // The Monitor item is found by its Tag, not by its text.
                    ToolStripMenuItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(m => m.Text == "&Monitor")
                        .DropDownItems.OfType<ToolStripMenuItem>().First(m => (string)m.Tag == tag);
                    item.PerformClick();
                    // Exactly one MDI child must be open, the one the item opened, and closing it
                    // must leave none.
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
        public void SecondaryAndPrimaryMeteringShowTheRelaysValues()
        {
            Monitor("M3430", 31, "03.01.00", "METERING", (relay, window) =>
            {
                Label va = Field<Label>(window, "metering_VA"), freq = Field<Label>(window, "metering_Freq");
                // Waits past the initial 0 before comparing; VPHA holds tenths of a volt, so 1200
                // is 120.0, and the shown value may differ by up to 0.5.
                Assert.True(Wait(() => va.Text != "0"));
                double volts = relay.GetRegister(relay.Register("METER", "VPHA")) / 10.0;
                Assert.InRange(double.Parse(va.Text), volts - 0.5, volts + 0.5);
                // A change in the frequency shows that the display keeps refreshing rather than
                // being filled once; the new reading must lie within 0.05 of 60.
                string first = freq.Text;
                Assert.True(Wait(() => freq.Text != first));
                Assert.InRange(double.Parse(freq.Text), 59.95, 60.05);
            });
            Monitor("M3425AE", 150, "08.03.00", "PRIMARY", (relay, window) =>
            {
                Func<string, double> shown = name =>
                {
                    string[] text = Field<MeteringBox>(window, "metering_" + name).Text.Split(' ');
                    // A K after the number scales it by 1000, so "1.5 K" reads as 1500.
                    return double.Parse(text[0]) * (text.Length > 1 && text[1] == "K" ? 1000 : 1);
                };
                // Waits until power factor, real power and third harmonic all have readings.
                Assert.True(Wait(() => Field<MeteringBox>(window, "metering_PowerFactor").Text != "" && shown("RealPower") > 0 && shown("VX_3rd") > 0));
                // VT and CT ratios 1: a wye set's power is three times the phase values shown.
                double power = 3 * shown("VA") * shown("IA") * shown("PowerFactor");
                // Real power must be within 3 percent of the product; for example, 3 × 69.3 × 1.0
                // × 0.95 gives about 197.5.
                Assert.InRange(shown("RealPower"), 0.97 * power, 1.03 * power);
                CSetpoint third = CDataSet.DataSet.SetpointsSet["METER"]["3HARMV"];
                // The register divided by the setpoint's own Scale gives the value the window
                // should show, to within 0.03.
                double harmonic = relay.GetRegister(third.Register) / (double)third.Scale;
                Assert.InRange(shown("VX_3rd"), harmonic - 0.03, harmonic + 0.03);
            });
        }

        [Fact]
        public void PhasorAndImpedanceChartsPlaceTheRelaysValues()
        {
            Monitor("M3425AE", 150, "08.03.00", "PHASE", (relay, window) =>
            {
                Label vb = Field<MeteringBox>(window, "metering_VB");
                // Waiting for the -120 degree angle text means VB has been read.
                Assert.True(Wait(() => vb.Text.EndsWith("-120\u00B0")));
                Utility.CVectorsGraph graph = Field<Utility.CVectorsGraph>(window, "m_VectorGraph");
                // VB relative to VA (-120 degrees, zero up, counterclockwise) at half its length.
                double a = (-90 + 120) * Math.PI / 180;
                Point p = new Point((int)Math.Round(graph.Origin.X + graph.RadiusX * 0.5 * Math.Cos(a)), (int)Math.Round(graph.Origin.Y + graph.RadiusY * 0.5 * Math.Sin(a)));
                Color color = CDataSet.DataSet.Device.PhasorVectors["VB"].Color;
                PictureBox canvas = Field<PictureBox>(window, "_Graph");
                using (Bitmap bitmap = new Bitmap(canvas.Width, canvas.Height))
                {
                    canvas.DrawToBitmap(bitmap, new Rectangle(Point.Empty, canvas.Size));
                    // The VB color is looked for at the point and one pixel to either side, to
                    // allow for rounding.
                    Assert.Contains(new[] { -1, 0, 1 }, d => bitmap.GetPixel(p.X + d, p.Y).ToArgb() == color.ToArgb());
                }
            });
            Monitor("M3425AE", 150, "08.03.00", "DISTANCE", (relay, window) =>
            {
                Utility.ChartControl chart = Field<Utility.ChartControl>(window, "chart");
                MeteringBox rab = Field<MeteringBox>(window, "metering_RAB");
                // Waits for a first nonzero reading and then a change, so the chart has drawn a
                // refreshed value.
                Assert.True(Wait(() => rab.Text != "0" && rab.Text != ""));
                string first = rab.Text;
                Assert.True(Wait(() => rab.Text != first));
                int r = relay.Register("METER", "IMPEDANCE");
                // These are two 32-bit values, each built from a high and a low 16-bit register,
                // in hundredths: registers 1 and 0x86A0 give 100000, or 1000.0.
                PointF z = new PointF((relay.GetRegister(r) << 16 | relay.GetRegister(r + 1)) / 100f, (relay.GetRegister(r + 2) << 16 | relay.GetRegister(r + 3)) / 100f);
                using (Bitmap bitmap = new Bitmap(chart.Width, chart.Height))
                {
                    chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, chart.Size));
                    // The three balanced loops share the point; CA's trace is drawn last.
                    Assert.Equal(Field<MeteringBox>(window, "metering_RCA").ForeColor.ToArgb(), bitmap.GetPixel(chart.LogicToX(z.X), chart.LogicToY(z.Y)).ToArgb());
                }
            });
            Monitor("M3425AE", 150, "08.03.00", "LOSSFIELD", (relay, window) =>
            {
                // Setup SSSL with Xd 200, Xt 50, Xs 80: the circle spans from -Xd to Xt + Xs.
                CDataSet.DataSet.SystemSettings.CreateSetting("M3425AE").Add("SSSL", "1,20000,5000,8000");
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // The tool button opens FormSetupSSSL modally; the timer accepts it so the
                    // click returns.
                    timer.Tick += delegate { foreach (Form f in Application.OpenForms.OfType<FormSetupSSSL>().ToArray()) f.DialogResult = DialogResult.OK; };
                    timer.Start();
                    Field<ToolStripButton>(window, "tool_SSSL").PerformClick();
                }
                Utility.ChartControl chart = Field<Utility.ChartControl>(window, "chart");
                using (Bitmap bitmap = new Bitmap(chart.Width, chart.Height))
                {
                    chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, chart.Size));
                    // Both ends of the circle on the y axis must be drawn in DarkViolet, within
                    // one pixel up or down.
                    foreach (float y in new[] { -200f, 130f })
                        Assert.Contains(new[] { -1, 0, 1 }, d => bitmap.GetPixel(chart.LogicToX(0), chart.LogicToY(y) + d).ToArgb() == Color.DarkViolet.ToArgb());
                }
            });
        }

        [Fact]
        public void FunctionStatusShowsThePickupBitTheRelaySets()
        {
            Monitor("M3430", 31, "03.01.00", "STATUS", (relay, window) =>
            {
                M3430.CStatusLabel[] labels = Field<GroupBox>(window, "group_Status").Controls.OfType<M3430.CStatusLabel>().ToArray();
                // Takes the first label whose BitMask is under 32; that BitMask is the bit number
                // k.
                M3430.CStatusLabel label = labels.First(l => l.BitMask < 32);
                // The stand-in's pickup bit k is on from 2k s to 2k + 2 s on its clock.
                relay.MeteringStart = DateTime.Now.AddSeconds(-2 * label.BitMask - 0.1);
                Assert.True(Wait(() => Field<bool>(label, "m_PickupOn")));
                // Labels that share the same bit are skipped, and every other label must show no
                // pickup.
                Assert.All(labels.Where(l => l != label && l.BitMask != label.BitMask), l => Assert.False(Field<bool>(l, "m_PickupOn")));
            });
        }
    }
}
