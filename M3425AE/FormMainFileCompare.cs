/*
 * Compares two relay setting files side by side and lets the user edit or copy settings from the
 * comparison. Load picks and checks either two .ips files or two .dat files, whose settings are
 * extracted into temporary .ips files, and puts the higher firmware on the Edit side. It then
 * builds the device function model and loads both setpoint sets. ClearDoc calls every print
 * delegate registered by GenerateFunctionList to write one HTML block per function. Clicking a
 * block opens that function's editor, or copies it across in clone mode, and re-renders it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Setpoint;
using M3430;
using DeviceDataSet;
using Communication;
using System.IO;
using Main;
using Utility;

namespace M3425AE
{
    public partial class FormMainFileCompare : Form
    {
        /// <summary>
        /// Any type other than 1 compares two .ips files. The enable mask is the single bit at
        /// CFunction.SetpointEnableBitField; the StartSubBlock helpers test setpoint values against
        /// it, so it must be set before any block is printed.
        /// </summary>
        public FormMainFileCompare(int type) {
            InitializeComponent();
            m_TypeOfCompare = type; // type = '1' to compare the 2 .dat files, otherwise the 2 .IPS files are compared
            m_FunctionEnableMask = 1 << CFunction.SetpointEnableBitField;
        }

        private void FormMainFileCompare_Load(object sender, EventArgs e)
        {
            // The working directory is saved first because FirstCheck moves it to the second
            // file's folder, and FormClosed restores it. Each check returns false after a cancel,
            // a refused pair or an error, and the form then closes before anything is loaded.
            m_initDir = Directory.GetCurrentDirectory();  
            if (m_TypeOfCompare == 1) {
                if (!SecondCheck()) {
                    Close();
                    return;
                }
            } else {
            if (!FirstCheck()) {
                Close();
                return;
                }
            }

                // Both readers were created by BeginCompare inside the check. The Reference
                // (older) file fills m_FileSetpointsSet and the Edit (newer) file fills
                // m_FileSetpointsSet1; ClearDoc hands them to CFileDifference in that order.
                m_FileSetpointsSet = m_SetpointFile.LoadSetpointsSetFromFile(m_ipsOldFile, m_deviceName, m_firmVersionOld);
                m_FileSetpointsSet1 = m_SetpointFile1.LoadSetpointsSetFromFile(m_ipsNewFile, m_deviceName, m_firmVersionNew);
       
                // The delegate table must exist before ClearDoc, which walks it to write every
                // block. Passing false marks this as the first build, the one that also enables
                // link navigation.
                GenerateFunctionList();
                ClearDoc(false);
        }

        /*~~~~~~~~~~~~~~~~~~~ To get and confirm devices and firmware versions of each of the files to compare ~~~~~~~~~~~~~~~~~~~*/
        private bool FirstCheck() { 

            // The first dialog picks the Edit candidate. The second picks the Reference candidate
            // and opens in the first file's folder. Cancelling either closes the form and returns
            // false.
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = "Open - File to Edit or Newer File";
            fileDlg.Filter = "Setting files (*.ips)|*.IPS";
            fileDlg.InitialDirectory = Directory.GetCurrentDirectory();

            if (fileDlg.ShowDialog(this) == DialogResult.OK) {
                this.m_ipsFile1 = fileDlg.FileName;
            } else {
                Close();
                return false;
            }

            // To choose a second file for comparison of Setpoints
            OpenFileDialog fileDlg1 = new OpenFileDialog();
            fileDlg1.Title = "Open - Reference File or Older File";
            fileDlg1.Filter = "Sepoint files (*.ips)|*.IPS";
            fileDlg1.InitialDirectory = Path.GetDirectoryName(m_ipsFile1);

            if (fileDlg1.ShowDialog(this) == DialogResult.OK) {
                this.m_ipsFile2 = fileDlg1.FileName;
            } else {
                Close();
                return false;
            }
            // Marks the pair as .ips files; PrintF59N and ShowFunction use this flag to choose the
            // extended 59N layout and editor. The working directory follows the second file's
            // folder until FormClosed restores m_initDir.
            fileIsIPS = true;
            Directory.SetCurrentDirectory(Path.GetDirectoryName(m_ipsFile2));

            // Only identical path strings are refused here; the check is an exact string
            // comparison.
            if (m_ipsFile1 == m_ipsFile2) {
                MessageBox.Show("A file can't be compared to itself!");
                this.Close();
                return false;
            }

            // To check the device and firmaware version of each comparison file
            try {
                m_firmVersion1 = CArchive.GetIndividualSetpoint(m_ipsFile1, "FIRMWARE");
                m_firmVersion2 = CArchive.GetIndividualSetpoint(m_ipsFile2, "FIRMWARE");

                dispdevice1 = CArchive.GetIndividualDeviceName(m_ipsFile1, "DNUMBER");
                dispdevice2 = CArchive.GetIndividualDeviceName(m_ipsFile2, "DNUMBER");

                // The pair is accepted only when both device numbers contain "114" or both contain
                // "150". A mixed pair, one "114" and one "150", fails both tests and is refused.
                if (!dispdevice1.Contains("114") || !dispdevice2.Contains("114")) {
                    if (!dispdevice1.Contains("150") || !dispdevice2.Contains("150")) {
                        MessageBox.Show("This feature is supported only on 3425A. Files cannot be compared!");
                        this.Close();
                        return false;
                    }
                }

                // LatestVersion holds the latest firmware known for device "150", whichever device
                // was picked. ShowFunction compares it with the Edit firmware to choose the 25
                // editor.
                LatestVersion = CDeviceControl.DeviceControl.GetLatestFirmwareVersion("150");
                // If the second file's firmware is not higher, the first file stays on the Edit
                // side; otherwise the paths and firmware strings are exchanged. For example, first
                // "08.02.00" and second "08.03.00" give 80200 < 80300, so the second file becomes
                // Edit and a message says so.
                if (CheckFile2OlderOrSame(m_firmVersion1, m_firmVersion2)) {
                    m_ipsNewFile = m_ipsFile1;
                    m_ipsOldFile = m_ipsFile2;
                    m_firmVersionNew = m_firmVersion1;
                    m_firmVersionOld = m_firmVersion2;
                    dispdevicenew = dispdevice1;
                    dispdeviceold = dispdevice2;
                } else {
                    MessageBox.Show("The newer file has been swapped to the edit side!");
                    m_ipsNewFile = m_ipsFile2;
                    m_ipsOldFile = m_ipsFile1;
                    m_firmVersionNew = m_firmVersion2;
                    m_firmVersionOld = m_firmVersion1;
                    dispdevicenew = dispdevice1;
                    dispdeviceold = dispdevice2;
                }

                // Any exception while reading or comparing, including a version that Int32.Parse
                // rejects, reaches the catch and returns false, so Load closes the form.
                return BeginCompare(m_firmVersionNew, m_ipsNewFile,dispdevicenew);
            } catch {
                return false;
            }

        }

        /************************ Code to begin the comparison after relevant files are specified *******************/
        private bool BeginCompare(string firmverNew, string strNewFile, string ddn)
        {
            // m_deviceName becomes a display name, "M-3425A", "M-3425AE" or "UNKNOWN", which both
            // setpoint readers receive. The global firmware version is set first because the
            // derived ContextStaticVaris values passed to GenerateFunctions are read after it.
            try {
                m_deviceName = DisplayDeviceName(ddn);
                ContextStaticVaris.Firmware_Version = firmverNew;
            } catch {
                MessageBox.Show("File Compare Error _1");
                return false;
            }

            // Generate Device, Setting and Datatypes 
            CDataSet.DataSet.Device = new CDevice();
            CIOExt.EnableExtendedIO = dispdevice1.Contains("150");
            // 0x3FFFFFFFFFFFFFFF has the low 62 bits set, so no bit in that range of the
            // purchased-function mask is clear when the functions are generated.
            ContextStaticVaris.PurchasedFunctions = 0x3FFFFFFFFFFFFFFF;

            ContextStaticVaris.DisplayDeviceName = ddn;
            CDataSet.DataSet.Device.GenerateFunctions(firmverNew, 
                                                            ContextStaticVaris.Firmware_VersionAsInt, 
                                                            ContextStaticVaris.Firmware_Subfolder,
                                                            ContextStaticVaris.PurchasedFunctions);


            // m_fs is needed by LoadFunctionUsedArray and by every print delegate, which look
            // functions up by block id; m_subfunctions keeps its sub-function list.
            m_fs = CDataSet.DataSet.Device.Functions;
            m_subfunctions = m_fs.SubFunctions;

            // The used-flag array is sized from the complete function list and then filled by
            // LoadFunctionUsedArray, which indexes it by funcEnum position.
            m_FullFuntionList = CDataSet.DataSet.Device.GetCompleteFunctionList();
            m_FunctionIsUsed = new bool[m_FullFuntionList.Count()];
            LoadFunctionUsedArray();

            // The form's own local data flow becomes the shared one; FormClosed closes it and
            // clears the global.
            CDataSet.DataSet.DataFlow = this.m_dataFlow;

            // Create SetpointSet
            m_SetpointFile = new CSetpointFileFC();
            m_SetpointFile.CreateSetpointsSet(m_ipsOldFile, m_deviceName, m_firmVersionOld);
            m_SetpointFile1 = new CSetpointFileFC();
            m_SetpointFile1.CreateSetpointsSet(strNewFile, m_deviceName, m_firmVersionNew);

            // After both assignments, LocalFileName holds the Edit reader's file name.
            m_dataFlow.LocalFileName = m_SetpointFile.FileName;
            m_dataFlow.LocalFileName = m_SetpointFile1.FileName;
            return true;
        }

        /************************ To specify display devicename *******************/
	private string DisplayDeviceName(string dn) {
            // "114" is tested before "150", so a string containing both maps to "M-3425A". A
            // device number containing only "150" gives "M-3425AE". Anything else yields
            // "UNKNOWN", which SecondCheck refuses.
            string displaydevicename = "";
            if (dn.Contains("114")) {
                displaydevicename = "M-3425A";
            } else if (dn.Contains("150")) {
                displaydevicename = "M-3425AE";
            } else {
                displaydevicename = "UNKNOWN";
            }
            return displaydevicename;
        }

        /************************ To check and confirm if both files have the same device type *******************/
        private bool CheckSameDevice(string dev1, string dev2) {
            // A leading "D-0" is stripped (Replace removes every occurrence), and then the first
            // three characters decide. For example, "D-0114AB" becomes "114AB" and matches "114XY"
            // on "114".
            if (dev1.Substring(0, 3).Equals("D-0")) {
                dev1 = dev1.Replace("D-0", "");
                }
            if (dev2.Substring(0, 3).Equals("D-0")) {
                dev2 = dev2.Replace("D-0", "");
                }
            // If a stripped string is shorter than three characters, Substring throws inside the
            // try; that case shows a message and returns false.
            try {
                return dev1.Substring(0, 3).Equals(dev2.Substring(0, 3));
            } catch {
                MessageBox.Show("Unable to compare files.");
                return false;
            }
        }
        /// <summary>
        /// Returns true unless the second version is strictly higher. Dots are removed and the
        /// digits parsed as one integer, so the test is numeric: "08.03.00" against "08.03.00"
        /// gives 80300 = 80300 and true, which keeps the first file on the Edit side. Any non-digit
        /// left after removing dots makes Int32.Parse throw.
        /// </summary>
        private bool CheckFile2OlderOrSame(string dev1, string dev2) {
           
            bool test = true;
            if (dev1.Contains(".")) {
                dev1 = dev1.Replace(".", "");
            }
            if (dev2.Contains(".")) {
                dev2 = dev2.Replace(".", "");
            }

            int dev1Int = Int32.Parse(dev1);
            int dev2Int = Int32.Parse(dev2);
            if (dev2Int > dev1Int) {
                test = false;
            }
            return test;
        }

        /// <summary>
        /// Returns true when the second version is equal to or higher than the first, using the
        /// same dot-stripped integer test. ShowFunction passes LatestVersion first and the Edit
        /// firmware second, so latest "08.03.00" with Edit "08.03.00" gives 80300 &gt;= 80300,
        /// true, and the phase-angle 25 form.
        /// </summary>
        private bool CheckLatestFiles(string dev1, string dev2) {

            bool test = true;
            if (dev1.Contains(".")) {
                dev1 = dev1.Replace(".", "");
            }
            if (dev2.Contains(".")) {
                dev2 = dev2.Replace(".", "");
            }

            int dev1Int = Int32.Parse(dev1);
            int dev2Int = Int32.Parse(dev2);
            if (dev2Int >= dev1Int) {
                test = true;
            } else {
                test = false;
            }
            return test;
        }
        
        /// <summary>
        /// For each funcEnum member, the flag at its position is set when some function in m_fs has
        /// a Name equal to the search string at the same position. For example, F5027 is 12 and
        /// m_functionSearchStrings[12] is "50/27". The last two search strings, "OSCSETUP" and
        /// "SERSETUP", have no enum member and are not read here.
        /// </summary>
        private void LoadFunctionUsedArray()
        {
            string searchstr = "";
            CFunction item;
            foreach (funcEnum v in Enum.GetValues(typeof(funcEnum))) {
                // Each flag is cleared before its search, and the inner loop stops at the first
                // matching name, so repeated names change nothing.
                m_FunctionIsUsed[(int)v] = false;
                searchstr = m_functionSearchStrings[(int)v];
                foreach (var item1 in m_fs) {
                    item = item1 as CFunction;
                    if (item.Name == searchstr) {
                        m_FunctionIsUsed[(int)v] = true;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Expects at least eight characters and copies positions 0, 1, 3, 4, 6 and 7, skipping
        /// whatever is at 2 and 5. For example, "08.03.00" gives "V08.03.00". A shorter string
        /// throws IndexOutOfRangeException.
        /// </summary>
        private string DisplayVersion(string dv) {
            return "V" + dv[0] + dv[1] + "." + dv[3] + dv[4] + "." + dv[6] + dv[7];
        }

        /******************** To clear document and ready it for a new comparison ***********************/
        private void ClearDoc(bool clear) {
            string filename;
            if (CDataSet.DataSet.DataFlow.IsLocalMode) {
                filename = ((CLocalDataFlow)CDataSet.DataSet.DataFlow).LocalFileName;
            } else filename = "Device";

            if (filename == null || filename.Length < 1) {
                filename = "New File";
            }
            // With clear true, the previous document is dropped and the browser blanked before the
            // rebuild; ShowForm does this after the SYSTEM editor closes. Load passes false for
            // the first build.
            if (clear) {
                doc = null;
                browser.DocumentText = "";
            }

            // A new CFileDifference is built over the browser, Reference set first and Edit set
            // second. The shared SetpointsSet is pointed at the Edit set, so code that reads the
            // global works on the Edit file.
            doc = new CFileDifference(browser, m_FileSetpointsSet, m_FileSetpointsSet1);
            CDataSet.DataSet.SetpointsSet = m_FileSetpointsSet1;
            doc.BeginHtml(DisplayDeviceName(dispdevicenew));
            doc.AppendLine("<H1>IPScom File Compare</H1>");
            // The header rows put the Edit (newer) value in the first column and the Reference
            // value in the second. A .dat comparison shows both the original .dat names and the
            // temporary .ips names.
            doc.PrintValue("", "<H2>Edit</H2>", "<H2>Reference</H2>");

            if (m_TypeOfCompare == 1) {
                doc.PrintValue("Original Files", m_datfilename1, m_datfilename2);
                doc.PrintValue("Temp File", m_ipsNewFile, m_ipsOldFile);
            } else {
                doc.PrintValue("File:", m_ipsNewFile, m_ipsOldFile);
            }

            doc.PrintValue("Device: ", DisplayDeviceName(dispdevicenew), DisplayDeviceName(dispdeviceold));

            // DisplayVersion needs both firmware strings to have at least eight characters, or
            // this line throws.
            doc.PrintValue("Version: ", DisplayVersion(m_firmVersionNew), DisplayVersion(m_firmVersionOld));
            doc.PrintLine("<BR>");

            // Blocks are written in the insertion order of m_ListFileCompare: SYSTEM first, then
            // the protection functions, then OSCSETUP and SERSETUP. A failing delegate is reported
            // inside CallFunction, and the loop goes on with the next one.
            for (int i = 0; i < m_ListFileCompare.Count; i++) {
                CallFunction(m_ListFileCompare.GetKey(i));
            }
            doc.EndFile();
            doc.EndHtml();
            // Only on the first build, and only when the Edit path contains lower-case ".ips", is
            // a Navigating subscription added and navigation turned on; the designer leaves
            // navigation off. The temporary files of a .dat comparison end in ".ips", so they
            // qualify too.
            if ((!clear) && (m_ipsNewFile.Contains(".ips"))) {
                browser.Navigating += new WebBrowserNavigatingEventHandler(this.browser_Navigating);
                browser.AllowNavigation = true;
            }
            doc.ModifyMode = true;
        }

        private void CallFunction(string id) {
            // An id without a dot calls its delegate with profile 0. With a dot, the delegate is
            // looked up by the whole id, and the profile is the second character of the first
            // segment read as a digit: for a first segment "P3" that is '3' - '0' = 3. Any
            // exception from the lookup or the delegate is caught and shown in one message box.
            string[] ids = id.Split('.');
            try {
                if (ids.Length > 1)
                    m_ListFileCompare[id].Invoke(id, ids[0][1] - '0');
                else
                    m_ListFileCompare[id].Invoke(ids[0], 0);
            } catch {
                MessageBox.Show("Error in Call Function!");
            }
        }

        private void cloneNextFunctionClickedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles clone mode and relabels the menu item. browser_Navigating also calls this
            // with null arguments to switch clone mode off after one use.
            m_bCloneNextFunctionClicked = !m_bCloneNextFunctionClicked;
            if (m_bCloneNextFunctionClicked) {
                cloneNextFunctionClickedToolStripMenuItem.Text = "Cancel Clone";
            } else {
                cloneNextFunctionClickedToolStripMenuItem.Text = "Clone Next Function Clicked";
            }
        }

        private void browser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Extended I/O is a shared static setting, so it is re-derived from the first-picked
            // file on every navigation, before any editor below opens.
            if (dispdevice1.Contains("150")) {
                CIOExt.EnableExtendedIO = true;
            } else {
                CIOExt.EnableExtendedIO = false;
            }

            try {
                // Work happens only when m_displayOnce is true on entry; the finally block flips
                // the flag on every call, so the handler acts on every other invocation.
                if (m_displayOnce) {
                    // The element id is the part of the URL path after its first '/'. For example,
                    // the path "/27TN" gives the id "27TN"; a path with no '/' is ignored.
                    int pos = e.Url.AbsolutePath.IndexOf('/');
                    if (pos < 0) return;


                    string id = e.Url.AbsolutePath.Substring(pos + 1);
                     HtmlElement he = browser.Document.GetElementById(id) as HtmlElement;
                    // Only ids that name an element in the rendered document are handled; any
                    // other navigation passes through unchanged.
                    if (he != null) {

                        // In clone mode, FACTORY, OSCSETUP and SERSETUP are refused. Any other id
                        // goes to CopySetpointsOver, and on success ShowFunction opens the editor
                        // and re-renders the block. SYSTEM is not refused here; it has no case in
                        // ShowFunction, so it is only re-rendered.
                        if (m_bCloneNextFunctionClicked) {
                            switch (id) {
                                case "FACTORY":
                                    MessageBox.Show("Cannot Clone Factory Settings");
                                    break;
                                case "OSCSETUP":
                                    MessageBox.Show("Cannot Clone OSC Setup Settings");
                                    break;
                                case "SERSETUP":
                                    MessageBox.Show("Cannot Clone SOE Setup Settings");
                                    break;
                                default:
                                    if (!doc.CopySetpointsOver(id)) {
                                        MessageBox.Show("Cannot Clone Function");
                                    }
                                    else {
                                       ShowFunction(id, he);
                                    }
                                    break;
                            }
                        } else {


                            // Outside clone mode, FACTORY cannot be edited. SYSTEM, OSCSETUP and
                            // SERSETUP open their setup forms, and every other id goes through
                            // ShowFunction, which picks the function's editor.
                            switch (id) {
                                case "FACTORY":
                                    MessageBox.Show("Cannot edit Factory Settings");
                                    break;
                                case "SYSTEM":
                                    ShowForm(id, new FormSystemSetup(), he);
                                    break;
                                case "OSCSETUP":
                                    ShowForm(id, new FormOscSetup(), he);
                                    break;
                                case "SERSETUP":
                                    ShowForm(id, new FormSERSetup(), he);
                                    break;

                                default:
                                    ShowFunction(id, he);
                                    break;
                            }
                        }
                        // Cancelling keeps the browser on the comparison page after any handled
                        // click, whether or not a form opened.
                        e.Cancel = true;
                    }

                }
            } catch {
                
            } finally {
                // Exceptions in the handler are swallowed, so a failed click leaves the page as it
                // was. When the flip leaves m_displayOnce true while clone mode is on, clone mode
                // is switched off; this limits it to the click just handled.
                m_displayOnce = !m_displayOnce;
                if(m_displayOnce && m_bCloneNextFunctionClicked) {
                    cloneNextFunctionClickedToolStripMenuItem_Click(null, null);
                }
            }
        }

        protected void ShowFunction(string id, HtmlElement he) {

            // The editor is chosen by the text before the first '.', and an id with no dot is used
            // whole. An id with no matching case opens no form, but its block is still reprinted
            // below.
            string[] ids = id.Split('.');
            string pid = "";
                    pid = ids[0];
                Console.WriteLine("call  - " +pid);
                switch (pid)
                {
                    case "21":
                        ShowForm(id, new FormF21(), he);
                        break;
                    case "24":
                        ShowForm(id, new FormF24(), he);
                        break;
                    case "25":
                        // The phase-angle editor is used when the Edit file's firmware is at least
                        // LatestVersion; older Edit firmware gets FormF25.
                        if (CheckLatestFiles(LatestVersion, m_firmVersionNew)) {
                        ShowForm(id, new FormF25PhaseAngle(false), he);
                        } else {
                            ShowForm(id, new FormF25(), he);
                        }
                        break;
                    case "27":
                        ShowForm(id, new FormF27(), he);
                        break;
                    case "27TN":
                        ShowForm(id, new FormF27TN(), he);
                        break;
                    case "32":
                        ShowForm(id, new FormF32(), he);
                        break;
                    case "40":
                        ShowForm(id, new FormF40(), he);
                        break;
                    case "46":
                        ShowForm(id, new FormF46(), he);
                        break;
                    case "49":
                        ShowForm(id, new FormF49(), he);
                        break;
                    case "50":
                        ShowForm(id, new FormF50(), he);
                        break;
                    case "50BF":
                        ShowForm(id, new FormF50BF(), he);
                        break;
                    case "50DT":
                         ShowForm(id, new FormF50DT(), he);
                       break;
                    case "50N":
                        ShowForm(id, new FormF50N(), he);
                        break;
                    case "50/27":
                        ShowForm(id, new FormF5027(), he);
                        break;
                    case "51N":
                        ShowForm(id, new FormF51N(), he);
                        break;
                    case "51V":
                        ShowForm(id, new FormF51V(), he);
                        break;

                   case "59":
                        ShowForm(id, new FormF59(), he);
                        break;
                    case "59D":
                        ShowForm(id, new FormF59D(), he);
                       break;
                    case "59N":
                        // The NZS-block 59N editor is used only for a .ips comparison whose
                        // first-picked file has a device number containing "150". PrintF59N
                        // applies the same test to print the matching rows.
                        if (dispdevice1.Contains("150") && fileIsIPS)
                        {
                            ShowForm(id, new FormF59N_NZSBlock(), he);
                        }
                        else
                        {
                            ShowForm(id, new FormF59N(), he);
                        }
                        break;
                    case "59X":
                        ShowForm(id, new FormF59X(), he);
                        break;
                    case "60FL":
                        ShowForm(id, new FormF60FL(), he);
                        break;
                    case "64F/B":
                        ShowForm(id, new FormF64FB(), he);
                        break;
                    case "64S":
                        // OpenF64S picks one of four 64S forms from the loaded SYSTEM firmware and
                        // the F64SREAL setpoint.
                        ShowForm(id, OpenF64S(), he);
                        break;
                    case "67N":
                        ShowForm(id, new FormF67N(), he);
                        break;
                    case "78":
                        ShowForm(id, new FormF78(), he);
                        break;
                    case "81":
                        ShowForm(id, new FormF81(), he);
                        break;
                    case "81A":
                        ShowForm(id, new FormF81A(), he);
                        break;
                    case "81R":
                        ShowForm(id, new FormF81R(), he);
                        break;
                    case "87":
                        ShowForm(id, new FormF87(), he);
                        break;
                    case "87GD":
                        ShowForm(id, new FormF87GD(), he);
                        break;
                    case "BM":
                        ShowForm(id, new FormBM(), he);
                        break;
                    case "TC":
                        ShowForm(id, new FormTCM(), he);
                        break;
                    case "IPS":
                        ShowForm(id, new FormIPSLogic(), he);
                        break;
                }

                // After any editor closes, the block is printed again through its delegate, and
                // EndModify is applied to the clicked element. A print failure inside CallFunction
                // is reported there.
                try {
                    this.CallFunction(id);
                } catch {
                    MessageBox.Show("Call Function Error!");
                }
                doc.EndModify(he);
          
        }

        protected void ShowForm(string id, Form form, HtmlElement he)
        {
            try
            {
                // The form runs modally, so the block is reprinted only after the user closes it,
                // from whatever the setpoint sets then hold.
                form.ShowDialog(this);

                CallFunction(id); 
                doc.EndModify(he);

                // After a SYSTEM edit, ClearDoc(true) rebuilds every block, not just the clicked
                // one.
                if (id == "SYSTEM") {
                    ClearDoc(true);
                }
            }
            catch (Exception ee)
            {
                // Any exception from the form or from EndModify is shown by its message and not
                // rethrown.
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Writes the system setup block under the id passed in, which is "SYSTEM" from
        /// GenerateFunctionList. Each Show call compares one setpoint, by id, between the Reference
        /// and Edit sets; the string arrays supply the option labels.
        /// </summary>
        private void PrintSystem(string id, int profile) {
            doc.BeginBlock(id, "Setup System");
            doc.BeginSubBlock("Setup");
            doc.ShowDifference("Nominal Voltage:", "NV");
            doc.ShowDifference("Nominal Current:", "NI");
            doc.ShowSelection("Phase Rotation:", "ROTATION", new string[] { "ACB", "ABC" });
            doc.ShowSelection("Delta-Y Transform:", "DELTA-Y", new string[] { "Disable", "Delta-AB", "Delta-AC" });
            doc.ShowSelection("VT Configuration:", "VTCONFIG", new string[] { "Line to Line", "Line to Ground", "Line-Ground to Line-Line" });
            doc.ShowSelection("59/27 Magnitude Select:", "59/27OPT", new string[] { "RMS", "DFT" });
            doc.ShowSelection("50DT Split Phase Differential:", "50DTOPT", new string[] { "Disable", "Enable" });
            doc.ShowDifference("V.T. Phase Ratio:", "VTPRATIO");
            doc.ShowDifference("V.T. Neutral Ratio:", "VTNRATIO");
            doc.ShowDifference("VX Ratio:", "VTXRATIO");
            doc.ShowDifference("C.T. Phase Ratio:", "CTPRATIO");
            doc.ShowDifference("C.T. Neutral Ratio:", "CTNRATIO");
            doc.BeginSubBlock("I/O Settings");
            // LATCH, PULSE, INACTIVE and ~INACTIVE are compared as I/O sets. The device number of
            // the first-picked file is passed along for the I/O layout.
            doc.ShowInputsOutputs1("LATCH", dispdevice1);
            doc.ShowInputsOutputs1("PULSE", dispdevice1);
            doc.ShowInitiateIO("INACTIVE", dispdevice1);
            doc.ShowInitiateIO("~INACTIVE", dispdevice1);
            doc.BeginSubBlock("Sealin Time");
            // A first-picked device number containing "150" shows seal-in times SEAL1 to SEAL23;
            // any other shows SEAL1 to SEAL8.
            if (dispdevice1.Contains("150")) {
                for (int i = 1; i <= 23; i++) {
                    doc.ShowDifference("Output " + i.ToString() + ":", "SEAL" + i.ToString());
                }
            } else {
                for (int i = 1; i <= 8; i++) {
                    doc.ShowDifference("Output " + i.ToString() + ":", "SEAL" + i.ToString());
                }
            }
            doc.EndBlock();
        }

        /// <summary>
        /// The three sub-blocks repeat one layout keyed by the prefixes "1.", "2." and "3.". Titles
        /// and element names come from m_fs[id], and only the third element adds an out-of-step
        /// delay row.
        /// </summary>
        protected void PrintF21(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Circle Diameter:", "1.DIAMETER");
            doc.ShowSignedDifference("Offset:", "1.OFFSET");
            doc.ShowDifference("Impedance Angle:", "1.IMPEDANGLE");
            doc.ShowDisabledEnabled("Load Encr. Angle Select:", "1.ENCROACH", 1);
            doc.ShowDifference("Load Encr. Angle:", "1.LOADANGLE");
            doc.ShowDifference("Load Encr. R Reach:", "1.LOADREACH");
            doc.ShowDifference("Time Delay:", "1.DELAY");
            doc.ShowDisabledEnabled("OverCurrent Supervision Select:", "1.OCENABLE", 1);
            doc.ShowDifference("OverCurrent Supervision:", "1.OC");
            doc.ShowSelection("Out of Step Block:", "1.OOS", new string[] { "Disable", "Enable" });
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Circle Diameter:", "2.DIAMETER");
            doc.ShowSignedDifference("Offset:", "2.OFFSET");
            doc.ShowDifference("Impedance Angle:", "2.IMPEDANGLE");
            doc.ShowDisabledEnabled("Load Encr. Angle Select:", "2.ENCROACH", 1);
            doc.ShowDifference("Load Encr. Angle:", "2.LOADANGLE");
            doc.ShowDifference("Load Encr. R Reach:", "2.LOADREACH");
            doc.ShowDifference("Time Delay:", "2.DELAY");
            doc.ShowDisabledEnabled("OverCurrent Supervision Select:", "2.OCENABLE", 1);
            doc.ShowDifference("OverCurrent Supervision:", "2.OC");
            doc.ShowSelection("Out of Step Block:", "2.OOS", new string[] { "Disable", "Enable" });
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.BeginSubBlock(function.Functions[2].Name, "3");
            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Circle Diameter:", "3.DIAMETER");
            doc.ShowSignedDifference("Offset:", "3.OFFSET");
            doc.ShowDifference("Impedance Angle:", "3.IMPEDANGLE");
            doc.ShowDisabledEnabled("Load Encr. Angle Select:", "3.ENCROACH", 1);
            doc.ShowDifference("Load Encr. Angle:", "3.LOADANGLE");
            doc.ShowDifference("Load Encr. R Reach:", "3.LOADREACH");
            doc.ShowDifference("Time Delay:", "3.DELAY");
            doc.ShowDisabledEnabled("OverCurrent Supervision Select:", "3.OCENABLE", 1);
            doc.ShowDifference("OverCurrent Supervision:", "3.OC");
            doc.ShowDifference("Out Of Step Delay:", "3.OOSDELAY");
            doc.ShowSelection("Out of Step Block:", "3.OOS", new string[] { "Disable", "Enable" });
            doc.ShowInputsOutputs("3", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF24(string id, int profile) 
        {
            CFunction function = m_fs[id];
            // When the function is disabled in the device model, nothing is written for 24. With
            // no element carrying its id, clicks can't reach it either.
            if (!(function.Enabled))
                return;
            doc.BeginBlock(id, id + ": " + function.Description);

            // The first two sub-blocks are definite-time elements with "DT1." and "DT2." ids; the
            // third is the inverse-time element with "IT." ids.
            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "DT1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "DT1.PU");
            doc.ShowDifference("Time Delay:", "DT1.DL");
            doc.ShowInputsOutputs("DT1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "DT2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "DT2.PU");
            doc.ShowDifference("Time Delay:", "DT2.DL");
            doc.ShowInputsOutputs("DT2", dispdevice1);
            doc.BeginSubBlock(function.Functions[2].Name, "IT");
            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "IT.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "IT.PU");
            doc.ShowInputsOutputs("IT", dispdevice1);
            // The curve labels start with an empty entry ahead of "#1".
            doc.ShowSelection("Curve:", "IT.CURVE", new string[] { "", "#1", "#2", "#3", "#4" });
            doc.ShowDifference("Time Dial:", "IT.DIAL");
            doc.ShowDifference("Reset Rate:", "IT.RESET");
            doc.EndBlock();
        }

        private void PrintF25(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            // The dead-line sub-block uses "D." ids and the sync-check sub-block uses "S." ids.
            // Its last two rows, NOMVOLT and PHASEANGLECOMP, use unprefixed ids.
            doc.BeginSubBlock(function.Functions[0].Name, "25D");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "D.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Dead Voltage:", "D.DV");
            doc.ShowDifference("Dead Time Delay:", "D.DL");
            doc.ShowSelection("Dead V1 Hot VX:", "D.D1HX", new string[] { "Disable", "Enable" });
            doc.ShowSelection("Hot V1 Dead VX:", "D.DXH1", new string[] { "Disable", "Enable" });
            doc.ShowSelection("Dead V1 Dead VX:", "D.D1DX", new string[] { "Disable", "Enable" });
            doc.ShowInitiateIO("D.ININIT", dispdevice1);
            doc.ShowInputsOutputs("D", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "25S");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "S.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Phase Angle Window:", "S.PHASEANGLE");
            doc.ShowDifference("Upper Voltage Limit:", "S.UPPERVOL");
            doc.ShowDifference("Lower Voltage Limit:", "S.LOWERVOL");
            doc.ShowDifference("Sync Check Delay:", "S.DL");
            doc.ShowDisabledEnabled("Delta Voltage Select:", "S.DVENABLE", 1);
            doc.ShowDifference("Delta Voltage:", "S.DV");
            doc.ShowDisabledEnabled("Delta Frequency Select:", "S.DFENABLE", 1);
            doc.ShowDifference("Delta Frequency:", "S.DF");
            doc.ShowSelection("Sync Check Phase:", "S.PHASE", new string[] { "Phase AB", "Phase BC", "Phase CA" });
            doc.ShowDifference("Vx Nominal Voltage:", "NOMVOLT");
            doc.ShowSignedDifference("Vx Phase Angle Compensation:", "PHASEANGLECOMP");
            doc.ShowInputsOutputs("S", dispdevice1);
            doc.EndBlock();
        }

        private void PrintF27(string id, int profile) 
        {
            CFunction function = m_fs[id];
            // A disabled function is skipped whole, the same rule as PrintF24.
            if (!function.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "2.PU");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.BeginSubBlock(function.Functions[2].Name, "3");
            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "3.PU");
            doc.ShowDifference("Time Delay:", "3.DL");
            doc.ShowInputsOutputs("3", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF27TN(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            // Every Select row reads the shared BLOCKCONFIG setpoint, told apart by the number
            // passed. Element 1 uses 0 to 7, and element 2 repeats each row with that number plus
            // 8: forward power 0 becomes 8, positive-sequence voltage 6 becomes 14. Only element
            // 2's positive-sequence row passes true as the last argument.
            doc.Show27TNDisableEnable("Pos Seq Voltage Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 6, false);
            doc.ShowDifference("Pos Seq Voltage Block:", "1.PSVOLTAGE");
            doc.Show27TNDisableEnable("Forward Power Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 0, false);
            doc.ShowDifference("Forward Power Block:", "1.FPOWER");
            doc.Show27TNDisableEnable("Reverse Power Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 1, false);
            doc.ShowSignedDifference("Reverse Power Block:", "1.RPOWER");
            doc.Show27TNDisableEnable("Lead Var Block: Select", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 2, false);
            doc.ShowSignedDifference("Lead Var Block:", "1.LEADVAR");
            doc.Show27TNDisableEnable("Lag Var Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 3, false);
            doc.ShowDifference("Lag Var Block:", "1.LAGVAR");
            doc.Show27TNDisableEnable("Lead Power factor Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 4, false);
            doc.ShowDifference("Lead Power factor Block:", "1.LEADPF");
            doc.Show27TNDisableEnable("Lag Power factor Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 5, false);
            doc.ShowDifference("Lag Power factor Block:", "1.LAGPF");
            doc.Show27TNDisableEnable("Hi Band Forward Power Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 7, false);
            doc.ShowDifference("Hi Band Forward Power Block:", "1.HIBAND");
            doc.ShowDifference("Low Band Forward Power Block:", "1.LOWBAND");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "2.PU");
            doc.Show27TNDisableEnable("Pos Seq Voltage Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 14, true);
            doc.ShowDifference("Pos Seq Voltage Block:", "2.PSVOLTAGE");
            doc.Show27TNDisableEnable("Forward Power Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 8, false);
            doc.ShowDifference("Forward Power Block:", "2.FPOWER");
            doc.Show27TNDisableEnable("Reverse Power Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 9, false);
            doc.ShowSignedDifference("Reverse Power Block:", "2.RPOWER");
            doc.Show27TNDisableEnable("Lead Var Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 10, false);
            doc.ShowSignedDifference("Lead Var Block:", "2.LEADVAR");
            doc.Show27TNDisableEnable("Lag Var Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 11, false);
            doc.ShowDifference("Lag Var Block:", "2.LAGVAR");
            doc.Show27TNDisableEnable("Lead Power factor Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 12, false);
            doc.ShowDifference("Lead Power factor Block:", "2.LEADPF");
            doc.Show27TNDisableEnable("Lag Power factor Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 13, false);
            doc.ShowDifference("Lag Power factor Block:", "2.LAGPF");
            doc.Show27TNDisableEnable("Hi Band Forward Power Block Select:", "BLOCKCONFIG", new string[] { "Disable", "Enable" }, 15, false);
            doc.ShowDifference("Hi Band Forward Power Block:", "2.HIBAND");
            doc.ShowDifference("Low Band Forward Power Block:", "2.LOWBAND");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.EndBlock();
        }

        private void PrintF32(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowSignedDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowSelection("Power Selection:", "1.UNDEROVER", new string[] { "Overpower", "Underpower" });
            doc.ShowSelection("Target LED", "1.TARGET", new string[] { "Disable", "Enable" });
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowSignedDifference("Pickup:", "2.PU");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowSelection("Power Selection:", "2.UNDEROVER", new string[] { "Overpower", "Underpower" });
            doc.ShowSelection("Target LED", "2.TARGET", new string[] { "Disable", "Enable" });
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.BeginSubBlock(function.Functions[2].Name, "3");
            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
            doc.ShowSignedDifference("Pickup:", "3.PU");
            doc.ShowDifference("Time Delay:", "3.DL");
            doc.ShowSelection("Power Selection:", "3.UNDEROVER", new string[] { "Overpower", "Underpower" });
            doc.ShowSelection("Target LED", "3.TARGET", new string[] { "Disable", "Enable" });
            // Only element 3 has the real/reactive power sensing selection.
            doc.ShowSelection("Directional Power Sensing:", "3.SENSING", new string[] { "Real Power", "Reactive Power" });
            doc.ShowInputsOutputs("3", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF40(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Circle Diameter:", "1.DIAMETER");
            doc.ShowSignedDifference("Offset:", "1.OFFSET");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Circle Diameter:", "2.DIAMETER");
            doc.ShowSignedDifference("Offset:", "2.OFFSET");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);
            // The VC1 and VC2 sub-blocks take their enable, inputs and outputs from "VC1." and
            // "VC2." ids, but their delays from "1.VCDL" and "2.VCDL".
            doc.BeginSubBlock(function.Functions[2].Name, "VC1");
            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "VC1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Delay:", "1.VCDL");
            doc.ShowInputsOutputs("VC1", dispdevice1);
            doc.BeginSubBlock(function.Functions[3].Name, "VC2");
            doc.ShowFunctionDisableEnable(function.Functions[3], "Function Enable:", "VC2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Delay:", "2.VCDL");
            doc.ShowInputsOutputs("VC2", dispdevice1);
            // A final Setting sub-block holds VC and DIRECTIONAL, shared by all four elements.
            doc.BeginSubBlock("Setting");
            doc.ShowDifference("Voltage Control:", "VC");
            doc.ShowDifference("Directional Element:", "DIRECTIONAL");
            doc.EndBlock();
        }

        protected void PrintF46(string id, int profile) {
            CFunction function = m_fs[id];
            // A disabled function is skipped whole, like 24 and 27; this block has one
            // definite-time and one inverse-time element.
            if (!function.Enabled)
                return;
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "DT");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "DT.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "DT.PU");
            doc.ShowDifference("Time Delay:", "DT.DL");
            doc.ShowInputsOutputs("DT", dispdevice1);

            doc.BeginSubBlock(function.Functions[1].Name, "IT");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "IT.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "IT.PU");
            doc.ShowDifference("Time Dial:", "IT.TD");
            doc.ShowDifference("Maximum Time:", "IT.MAXTIME");
            doc.ShowDifference("Reset Time:", "IT.RESET");
            doc.ShowInputsOutputs("IT", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF49(string id, int profile)
        {
            CFunction function = m_fs[id];
            // A disabled function is skipped whole; both elements compare maximum overload current
            // and time constant.
            if (!function.Enabled)
                return;
          doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Max Overload Current:", "1.MAX");
            doc.ShowDifference("Time Constant:", "1.TC");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Max Overload Current:", "2.MAX");
            doc.ShowDifference("Time Constant:", "2.TC");
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF50(string id, int profile) 
        {
            CFunction function = m_fs[id];
            CSetpoints s = (CSetpoints)m_FileSetpointsSet[id];

            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "2.PU");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF50N(string id, int profile) {
            CFunction function = m_fs[id];
            // A disabled function is skipped whole.
            if (!function.Enabled) return;

            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF50BF(string id, int profile)
        {
            CFunction function = m_fs[id];
            // A disabled function is skipped whole. Phase and neutral currents each have a value
            // row and a Select row.
            if (!function.Enabled) return;

            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Phase Current:", "1.PU");
            doc.ShowDisabledEnabled("Phase Current Select:", "1.PENABLE", 1);
            doc.ShowDifference("Neutral Current:", "1.NPU");
            doc.ShowDisabledEnabled("Neutral Current Select:", "1.NENABLE", 1);
            doc.ShowDifference("Time Delay:", "1.DL");
            // Besides its own inputs and outputs, the element compares initiating inputs (1.IINIT)
            // and initiating outputs (1.OINIT).
            doc.ShowInitiateIO("1.IINIT", dispdevice1);
            doc.ShowInputsOutputs1("1.OINIT", dispdevice1);
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF50DT(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            // Each element has one pickup per phase: APU, BPU and CPU.
            doc.ShowDifference("Pickup (A):", "1.APU");
            doc.ShowDifference("Pickup (B):", "1.BPU");
            doc.ShowDifference("Pickup (C):", "1.CPU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");

            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup (A):", "2.APU");
            doc.ShowDifference("Pickup (B):", "2.BPU");
            doc.ShowDifference("Pickup (C):", "2.CPU");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF5027(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            // The single element pairs an overcurrent pickup with an undervoltage pickup stored in
            // 1.VC, plus separate pick-up and drop-out delays.
            doc.ShowDifference("Overcurrent Pickup:", "1.PU");
            doc.ShowDifference("Undervoltage Pickup:", "1.VC");
            doc.ShowDifference("Pick-up Delay:", "1.DL");
            doc.ShowDifference("Drop-out Delay:", "1.DLDROP");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        /// <summary>
        /// Registered under "51V". The curve labels begin with an empty entry, and voltage control
        /// uses ShowSelection1 on 1.VC with three options.
        /// </summary>
        private void PrintF51(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup", "1.PU");
            doc.ShowDifference("Time Dial", "1.TD");
            doc.ShowSelection("InverseTimeCurves", "1.CURVE", new string[] { "", "ALVOLIA Definite Time", "ALVOLIA Inverse", "ALVOLIA Very Inverse", 
                                                                            "ALVOLIA Extremely Inverse", "IEC Inverse", "IEC Very Inverse", 
                                                                            "IEC Extremely Inverse", "IEC Long Time", "IEEE Moderately Inverse", 
                                                                            "IEEE Very Inverse", "IEEE Extremely Inverse" });
            doc.ShowDifference("Voltage Control:", "1.VOLTAGE");
            doc.ShowSelection1("Voltage Control Option:", "1.VC", new string[] { "Disabled", "Voltage Control", "Voltage Restraint" });
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }
        
        private void PrintF51N(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup", "1.PU");
            doc.ShowDifference("Time Dial", "1.TD");
            doc.ShowSelection("InverseTimeCurves", "1.CURVE", new string[] { "", "ALVOLIA Definite Time", "ALVOLIA Inverse", "ALVOLIA Very Inverse", 
                                                                                "ALVOLIA Extremely Inverse", "IEC Inverse", "IEC Very Inverse", 
                                                                                "IEC Extremely Inverse", "IEC Long Time", "IEEE Moderately Inverse", 
                                                                                "IEEE Very Inverse", "IEEE Extremely Inverse" });
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        private void PrintF59(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            // All three elements read the shared SELECT setpoint. Each passes its own pair of
            // masks, 8/1, 16/2 and 32/4, which double from one element to the next, so no two
            // elements share a bit.
            doc.ShowSelect("Input Voltage Selection:", "SELECT", new string[] { "Negative Sequence Voltage", "Phase Voltage", "Positive Sequence Voltage" }, new int[] { 8, 1 });
            doc.ShowDifference("Pickup", "1.PU");
            doc.ShowDifference("Time Delay", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");

            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowSelect("Input Voltage Selection:", "SELECT", new string[] { "Negative Sequence Voltage", "Phase Voltage", "Positive Sequence Voltage" }, new int[] { 16 , 2});
            doc.ShowDifference("Pickup", "2.PU");
            doc.ShowDifference("Time Delay", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);

            doc.BeginSubBlock(function.Functions[2].Name, "3");

            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
            doc.ShowSelect("Input Voltage Selection:", "SELECT", new string[] { "Negative Sequence Voltage", "Phase Voltage", "Positive Sequence Voltage" }, new int[] { 32, 4 });
            doc.ShowDifference("Pickup", "3.PU");
            doc.ShowDifference("Time Delay", "3.DL");
            doc.ShowInputsOutputs("3", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF59D(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowSelection("Line Side Voltage:", "1.VOPTION", new string[] { "3V0", "VX" });
            doc.ShowDifference("Ratio:", "1.RATIO");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowDisabledEnabled("Positive Sequence Voltage Block Select:", "1.PSBLOCK", 1);
            doc.ShowDifference("Positive Sequence Voltage Block:", "1.PSVOLTAGE");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }
        
        protected void PrintF59N(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            // For a .ips comparison whose first-picked device number contains "150", each element
            // adds negative- and zero-sequence inhibit rows, and a Setting sub-block adds 20 Hz
            // injection mode. Every other comparison gets only pickup, delay and I/O.
            if (dispdevice1.Contains("150") && fileIsIPS) {
                doc.BeginSubBlock(function.Functions[0].Name, "1");
                doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
                doc.ShowDifference("Pickup", "1.PU");
                doc.ShowDifference("Time Delay", "1.DL");
                // The NZSENABLE masks are 1, 2 and 4 for negative sequence and 8, 16 and 32 for
                // zero sequence, one bit per element. ZSSELECT uses 1, 2 and 4 for the three
                // elements.
                doc.ShowNZSDisableEnable("Neg. Seq. Voltage Inhibit Select:", "NZSENABLE", new string[] { "Disable", "Enable" }, 1);
                doc.ShowDifference("Neg. Seq. Voltage Inhibit (>):", "1.NS");
                doc.ShowNZSDisableEnable("Zero Seq. Voltage Inhibit Select:", "NZSENABLE", new string[] { "Disable", "Enable" }, 8);
                doc.ShowDifference("Zero Seq. Voltage Inhibit (<):", "1.ZS");
                doc.ShowOption("Zero Seq. Voltage Selection:", "ZSSELECT", new string[] { "3V0", "VX" }, 1);
                doc.ShowInputsOutputs("1", dispdevice1);

                doc.BeginSubBlock(function.Functions[1].Name, "2");
                doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
                doc.ShowDifference("Pickup", "2.PU");
                doc.ShowDifference("Time Delay", "2.DL");
                doc.ShowNZSDisableEnable("Neg. Seq. Voltage Inhibit Select:", "NZSENABLE", new string[] { "Disable", "Enable" }, 2);
                doc.ShowDifference("Neg. Seq. Voltage Inhibit (>):", "2.NS");
                doc.ShowNZSDisableEnable("Zero Seq. Voltage Inhibit Select:", "NZSENABLE", new string[] { "Disable", "Enable" }, 16);
                doc.ShowDifference("Zero Seq. Voltage Inhibit (<):", "2.ZS");
                doc.ShowOption("Zero Seq. Voltage Selection:", "ZSSELECT", new string[] { "3V0", "VX" }, 2);

                doc.ShowInputsOutputs("2", dispdevice1);

                doc.BeginSubBlock(function.Functions[2].Name, "3");
                doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
                doc.ShowDifference("Pickup", "3.PU");
                doc.ShowDifference("Time Delay", "3.DL");
                doc.ShowNZSDisableEnable("Neg. Seq. Voltage Inhibit Select:", "NZSENABLE", new string[] { "Disable", "Enable" }, 4);
                doc.ShowDifference("Neg. Seq. Voltage Inhibit (>):", "3.NS");
                doc.ShowNZSDisableEnable("Zero Seq. Voltage Inhibit Select:", "NZSENABLE", new string[] { "Disable", "Enable" }, 32);
                doc.ShowDifference("Zero Seq. Voltage Inhibit (<):", "3.ZS");
                doc.ShowOption("Zero Seq. Voltage Selection:", "ZSSELECT", new string[] { "3V0", "VX" }, 4);
                doc.ShowInputsOutputs("3", dispdevice1);
                doc.BeginSubBlock("Setting");
                doc.ShowDisabledEnabled("20Hz Injection Mode:", "20HZINJ", 1);

            } else {
                doc.BeginSubBlock(function.Functions[0].Name, "1");

                doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
                doc.ShowDifference("Pickup", "1.PU");
                doc.ShowDifference("Time Delay", "1.DL");
                doc.ShowInputsOutputs("1", dispdevice1);

                doc.BeginSubBlock(function.Functions[1].Name, "2");
                doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
                doc.ShowDifference("Pickup", "2.PU");
                doc.ShowDifference("Time Delay", "2.DL");
                doc.ShowInputsOutputs("2", dispdevice1);

                doc.BeginSubBlock(function.Functions[2].Name, "3");
                doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
                doc.ShowDifference("Pickup", "3.PU");
                doc.ShowDifference("Time Delay", "3.DL");
                doc.ShowInputsOutputs("3", dispdevice1);
            }
            doc.EndBlock();
        }

        protected void PrintF59X(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup", "1.PU");
            doc.ShowDifference("Time Delay", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);

            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup", "2.PU");
            doc.ShowDifference("Time Delay", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF60FL(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Time Delay", "1.DL");
            doc.ShowSelection("Three Phase Fuse Loss Detection:", "1.3PHASE", new string[] { "Disable", "Enable" });
            doc.ShowInitiateIO("1.IINIT", dispdevice1);
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF64FB(string id, int profile) 
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            // Sub-blocks are written as 64F1, 64F2, then 64B, taking function elements 1, 2 and 0
            // in that order. The INFREQ row follows the 64B rows.
            doc.BeginSubBlock(function.Functions[1].Name, "64F1");

            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");

            doc.ShowInputsOutputs("1", dispdevice1);

            doc.BeginSubBlock(function.Functions[2].Name, "64F2");

            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "2.PU");
            doc.ShowDifference("Time Delay:", "2.DL");

            doc.ShowInputsOutputs("2", dispdevice1);

            doc.BeginSubBlock(function.Functions[0].Name, "64B");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "B.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "B.PU");
            doc.ShowDifference("Time Delay:", "B.DL");
            doc.ShowInputsOutputs("B", dispdevice1);
            doc.ShowDifference("Injection Frequency:", "INFREQ");

            doc.EndBlock();
        }

        protected void PrintF64S(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });

            doc.ShowDifference("Pickup", "1.PU");
            // Undervoltage inhibit, VN20min and IN20min are bits 1, 16 and 32 of the one 1.OPTION
            // setpoint. The VN20min and IN20min values use the unprefixed ids VNMIN and INMIN.
            doc.ShowDisabledEnabled("Undervoltage Inhibit Select:", "1.OPTION", 1);
            doc.ShowDifference("Undervoltage Inhibit:", "1.INHIBIT");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowDisabledEnabled("VN20min Select:", "1.OPTION", 16);
            doc.ShowDifference("VN20min:", "VNMIN");
            doc.ShowDisabledEnabled("IN20min Select:", "1.OPTION", 32);
            doc.ShowDifference("IN20min:", "INMIN");
            // The alarm outputs (ALARM.O) are compared before the element's own inputs and
            // outputs.
            doc.ShowInputsOutputs1("ALARM.O", dispdevice1);
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        private void PrintF67N(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "DT");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "DT.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "DT.PU");
            doc.ShowDifference("Time Delay:", "DT.DL");
            doc.ShowSelection("Directional Element:", "DT.OPTION", new string[] { "Disable", "Enable" });
            doc.ShowInputsOutputs("DT", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "IT");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "IT.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "IT.PU");
            doc.ShowDifference("Time Dial:", "IT.TD");
            doc.ShowSelection("Directional Element:", "IT.OPTION", new string[] { "Disable", "Enable" });
            doc.ShowSelection("InverseTimeCurves", "IT.CURVE", new string[] { "", "ALVOLIA Definite Time", "ALVOLIA Inverse", "ALVOLIA Very Inverse", 
                                                                                "ALVOLIA Extremely Inverse", "IEC Inverse", "IEC Very Inverse", 
                                                                                "IEC Extremely Inverse", "IEC Long Time", "IEEE Moderately Inverse", 
                                                                                "IEEE Very Inverse", "IEEE Extremely Inverse" });
            doc.ShowInputsOutputs("IT", dispdevice1);
            // The angle, operating current and polarizing rows come after both elements and use
            // unprefixed ids that both share.
            doc.ShowDifference("Max Sensitivity Angle:", "ANGLE");
            doc.ShowSelection("Operation Current Selection:", "CURRENTOPT", new string[] { "3I0", "IN" });
            doc.ShowSelection("Polarizing Quantity:", "POLAR", new string[] { "3V0 (Calculated)", "VN", "VX" });
            doc.EndBlock();
        }

        protected void PrintF78(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Circle Diameter:", "1.DIAMETER");
            doc.ShowSignedDifference("Offset:", "1.OFFSET");
            doc.ShowDifference("Blinder Impedance:", "1.BLINDER");
            doc.ShowDifference("Impedance Angle:", "1.IMPEDANGLE");
            doc.ShowDifference("Pole Slip Counter:", "1.COUNTER");
            doc.ShowDifference("Pole Slip Reset Time:", "1.RESET");
            doc.ShowDifference("Time Delay", "1.DL");
            doc.ShowSelection("Trip on MHO Exit:", "1.EXIT", new string[] { "Disable", "Enable" });
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }
        
        private void PrintF81(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);

            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "2.PU");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);

            doc.BeginSubBlock(function.Functions[2].Name, "3");
            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "3.PU");
            doc.ShowDifference("Time Delay:", "3.DL");
            doc.ShowInputsOutputs("3", dispdevice1);

            doc.BeginSubBlock(function.Functions[3].Name, "4");
            doc.ShowFunctionDisableEnable(function.Functions[3], "Function Enable:", "4.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "4.PU");
            doc.ShowDifference("Time Delay:", "4.DL");
            doc.ShowInputsOutputs("4", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintF81A(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            // Only element 1 shows a high band pickup. ShowDifference1 compares two setpoints
            // under one caption: the element's low and high band delays, or its two accumulator
            // statuses.
            doc.ShowDifference("High Band Pickup:", "1.HPU");
            doc.ShowDifference("Low Band Pickup:", "1.LPU");
            doc.ShowDifference1("Time Delay:", "1.LDL", "1.HDL");
            doc.ShowDifference1("Acc Status:", "1.ACCL", "1.ACCH");
            doc.ShowInputsOutputs("1", dispdevice1);

            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Low Band Pickup:", "2.LPU");
            doc.ShowDifference1("Time Delay:", "2.LDL", "2.HDL");
            doc.ShowDifference1("Acc Status:", "2.ACCL", "2.ACCH");
            doc.ShowInputsOutputs("2", dispdevice1);

            doc.BeginSubBlock(function.Functions[2].Name, "3");
            doc.ShowFunctionDisableEnable(function.Functions[2], "Function Enable:", "3.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Low Band Pickup:", "3.LPU");
            doc.ShowDifference1("Time Delay:", "3.LDL", "3.HDL");
            doc.ShowDifference1("Acc Status:", "3.ACCL", "3.ACCH");
            doc.ShowInputsOutputs("3", dispdevice1);

            doc.BeginSubBlock(function.Functions[3].Name, "4");
            doc.ShowFunctionDisableEnable(function.Functions[3], "Function Enable:", "4.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Low Band Pickup:", "4.LPU");
            doc.ShowDifference1("Time Delay:", "4.LDL", "4.HDL");
            doc.ShowDifference1("Acc Status:", "4.ACCL", "4.ACCH");
            doc.ShowInputsOutputs("4", dispdevice1);

            doc.BeginSubBlock(function.Functions[4].Name, "5");
            doc.ShowFunctionDisableEnable(function.Functions[4], "Function Enable:", "5.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Low Band Pickup:", "5.LPU");
            doc.ShowDifference1("Time Delay:", "5.LDL", "5.HDL");
            doc.ShowDifference1("Acc Status:", "5.ACCL", "5.ACCH");
            doc.ShowInputsOutputs("5", dispdevice1);

            doc.BeginSubBlock(function.Functions[5].Name, "6");
            doc.ShowFunctionDisableEnable(function.Functions[5], "Function Enable:", "6.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Low Band Pickup:", "6.LPU");
            doc.ShowDifference1("Time Delay:", "6.LDL", "6.HDL");
            doc.ShowDifference1("Acc Status:", "6.ACCL", "6.ACCH");
            doc.ShowInputsOutputs("6", dispdevice1);
            doc.EndBlock();
        }

        private void PrintF81R(string id, int profile)
        {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
            doc.BeginSubBlock(function.Functions[0].Name, "1");

            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.BeginSubBlock(function.Functions[1].Name, "2");
           
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "2.PU");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowInputsOutputs("2", dispdevice1);

            // A trailing Setting sub-block holds the shared INHIBIT value.
            doc.BeginSubBlock("Setting");
            doc.ShowDifference("Negative Sequence Voltage Inhibit:", "INHIBIT");
            doc.EndBlock();
        }

        protected void PrintF87(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowDifference("Percent Slope:", "1.SLOPE");
            doc.ShowInputsOutputs("1", dispdevice1);

            doc.BeginSubBlock(function.Functions[1].Name, "2");
            doc.ShowFunctionDisableEnable(function.Functions[1], "Function Enable:", "2.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "2.PU");
            doc.ShowDifference("Time Delay:", "2.DL");
            doc.ShowDifference("Percent Slope:", "2.SLOPE");
            doc.ShowInputsOutputs("2", dispdevice1);

            // CTCOR is written after element 2, with no BeginSubBlock of its own.
            doc.ShowDifference("Phase CT Correction:", "CTCOR");
            doc.EndBlock();
        }
        
        protected void PrintF87GD(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Pick-up Delay:", "1.DL");
            doc.ShowDifference("CT Ratio Correction:", "CTCOR");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintBM(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Pickup:", "1.PU");
            doc.ShowDifference("Time Delay:", "1.DL");
            // The accumulator presets are one row per phase, A, B and C. Initiating inputs and
            // outputs follow before the element's own I/O.
            doc.ShowSelection("Timing Method:", "1.OPTION", new string[] { "kA Cycles", "kA²Cycles" });
            doc.ShowDifference("Preset Accumulator Phase A:", "1.ACCA");
            doc.ShowDifference("Preset Accumulator Phase B:", "1.ACCB");
            doc.ShowDifference("Preset Accumulator Phase C:", "1.ACCC");
            doc.ShowInitiateIO("1.IINIT", dispdevice1);
            doc.ShowInputsOutputs1("1.OINIT", dispdevice1);
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        protected void PrintTCM(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);

            doc.BeginSubBlock(function.Functions[0].Name, "1");
            doc.ShowFunctionDisableEnable(function.Functions[0], "Function Enable:", "1.E", new string[] { "Disable", "Enable" });
            doc.ShowDifference("Time Delay:", "1.DL");
            doc.ShowInputsOutputs("1", dispdevice1);
            doc.EndBlock();
        }

        private void PrintIPS(string id, int profile) {
            CFunction function = m_fs[id];
            doc.BeginBlock(id, id + ": " + function.Description);
  
            // Writes six logic sub-blocks from function elements 0 to 5, so the function must have
            // at least six elements.
            for (int i = 0; i < 6; i++) {
                PrintIPSLogicSubBlock(function.Functions[i].Name, i, id);
            }
            doc.EndBlock();
        }
        
        private void PrintIPSLogicSubBlock(string caption, int index,string id1) {
            CFunction function = m_fs[id1];
            
            // Sub-block ids run from "1" to "6"; for example, index 2 gives "3", with setpoints
            // "3.E", "3.DL" and so on.
            string id = (index + 1).ToString();

            doc.BeginSubBlock(caption, id);
            doc.ShowFunctionDisableEnable(function.Functions[index], "Function Enable:", id + ".E", new string[] { "Disable", "Enable" });

            doc.ShowInputsOutputs1(id + ".OINIT", dispdevice1);
            
            doc.ShowInitiateIO(id + ".IINIT", dispdevice1);
            doc.SelectFunctions("Initiating Function Pickup:", id + ".FPICKUP1");
            doc.SelectFunctions("Initiating Function Timeout:", id + ".FTIMEOUT1");
            // Gate settings are not shown; a row saying "Different" appears only when the two
            // files disagree.
            if (!doc.IsSetpointEqual(id + ".GATE"))
                doc.PrintValue("Initiating Logic Gate:", "Different");
           
            doc.ShowDisabledEnabled("Initiate via Communication Point:", id + ".COMMINIT", 1);  
            doc.ShowInputsOutputs(id, dispdevice1);
            // The block-via-communication row has no id of its own and relies on the position
            // NextSetpoint leaves, so these two calls must stay together and in this order.
            doc.NextSetpoint();
            doc.ShowDisabledEnabled("Block via Communication Point:", 1);
            doc.ShowDifference("Time Delay:", id + ".DL");
            // The reset/dropout delay row is written only for a first-picked device number
            // containing "150".
            if (dispdevice1.Contains("150"))
                doc.ShowDifference("Reset/Dropout Delay:", id + ".DRDL");
            // SetSetpoint selects the shared DROPTION setpoint for ShowBitOption1, whose mask is 1
            // << index; logic 3 (index 2) uses bit value 4.
            doc.SetSetpoint("DROPTION");
            doc.ShowBitOption1("Reset/Dropout:", 1 << index, "Reset", "Drop", dispdevice1);
            doc.ShowSelection("Profile:", id + ".PROFILE", new string[] { "Not Activated", "#1", "#2", "#3", "#4" });
        }

        private void PrintOSCSetup(string id, int profile) {
            // Writes the oscillograph block under "OSCSETUP": partitions, post-trigger delay,
            // trigger inputs IN and trigger outputs OUT.
            doc.BeginBlock(id, "Setup Oscillograph Recorder");

            doc.BeginSubBlock("Setup");
            doc.ShowDifference("Partitions:", "PART");
            doc.ShowDifference("Post Delay:", "DL");
            doc.ShowInitiateIO("IN", dispdevice1);
            doc.ShowInputsOutputs1("OUT", dispdevice1);
            doc.EndBlock();
        }

        private void PrintSERSetup(string id, int profile) {
            doc.BeginBlock(id, "Setup Sequence of Events Recorder");

            doc.BeginSubBlock("Setup");
            // SelectFunctions compares the function pickup, trip and dropout selections FPU, FTO
            // and FDR. The I/O pairs for pickup and dropout follow.
            doc.SelectFunctions("Function Pickup:", "FPU");
            doc.SelectFunctions("Function Trip:", "FTO");
            doc.SelectFunctions("Function Dropout:", "FDR");
            doc.ShowInitiateIO("INPU", dispdevice1);
            doc.ShowInputsOutputs1("OUTPU", dispdevice1);
            doc.ShowInitiateIO("INDR", dispdevice1);
            doc.ShowInputsOutputs1("OUTDR", dispdevice1);
            doc.EndBlock();
        }

        private bool IsFunctionUsed(funcEnum idx)
        {
            // Reads the flag that LoadFunctionUsedArray stored at the enum member's position.
            return m_FunctionIsUsed[(int)idx];
        }

        private void GenerateFunctionList()
        {
            // Insertion order sets the rendering order in ClearDoc. Each key must match the
            // element id its block writes and the id ShowFunction switches on, so a click finds
            // both the editor and the delegate; "51V" maps to PrintF51. Every function is
            // registered, and the print methods that test function.Enabled skip themselves.
            m_ListFileCompare = new CCollection<PrintFunction>();
            m_ListFileCompare.Add("SYSTEM", PrintSystem);

                m_ListFileCompare.Add("21", PrintF21);
                m_ListFileCompare.Add("24", PrintF24);
                m_ListFileCompare.Add("25", PrintF25);
                m_ListFileCompare.Add("27", PrintF27);
                m_ListFileCompare.Add("27TN", PrintF27TN);
                m_ListFileCompare.Add("32", PrintF32);
                m_ListFileCompare.Add("40", PrintF40);
                m_ListFileCompare.Add("46", PrintF46);
                m_ListFileCompare.Add("49", PrintF49);
                m_ListFileCompare.Add("50", PrintF50);
                m_ListFileCompare.Add("50N", PrintF50N);
                m_ListFileCompare.Add("50DT", PrintF50DT);
                m_ListFileCompare.Add("50BF", PrintF50BF);
                m_ListFileCompare.Add("50/27", PrintF5027);
                m_ListFileCompare.Add("51V", PrintF51);
                m_ListFileCompare.Add("51N", PrintF51N);
                m_ListFileCompare.Add("59", PrintF59);
                m_ListFileCompare.Add("59D", PrintF59D);
                m_ListFileCompare.Add("59N", PrintF59N);
                m_ListFileCompare.Add("59X", PrintF59X);
                m_ListFileCompare.Add("60FL", PrintF60FL);
                m_ListFileCompare.Add("64F/B", PrintF64FB);
                m_ListFileCompare.Add("64S", PrintF64S);
                m_ListFileCompare.Add("67N", PrintF67N);
                m_ListFileCompare.Add("78", PrintF78);
                m_ListFileCompare.Add("81", PrintF81);
                m_ListFileCompare.Add("81A", PrintF81A);
                m_ListFileCompare.Add("81R", PrintF81R);
                m_ListFileCompare.Add("87", PrintF87);
                m_ListFileCompare.Add("87GD", PrintF87GD);
                m_ListFileCompare.Add("IPS", PrintIPS);
                m_ListFileCompare.Add("BM", PrintBM);
                m_ListFileCompare.Add("TC", PrintTCM);

            m_ListFileCompare.Add("OSCSETUP", PrintOSCSetup);
            m_ListFileCompare.Add("SERSETUP", PrintSERSetup);
        }

        private void MenuItem_Print_Click(object sender, EventArgs e)
        {
             // Print and preview act on the HTML currently in the browser.
             browser.ShowPrintDialog();
        }

        private void MenuItem_PrintPreview_Click(object sender, EventArgs e)
        {
            browser.ShowPrintPreviewDialog();
        }

        private void FormMainFileCompare_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared data flow is closed and cleared, whether it is this form's own or one
            // left by .dat extraction.
            if (CDataSet.DataSet.DataFlow != null) {
                CDataSet.DataSet.DataFlow.Close();
            }
            CDataSet.DataSet.DataFlow = null;
            try {
                // Only a .dat comparison deletes files, and only paths containing "extracted",
                // which match the temporary .ips files SecondCheck writes. Errors during deletion
                // are ignored so the directory restore below still runs.
                if (m_TypeOfCompare == 1) {
                    if(File.Exists(m_ipsNewFile) && m_ipsNewFile.Contains("extracted")) {
                    File.Delete(m_ipsNewFile);
                    }
                    if(File.Exists(m_ipsOldFile) && m_ipsOldFile.Contains("extracted")) {
                    File.Delete(m_ipsOldFile);
                    }
                }
            }
            catch {
            }  
            Directory.SetCurrentDirectory(m_initDir); // to move back to the initial directory of ipscom.exe
        }

        private void toolStripMenuItem_Save_Click(object sender, EventArgs e)
        {
            // A temporary extracted Edit file can't be saved: clicking Save on one only disables
            // the item. Otherwise CSaveSetpointsFile shows its own dialog to write the settings.
            if (m_ipsNewFile.Contains("extracted_edit") || m_ipsNewFile.Contains("extracted_reference")) {
                this.toolStripMenuItem_Save.Enabled = false;
            } else {
                (new CSaveSetpointsFile()).SaveWithFileDialog(); // save setting to dat or ips
            }
        }

        /* *****************************************************  Code to SET UP THE SECOND VERSION OF COMPARING .DAT FILES ************************************************/
        private bool SecondCheck() {


            // Both dialogs use the same title and filter and start in the current directory.
            // GetFilename returns "" on cancel, and false here makes Load close the form.
            m_datfilename1 = GetFilename("Open - File to Edit or Newer File", "control files (*.dat)|*.dat");
            if (m_datfilename1 == "") {
                return false;
            }

            m_datfilename2 = GetFilename("Open - File to Edit or Newer File", "control files (*.dat)|*.dat");
            if (m_datfilename2 == "") {
                 return false;
            }

            // An exact string match of the two paths is refused, as in FirstCheck.
            if (m_datfilename1 == m_datfilename2) {
                MessageBox.Show("A file can't be compared to itself!");
                Close();
                return false;
            }

            // To check for device type and firmware versions
            this.dispdevice1 = Device_Name(m_datfilename1);
            this.dispdevice2 = Device_Name(m_datfilename2);

            string dvname1 = DisplayDeviceName(dispdevice1);
            string dvname2 = DisplayDeviceName(dispdevice2);
            if (dvname1 == "UNKNOWN" || dvname2 == "UNKNOWN") {
                MessageBox.Show("This feature is supported only on 3425A. Files cannot be compared!");
                this.Close();
                return false;
            }

            // Firmware_version returns the version CheckFirmwareVerion settles on: the file's own,
            // the latest supported, or a key found in the device's firmware list. Null or "" means
            // that file can't be used.
            this.m_firmVersion1 = Firmware_version(m_datfilename1);
            this.m_firmVersion2 = Firmware_version(m_datfilename2);
            if (string.IsNullOrEmpty(m_firmVersion1) || string.IsNullOrEmpty(m_firmVersion2)) {
                return false;
            }

            // Same ordering rule as FirstCheck. The device numbers move with their files, so
            // dispdevicenew and dispdeviceold describe the Edit and Reference files.
            if (CheckFile2OlderOrSame(m_firmVersion1, m_firmVersion2)) {
                this.m_ipsNewFile = m_datfilename1;
                this.m_ipsOldFile = m_datfilename2;
                this.m_firmVersionNew = m_firmVersion1;
                this.m_firmVersionOld = m_firmVersion2;
                this.dispdevicenew = dispdevice1;
                this.dispdeviceold = dispdevice2;
            } else {
                MessageBox.Show("The newer file has been swapped to the edit side!");
                this.m_ipsNewFile = m_datfilename2;
                this.m_ipsOldFile = m_datfilename1;
                this.m_firmVersionNew = m_firmVersion2;
                this.m_firmVersionOld = m_firmVersion1;
                this.dispdevicenew = dispdevice2;
                this.dispdeviceold = dispdevice1;
            }

            string devname1 = DisplayDeviceName(dispdevicenew);
            string devname2 = DisplayDeviceName(dispdeviceold);
            // Each .dat is extracted to a temporary .ips beside it, extracted_edit.ips or
            // extracted_reference.ips, and the path fields are pointed at these files. Load reads
            // them, Save refuses them and FormClosed deletes them.
            this.m_ipsNewFile = this.GetSetpointsFileFromDatfile(m_ipsNewFile, devname1, Path.GetDirectoryName(m_ipsNewFile) + "\\extracted_edit.ips", devname1, this.m_firmVersionNew);
            if (m_ipsNewFile == "") return false;

            this.m_ipsOldFile = this.GetSetpointsFileFromDatfile(m_ipsOldFile, devname2, Path.GetDirectoryName(m_ipsOldFile) + "\\extracted_reference.ips", devname2, this.m_firmVersionOld);
            if (m_ipsOldFile == "") return false;

            // BeginCompare rebuilds the shared device after both extractions, so the device built
            // during extraction is replaced.
            return BeginCompare(m_firmVersionNew, m_ipsNewFile, dispdevicenew);
        }

        /************************ Code to acquire the firmwave version of a setting file *******************/
        public string Firmware_version(string fileName) {
            // Returns "" when the file can't be opened; otherwise returns CheckFirmwareVerion's
            // result, which can be null.
            string firmwaveVersion = "";

            CDATFile dat = new Main.CDATFile();
            //Open file 'fileName'
            if (dat.OpenFile(fileName)) {
                //Check Firmware version
                firmwaveVersion = CheckFirmwareVerion(dat.DeviceID, dat.FirmwareVersion,false);
            }

            return firmwaveVersion;
        }

        public string Device_Name(string fileName) {
            // Returns the .dat file's DeviceID, or "" when the file can't be opened.
            string fileDevice = "";

            CDATFile dat = new Main.CDATFile();
            //Open file 'fileName'
            if (dat.OpenFile(fileName)) {
                fileDevice =  dat.DeviceID;
            }
            return fileDevice;
        }

        /// <summary>
        /// Picks the firmware version used to read a file by comparing the latest supported version
        /// with the file's version as strings (CompareTo). Both calls in this form pass false for
        /// convertToLatest, so no Yes/No question is ever asked.
        /// </summary>
        private static string CheckFirmwareVerion(string deviceID, string version, bool convertToLatest) {
            //Get Setting
            try {
                // deviceType and dNumber only build message text; a failure to read them ends in
                // the catch below.
                string deviceType = (string)CDeviceControl.DeviceControl.Devices.GetCollection("SETTING")["NAME"];
                string dNumber = CDeviceControl.DeviceControl.GetDNumber(deviceID);

                //Get latest firmware version
                string latsetVersion = CDeviceControl.DeviceControl.GetLatestFirmwareVersion(deviceID);

                //Compare PC version and file version
                int pcVesionResult = latsetVersion.CompareTo(version);
                //PC version is less than file version
                if (pcVesionResult < 0) {
                    //Get VERSIONMASKLEN
                    int versionMaskLen = (int)(CDeviceControl.DeviceControl.GetDeviceSettings(deviceID)["VERSIONMASKLEN"] ?? 0);

                    //Compare PC version and file version
                    int numberResult = string.Compare(latsetVersion, 0, version, 0, versionMaskLen);
                    //Not same model
                    if (versionMaskLen == 0 || numberResult < 0) {
                        // Reached when the latest version sorts below the file's and
                        // VERSIONMASKLEN is 0, or the first VERSIONMASKLEN characters also sort
                        // lower. For example, latest "08.03.00" and file "08.04.00" with length 5
                        // compare "08.03" to "08.04"; that file is refused with null. File
                        // "08.03.05" matches on "08.03", and the latest version is returned.
                        MessageBox.Show(deviceType + " cannot open the file that has a higher firmware version.   \n\nThe firmware version of the present device is " + dNumber + version + ".  \nThe latest firmware version supported by " + deviceType + " is " + dNumber + latsetVersion + ".  \n", "Firmware Version", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return null;
                    }
                    //Same model, but allow to access
                    return latsetVersion;
                }
                //PC version equals file version  
                else if (pcVesionResult == 0) {
                    // Equal strings return the latest version, which is the same text.
                    return latsetVersion;
                }
                //Greater than
                else {
                    // When the latest version sorts above the file's, the file's version is looked
                    // up as a key in the device's FIRMWARE collection. A key that is found returns
                    // the file's own version.
                    CCollectionBase firmwareSettingItems = CDeviceControl.DeviceControl.Devices.GetCollection("FIRMWARE").GetCollection(deviceID);
                    string minVersion = (string)firmwareSettingItems[version];
                    if (minVersion == null) {
                        if (convertToLatest && MessageBox.Show("The firmware version of the device is " + dNumber + version + ".  \nThe latest firmware version supported by " + deviceType + " is " + dNumber + latsetVersion + ".  \n\nDo you want to convert this file to the latest firmwareware verison?    ",
                                    "Firmware Version",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes) {
                            return latsetVersion;
                        } else {
                            // Keys are scanned from last to first, and the first key not greater
                            // than the version wins. For example, keys "08.00.00" and "08.02.00"
                            // with version "08.01.05" skip "08.02.00" and choose "08.00.00". If no
                            // key qualifies, the first key is used, or the latest version when
                            // that key is null.
                            for (int i = firmwareSettingItems.Count - 1; i >= 0; i--) {
                                string key = firmwareSettingItems.GetKey(i);
                                if (string.Compare(version, key) >= 0) {
                                    minVersion = key;
                                    break;
                                }
                            }
                            if (minVersion != null) return minVersion;

                            else return firmwareSettingItems.GetKey(0) ?? latsetVersion;
                        }
                    } else if (convertToLatest && MessageBox.Show("The firmware version of the device is " + version + " that is supported by IPSCom.  \nThe latest firmware version supported by " + deviceType + " is " + latsetVersion + ".  \n\nDo you want to use the latest verison to open it?    ",
                                "Firmware Version",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes) {
                        return latsetVersion;
                    }
                    return version;
                }
            } catch {
            }
            // Any exception ends here with null, which Firmware_version passes on and SecondCheck
            // treats as a refusal.
            return null;
        }

        /*************************** use dialog to get datfile with extension .dat ********/
        string GetFilename(string title, string filter) {
            // Returns the chosen path, or "" when the dialog is cancelled.
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = title;
            fileDlg.Filter = filter;
            fileDlg.InitialDirectory = Directory.GetCurrentDirectory();

            if (fileDlg.ShowDialog(this) == DialogResult.OK) {
                return fileDlg.FileName;
            }
            return "";
        }


        public string GetSetpointsFileFromDatfile(string filename, string type, string destfilename, string dev, string ver) {
            try {
                // The display name picks the inner file name: "M-3425A" reads the "M3425A" entry,
                // and any other name reads "M3425AE". Success returns the temporary .ips path;
                // failure shows a message and returns "", which SecondCheck treats as a refusal.
                if (type == "M-3425A") {
                    if (ExtractIndividualFiles(filename, "M3425A", destfilename, dev, ver)) 
                        return destfilename;
                    else
                    if (!ExtractIndividualFiles(filename, "M3425A", destfilename, dev, ver)) {
                        MessageBox.Show("Unable to extract Setpoints.");
                        return "";
                    }
                } else {
                    if (!ExtractIndividualFiles(filename, "M3425AE", destfilename, dev, ver)) {
                        MessageBox.Show("Unable to extract Setpoints.");
                        return "";
                    }
                }
            } catch {
                // An exception also returns "", but with no message.
                return "";
            }
            return destfilename;
        }

        /// <summary>
        /// ExtractBinaryFileFromDatFile replaces CDataSet.DataSet.DataFlow with a fresh local data
        /// flow, so dataFlow below is that new object. The settings it loaded are then written to
        /// writefilename. Returns false when the extraction fails or an exception is thrown.
        /// </summary>
        private bool ExtractIndividualFiles(string filename, string innerfilename, string writefilename, string dev, string ver) {
            try {
                if (this.ExtractBinaryFileFromDatFile(filename, innerfilename, dev, ver) == null) {
                    return false;
                }
                CLocalDataFlow dataFlow = CDataSet.DataSet.DataFlow as CLocalDataFlow;
                string fileN = writefilename;
                if (fileN != null) {
                    // LocalFileName moves to the written .ips only when Save reports success; a
                    // failed Save still returns true.
                    if ((new CSaveSetpointsFile()).Save(fileN)) {
                        dataFlow.LocalFileName = fileN;
                    }
                    return true;
                }
            } catch {
                return false;
            }
            return true;
        }

        public CSetpointsSet ExtractBinaryFileFromDatFile(string source_filename, string search_filename, string device, string ver) {
            // Opens the .dat, rebuilds the shared device and points the shared data flow at the
            // .dat in "DAT" mode. It then creates the setpoint set for the file and parses the
            // settings into the shared SetpointsSet.
            CDATFile dat = new Main.CDATFile();
            //Open file 'fileName'
            if (dat.OpenFile(source_filename)) {
                try {
                    string firmwarever = CheckFirmwareVerion(dat.DeviceID, dat.FirmwareVersion, false);

                    // Generate Device, Setting and Datatypes 
                    CDataSet.DataSet.Device = new CDevice();
                    CLocalDataFlow dataFlow = new CLocalDataFlow();
                    dataFlow.LocalFileName = source_filename;

                    // Replacing the shared data flow lets ReadDATFile and ExtractIndividualFiles
                    // reach the .dat and its later .ips name through CDataSet.DataSet.DataFlow.
                    CDataSet.DataSet.DataFlow = dataFlow;
                    dataFlow.LocalFileMode = "DAT";

                    CSetpointFileFC f = new CSetpointFileFC();
                    // The set is created with the caller's device display name and firmware
                    // string, which SecondCheck takes from the Edit or Reference side.
                    f.CreateSetpointsSet(source_filename, device, ver);

                    // ReadDATFile fills CDataSet.DataSet.SetpointsSet from the file's bytes; the
                    // result is kept in fb and returned.
                    this.fb = this.ReadDATFile(CDataSet.DataSet.SetpointsSet);
                    return fb;
                } catch {
                }
            }
            // Reached when the file can't be opened or any step throws. After the message, null
            // tells ExtractIndividualFiles to fail.
            MessageBox.Show(" Not a supported setting file.   ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        public CSetpointsSet ReadDATFile(CSetpointsSet spset) {
            CDATFileParser fileParser = new CDATFileParser();
            string fileName = (CDataSet.DataSet.DataFlow as CLocalDataFlow).LocalFileName;
            // The whole file is read into one buffer sized from the stream length, and the parser
            // fills spset from that buffer.
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);
            int length = (int)fs.Length;
            byte[] message = new byte[length];

            reader.Read(message, 0, length);
            // After a successful parse, the data flow's file name takes the extension ".ips". A
            // failed parse leaves the name unchanged, and the set is returned either way.
            if (fileParser.GetSetting(message, spset)) {
                ((CLocalDataFlow)CDataSet.DataSet.DataFlow).LocalFileName = Path.ChangeExtension(fileName, "ips");
            }
            reader.Close();
            fs.Close();
            // Returns the shared SetpointsSet rather than spset; when called from
            // ExtractBinaryFileFromDatFile the two are the same object.
            fb = CDataSet.DataSet.SetpointsSet;
            return fb;
        }
    }
}
