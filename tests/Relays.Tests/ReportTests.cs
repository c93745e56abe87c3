/*
 * Drives the real program windows against a relay .dat file that Dat assembles byte by byte.
 * ImportDat opens that file through FormMainFrame and answers the message boxes on the way. The
 * tests then read the loaded values, the all-setpoints documents, the I/O map and the file-compare
 * report. Private fields of the forms are reached by reflection through Field. Every test switches
 * back to the main context before its form is disposed, so the next test in the "Program"
 * collection starts from that context.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DeviceDataSet;
using Main;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// Reports, I/O map and .dat import through the program's windows.
    /// </summary>
    [Collection("Program")]
    public class ReportTests
    {
        // A relay file (version 08.03 where the type reads one): profile at 512 (50 Hz, 5 A, VT
        // config 2, NV, NI 4.00, seal-in 1 40), then 24 stage 1 enabled with outputs 1, 2 and 13.
        static byte[] Dat(string type, int nv)
        {
            // The buffer holds 512 leading bytes, then an 84-byte profile block from 512 to 595,
            // then the "24" block from 596. put stores a 16-bit value little-endian in two bytes.
            byte[] d = new byte[512 + 84 + 66];
            Action<int, int> put = (o, v) => { d[o] = (byte)v; d[o + 1] = (byte)(v >> 8); };
            // Writes the model name as six ASCII bytes at offset 8.
            Encoding.ASCII.GetBytes(type, 0, 6, d, 8);
            put(362, 803);
            d[516] = 1;
            d[518] = 2;
            put(520, nv);
            put(522, 400);
            put(524, 40);
            Encoding.ASCII.GetBytes("24", 0, 2, d, 596);
            put(600, 1);
            put(602, 0x80);
            put(604, 3);
            put(606, 150);
            put(608, 600);
            put(654, 0x10);
            // Sets the first profile byte so that the 84 bytes from 512 to 595 sum to zero modulo
            // 256.
            d[512] = (byte)-d.Skip(513).Take(83).Sum(b => b);
            return d;
        }

        /// <summary>
        /// Writes the file under a "data" folder in the temp directory, then opens it with every
        /// message box answered OK. The open itself must report success.
        /// </summary>
        static FormMainFrame ImportDat(string type, int nv)
        {
            FormMainFrame main = StartTests.Start();
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "data")).FullName, "relay.dat");
            File.WriteAllBytes(file, Dat(type, nv));
            bool opened = false;
            MessageBoxes.Answer(DialogResult.OK, () => opened = FormMainFrame.OpenFile(file));
            Assert.True(opened);
            return main;
        }

        /// <summary>
        /// Walks up the base types until one declares a private instance field with this name. The
        /// loop has no other exit, so the name must exist somewhere in the hierarchy.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(form);
            }
        }

        [Fact]
        public void DatFileImportsIntoTheSameValues()
        {
            using (FormMainFrame main = ImportDat("M-3425", 1150))
            {
                CSetpointsSet set = CDataSet.DataSet.SetpointsSet;
                Assert.Equal(new[] { 50, 5 }, new[] { CDataSet.DataSet.Device.NominalFrequency, CDataSet.DataSet.Device.NominalCurrent });
                Assert.Equal(new[] { 2, 1150, 400, 40 }, new[] { "VTCONFIG", "NV", "NI", "SEAL1" }.Select(id => set["SYSTEM"][id].Value));
                Assert.Equal(new[] { 0x8003, 0x10, 150, 600 }, new[] { "DT1.E", "DT1.O", "DT1.PU", "DT1.DL" }.Select(id => set["24"][id].Value));
                // After import the data flow points at an .ips file of the same name in the same
                // folder as the .dat.
                Assert.Equal(Path.Combine(Path.GetTempPath(), "data", "relay.ips"), ((CLocalDataFlow)CDataSet.DataSet.DataFlow).LocalFileName);
                byte[] d = Dat("M-3425", 1150);
                // Changing a single profile byte breaks the zero-sum checksum, so the parser
                // rejects the file.
                d[520]++;
                Assert.False(new M3425AE.CDATFileParser().GetSetting(d, set));
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }
    
        // Shows the all-setpoints window and checks that its document holds a block for every
        // entry of the window's list.
        static string AllSetpoints(M3430.FormAllSettings form)
        {
            // Showing the form builds its document.
            form.Show();
            string html = Field<Utility.CAllSetpointsHtmlDoc>(form, "doc").GetDocumentString();
            CCollectionBase list = Field<CCollectionBase>(form, "m_List");
            // Every key in the form's list must have a closing "<!--/id-->" marker in the
            // document.
            Assert.All(Enumerable.Range(0, list.Count).Select(list.GetKey), id => Assert.Contains("<!--/" + id + "-->", html));
            return html;
        }

        [Fact]
        public void AllSetpointsDocumentHoldsEveryFunctionsValues()
        {
            using (FormMainFrame main = ImportDat("M-3430", 115))
            using (M3430.FormAllSettings form = new M3430.FormAllSettings())
            {
                string html = AllSetpoints(form);
                // The 600-cycle delay shows as 12.00 s, which is 600 divided by the 50 Hz the file
                // sets.
                Assert.Contains("<TD>Pickup:</TD><TD>150 %</TD></TR>" + Environment.NewLine + "<TR><TD>Time Delay:</TD><TD>600 Cycles (12.00 s)", html);
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }

        [Fact]
        public void AllSetpointsOfAnAEFileHoldEveryFunction()
        {
            using (FormMainFrame main = StartTests.Start())
            {
                // A new model "150" file at firmware 08.03.00 opens here instead of an imported
                // .dat.
                SettingFileTests.NewFile("150", "08.03.00", 1, 1);
                using (M3425AE.FormAllSettings form = new M3425AE.FormAllSettings())
                {
                    string html = AllSetpoints(form);
                    CFunctions functions = CDataSet.DataSet.Device.Functions;
                    Assert.All(Enumerable.Range(0, functions.Count), i => Assert.Contains("<!--/" + functions[i].Name + "-->", html));
                    Assert.Contains("<TR><TD>Phase Angle Window:</TD><TD>10 Degree</TD></TR>", html);
                }
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }

        [Fact]
        public void AllSetpointsPrintTheTripMhoResetOptionOfTheOutOfStepVariant()
        {
            using (FormMainFrame main = StartTests.Start())
            {
                SettingFileTests.NewFile("45", "03.01.00", 1, 1);
                // The trip-mho-reset row is expected only when out-of-step is enabled, so that
                // flag is set before the reset value of 0.
                CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"].Value = 1;
                CDataSet.DataSet.SetpointsSet["21"]["TRMHORESET"].Value = 0;
                using (M3430.FormAllSettings form = new M3430.FormAllSettings())
                {
                    Assert.Contains("<TD>TRIP MHO RESET:</TD><TD>Disable</TD>", AllSetpoints(form));
                }
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }

        [Fact]
        public void IOMapTogglesAndSavesAnOutput()
        {
            using (FormMainFrame main = ImportDat("M-3430", 115))
            {
                using (M3430.FormIOMap form = new M3430.FormIOMap())
                {
                    form.Show();
                    Utility.CIOControl io = Field<Utility.CIOControl>(form, "io");
                    // The setpoint behind the first I/O entry. Its value is read before the
                    // double-click.
                    CSetpoint e = io[0].InputSetpoint;
                    int before = e.Value;
                    // OnMouseDoubleClick is protected, so it is invoked by reflection with a left
                    // double-click at (2, 2).
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(io, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 2, 2, 0) });
                    ToolStripButton save = Field<ToolStripButton>(form, "Toolbar_Save");
                    Assert.True(save.Enabled);
                    // The toggle is staged in the control. Its low byte, combined with the
                    // untouched high bits of the old value, equals the old value with bit 0
                    // flipped, while the setpoint itself still holds the old value.
                    Assert.Equal(before ^ 1, io[0].OutputsValue & 0xFF | before & ~0xFF);
                    save.PerformClick();
                    Assert.False(save.Enabled);
                    // Save writes the staged outputs into the setpoint and disables the button
                    // again.
                    Assert.Equal(before ^ 1, e.Value);
                    // The edited setpoint is the first setpoint in the block of the first
                    // sub-function's parent.
                    Assert.Same(e, CDataSet.DataSet.SetpointsSet[CDataSet.DataSet.Device.Functions.SubFunctions[0].Parent.Name].Cast<CSetpoint>().First());
                }
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }
    
        [Fact]
        public void CompareMarksExactlyTheTwoDifferentSetpoints()
        {
            // files[0] is the edit file and files[1] the reference file; the dialogs ask for them
            // in that order.
            string[] files = { Path.Combine(Path.GetTempPath(), "edit.ips"), Path.Combine(Path.GetTempPath(), "reference.ips") };
            using (FormMainFrame main = ImportDat("M-3425", 1150))
            {
                // The reference is saved with the imported values. DT1.PU then goes from 150 to
                // 160 and NI from 400 to 500 before the edit file is saved.
                Assert.True(new Utility.CSaveSetpointsFile().Save(files[1]));
                CDataSet.DataSet.SetpointsSet["24"]["DT1.PU"].Value = 160;
                CDataSet.DataSet.SetpointsSet["SYSTEM"]["NI"].Value = 500;
                Assert.True(new Utility.CSaveSetpointsFile().Save(files[0]));
                CDeviceContext.DeviceContext.SwitchContextToMain();
                // As right after the start: no device window has built the I/O bit masks yet.
                foreach (string mask in new[] { "m_InputsBitMask", "m_OutputsBitMask" })
                    typeof(CIOAssign).GetField(mask, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                // next advances on each dialog handled, so the first dialog receives files[0] and
                // the second files[1].
                int next = 0;
                using (Timer timer = new Timer { Interval = 100 })
                using (M3425AE.FormMainFileCompare form = new M3425AE.FormMainFileCompare(0))
                {
                    timer.Tick += delegate
                    {
                        // Mono's file dialogs: the edit file, then the reference file.
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToArray())
                        {
                            // Flattens the dialog's controls two levels deep. The file name goes
                            // into the second ComboBox, and then Open is clicked.
                            Control[] all = dialog.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToArray();
                            all.Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = files[next++];
                            all.OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
                        }
                    };
                    timer.Start();
                    // The compare must open both files without showing any message box.
                    Assert.Empty(MessageBoxes.Answer(DialogResult.OK, () => form.Show()));
                    string html = Field<Utility.CFileDifference>(form, "doc").GetDocumentString();
                    // Exactly two rows differ, with the edit value first: NI 500 as 5.00 against
                    // 4.00, and pickup 160 against 150.
                    Assert.Equal(new[] { "Nominal Current:</TD><TD>5.00</TD><TD>4.00", "Pickup:</TD><TD>160</TD><TD>150" },
                        System.Text.RegularExpressions.Regex.Matches(html, "<TR class='DIFF'><TD>(.*)</TD></TR>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
                }
            }
        }
    }
}
