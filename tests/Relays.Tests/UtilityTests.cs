/*
 * Tests helpers from the Utility library. DialogWorker runs a handler inside a modal dialog, and
 * the handler's return value or a cancel chooses the dialog result. The password forms are driven
 * by Enter while they are shown. CSaveSetpointsFile writes only the groups named in a set's SAVE
 * setting, CAutoSize rescales child controls, and CIOExt turns bit masks into input and output
 * lists. Statics such as CDataSet.DataSet, DialogWorker.Timeout and CIOAssign are shared, which is
 * why these tests run in the "Program" collection.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;
using Utility;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// The dialog and file helpers of the Utility library.
    /// </summary>
    [Collection("Program")]
    public class UtilityTests
    {
        [Fact]
        public void DialogWorkerEndsWithTheJobAndCanBeCancelledAndReused()
        {
            using (DialogWorker worker = new DialogWorker())
            {
                // This handler spins until IsCancelling turns true. The Windows Forms timer below
                // ticks on the UI thread while ShowDialog pumps messages, calls Cancel after about
                // 100 ms, and the result is Cancel.
                worker.OnWorking += delegate(DialogWorker sender, object args)
                {
                    while (!sender.IsCancelling) Thread.Sleep(10);
                    return false;
                };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate { timer.Stop(); worker.Cancel(); };
                timer.Start();
                Assert.Equal(DialogResult.Cancel, worker.ShowDialog());

                // Returning false without a cancel gives Abort, and returning true gives OK.
                worker.OnWorking = delegate { return false; };
                Assert.Equal(DialogResult.Abort, worker.ShowDialog());

                worker.OnWorking = delegate(DialogWorker sender, object args)
                {
                    sender.Message = "Reading";
                    // Percentage is set to 150, yet the test expects 100 once the dialog ends with
                    // OK.
                    sender.Percentage = 150;
                    return true;
                };
                Assert.Equal(DialogResult.OK, worker.ShowDialog());
                Assert.Equal(100, worker.Percentage);
            }
            // Right after Timeout is set to 2, reading it back may give 1 or 2, and IsTimeout
            // stays false until the value is 0.
            DialogWorker.Timeout = 2;
            Assert.False(DialogWorker.IsTimeout);
            Assert.InRange(DialogWorker.Timeout, 1, 2);
            DialogWorker.Timeout = 0;
            Assert.True(DialogWorker.IsTimeout);
        }

        /// <summary>
        /// Types the code into the control named _Code and clicks _OK. A form without those
        /// controls makes this throw.
        /// </summary>
        static void Enter(Form form, string code)
        {
            form.Controls["_Code"].Text = code;
            ((Button)form.Controls["_OK"]).PerformClick();
        }

        [Fact]
        public void PasswordFormsGrantALevelOnlyForTheRightCode()
        {
            CAccessControl access = new CAccessControl();
            // In these tests the level is the position of the matching entry plus one: 10001 is
            // the second password, giving level 2, and "c" is the third extended password, giving
            // level 3.
            access.AccessPasswords = new int[] { 1001, 10001, 2222 };
            access.AccessExtPasswords = new string[] { "a", "b", "c" };
            DialogResult afterWrongCode = DialogResult.Retry;
            using (FormPassword form = new FormPassword(access))
            {
                // The handler runs inside ShowDialog. The wrong code raises a modal message box,
                // so Enter blocks until the closer timer finds that box by its type name and
                // closes it.
                form.Shown += delegate
                {
                    // closes the "invalid code" message
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
                    closer.Interval = 100;
                    closer.Tick += delegate
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open.GetType().Name == "MessageBoxForm") { closer.Stop(); open.Close(); break; }
                        }
                    };
                    closer.Start();
                    Enter(form, "1234");
                    closer.Dispose();
                    // The form's result stays None here, so a wrong code does not close the form.
                    afterWrongCode = form.DialogResult;
                    Enter(form, "10001");
                };
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(DialogResult.None, afterWrongCode);
                Assert.Equal(2, access.AccessLevel);
            }
            using (FormExtPassword form = new FormExtPassword(access))
            {
                form.Shown += delegate { Enter(form, "c"); };
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(3, access.AccessLevel);
            }
        }

        [Fact]
        public void SaveSetpointsFileWritesTheListedGroupsOnly()
        {
            // Starting and disposing the program sets up the statics that CSaveSetpointsFile
            // relies on.
            StartTests.Start().Dispose();
            CSetpointsSet set = new CSetpointsSet();
            // SAVE lists INIT and 21, while DOWNLOAD also lists 32, so only INIT and 21 should
            // reach the file.
            Assert.True(CArchive.LoadSetpointsSetFromString(set,
                "<SETPOINTS ID=\"31\"><SETTING ID=\"\"><SETs ID=\"SYSTEM\"><STR ID=\"FIRMWARE\" V=\"03.01.00\" /></SETs>" +
                "<SETs ID=\"SETPOINTS\"><STR ID=\"SAVE\" V=\"INIT,21\" /><STR ID=\"DOWNLOAD\" V=\"INIT,21,32\" /></SETs></SETTING>" +
                "<SPs ID=\"INIT\"><SP ID=\"CT\" V=\"1\" REG=\"10\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" /></SPs>" +
                "<SPs ID=\"21\"><SP ID=\"1.PU\" V=\"500\" REG=\"200\" MIN=\"10\" MAX=\"10000\" SCA=\"100\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" /></SPs>" +
                "<SPs ID=\"32\"><SP ID=\"1.PU\" V=\"7\" REG=\"300\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" /></SPs></SETPOINTS>"));
            CDataSet.DataSet.SetpointsSet = set;
            CDataSet.DataSet.DataFlow = new CLocalDataFlow();
            string file = Path.GetTempFileName();
            try
            {
                set["21"]["1.PU"].Value = 600;
                // from a file the download reads the stored values back
                Assert.True(new CSaveSetpointsFile().Download(file));
                CSetpointsSet saved = new CSetpointsSet();
                Assert.True(CArchive.LoadSetpointsSet(saved, file));
                Assert.Equal("31", saved.ID);
                // The two groups are INIT and 21.
                Assert.Equal(2, saved.Count);
                Assert.Null(saved["32"]);
                Assert.Equal(500, saved["21"]["1.PU"].Value);
                Assert.Equal("03.01.00", saved.Settings["SYSTEM"]["FIRMWARE"]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AutoSizeScalesTheControlsWithTheirContainer()
        {
            Panel panel = new Panel();
            panel.ClientSize = new System.Drawing.Size(100, 100);
            Label label = new Label();
            label.Bounds = new System.Drawing.Rectangle(10, 10, 20, 20);
            panel.Controls.Add(label);
            float size = label.Font.Size;
            CAutoSize autoSize = new CAutoSize(panel);
            // The panel grows from 100x100 to 200x300, a factor of 2 across and 3 down, so the
            // label at (10,10,20,20) becomes (20,30,40,60). Its font grows by the factor of 2.
            panel.ClientSize = new System.Drawing.Size(200, 300);
            autoSize.ChangeSize();
            Assert.Equal(new System.Drawing.Rectangle(20, 30, 40, 60), label.Bounds);
            Assert.Equal(size * 2, label.Font.Size, 1);
        }

        [Fact]
        public void ExtendedIOMasksNameFuseLossAndShiftTheExtensionWords()
        {
            // After Initialize(15, 23) the output mask has 23 entries.
            CIOAssign.Initialize(15, 23);
            CIOExt.EnableExtendedIO = true;
            // The result lists FL first and then the input numbers in ascending order.
            Assert.Equal("FL,1,6,7,14", CIOExt.GetActiveInput(1 << 14 | 1 << 8 | 1 << 13 | 1 << 16 | 1 << 23));
            // In these expectations, output bits 0 and 7 give 1 and 8, while the extension bits 16
            // and 30 give 9 and 23, which is the bit number less 7.
            Assert.Equal("1,8,9,23", CIOExt.GetActiveOutput(1 | 1 << 7 | 1 << 16 | 1 << 30));
            Assert.Equal(23, CIOAssign.OutputsBitMask.Length);
        }
    }
}
