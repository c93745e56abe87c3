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
        static readonly string[][] Models = { new[] { "31", "03.01.00" }, new[] { "45", "03.01.00" }, new[] { "47", "03.01.00" },
            new[] { "150", "07.00.00" }, new[] { "150", "07.01.00" }, new[] { "150", "07.02.00" }, new[] { "150", "08.02.00" },
            new[] { "150", "08.03.00" }, new[] { "114", "05.00.00" }, new[] { "33", "03.00.00" } };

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
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(form));
                            form.DialogResult = DialogResult.OK;
                        }
                        else if (shown != null)
                        {
                            shown.Add(form.GetType().Name);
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
                    foreach (string tag in Enumerable.Range(0, functions.Count).Select(i => functions[i].Name.Replace("21/78", "21")).Concat(new[] { "SYSTEM", "OSCSETUP" }))
                    {
                        List<string> shown = new List<string>();
                        faults.Clear();
                        AppDomain.CurrentDomain.FirstChanceException += fault;
                        List<string> texts;
                        try
                        {
                            texts = WhileClosing(() => CDataSet.DataSet.Functors.Run("FUNCTIONS", tag, main), shown);
                        }
                        finally
                        {
                            AppDomain.CurrentDomain.FirstChanceException -= fault;
                        }
                        Assert.True(shown.Count > 0 && texts.Count == 0 && faults.Count == 0,
                            model[0] + " " + model[1] + " " + tag + ": " + string.Join(";", shown.Concat(texts).Concat(faults)));
                    }
                    CDeviceContext.DeviceContext.SwitchContextToMain();
                }
            }
        }
    }
}
