/*
 * Downloads the relay's recorded trip targets over the communication data flow, shows them in a
 * dialog and can save or print them as HTML. When the form is shown, LoadTargetData runs
 * OnDownloading inside a progress dialog, and CreateTargetsDocument decodes each raw register
 * record into a keyed collection under m_Targets["DATA"]. Selecting a row in targetList copies
 * that record into the input, output, metering and function controls. Save, Print and Print
 * Preview all use one cached HTML document in m_Document, which is rebuilt after it is set to
 * null. The two static methods clear the target history or reset the target LEDs on the device
 * without opening the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Generic;

using BasicControls;
using DeviceDataSet;
using Utility;
using Setpoint;

namespace M3430
{
    public partial class FormTarget : Form
    {
        #region Constructor
        public FormTarget()
        {
            InitializeComponent();

            // The font is set after InitializeComponent so that it replaces the designer's font on
            // every child control that inherits it.
            Font = CDeviceContext.SystemFont;
            m_Targets = new CCollectionBase(32);
        }
        #endregion

        #region Fields
        /// <summary>
        /// The "TARGET" setpoint group, captured in LoadTargetData; OnDownloading reads its "DATA"
        /// entry for the record register and record size.
        /// </summary>
        private CSetpoints m_Setpoints;
        /// <summary>
        /// Holds the downloaded records under the key "DATA" and the user's comment text under
        /// "COMMENTS"; the HTML document and the list views are both built from it.
        /// </summary>
        private CCollectionBase m_Targets;
        /// <summary>
        /// Cached HTML report; null means it must be rebuilt before the next save or print.
        /// </summary>
        private CHtmlDocumentBase m_Document;
        private WebBrowser m_Browser;

        /// <summary>
        /// Indexed by a 3-bit phase mask: bit 0 adds A, bit 1 adds B, bit 2 adds C. For example,
        /// mask 5 gives "(A C  )" and mask 0 gives an empty string.
        /// </summary>
        private string[] m_PhaseState = new string[] { "", "(A    )", "(B    )", "(A B  )", "(C    )", "(A C  )", "(B C  )", "(A B C)" };
        /// <summary>
        /// Line-to-line names for the same 3-bit mask, with bit 0 as AB, bit 1 as BC and bit 2 as
        /// CA. For example, mask 6 gives "(BC CA   )".
        /// </summary>
        private string[] m_PhaseState_LL = new string[] { "", "(AB     )", "(BC     )", "(AB BC   )", "(CA      )", "(AB CA   )", "(BC CA   )", "(AB BC CA)" };
        /// <summary>
        /// Labels used in the report, in the same order as the four entries of each record's
        /// "METER" array.
        /// </summary>
        private string[] m_MeterName = new string[] { "Ia", "Ib", "Ic", "IN" };

        /// <summary>
        /// Report stylesheet: D1 is a bold label cell, D2 a value cell, and D3 a wider cell for the
        /// pickup and operate columns of each function.
        /// </summary>
        private string m_strStyle = @"<STYLE>
        .D1 {
	        DISPLAY: inline; WIDTH: 15%; COLOR: black; HEIGHT: 18px;  font-weight: bold; ms_positioning: FlowLayout
        }
        .D2 {
	        DISPLAY: inline; WIDTH: 34.9%; COLOR: navy; HEIGHT: 18px; ms_positioning: FlowLayout
        }
        .D3 {
	        DISPLAY: inline; WIDTH: 37%; COLOR: navy; HEIGHT: 18px; ms_positioning: FlowLayout
        }
	    H1 { FONT-SIZE: 16pt;TEXT-ALIGN: center}
	    H2 { FONT-SIZE: 13pt;TEXT-ALIGN: left; HEIGHT: 20px; padding-left: 8px}
        BODY {
	        FONT-SIZE: 9pt; COLOR: black; FONT-FAMILY: 'Times New Roman'
        }
        </STYLE>";

        /// <summary>
        /// When set, the voltage functions in CreateTargetsDocument use the line-to-line phase
        /// names; it is set in LoadTargetData from the VTCONFIG setpoint.
        /// </summary>
        private bool m_VTLineToLine;
        #endregion

        #region Public static method
        /// <summary>
        /// Clears the device's target history. It works only over a communication data flow, and
        /// the user must confirm first.
        /// </summary>
        public static void ClearTargets()
        {
            CCommDataFlow df = CDataSet.DataSet.DataFlow as CCommDataFlow;

            try
            {
                // if dataflow is not communication, return
                if (null == df)
                {
                    return;
                }

                // load target flag
                int value = df.LoadData(CDataSet.DataSet.SetpointsSet["METER"]["STATUS"].Register);
                // A negative value from LoadData is treated as a read failure.
                if (value < 0)
                {
                    CMessages.ShowLoadSetpointsErrorMessage();
                    return;
                }

                // Bit 0x0008 of the status register marks that targets exist; without it there is
                // nothing to clear.
                if (0 == (value & 0x0008))
                {
                    CMessages.ShowInformationMessage(" No target available.    ", "Targets");
                    return;
                }

                if (DialogResult.Yes != CMessages.ShowQuestionYesNo("Do you really want to clear the target history?  ", "Targets"))
                {
                    return;
                }

                // update the flow and reference device
                df.Lock = true;

                // clear targets
                CSetpoint clearSetpoint = CDataSet.DataSet.SetpointsSet["TARGET"]["CLEAR"];
                if (df.Protocol.ResetData(clearSetpoint.Register))
                {
                    // The status is read again after the reset. If bit 0x8 is still set, the
                    // history was not removed, and the user is told that tripping conditions are
                    // still active.
                    if (0 == (df.LoadData(CDataSet.DataSet.SetpointsSet["METER"]["STATUS"].Register) & 0x8))
                    {
                        df.Lock = false;
                        CMessages.ShowInformationMessage("The target history was cleared successfully.  ", "Targets");
                    }
                    else
                    {
                        df.Lock = false;
                        CMessages.ShowInformationMessage("Tripping conditions are still active. Cannot clear the target history  ", "Targets Active");
                    }
                }
                else
                {
                    df.Lock = false;
                    CMessages.ShowErrorMessage("   Failed to clear the target history.    ");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the target LEDs on the device after checking that no tripping condition is active
        /// and that the user confirms.
        /// </summary>
        public static void ResetTargetsLED()
        {
            CCommDataFlow df = CDataSet.DataSet.DataFlow as CCommDataFlow;

            try
            {
                // if dataflow is not communication, return
                if (null == df)
                {
                    return;
                }

                df.Lock = true;
                CSetpoint resetLed = CDataSet.DataSet.SetpointsSet["TARGET"]["RESET"];
                // A value of 1 read from the reset register is treated as active tripping
                // conditions, and the reset is refused.
                if (1 == df.Protocol.ReadData(resetLed.Register))
                {
                    df.Lock = false;
                    CMessages.ShowInformationMessage("Tripping conditions are still active. Cannot reset target LEDs.  ", "Targets");
                    return;
                }

                // The lock is released before the confirmation dialog so that the data flow is not
                // held while the user decides, then taken again for the reset itself.
                df.Lock = false;
                if (DialogResult.Yes != CMessages.ShowQuestionYesNo("Do you really want to reset target LEDs?  ", "Targets"))
                {
                    return;
                }

                df.Lock = true;
                if (df.Protocol.ResetData(resetLed.Register))
                {
                    df.Lock = false;
                    CMessages.ShowInformationMessage("The target LEDs were reset successfully.  ", "Targets");
                }
                else
                {
                    df.Lock = false;
                    CMessages.ShowErrorMessage("   Failed to reset the target LEDs.    ");
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Event handler
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormTarget_Load(object sender, EventArgs e)
        {
            // Sets the order in which inputs1 displays its input bits.
            inputs1.BitGroup = new int[] { 6, 0, 1, 2, 3, 4, 5 };
        }

        private void FormTarget_Shown(object sender, EventArgs e)
        {
            // An offline (local) data flow has no relay to download from, so saving and printing
            // are disabled and the form stays empty.
            if (CDataSet.DataSet.DataFlow as CLocalDataFlow != null)
            {
                MenuItem_PrintPreview.Enabled = false;
                MenuItem_Print.Enabled = false;
                Toolbar_Save.Enabled = false;
                return;
            }

            // load targets from relay via communication
            if (false == LoadTargetData())
            {
                CMessages.ShowInformationMessage("  Failed to download the target list from the relay.   ", "Targets");
                Close();
                return;
            }

            try
            {
                // Even a successful download can return zero records, because the first record
                // with a zero first word ends the list.
                if (((CCollectionBase)m_Targets["DATA"]).Count < 1)
                {
                    CMessages.ShowInformationMessage("   No target in the relay.     ", "Targets");
                    Close();
                    return;
                }

                // Auto-check is turned off so the input and output boxes only show the stored
                // state of a target and are not edited.
                inputs1.SetAutoCheck(false);
                outputs1.SetAutoCheck(false);

                // Forces the report to be rebuilt from the newly downloaded data.
                m_Document = null;

                ShowTargets();
            }
            catch
            {
                Close();
            }
        }
        
        /// <summary>
        /// Downloads every target record inside a modal progress dialog and returns true only when
        /// that dialog ends with OK.
        /// </summary>
        private bool LoadTargetData()
        {
            try
            {
                // Any VTCONFIG value other than 1 selects line-to-line naming for the voltage
                // functions.
                if (1 != CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"].Value)
                {
                    m_VTLineToLine = true;
                }

                m_Setpoints = CDataSet.DataSet.SetpointsSet["TARGET"];
                // The data flow stays locked for the whole download and is unlocked once the
                // dialog closes.
                CDataSet.DataSet.DataFlow.Lock = true;
                
                DialogWorker worker = new DialogWorker();
                {
                    worker.Message = "Downloading target list from the relay ... ";
                    worker.ProgressStyle = ProgressBarStyle.Marquee;
                    // The dialog calls OnDownloading to do the reading and updates its message
                    // from there.
                    worker.OnWorking += OnDownloading;
                }

                bool result = (DialogResult.OK == worker.ShowDialog())? true: false;
                    
                CDataSet.DataSet.DataFlow.Lock = false;

                return result;
            }
            catch
            {
            }
            return false;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Fills targetList with one row per record: the 1-based number and the record's time text.
        /// </summary>
        private void ShowTargets()
        {
            try
            {
                CCollectionBase rangeList = (CCollectionBase)m_Targets["DATA"];

                if (0 == rangeList.Count)
                {
                    CMessages.ShowInformationMessage("    No target available.           ", "Targets");
                    Dispose();
                    return;
                }

                targetList.BeginUpdate();
                for (int i = 0; i < rangeList.Count; i++)
                {
                    ListViewItem item = new ListViewItem((i + 1).ToString());
                    item.UseItemStyleForSubItems = false;

                    item.SubItems.Add((string)((CCollectionBase)rangeList[i])["TIME"]);
                    item.SubItems[1].ForeColor = Color.Blue;

                    targetList.Items.Add(item);
                }
                // Selecting the first row raises SelectedIndexChanged, which fills the group box
                // with target #1.
                targetList.Items[0].Selected = true;
                targetList.EndUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the selected record in the group box: input and output bits, four current
        /// readings, and one row per function that picked up or operated.
        /// </summary>
        private void targetList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 == targetList.SelectedItems.Count)
                return;

            int index = targetList.SelectedIndices[0];

            try
            {
                group_Target.Text = "Target #" + (index + 1).ToString();

                CCollectionBase targetData = (CCollectionBase)((CCollectionBase)m_Targets["DATA"])[index];

                // update IO state
                inputs1.SetValue((uint)(int)targetData["I"]);
                outputs1.SetValue((uint)(int)targetData["O"]);

                // update the meter data
                string[] meter = (string[])targetData["METER"];
                metering_Ia.Text = meter[0];
                metering_Ib.Text = meter[1];
                metering_Ic.Text = meter[2];
                metering_IN.Text = meter[3];

                functionList.Items.Clear();

                // The keys are function names; each value is a two-string array of the pickup text
                // and the operate text.
                CCollectionBase subFunc = (CCollectionBase)targetData["FUNCTION"];
                functionList.BeginUpdate();

                for (int i = 0; i < subFunc.Count; i++)
                {
                    string[] func = (string[])subFunc[i];
                    ListViewItem item = new ListViewItem(subFunc.GetKey(i));
                    item.UseItemStyleForSubItems = false;

                    item.SubItems.Add(func[0]);
                    item.SubItems.Add(func[1]);
                    item.SubItems[1].ForeColor = Color.Blue;
                    item.SubItems[2].ForeColor = Color.Red;

                    functionList.Items.Add(item);
                }
                functionList.EndUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Worker callback that reads up to 32 fixed-size records from consecutive register
        /// addresses. It stops early on a read failure, a cancel, or the first empty record.
        /// </summary>
        private bool OnDownloading(DialogWorker sender, object args)
        {
            try
            {
                CCommDataFlow df = CDataSet.DataSet.DataFlow as CCommDataFlow;
                CSetpoint targetSetpoint = m_Setpoints["DATA"];

                // The Max of the DATA setpoint is used as the number of registers in one record.
                int size = targetSetpoint.Max;
                CCollectionBase targets = new CCollectionBase();
                // The empty list is stored before any reading, so m_Targets["DATA"] exists even if
                // the download fails partway.
                m_Targets.Add("DATA", targets);
                int[] targetData = new int[size];

                int regAddress = targetSetpoint.Register;
                int offset = 0;
                for (int i = 0; i < 32; i++)
                {
                    if (false == df.Protocol.ReadData(regAddress + offset, targetData, targetData.Length))
                    {
                        return false;
                    }

                    if (null != sender)
                    {
                        if (sender.IsCancelling)
                        {
                            return false;
                        }

                        sender.Message = "Downloading target record " + (i + 1).ToString() + " from the relay.  ";
                    }

                    // CreateTargetsDocument returns false for a record whose first word is zero,
                    // which ends the list without an error.
                    if (false == CreateTargetsDocument(targets, i, targetData))
                    {
                        break;
                    }
                    offset += size;

                    // the maximum size of the block defined in one register
                    if ((offset + size) >= 0x100)
                    {
                        regAddress += 0x100;
                        offset = 0;
                    }
                }

                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Decodes one raw record into a collection with keys I, O, FUNCTION, METER and TIME, and
        /// appends it under its 1-based number. It returns false for an empty record or on any
        /// exception.
        /// </summary>
        private bool CreateTargetsDocument(CCollectionBase targets, int index, int[] targetData)
        {
            try
            {
                // Word 0 marks whether the record exists, and the same word is stored as the
                // output state under "O".
                int phase = targetData[0];

                if (0 == phase)
                {
                    return false;
                }

                // functions
                CFunctions subFunctions = CDataSet.DataSet.Device.Functions.SubFunctions;

                CCollectionBase target = new CCollectionBase();
                target.Add("I", targetData[1]);
                target.Add("O", phase);

                CCollectionBase subFunc = new CCollectionBase();
                int pos = 2;
                // Words 2 and 3 hold the pickup flags and words 4 and 5 the operate flags. A
                // function's BitField selects the word with its upper bits and the bit with its
                // low 4 bits. For example, BitField 18 tests bit 2 of word 3 for pickup and bit 2
                // of word 5 for operated.
                for (int i = 0; i < subFunctions.Count; i++)
                {
                    int bitField = subFunctions[i].BitField;
                    bool picked = (0 != (targetData[pos + (bitField >> 4)] & (1 << (bitField & 0x0f))));
                    bool operated = (0 != (targetData[pos + 2 + (bitField >> 4)] & (1 << (bitField & 0x0f))));

                    // Only functions that picked up or operated get an entry, so the per-phase
                    // details added below attach only to those functions.
                    if (picked || operated)
                    {
                        string[] func = (string[])subFunc.Add(subFunctions[i].Name, new string[2]);
                        func[0] = picked ? "Yes " : "";
                        func[1] = operated ? "Yes " : "";
                    }
                }

                // Words 8 to 14 each give per-phase detail for one function, with the pickup phase
                // mask in the low 3 bits and the timeout mask in bits 8 to 10. For example, 0x0305
                // gives pickup "(A C  )" and timeout "(A B  )".
                pos = 8;
                int phaseGroup = targetData[pos++];
                int phaseTimeout = phaseGroup >> 8;

                SetPickupTimeoutInformation(subFunc, "59 #1", phaseGroup, phaseTimeout, m_VTLineToLine);

                phaseGroup = targetData[pos++];
                phaseTimeout = phaseGroup >> 8;
                SetPickupTimeoutInformation(subFunc, "59 #2", phaseGroup, phaseTimeout, m_VTLineToLine);

                phaseGroup = targetData[pos++];
                phaseTimeout = phaseGroup >> 8;
                SetPickupTimeoutInformation(subFunc, "27 #1", phaseGroup, phaseTimeout, m_VTLineToLine);

                phaseGroup = targetData[pos++];
                phaseTimeout = phaseGroup >> 8;
                SetPickupTimeoutInformation(subFunc, "27 #2", phaseGroup, phaseTimeout, m_VTLineToLine);

                phaseGroup = targetData[pos++];
                phaseTimeout = phaseGroup >> 8;
                // "87" always uses the single-phase names, and "21 #1" and "21 #2" below always
                // use the line-to-line names, whatever m_VTLineToLine says.
                SetPickupTimeoutInformation(subFunc, "87", phaseGroup, phaseTimeout);

                phaseGroup = targetData[pos++];
                phaseTimeout = phaseGroup >> 8;
                SetPickupTimeoutInformation(subFunc, "21 #1", phaseGroup, phaseTimeout, true);

                phaseGroup = targetData[pos++];
                phaseTimeout = phaseGroup >> 8;
                SetPickupTimeoutInformation(subFunc, "21 #2", phaseGroup, phaseTimeout, true);

                // Words 19 to 22 are the four currents, stored in thousandths. For example, 12345
                // is shown as "12.35 (A)".
                pos = 19;

                string[] meter = new string[4];
                
                for (int i = 0; i < 3; i++)
                {
                    meter[i] = (targetData[pos++] / 1000.0f).ToString("F2") + " (A)";
                }
                meter[3] = (targetData[pos++] / 1000.0f).ToString("F2") + " (A)";

                target.Add("FUNCTION", subFunc);
                target.Add("METER", meter);
                // The time text is built from the record array with the arguments 25 and 12.
                target.Add("TIME", CSetpointUtility.ConvertIntArryToString(targetData, 25, 12));

                targets.Add((index + 1).ToString(), target);

                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Appends phase text to an existing function entry: the pickup mask goes onto the "Picked
        /// Up" string and the timeout mask onto the "Operated" string. For example, "Yes " becomes
        /// "Yes (A    )".
        /// </summary>
        private void SetPickupTimeoutInformation(CCollectionBase func, string id, int phase, int timeout)
        {
            phase &= 0x07;
            timeout &= 0x07;

            string[] value = (string[])func[id];
            // If the function has no entry under this id, meaning it neither picked up nor
            // operated, nothing is appended.
            if (null == value)
            {
                return;
            }

            value[0] += m_PhaseState[phase];
            value[1] += m_PhaseState[timeout];
        }

        /// <summary>
        /// Same as the overload above, but chooses the line-to-line or single-phase name table by
        /// the LineToLine flag.
        /// </summary>
        private void SetPickupTimeoutInformation(CCollectionBase func, string id, int phase, int timeout, bool LineToLine)
        {
            phase &= 0x07;
            timeout &= 0x07;

            string[] value = (string[])func[id];
            if (null == value)
            {
                return;
            }

            value[0] += LineToLine ? m_PhaseState_LL[phase] : m_PhaseState[phase];
            value[1] += LineToLine ? m_PhaseState_LL[timeout] : m_PhaseState[timeout];
        }

        private string GetPhaseInformation(int phase)
        {
            // Masking to 3 bits keeps the index within the eight table entries.
            return m_PhaseState[phase & 0x07];
        }

        /// <summary>
        /// Edits the report comment; accepting the dialog stores the text and clears m_Document so
        /// that the next save or print includes it.
        /// </summary>
        private void tool_Comment_Click(object sender, EventArgs e)
        {
            try
            {
                FormComments formComments = new FormComments();
                
                string comments = (string)m_Targets["COMMENTS"];
                if (null != comments)
                {
                    formComments.Comments = comments;
                }

                if (DialogResult.OK == formComments.ShowDialog())
                {
                    m_Targets.Add("COMMENTS", formComments.Comments);
                    m_Document = null;
                }
            }
            catch
            {
            }
        }

        private void Toolbar_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            {
                dlg.AddExtension = true;
                dlg.Filter = "Html Files (*.htm)|*.htm|All files (*.*)|*.*";
                dlg.FilterIndex = 0;
                dlg.ShowHelp = true;
                dlg.RestoreDirectory = true;
            }

            if (DialogResult.OK != dlg.ShowDialog())
            {
                return;
            }

            // Builds the report if it is not cached; the saved file is the same HTML string used
            // for printing.
            CreateHtmlDocument();

            using (StreamWriter sw = new StreamWriter(dlg.FileName))
            {
                sw.Write(m_Document.GetDocumentString());
            }
        } 

        private void MenuItem_PrintPreview_Click(object sender, EventArgs e)
        {
            // The browser must hold the current document before its print dialogs are opened.
            CreateBrowser();
            m_Browser.ShowPrintPreviewDialog();
        }

        private void MenuItem_Print_Click(object sender, EventArgs e)
        {
            CreateBrowser();
            m_Browser.ShowPrintDialog();
        }        
        #endregion

        #region Private method
        /// <summary>
        /// Builds the report once: a heading, system information, the optional comment, then one
        /// section per target with inputs, outputs, each function's pickup and operate text, and
        /// the four currents. It returns immediately while a cached document exists.
        /// </summary>
        private void CreateHtmlDocument()
        {
            try
            {
                if (null != m_Document)
                {
                    return;
                }

                m_Document = new CHtmlDocumentBase();

                m_Document.BeginHtml("Targets", m_strStyle);
                m_Document.AppendTag("H1", CDataSet.DataSet.Device.DeviceName + " Target List");

                // print system informaion
                CAllSetpointsHtmlDoc.PrintSystemInformation(m_Document);

                string comments = (string)m_Targets["COMMENTS"];
                if (null != comments)
                {
                    m_Document.Append("<BR>");
                    m_Document.Append("Comments: " + comments);
                }
                m_Document.AppendLine("<HR>"); 

                CCollectionBase targets = (CCollectionBase)m_Targets["DATA"];
                for (int i = 0; i < targets.Count; i++)
                {
                    CCollectionBase target = (CCollectionBase)targets[i];

                    m_Document.AppendLine("<H2>" + (i + 1).ToString() + ". " + (string)target["TIME"] + "</H2>");
                    m_Document.AppendLine("<UL>");

                    m_Document.AppendTag("DIV", "class='D1'", "Inputs:");
                    // The stored input word is shifted left 8 bits before it is passed for naming,
                    // while the outputs are passed unshifted.
                    m_Document.AppendTag("DIV", "class='D2'", CIOExt.GetActiveInput((int)target["I"] << 8));
                    m_Document.AppendTag("DIV", "class='D1'", "Outputs:");
                    m_Document.AppendTag("DIV", "class='D2'", CIOAssign.GetActiveOutput((int)target["O"], ", "));

                    CCollectionBase func = (CCollectionBase)target["FUNCTION"];
                    m_Document.AppendLine("<p>");
                    for (int j = 0; j < func.Count; j++)
                    {
                        string[] subfunc = (string[])func[j];

                        m_Document.AppendTag("DIV", "class='D1'", func.GetKey(j));
                        m_Document.AppendTag("DIV", "class='D3'", "Picked up: " + subfunc[0]);
                        m_Document.AppendTag("DIV", "class='D3'", "Operated: " + subfunc[1]);
                    }
                    m_Document.AppendLine("</p>");

                    string[] meter = (string[])target["METER"];
                    for (int j = 0; j < meter.Length; j++)
                    {
                        m_Document.AppendTag("DIV", "class='D1'", m_MeterName[j] + ":");
                        m_Document.AppendTag("DIV", "class='D2'", meter[j]);
                    }

                    m_Document.AppendLine("</UL>");
                    m_Document.AppendLine("<BR><BR>");
                }

                m_Document.EndHtml();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a hidden WebBrowser on the first call and loads the report into it. Later calls
        /// reuse the browser and reload only when m_Document was cleared, for example after a
        /// comment edit.
        /// </summary>
        private void CreateBrowser()
        {
            if (null != m_Browser)
            {
                if (null == m_Document)
                {
                    CreateHtmlDocument();
                    m_Document.AssociateToBrowser(m_Browser);
                }

                return;
            }

            CreateHtmlDocument();

            m_Browser = new WebBrowser();
            {
                m_Browser.Visible = false;
                m_Browser.Location = new Point(10, 10);
                m_Browser.Size = new Size(480, 480);
            }
            // The browser is added to the form's controls so it lives as long as the form; it
            // stays invisible because it is used only for printing.
            Controls.Add(m_Browser);

            m_Document.AssociateToBrowser(m_Browser);
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form dispose its
        /// controls, including the print browser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
