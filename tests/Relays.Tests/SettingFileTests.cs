/*
 * Runs every supported model and firmware pair through the program: creating a new file, opening
 * each function dialog, editing and saving a value and reopening the file. It also covers
 * importing functions from a file, closing with a save prompt, and opening a file named on the
 * command line. Blocking calls such as modal dialogs run inside WhileClosing or similar timer
 * loops, whose ticks answer or close the forms they open. NewFile is internal so other test
 * classes can create files the same way. Each test switches back to the main context after use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceDataSet;
using Main;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// Setting files of every model: new file, the function dialogs, save and reopen.
    /// </summary>
    [Collection("Program")]
    public class SettingFileTests
    {
        /// <summary>
        /// Each entry is a model id and a firmware version. Model "150" appears with six firmware
        /// versions.
        /// </summary>
        static readonly string[][] Models = { new[] { "31", "03.01.00" }, new[] { "45", "03.01.00" }, new[] { "47", "03.01.00" },
            new[] { "150", "07.00.00" }, new[] { "150", "07.01.00" }, new[] { "150", "07.02.00" }, new[] { "150", "08.02.00" },
            new[] { "150", "08.03.00" }, new[] { "114", "05.00.00" }, new[] { "33", "03.00.00" } };

        /// <summary>
        /// Builds the INIT block that a new file reads: frequency and CT selections, plus two extra
        /// values for model "33" only. It then switches the device context to a new local file. Any
        /// message box texts are added to the failure message.
        /// </summary>
        internal static void NewFile(string id, string firmware, int ct, int freq)
        {
            CSetpointsSet set = new CSetpointsSet();
            CSetpoints init = set.Add("INIT", new CSetpoints());
            init.Add("FREQ", new CSetpoint()).Value = freq;
            init.Add("CT", new CSetpoint()).Value = ct;
            if (id == "33")
            {
                init.Add("FUNC", new CSetpoint()).Value = 0;
                init.Add("FUNC_", new CSetpoint()).Value = 22145;
            }
            bool opened = false;
            List<string> texts = WhileClosing(() => opened = CDeviceControl.DeviceControl.SwitchDeviceContext(
                new CLocalDataFlow { LocalFileMode = "NEW" }, id, firmware, firmware, set), null);
            Assert.True(opened, id + " " + firmware + string.Join(";", texts));
        }

        // Runs an action while a timer answers message boxes (texts collected) and closes the
        // other dialogs it opens (type names collected in shown).
        static List<string> WhileClosing(Action action, List<string> shown)
        {
            List<string> texts = new List<string>();
            // The timer's ticks run on the UI thread while action runs its own message loops, so
            // they can reach each modal form it opens. The using block disposes the timer once
            // action returns.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        // A modal form with a private msgbox_text field is treated as a message
                        // box; its text is recorded and it is answered OK.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(form));
                            form.DialogResult = DialogResult.OK;
                        }
                        else if (shown != null)
                        {
                            shown.Add(form.GetType().Name);
                            // When shown is given, each other dialog is recorded and cancelled,
                            // except FormSystemConfig, which is confirmed. Without shown, the
                            // dialog's accept button is clicked.
                            form.DialogResult = form is M3425AE.FormSystemConfig ? DialogResult.OK : DialogResult.Cancel;
                        }
                        else
                        {
                            ((Button)form.AcceptButton).PerformClick();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        [Fact]
        public void EveryFunctionDialogOfEveryModelBindsOnANewFile()
        {
            List<string> faults = new List<string>();
            // First-chance notifications also catch exceptions that the program catches and hides.
            // Only null-reference, invalid-cast and not-implemented exceptions are recorded, with
            // their stack traces.
            EventHandler<System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs> fault = (s, e) =>
            {
                if (e.Exception is NullReferenceException || e.Exception is InvalidCastException || e.Exception is NotImplementedException)
                    faults.Add(e.Exception.GetType().Name + " " + e.Exception.StackTrace);
            };
            using (FormMainFrame main = StartTests.Start())
            {
                main.Show();
                foreach (string[] model in Models)
                {
                    NewFile(model[0], model[1], 1, 1);
                    CFunctions functions = CDataSet.DataSet.Device.Functions;
                    // Function names are used as dialog tags with "21/78" shortened to "21", plus
                    // three tags that do not come from the function list.
                    foreach (string tag in Enumerable.Range(0, functions.Count).Select(i => functions[i].Name.Replace("21/78", "21")).Concat(new[] { "SYSTEM", "OSCSETUP", "Setpoints" }))
                    {
                        List<string> shown = new List<string>();
                        faults.Clear();
                        AppDomain.CurrentDomain.FirstChanceException += fault;
                        List<string> texts;
                        try
                        {
                            object window = CDataSet.DataSet.Functors["FUNCTIONS"].Target;
                            // The "Setpoints" tag goes through ShowSystemDiaglog and every other
                            // tag through ShowFunctionDiaglog, invoked by reflection on the
                            // FUNCTIONS functor's target.
                            texts = WhileClosing(() => (tag == "Setpoints" ? window.GetType().GetMethod("ShowSystemDiaglog") : window.GetType().GetMethod("ShowFunctionDiaglog")).Invoke(window, new object[] { tag, main }), shown);
                        }
                        finally
                        {
                            // Removing the handler in finally keeps a failing invoke from leaving
                            // it attached for later tags.
                            AppDomain.CurrentDomain.FirstChanceException -= fault;
                        }
                        // A tag passes only if it opened at least one dialog, showed no message
                        // box and raised none of the recorded exceptions.
                        Assert.True(shown.Count > 0 && texts.Count == 0 && faults.Count == 0,
                            model[0] + " " + model[1] + " " + tag + ": " + string.Join(";", shown.Concat(texts).Concat(faults)));
                    }
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                }
            }
        }

        [Fact]
        public void EveryModelsNewFileKeepsAnEditedValueThroughSaveAndReopen()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "settingfiletest.ips");
            using (FormMainFrame main = StartTests.Start())
            {
                main.Show();
                // Of model "150", only firmware 08.03.00 is saved and reopened.
                foreach (string[] model in Models.Where(m => m[0] != "150" || m[1] == "08.03.00"))
                {
                    NewFile(model[0], model[1], 1, 1);
                    Assert.Equal(6700, CDataSet.DataSet.SetpointsSet["81"]["1.PU"].Max);
                    Assert.NotEqual(5000, CDataSet.DataSet.SetpointsSet["21"]["1.DIAMETER"].Max);
                    CFunctions functions = CDataSet.DataSet.Device.Functions;
                    ToolStripItem[] items = main.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripDropDownButton>())
                        .SelectMany(b => b.DropDownItems.Cast<ToolStripItem>()).ToArray();
                    for (int i = 0; i < functions.Count; i++)
                    {
                        // Every function is either activated or has its toolbar drop-down item,
                        // matched by Tag, disabled.
                        Assert.True(functions[i].Activated || !items.First(t => (string)t.Tag == functions[i].Name).Enabled, functions[i].Name);
                    }
                    // Only model "33" ends up with any inactive function.
                    Assert.Equal(model[0] == "33", Enumerable.Range(0, functions.Count).Any(i => !functions[i].Activated));
                    CSetpoint edited = null;
                    int value = 0;
                    using (Timer timer = new Timer { Interval = 50 })
                    {
                        timer.Tick += delegate
                        {
                            // Each tick waits for a visible setpoints form. The timer stops on the
                            // first one found, so the edit runs only once.
                            Form form = Application.OpenForms.OfType<M3430.FormSetpointsBase>().FirstOrDefault(f => f.Visible);
                            if (form == null) return;
                            timer.Stop();
                            BasicControls.EditControl edit = Controls(form).OfType<BasicControls.EditControl>().First();
                            // The setpoint bound to the first edit control, read from its private
                            // m_Low field.
                            edited = (CSetpoint)typeof(BasicControls.EditControl).GetField("m_Low", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                            int old = edited.Value;
                            // Typing one increment above Max must leave the setpoint unchanged.
                            edit.GetTextBox().Text = BasicControls.EditBox.Format(edit.Max + edit.Increment, edit.Scaled);
                            Assert.Equal(old, edited.Value);
                            // Picks Max, or Min when the value already sits at Max, so the new
                            // value always differs from the old.
                            value = old == edit.Max ? edit.Min : edit.Max;
                            edit.GetTextBox().Text = BasicControls.EditBox.Format(value, edit.Scaled);
                            Assert.Equal(value, edited.Value);
                            ((Button)typeof(M3430.FormSetpointsBase).GetField("save", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
                        };
                        timer.Start();
                        // Opens function 59's dialog; the tick above edits it and clicks save, so
                        // the dialog returns OK.
                        Assert.Equal(DialogResult.OK, CDataSet.DataSet.Functors.Run("FUNCTIONS", "59", main));
                    }
                    Assert.True(new Utility.CSaveSetpointsFile().Save(path));
                    // The setpoint id and the firmware context tag are read before switching to
                    // the main context, so they can be checked after the reload.
                    string id = edited.ID, tag = CDeviceControl.DeviceControl.FirmwareVersionContextTag;
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                    bool loaded = false;
                    // The file is reloaded with the accept button clicked on each dialog it opens.
                    WhileClosing(() => loaded = FormFileNew.LoadFile(path), null);
                    Assert.True(loaded, model[0]);
                    Assert.Equal(tag, CDeviceControl.DeviceControl.FirmwareVersionContextTag);
                    Assert.Equal(value, CDataSet.DataSet.SetpointsSet["59"][id].Value);
                    // The status bar and About show the model's own D-number.
                    Assert.Equal(CDeviceControl.DeviceControl.GetDNumber(model[0]), CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["DNUMBER"]);
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                }
            }
        }

        [Fact]
        public void ImportTakesActivatedFunctionsFromAFileAndCloseAsksToSave()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "import.ips");
            using (FormMainFrame main = StartTests.Start())
            {
                main.Show();
                NewFile("150", "08.03.00", 1, 1);
                // The pickup is saved at its Max and then put back, so the import can be seen
                // restoring Max.
                CSetpoint pickup = CDataSet.DataSet.SetpointsSet["59"]["1.PU"];
                int old = pickup.Value;
                pickup.Value = pickup.Max;
                Assert.True(new Utility.CSaveSetpointsFile().Save(path));
                pickup.Value = old;
                // Function 25 is deactivated before importing, so the import list should leave it
                // out.
                CDataSet.DataSet.Device.Functions["25"].Activated = false;
                List<string> listed = new List<string>();
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += delegate
                    {
                        M3430.FormImportSetting form = Application.OpenForms.OfType<M3430.FormImportSetting>().FirstOrDefault();
                        ListView list = form == null ? null : Controls(form).OfType<ListView>().Single();
                        // Waits until the import list has items, and records the tags only once
                        // because of the listed.Count guard, before clicking save.
                        if (list == null || list.Items.Count == 0 || listed.Count > 0) return;
                        listed.AddRange(list.Items.Cast<ListViewItem>().Select(i => (string)i.Tag));
                        ((Button)typeof(M3430.FormImportSetting).GetField("save", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
                    };
                    timer.Start();
                    // The import runs with dialogs answered OK, and path is passed to
                    // FactoryTests.Answer. The tools dialog must return OK.
                    FactoryTests.Answer(DialogResult.OK, path, () => Assert.Equal(DialogResult.OK, M3425AE.FormMain.ShowToolsDialog("IMPORT", main)));
                }
                Assert.Contains("59", listed);
                // SYSTEM comes first in the list, 59 is included and the deactivated 25 is left
                // out.
                Assert.Equal("SYSTEM", listed[0]);
                Assert.DoesNotContain("25", listed);
                Assert.Equal(pickup.Max, pickup.Value);
                ToolStripItem close = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "&Close");
                // Close asks to save because of the unsaved pickup restore. Answering Cancel keeps
                // the file open.
                Assert.Single(MessageBoxes.Answer(DialogResult.Cancel, close.PerformClick));
                Assert.NotNull(CDataSet.DataSet.DataFlow);
                // Answering No closes the file without saving, and the Close item leaves the File
                // menu.
                Assert.Single(MessageBoxes.Answer(DialogResult.No, close.PerformClick));
                Assert.DoesNotContain(main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripItem>(), i => i.Text == "&Close");
            }
        }

        [Fact]
        public void AFileGivenAfterTheMarkerOpensAtTheStart()
        {
            // The first main frame saves a model "33" file. A second frame then starts with
            // arguments "IPSCOM" and the path, and must open that file while showing.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "start.ips");
            using (FormMainFrame main = StartTests.Start())
            {
                main.Show();
                NewFile("33", "03.00.00", 1, 1);
                Assert.True(new Utility.CSaveSetpointsFile().Save(path));
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
            using (FormMainFrame main = new FormMainFrame())
            {
                Program.CreateContext(main, new[] { "IPSCOM", path });
                // Showing the frame opens the file, with every message box answered OK.
                MessageBoxes.Answer(DialogResult.OK, main.Show);
                Assert.EndsWith("start.ips", ((CLocalDataFlow)CDataSet.DataSet.DataFlow).LocalFileName);
                Assert.Equal("33", CDataSet.DataSet.SetpointsSet.ID);
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }

        /// <summary>
        /// Returns every descendant control depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }
    }
}
