/*
 * Compares the device's current setpoints with a setting file the user picks, and shows the
 * differences as an HTML report in a WebBrowser that can be printed or previewed. On Load the form
 * asks for a file, loads it and checks it against the current set, downloads every setpoint group
 * unless the data flow is local, and then builds the report. GenerateFunctionList maps group keys
 * to print methods, and the same ordered keys drive both the download and the report sections.
 * Each print method writes one block through the shared CFileDifference. Several of its calls read
 * from a current-setpoint position left by earlier calls, so the order of calls inside a block
 * matters.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.Drawing;
using Setpoint;
using DeviceDataSet;
using Utility;
using System.Text;

namespace M3430
{

    public partial class FormFileCompare : Form
    { 
        /// <summary>
        /// Report writer bound to the browser and the loaded file set. It is created in Load only
        /// after both sets are ready, and every Print method writes through it, so none of them may
        /// run before that point.
        /// </summary>
        private CFileDifference doc;

        /// <summary>
        /// Function table of the current device, indexed by group key. Print methods use it to skip
        /// disabled functions and to read the channel names used as sub-block captions.
        /// </summary>
        private CFunctions m_Functions;
        /// <summary>
        /// Ordered map from setpoint group key to print method. OnDownloading walks it to fetch
        /// each group, and Load walks it in the same order to emit each report section.
        /// </summary>
        private CCollection<PrintFunction> m_List;
        /// <summary>
        /// Starts false for each form instance, so the download dialog in LoadAllSetpoints runs at
        /// most once per form.
        /// </summary>
        private bool m_Loaded = false;

        /// <summary>
        /// Signature shared by every report section; the argument is the key the method was
        /// registered under in m_List.
        /// </summary>
        public delegate void PrintFunction(string id);

        /// <summary>
        /// Setpoints read from the chosen file; they are the second value in each comparison.
        /// </summary>
        private CSetpointsSet m_FileSetpointsSet;
        /// <summary>
        /// Live setpoint set of the device, taken from CDataSet in Load; it is the first value in
        /// each comparison.
        /// </summary>
        private CSetpointsSet m_SetpointsSet;
        /// <summary>
        /// Captions indexed by value: 0 shows "Disabled" and 1 shows "Enabled"; used for the
        /// Expanded I/O comparison.
        /// </summary>
        private string[] m_DisEnable = new string[] { "Disabled", "Enabled" };
        /// <summary>
        /// Full path of the chosen file, printed in the report's File row.
        /// </summary>
        private string m_FileName;

        public FormFileCompare()
        {
            // All real work waits for the Load event, so constructing the form opens no dialog.
            InitializeComponent();
        }

        private void FormFileCompare_Load(object sender, EventArgs e)
        {
            // The file is chosen and validated first. On cancel, a load error or a mismatch, the
            // form disposes itself and shows nothing.
            if (!LoadFile())
            {
                Dispose();
                return;
            }

            // These assignments must come before LoadAllSetpoints, because OnDownloading reads
            // both m_List and m_SetpointsSet.
            m_SetpointsSet = CDataSet.DataSet.SetpointsSet;
            m_Functions = (CFunctions)CDataSet.DataSet.Device.Functions;
            // Builds m_List before the download, since the download fetches exactly the groups
            // keyed in this list.
            GenerateFunctionList();

            if (!LoadAllSetpoints())
            {
                Dispose();
                return;
            }


            // Every report line is written after this point, so the document always begins with
            // the header rows that follow.
            doc = new CFileDifference(browser, m_FileSetpointsSet);

            doc.BeginHtml("M-3311A");

            doc.AppendLine("<H1>File Difference</H1>");
            // In local mode the current side is labelled with the open local file's name,
            // otherwise with "Device". A null or empty name becomes "New File".
            string name = CDataSet.DataSet.DataFlow.IsLocalMode ? ((CLocalDataFlow)(CDataSet.DataSet.DataFlow)).LocalFileName : "Device";
            if (name == null || name.Length < 1)
                name = "New File";
            // PrintValue takes the current value first and the file value second, and the calls
            // below keep that order.
            doc.PrintValue("File:", name, m_FileName);
            doc.PrintValue("Version:", (m_SetpointsSet.Settings["SYSTEM"])["FIRMWARE"],
                (m_FileSetpointsSet.Settings["SYSTEM"])["FIRMWARE"]);

            // The file's serial number setpoint may be missing. A null entry is shown as "0",
            // while the current side is read without a null check.
            CSetpoint temp = (m_FileSetpointsSet["INIT"])["SN"];
            doc.PrintValue("Serial Number:",
                m_SetpointsSet["INIT"]["SN"].Value.ToString(),
                temp == null ? "0" : temp.Value.ToString());
            doc.PrintValue("User Line:", (m_SetpointsSet.Settings["SYSTEM"])["USER1"],
                (m_FileSetpointsSet.Settings["SYSTEM"])["USER1"]);

            doc.AppendLine("<BR>");

            try
            {
                // Runs each section in registration order and passes it its own key. For example,
                // entry "50N" calls PrintF50("50N").
                for (int i = 0; i < m_List.Count; i++)
                {
                    m_List[i](m_List.GetKey(i));
                }
            }
            catch
            {
                // Any exception from any section disposes the form, so no partial report is left
                // on screen and EndHtml is not reached.
                Dispose();
                return;
            };

            // Closes the HTML document; it must run after every section has written its block.
            doc.EndHtml();
        }

        private bool LoadFile()
        {
            // Returns true only when the user confirms a file, the archive loads, its set ID
            // matches the device's, and OnCheckSetpointsSet accepts it. Every other path returns
            // false, and only some of them show a message.
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_FileSetpointsSet = new CSetpointsSet();
                // Processes pending window messages so the closed dialog is handled before the
                // load starts.
                Application.DoEvents();
                m_FileName = dlg.FileName;
                if (CArchive.LoadSetpointsSet(m_FileSetpointsSet, m_FileName))
                {
                    // A file made for another device type carries a different set ID and is
                    // rejected before its contents are compared.
                    if (CDataSet.DataSet.SetpointsSet.ID != m_FileSetpointsSet.ID)
                    {
                        CMessages.ShowErrorMessage("  The file is not a " +
                            CDataSet.DataSet.Device.DeviceName + " setting file. ");
                        return false;
                    }

                    // OnCheckSetpointsSet shows its own message on failure, so none is added here.
                    if (!OnCheckSetpointsSet(m_FileSetpointsSet))
                        return false;
                }
                else
                {
                    CMessages.ShowErrorMessage(" Not a supported setting file.   ");
                    return false;
                }

            }
            else
                return false;

            return true;
        }

        private bool OnCheckSetpointsSet(CSetpointsSet tempSet)
        {
            // Compares the CT and frequency setpoints of the file with the current set. Every
            // mismatch is collected into one message, so when both differ the user sees "Error:"
            // followed by two lines.
            try
            {
                CSetpointsSet m_Set = CDataSet.DataSet.SetpointsSet;
                StringBuilder strMessages = new StringBuilder(200);
                strMessages.AppendLine("Error:");
                bool success = true;
                if (tempSet["INIT"]["CT"].Value != m_Set["INIT"]["CT"].Value)
                {
                    strMessages.AppendLine(" - The CT type is different. ");
                    success = false;
                }

                if (tempSet["INIT"]["FREQ"].Value != m_Set["INIT"]["FREQ"].Value)
                {
                    strMessages.AppendLine(" - The frequency setting is different. ");
                    success = false;
                }

                // Returns false after showing the gathered message; otherwise returns true.
                if (!success)
                {
                    CMessages.ShowErrorMessage(strMessages.ToString());
                    return false;
                }

                return success;
            }
            catch { }
            // Reached only when an exception is thrown, for example when a group or setpoint
            // cannot be looked up. The result is then false and no message is shown.
            return false;
        }

        private bool LoadAllSetpoints()
        {
            // With a CLocalDataFlow no download is done and the method reports success at once.
            if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
                return true;

            if (!m_Loaded)
            {
                DialogWorker dlgDownloader = new DialogWorker();
                // Cancel is disabled, so the dialog ends only when the worker finishes.
                dlgDownloader.CancelButtonDisabled = true;
                dlgDownloader.Message = "Loading data ... ";
                dlgDownloader.OnWorking += new DialogWorker.Delegate_Download(OnDownloading);
                // The data flow is locked for the whole download and unlocked once the dialog
                // returns, whatever its result.
                CDataSet.DataSet.DataFlow.Lock = true;
                DialogResult result = dlgDownloader.ShowDialog();
                CDataSet.DataSet.DataFlow.Lock = false;

                if (result == DialogResult.OK)
                {
                    m_Loaded = true;
                    // Marks the device as fully loaded once every group in m_List has been
                    // fetched.
                    CDataSet.DataSet.Device["ALLSETLOADED"] = m_Loaded;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Fetches the setpoint group of each m_List key in order. It stops at the first failed
        /// load, which unlocks the data flow, shows an error and sets the form's DialogResult to
        /// Abort.
        /// </summary>
        private bool OnDownloading(DialogWorker sender, object args)
        {
            int count = m_List.Count;
            for (int i = 0; i < count; i++)
            {
                // Each key must also be a group key in m_SetpointsSet. Keys such as "50N" that
                // share a print method are still loaded as their own groups.
                if (!CDataSet.DataSet.DataFlow.LoadData(m_SetpointsSet[m_List.GetKey(i)]))
                {
                    CDataSet.DataSet.DataFlow.Lock = false;
                    CMessages.ShowLoadSetpointsErrorMessage();
                    DialogResult = DialogResult.Abort;
                    return false;
                }

                // The multiplication comes before the integer division, so values do not collapse
                // to zero. With 22 keys, i = 0 gives 100/22 = 4, i = 10 gives 1100/22 = 50, and
                // the last key gives 100. An empty list skips the loop and never divides.
                int percentage = (int)((100 * (i + 1)) / count);
                sender.Percentage = percentage;
                sender.Message = "Loading data: " + percentage.ToString() + "%";
            }
            return true;
        }

        private void GenerateFunctionList()
        {
            // The order of the Add calls sets both the download order and the order of sections in
            // the report.
            m_List = new CCollection<PrintFunction>();


            m_List.Add("SYSTEM", PrintSystem);
            m_List.Add("24", PrintF24);
            m_List.Add("27", PrintF27);
            m_List.Add("46", PrintF46);
            m_List.Add("49", PrintF49);
            m_List.Add("50", PrintF50);
            // "50N" reuses PrintF50, and the key selects the function entry and setpoint group, so
            // the same layout is printed for the neutral elements. "51N" does the same with
            // PrintF51.
            m_List.Add("50N", PrintF50);
            m_List.Add("50G", PrintF50G);
            m_List.Add("50BF", PrintF50BF);
            m_List.Add("51", PrintF51);
            m_List.Add("51N", PrintF51);
            m_List.Add("51G", PrintF51G);
            m_List.Add("59G", PrintF59G);
            m_List.Add("81", PrintF81);
            m_List.Add("87", PrintF87);
            m_List.Add("87GD", PrintF87GD);
            // The keys are used as m_Functions indexes by every section except SYSTEM, SERSetup
            // and OSCSetup, so they must name existing functions.
            m_List.Add("IPSlogic", PrintIPSLogic);
            m_List.Add("BM", PrintBM);
            m_List.Add("TCM", PrintTCM);
            m_List.Add("TF", PrintTF);
            m_List.Add("SERSetup", PrintSERSetup);
            m_List.Add("OSCSetup", PrintOSCSetup);
        }

 

        private void PrintSystem(string id)
        {

            // The M-3425A(E) windows open this form too, with their own CDevice.
            string[] voltageNames = CDataSet.DataSet.Device is CDevice ? ((CDevice)CDataSet.DataSet.Device).m_Voltage_Name : ((M3425AE.CDevice)CDataSet.DataSet.Device).m_Voltage_Name;

            // The System block is printed whether or not any function is enabled.
            doc.BeginBlock(id, "Setup System");

            CCollection<CSetpoints> setpoints = doc.Setpoints;
            CCollection<CSetpoints> fSetpoints = doc.FileSetpoints;

            doc.BeginSubBlock("Setup");
            // The setpoint value indexes the caption array: 0 shows "ACB" and 1 shows "ABC".
            doc.ShowSelection("Phase Rotation:", "ROTATION", new string[] { "ACB", "ABC" });
            // Expanded I/O lives in the INIT group, so both setpoints are passed explicitly
            // instead of by id within this block.
            doc.ShowDifference("Expanded I/O:", m_SetpointsSet["INIT"]["EIO"], m_FileSetpointsSet["INIT"]["EIO"], m_DisEnable);
            doc.ShowDifference("Nominal Voltage:", "NV");
            doc.ShowSelection("VT Config:", "Vx", voltageNames);
            doc.ShowDifference("V.T. Ratio:", "VT");
            doc.ShowDifference("V.T. Ground Ratio:", "VGR");
            doc.ShowDifference("C.T. W1 Phase Ratio:", "CTRW1");
            // ShowNext takes no id, so it depends on the position left by the preceding call. The
            // six rows after CTRW1 must therefore stay in this order.
            doc.ShowNext("C.T. W2 Phase Ratio:");
            doc.ShowNext("C.T. W3 Phase Ratio:");
            doc.ShowNext("C.T. W4 Phase Ratio:");
            doc.ShowNext("C.T. W2 Ground Ratio:");
            doc.ShowNext("C.T. W3 Ground Ratio:");
            doc.ShowNext("C.T. W4 Ground Ratio:");
            doc.ShowSelection("Demand Timing Method:", "DEMAND", 1, new string[] { "15 Minutes", "30 Minutes", "60 Minutes" });

            doc.BeginSubBlock("Sealin Time");
            // Seal-in times are stored one per output, starting at SEAL1, and each loop pass
            // advances the position by one setpoint.
            doc.SetSetpoint("SEAL1");
            // The number of outputs listed depends on whether extended I/O is enabled.
            int count = CIOExt.EnableExtendedIO ? CIOAssign.OutputsCount : CIOExt.RegularOutputsCount;
            for (int i = 0; i < count; i++)
            {
                // Output numbers are 1-based in the captions, so i = 0 prints "Output 1: ".
                doc.ShowDifference("Output " + (i + 1).ToString() + ": ");
                doc.NextSetpoint();
            }

            doc.BeginSubBlock("I/O Settings");
            doc.ShowOutputs("Latched Outputs:", "LATCH");
            doc.ShowOutputs("Pulsed Outputs:", "PULSE");
            doc.ShowInputs("Active Inputs (Open):", "INACT");

            doc.EndBlock();


        }
        /// <summary>
        /// Writes a sub-block for one element. The pickup is read from id + ".PU" (for id "DT1"
        /// that is "DT1.PU"), and the time delay comes from the setpoint after it.
        /// </summary>
        private void ShowPickupDelay(string caption, string id)
        {
            doc.BeginSubBlock(caption, id);
            doc.ShowDifference("Pickup:", id + ".PU");
            doc.ShowNext("Time Delay:");
        }

        private void ShowWindingSumming(string id)
        {
        }

        private void PrintF24(string id)
        {
            // Every function section starts the same way: a disabled function writes nothing,
            // otherwise a block titled with the key and the description, such as "24: " plus the
            // description, is opened.
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Channels are taken by position from f.Functions, so index 0 must be the element
            // whose setpoints use prefix DT1, index 1 DT2, and index 2 IT.
            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "DT1");
            ShowPickupDelay(((CDigitalChannel)f.Functions[1]).Name, "DT2");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[2]).Name, "IT");
            doc.ShowDifference("Pickup:", "IT.PU");
            // Curve, time dial and reset rate are read as the three setpoints that follow IT.PU.
            doc.ShowNext("Curve:");
            doc.ShowNext("Time Dial:");
            doc.ShowNext("Reset Rate:");

            doc.EndBlock();
        }

        private void PrintF27(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[0]).Name, "1");
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Inhibit Voltage:", "1.INHIBIT");
            // Inhibit is shown as Disabled/Enabled from 1.INH_EN with the value 1 passed.
            doc.ShowDisabledEnabled("Inhibit", "1.INH_EN", 1);

            doc.EndBlock();
        }

        private void PrintF46(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Windings 2 to 4 each have a definite-time element followed by an inverse-time
            // element, so channels 0 to 5 alternate between DT and IT prefixes.
            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "W2DT");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[1]).Name, "W2IT");

            ShowPickupDelay(((CDigitalChannel)f.Functions[2]).Name, "W3DT");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[3]).Name, "W3IT");

            ShowPickupDelay(((CDigitalChannel)f.Functions[4]).Name, "W4DT");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[5]).Name, "W4IT");

            doc.EndBlock();
        }
        private void PrintF49(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[0]).Name, "1");
            doc.ShowDifference("Time Constant:", "1.TC");
            // The maximum overload current row is read from the setpoint that follows 1.TC.
            doc.ShowNext("Max Overload Current:");

            ShowWindingSumming("SEL");

            doc.EndBlock();
        }

        private void PrintF50(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Eight elements, two per winding. Channel index n pairs with prefix W11, W12, W21 and
            // so on, in that order.
            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "W11");
            ShowWindingSumming("W11.W");

            ShowPickupDelay(((CDigitalChannel)f.Functions[1]).Name, "W12");
            ShowWindingSumming("W12.W");

            ShowPickupDelay(((CDigitalChannel)f.Functions[2]).Name, "W21");
            ShowWindingSumming("W21.W");

            ShowPickupDelay(((CDigitalChannel)f.Functions[3]).Name, "W22");
            ShowWindingSumming("W22.W");

            ShowPickupDelay(((CDigitalChannel)f.Functions[4]).Name, "W31");
            ShowWindingSumming("W31.W");

            ShowPickupDelay(((CDigitalChannel)f.Functions[5]).Name, "W32");
            ShowWindingSumming("W32.W");

            ShowPickupDelay(((CDigitalChannel)f.Functions[6]).Name, "W41");
            ShowWindingSumming("W41.W");

            ShowPickupDelay(((CDigitalChannel)f.Functions[7]).Name, "W42");
            ShowWindingSumming("W42.W");

            doc.EndBlock();
        }

        private void PrintF50G(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Only windings 2 to 4 are listed here, so channel 0 maps to W21 and not W11.
            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "W21");

            ShowPickupDelay(((CDigitalChannel)f.Functions[1]).Name, "W22");

            ShowPickupDelay(((CDigitalChannel)f.Functions[2]).Name, "W31");

            ShowPickupDelay(((CDigitalChannel)f.Functions[3]).Name, "W32");

            ShowPickupDelay(((CDigitalChannel)f.Functions[4]).Name, "W41");

            ShowPickupDelay(((CDigitalChannel)f.Functions[5]).Name, "W42");

            doc.EndBlock();
        }

        private void PrintF50BF(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Each winding's breaker failure sub-block reads every row by explicit id, so no row
            // depends on the order of the previous one.
            doc.BeginSubBlock(((CDigitalChannel)f.Functions[0]).Name, "W1");
            doc.ShowDifference("Phase Pickup:", "W1.PU");
            doc.ShowDifference("Residual Pickup:", "W1.PUR");
            doc.ShowInputs("Input Initiate:", "W1.IINIT");
            doc.ShowOutputs("Output Initiate:", "W1.OINIT");
            doc.ShowDifference("Time Delay:", "W1.DL");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[1]).Name, "W2");
            doc.ShowDifference("Phase Pickup:", "W2.PU");
            doc.ShowDifference("Residual Pickup:", "W2.PUR");
            doc.ShowInputs("Input Initiate:", "W2.IINIT");
            doc.ShowOutputs("Output Initiate:", "W2.OINIT");
            doc.ShowDifference("Time Delay:", "W2.DL");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[2]).Name, "W3");
            doc.ShowDifference("Phase Pickup:", "W3.PU");
            doc.ShowDifference("Residual Pickup:", "W3.PUR");
            doc.ShowInputs("Input Initiate:", "W3.IINIT");
            doc.ShowOutputs("Output Initiate:", "W3.OINIT");
            doc.ShowDifference("Time Delay:", "W3.DL");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[3]).Name, "W4");
            doc.ShowDifference("Phase Pickup:", "W4.PU");
            doc.ShowDifference("Residual Pickup:", "W4.PUR");
            doc.ShowInputs("Input Initiate:", "W4.IINIT");
            doc.ShowOutputs("Output Initiate:", "W4.OINIT");
            doc.ShowDifference("Time Delay:", "W4.DL");

            doc.EndBlock();
        }

        private void PrintF51(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // One inverse-time element per winding; channel index n pairs with prefix W(n + 1).
            doc.ShowInverseTime(((CDigitalChannel)f.Functions[0]).Name, "W1");
            ShowWindingSumming("W1.W");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[1]).Name, "W2");
            ShowWindingSumming("W2.W");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[2]).Name, "W3");
            ShowWindingSumming("W3.W");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[3]).Name, "W4");
            ShowWindingSumming("W4.W");

            doc.EndBlock();
        }

        private void PrintF51G(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Only windings 2 to 4 are listed, so channel 0 maps to W2.
            doc.ShowInverseTime(((CDigitalChannel)f.Functions[0]).Name, "W2");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[1]).Name, "W3");

            doc.ShowInverseTime(((CDigitalChannel)f.Functions[2]).Name, "W4");

            doc.EndBlock();
        }
        private void PrintF59G(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Two elements, with channel 0 on prefix 1 and channel 1 on prefix 2.
            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "1");

            ShowPickupDelay(((CDigitalChannel)f.Functions[1]).Name, "2");

            doc.EndBlock();
        }

        private void PrintF81(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Four elements, with channel index n on prefix n + 1.
            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "1");

            ShowPickupDelay(((CDigitalChannel)f.Functions[1]).Name, "2");

            ShowPickupDelay(((CDigitalChannel)f.Functions[2]).Name, "3");

            ShowPickupDelay(((CDigitalChannel)f.Functions[3]).Name, "4");

            doc.EndBlock();
        }

        private void PrintF87(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Channel 0 is the element on prefix H, written as pickup and delay; channel 1 is the
            // element on prefix T, written below.
            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "H");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[1]).Name, "T");

            doc.ShowDifference("Pickup:", "T.PU");
            // Slope 1, Slope 2 and Break Point are read in sequence after T.PU.
            doc.ShowNext("Slope 1:");
            doc.ShowNext("Slope 2:");
            doc.ShowNext("Break Point:");

            // Caption table for the restraint modes: 0 is Disabled, 1 is Enabled, 2 is W/Cross
            // Average.
            string[] names = new string[3] { "Disabled", "Enabled", "W/Cross Average" };

            // Each restraint prints its mode from the .E setpoint and then its value from the
            // setpoint without that suffix.
            doc.ShowSelection("Even Harm. Restr.:", "T.24H.E", names);
            doc.ShowDifference("Even Harm. Restr.:", "T.24H");
            doc.ShowSelection("5th Harm. Restr.:", "T.5H.E", names);
            doc.ShowDifference("5th Harm. Restr.:", "T.5H");

            doc.ShowDifference("5th Harm. Restr. Pickup:", "T.5H.PU");

            doc.BeginSubBlock("CT Tap");
            // Tap values for W2 to W4 are read in sequence after W1.TAP.
            doc.ShowDifference("W1:", "W1.TAP");
            doc.ShowNext("W2:");
            doc.ShowNext("W3:");
            doc.ShowNext("W4:");

            doc.EndBlock();
        }

        private void PrintF87GD(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            ShowPickupDelay(((CDigitalChannel)f.Functions[0]).Name, "W21");

            ShowPickupDelay(((CDigitalChannel)f.Functions[1]).Name, "W22");

            ShowPickupDelay(((CDigitalChannel)f.Functions[2]).Name, "W31");

            ShowPickupDelay(((CDigitalChannel)f.Functions[3]).Name, "W32");

            ShowPickupDelay(((CDigitalChannel)f.Functions[4]).Name, "W41");

            // The last element reads its time delay from W42.DL by id instead of through
            // ShowPickupDelay's next-setpoint step.
            doc.BeginSubBlock(((CDigitalChannel)f.Functions[5]).Name, "W42");

            doc.ShowDifference("Pickup:", "W42.PU");
            doc.ShowDifference("Time Delay:", "W42.DL");

            doc.BeginSubBlock("Directional");

            // The directional settings of windings 2 to 4 are shown as Disabled/Enabled with the
            // value 1 passed.
            doc.ShowDisabledEnabled("W2:", "W2.DIR", 1);
            doc.ShowDisabledEnabled("W3:", "W3.DIR", 1);
            doc.ShowDisabledEnabled("W4:", "W4.DIR", 1);

            doc.BeginSubBlock("CT Correction");

            doc.ShowDifference("W2:", "W2.CTR");
            doc.ShowDifference("W3:", "W3.CTR");
            doc.ShowDifference("W4:", "W4.CTR");

            doc.BeginSubBlock("3I0 Current Summing");

            ShowWindingSumming("W2.W");
            ShowWindingSumming("W3.W");
            ShowWindingSumming("W4.W");

            doc.EndBlock();
        }

        private void PrintBM(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Each winding's sub-block reads its rows by explicit id, so the four groups are
            // independent of each other's order.
            doc.BeginSubBlock(((CDigitalChannel)f.Functions[0]).Name, "W1");
            doc.ShowDifference("Pickup:", "W1.PU");
            doc.ShowDifference("Time Delay:", "W1.DL");
            doc.ShowInputs("Input Initiate:", "W1.IINIT");
            doc.ShowOutputs("Output Initiate:", "W1.OINIT");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[1]).Name, "W2");
            doc.ShowDifference("Pickup:", "W2.PU");
            doc.ShowDifference("Time Delay:", "W2.DL");
            doc.ShowInputs("Input Initiate:", "W2.IINIT");
            doc.ShowOutputs("Output Initiate:", "W2.OINIT");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[2]).Name, "W3");
            doc.ShowDifference("Pickup:", "W3.PU");
            doc.ShowDifference("Time Delay:", "W3.DL");
            doc.ShowInputs("Input Initiate:", "W3.IINIT");
            doc.ShowOutputs("Output Initiate:", "W3.OINIT");

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[3]).Name, "W4");
            doc.ShowDifference("Pickup:", "W4.PU");
            doc.ShowDifference("Time Delay:", "W4.DL");
            doc.ShowInputs("Input Initiate:", "W4.IINIT");
            doc.ShowOutputs("Output Initiate:", "W4.OINIT");

            doc.EndBlock();
        }

        private void PrintTCM(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[0]).Name, "1");
            // A single element with only a time delay row.
            doc.ShowDifference("Time Delay:", "1.DL");

            doc.EndBlock();
        }

        private void PrintTF(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            doc.BeginSubBlock(((CDigitalChannel)f.Functions[0]).Name, "1");

            doc.ShowDifference("Through Fault Current Threshold:", "1.THRESH");

            // ShowLongValueDifference takes only a caption and reads the setpoint selected here,
            // so this call must come first.
            doc.SetSetpoint("1.PU_"); 
            doc.ShowLongValueDifference( "Pickup Cumulative I²T Limit:");

            doc.ShowDifference("Pickup Operation Limit:", "1.NUM");
            doc.ShowDifference("Through Fault Current Time Delay:", "1.DL");

            ShowWindingSumming("1.SEL");

            // The inrush block setting is shown as Disabled/Enabled with the value 1 passed.
            doc.ShowDisabledEnabled("Inrush Block by Even Harmonics:", "1.INRUSH", 1);

            doc.EndBlock();
        }

        private void PrintIPSLogic(string id)
        {
            CFunction f = m_Functions[id];
            if (!f.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + f.Description);

            // Writes six sub-blocks. f.Functions must hold at least six channels, and index i
            // pairs with setpoint prefix i + 1.
            for (int i = 0; i < 6; i++)
                PrintIPSLogicSubBlock(((CDigitalChannel)f.Functions[i]).Name, i);

            doc.EndBlock();
        }

        /// <summary>
        /// Compares five consecutive setpoints starting at id and prints a single "Different" row
        /// when any pair differs. The &amp;&amp; skips later comparisons once one fails, but
        /// NextSetpoint still runs five times, so the position always ends just past the fifth
        /// setpoint.
        /// </summary>
        private void ShowFunction(string caption, string id)
        {
            bool equal = doc.IsSetpointEqual(id);
            doc.NextSetpoint();

            equal = equal && doc.IsSetpointEqual();
            doc.NextSetpoint();

            equal = equal && doc.IsSetpointEqual();
            doc.NextSetpoint();

            equal = equal && doc.IsSetpointEqual();
            doc.NextSetpoint();

            equal = equal && doc.IsSetpointEqual();
            doc.NextSetpoint();

            if (!equal)
            {
                doc.PrintChangedValue(caption, "Different");
            }
        }

        private void PrintIPSLogicSubBlock(string caption, int index)
        { 
            // Block numbers are 1-based, so index 0 uses setpoint prefix "1".
            string id = (index + 1).ToString();

            doc.BeginSubBlock(caption, id);
            doc.ShowInputs("Initiating Inputs:", id + ".IINIT");
            doc.ShowOutputs("Initiating Outputs:", id + ".OINIT");
         
            ShowFunction("Initiating Function Trip and 87H/T Phase:", id + ".FINIT");

            // The gate is reported only when it differs, and then only as "Different", without the
            // two values.
            if (!doc.IsSetpointEqual(id + ".GATE"))
            {
                doc.PrintValue("Initiating Logic Gate:", "Different");
            }

            doc.ShowDisabledEnabled("Initiate via Comm:", id + ".COMINIT", 1);
            // Moves past COMINIT so that the call below, which has no id, reads the setpoint that
            // follows it.
            doc.NextSetpoint();
            doc.ShowDisabledEnabled("Block via Comm:", 1);
            doc.ShowDifference("Time Delay:", id + ".DL");
            doc.ShowDifference("Reset/Dropout Delay:", id + ".DRDL");
            // DROPT and OUTOPT are shared by all six blocks, and each block passes 1 << index as
            // its bit: index 2 passes 4, index 5 passes 32.
            doc.SetSetpoint("DROPT");
            doc.ShowBitOption("Reset/Dropout:", 1 << index, "Reset", "Drop");
            doc.ShowDisabledEnabled("Reset Latched output:", "OUTOPT", 1 << index);
            doc.ShowSelection("Profile:", id + ".PROFILE", new string[] { "Not Activated", "#1", "#2", "#3", "#4" });

        }

        private void PrintSERSetup(string id)
        {
            // Printed whether or not any function is enabled; there is no Enabled check here.
            doc.BeginBlock(id, "Setup Sequence of Events Recorder");

            doc.BeginSubBlock("Setup");

            // Each of the three function masks spans five setpoints, compared as a group by
            // ShowFunction.
            ShowFunction("Function Pickup:", "FPU");
            ShowFunction("Function Trip:", "FTO");
            ShowFunction("Function Dropout:", "FDR");
            doc.ShowInputs("Inputs Pickup:", "INPU");
            doc.ShowOutputs("Outputs Pickup:", "OUTPU");
            doc.ShowInputs("Inputs Drop:", "INDR");
            doc.ShowOutputs("Outputs Drop:", "OUTDR");

            doc.EndBlock();
        }

        private void PrintOSCSetup(string id)
        {
            doc.BeginBlock(id, "Setup Oscillograph Recorder");

            doc.BeginSubBlock("Setup");

            ShowFunction("Function Pickup:", "FPU");
            ShowFunction("Function Trip:", "FTO");
            doc.ShowInputs("Triggered Inputs:", "IN");
            doc.ShowOutputs("Triggered Outputs:", "OUT");
            doc.SetSetpoint("PART");
            // Selects PART and passes the raw Value of the current and file setpoints straight to
            // ShowDifference.
            doc.ShowDifference("Partitions:", doc.Setpoint.Value,doc.FileSetpoint.Value);
            doc.ShowDifference("Post Delay:", "DL");
            // The setpoint value indexes the three winding storage options.
            doc.ShowSelection("Winding Config:", "WINDING", new string[] { "Store All Windings", "Store W1 and W2",
                "Store W1, W2 and W3" });


            doc.EndBlock();
        }

        private void MenuItem_PrintPreview_Click(object sender, EventArgs e)
        {
            // Both print actions work on the HTML already loaded in the browser.
            browser.ShowPrintPreviewDialog();
        }

        private void MenuItem_Print_Click(object sender, EventArgs e)
        {
            // Opens the WebBrowser's own print dialog for the report.
            browser.ShowPrintDialog();
        }
    }
}
