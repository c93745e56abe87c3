/*
 * Shows and edits a grid that ties each protective sub-function to outputs, blocking inputs and a
 * target LED bit, then writes changes back through the data flow. The interactive constructor
 * swaps in a copy of the device's sub-function list, which may gain an extra "64S FF" entry, and
 * builds the left-hand label columns. FormClosed puts the original list back. Load then builds and
 * downloads the flat I/O setpoint list (CreateIOSetpoints) and colours the labels to match. Target
 * bits are edited in m_TargetBuffer and reach the TARGETLED setpoints only on Save. The printing
 * constructor builds no UI; it writes an HTML table into a hidden WebBrowser whose
 * DocumentCompleted handler prints or previews it, then disposes the form.
 */
namespace M3425AE {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Setpoint;
    using DeviceDataSet;
    using BasicControls;
    using Utility;

    public partial class FormIOMapTarget : Form
    {
        /// <summary>
        /// A single bit at CFunction.SetpointEnableBitField. In a sub-function's input setpoint it
        /// marks the function as enabled. label_DoubleClick flips it and IsIOEnabled tests it.
        /// </summary>
        int m_FunctionBitMask;
        /// <summary>
        /// One link label per top-level function, keyed by function name.
        /// </summary>
        CCollection<LinkLabel> m_FunctionLabels;
        /// <summary>
        /// Keyed by sub-function name, in the order the constructor creates them. Position i
        /// matches both io[i] and the label's Tag.
        /// </summary>
        CCollection<Label> m_SubFunctionLabels;
        /// <summary>
        /// Built by FormIOMap.CreateSubFunctions. CreateHtmlDocument walks it to lay out one
        /// printed row per entry.
        /// </summary>
        CFunctions m_SubFunctions;
        /// <summary>
        /// CSS handed to BeginHtml for the printed I/O map.
        /// </summary>
        string m_strStyle =
            "<STYLE>\r\n" +
            @"        .DB {
	        HEIGHT: 20px; BORDER-RIGHT: black 2px solid; BORDER-TOP: black 2px solid; BORDER-LEFT: black 2px solid; BORDER-BOTTOM: black 2px solid; ms_positioning: FlowLayout
        }
		T1 { FONT-SIZE: 8pt; HEIGHT: 20px; BORDER-top: black 2px groove}
	    H1 { FONT-SIZE: 14pt;TEXT-ALIGN: center }
	    H2 { FONT-SIZE: 13pt;TEXT-ALIGN: left }
        BODY {
	        FONT-SIZE: 8pt; COLOR: black; FONT-FAMILY: 'Times New Roman'
        }
        TH {
	        FONT-SIZE: 7pt; WIDTH: 6%; BORDER-left: lightgrey 1px groove; BORDER-right: lightgrey 1px groove; BORDER-bottom: lightgrey 1px groove
        }
		TD { FONT-SIZE: 7pt; WIDTH: 2.3%; TEXT-ALIGN: center; BORDER-right: lightgrey 1px groove; BORDER-bottom: lightgrey 1px groove}
        </STYLE>";

        LEDControl[] m_SubFunctionLEDs;
        /// <summary>
        /// Flat list built once by CreateIOSetpoints, keyed by a running index plus "E", "O", "I"
        /// or "Option". It is downloaded and saved as one unit.
        /// </summary>
        CSetpoints m_IOs;
        /// <summary>
        /// TARGETLED setpoint set. The code reads entries 0 to 4 by index and also "TARGET.1" and
        /// "TARGET.3" by key.
        /// </summary>
        CSetpoints m_TargetSetpoints;
        /// <summary>
        /// Working copy of the target LED bits. A bit field b lives in word b &gt;&gt; 4 at bit b
        /// &amp; 0x0F; for b = 37 that is word 2, bit 5.
        /// </summary>
        int[] m_TargetBuffer;
        /// <summary>
        /// True when the configuration has a "64S_FUSE" entry. This adds one extra row for the
        /// fuse.
        /// </summary>
        bool m_F64SFF_Enabled;
        /// <summary>
        /// The device's own sub-function list, kept so FormClosed can restore it.
        /// </summary>
        CFunctions m_SavedSubFunctions;
        /// <summary>
        /// Only created when the fuse row is enabled; otherwise it stays null, which
        /// AfterRefreshLinks checks.
        /// </summary>
        CIOF64SFuse m_64SFF_IO;

        /// <summary>
        /// Interactive constructor. It builds the function, sub-function, LED and prescale columns
        /// to the left of the io grid. One 17 px row is used per sub-function, so row n lines up
        /// with io[n].
        /// </summary>
        public FormIOMapTarget()
        {
            InitializeComponent();
            SuspendLayout();
            try
            {
                Font = CDeviceContext.SystemFont;
                // Five 16-bit words cover bit fields 0 to 79.
                m_FunctionBitMask = 1 << CFunction.SetpointEnableBitField;
                m_TargetBuffer = new int[5];
                // With the io grid at X = 188, function labels start at X = 0 and sub-function
                // labels at X = 59, both at Y = 4.
                Point subFunctionLocation = new Point(io.Location.X - 128 - 1, io.Location.Y + 1);
                Point functionLocation = new Point(io.Location.X - 187 - 1, io.Location.Y + 1);

                CFunctions functions = CDataSet.DataSet.Device.Functions;
                m_SubFunctions = FormIOMap.CreateSubFunctions();

                m_FunctionLabels = new CCollection<LinkLabel>(functions.Count);
                m_SubFunctionLabels = new CCollection<Label>(m_SubFunctions.Count);
                m_SubFunctionLEDs = new LEDControl[m_SubFunctions.Count];
                // Reading the target setpoints here lets CreateIOSetpoints skip its own target
                // download later.
                m_TargetSetpoints = CDataSet.DataSet.SetpointsSet["TARGETLED"];
                m_F64SFF_Enabled = CDataSet.DataSet.Config["64S_FUSE"] != null;

                // Copies the sub-function list into a new collection. When the fuse is configured,
                // a "64S FF" entry sharing the parent of "64S" goes right after "64S", giving the
                // extra io row a matching sub-function.
                m_SavedSubFunctions = CDataSet.DataSet.Device.Functions.SubFunctions;
                CFunctions functions32 = new CFunctions();
                for (int i = 0; i < m_SavedSubFunctions.Count; i++)
                {
                    string key = m_SavedSubFunctions.GetKey(i);
                    functions32.Add(key, m_SavedSubFunctions[i]);
                    // Temporary change the 64S Fuse configuration as another output
                    if (m_F64SFF_Enabled && key == "64S")
                    {
                        CFunction fuseFailure = new CFunction();
                        fuseFailure.Name = "64S FF";
                        fuseFailure.Parent = m_SavedSubFunctions[i].Parent;
                        functions32.Add(fuseFailure.Name, fuseFailure);
                    }
                }
                // This replaces the device-wide list, so any code reading SubFunctions while the
                // form is open sees the extra entry. FormIOMapTarget_FormClosed puts the original
                // back.
                CDataSet.DataSet.Device.Functions.SubFunctions = functions32;

                // One more 17 px row and one more io entry for the fuse output.
                if (m_F64SFF_Enabled)
                {
                    // Add another row for 64S FF
                    Size size = io.Size;
                    size.Height += 17;
                    io.Size = size;
                    io.Count += 1;
                }

                // The return value is not checked. The buffer below is filled from whatever values
                // the setpoints hold after the attempt.
                OnDownloadingTargets();
                for (int i = 0; i < m_TargetBuffer.Length; i++)
                {
                    m_TargetBuffer[i] = m_TargetSetpoints[i].Value;
                }

                // Running row number across all functions. Each function's link label gets the
                // first row of its block as its Tag, which Link_Clicked uses to refresh just that
                // block.
                int subIndex = 0;
                for (int c = 0; c < functions.Count; c++)
                {
                    CFunction function = functions[c];
                    CFunctions sub = function.Functions;

                    LinkLabel linkLabel = new LinkLabel();
                    m_FunctionLabels.Add(function.Name, linkLabel);
                    linkLabel.Enabled = function.Enabled;
                    linkLabel.AutoSize = false;
                    linkLabel.BorderStyle = BorderStyle.FixedSingle;
                    linkLabel.TextAlign = ContentAlignment.MiddleLeft;
                    linkLabel.Location = functionLocation;
                    // The label spans all of its sub rows. For three sub-functions it is 17 * 3 -
                    // 1 = 50 px high, and Y then advances by 51, exactly three rows.
                    linkLabel.Size = new Size(104, 17 * sub.Count - 1);
                    linkLabel.Text = function.Name;
                    linkLabel.Tag = subIndex;
                    functionLocation.Y += linkLabel.Size.Height + 1;
                    splitContainer1.Panel2.Controls.Add(linkLabel);
                    linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(Link_Clicked);

                    for (int s = 0; s < sub.Count; s++)
                    {
                        Label subFunctionLabel = new Label();
                        // The post-increment gives this label the current row number and moves
                        // subIndex on to the next row.
                        subFunctionLabel.Tag = subIndex++;
                        m_SubFunctionLabels.Add(((CFunction)sub[s]).Name, subFunctionLabel);
                        subFunctionLabel.Enabled = ((CFunction)sub[s]).Enabled;
                        subFunctionLabel.AutoSize = false;
                        subFunctionLabel.BorderStyle = BorderStyle.FixedSingle;
                        subFunctionLabel.TextAlign = ContentAlignment.MiddleRight;
                        subFunctionLabel.DoubleClick += new EventHandler(label_DoubleClick);
                        subFunctionLabel.Location = subFunctionLocation;
                        subFunctionLabel.Size = new Size(45, 16);
                        subFunctionLabel.Text = sub[s].Description;
                        subFunctionLabel.Visible = true;
                        subFunctionLabel.BringToFront();
                        splitContainer1.Panel2.Controls.Add(subFunctionLabel);
                        // Rows whose description contains "25", "BM" or "64S FF" get no LED; their
                        // middle label reads "No Target" instead.
                        bool noTarget = ((CFunction)sub[s]).Description.Contains("25") || ((CFunction)sub[s]).Description.Contains("BM") || ((CFunction)sub[s]).Description.Contains("64S FF");
                        if (!noTarget)
                        {
                            LEDControl targetLED = new LEDControl();
                            Point subTargetLocation = new Point(subFunctionLocation.X + 80, subFunctionLocation.Y + 1);
                            targetLED.ForeColor = Color.Red;
                            // Same bit lookup as m_TargetBuffer uses: word BitField >> 4, bit
                            // BitField & 0x0F.
                            if ((m_TargetBuffer[((CFunction)sub[s]).BitField >> 4] & (1 << (((CFunction)sub[s]).BitField & 0x0F))) != 0)
                            {
                                targetLED.Value = true;
                                toolTip.SetToolTip(targetLED, "Click to Disable");
                            }
                            else
                            {
                                targetLED.Value = false;
                                toolTip.SetToolTip(targetLED, "Click to Enable");
                            }
                            targetLED.Size = new Size(13, 13);
                            targetLED.Visible = true;
                            targetLED.Enabled = true;
                            targetLED.Location = subTargetLocation;
                            targetLED.Text = ((CFunction)sub[s]).Description;
                            // LED_Click reads the bit field back from Tag to know which buffer bit
                            // to flip.
                            targetLED.Tag = ((CFunction)sub[s]).BitField;
                            targetLED.BringToFront();
                            targetLED.Click += new EventHandler(LED_Click);
                            splitContainer1.Panel2.Controls.Add(targetLED);
                        }

                        Label label = new Label();
                        // The 70 px middle label starts 52 px right of the sub-function label. The
                        // LED, placed at +80, sits on top of it.
                        Point prescaleLocation = new Point(subFunctionLocation.X + 52, subFunctionLocation.Y); 
                        label.Tag = subIndex;
                        label.Enabled = true;
                        label.AutoSize = false;
                        label.BorderStyle = BorderStyle.FixedSingle;
                        label.TextAlign = ContentAlignment.MiddleCenter;
                        label.Location = prescaleLocation;
                        label.Size = new Size(70, 16);
                        label.Text = "";
                        label.Visible = true;
                        label.BringToFront();
                        splitContainer1.Panel2.Controls.Add(label);
                        // Hovering the middle label shows the parent function's description.
                        toolTip.SetToolTip(label, ((CFunction)sub[s]).Parent.Description);
                        if (noTarget)
                            label.Text = "No Target";
                        // Rows are 17 px apart: a 16 px label plus a 1 px gap.
                        subFunctionLocation.Y += 17;
                    }

                    // The 104 px link label overlaps the sub-function column starting at X = 59.
                    // Sending it to the back keeps the sub-function labels visible over it.
                    linkLabel.SendToBack();
                }
            }
            catch
            {
            }
            ResumeLayout();
        }

        /// <summary>
        /// Restores the sub-function list replaced in the constructor, so the extra "64S FF" entry
        /// lasts only while this form is open.
        /// </summary>
        private void FormIOMapTarget_FormClosed(object sender, FormClosedEventArgs e)
        {
            CDataSet.DataSet.Device.Functions.SubFunctions = m_SavedSubFunctions;
        }

        /// <summary>
        /// Constructor used only for printing. printing = true opens the print dialog; false opens
        /// a preview. No label columns are built, and the sub-function list is left untouched.
        /// </summary>
        public FormIOMapTarget(bool printing)
        {
            try
            {
                InitializeComponent();
                m_SubFunctions = FormIOMap.CreateSubFunctions();
                m_F64SFF_Enabled = CDataSet.DataSet.Config["64S_FUSE"] != null;
                // Adds the fuse row to io without resizing it, since this form is never shown.
                if (m_F64SFF_Enabled)
                    io.Count += 1;
                m_FunctionBitMask = 1 << CFunction.SetpointEnableBitField;

                WebBrowser browser = new WebBrowser();
                browser.Visible = false;
                browser.Tag = printing;
                // PrintDocument reads the bool in Tag once the page finishes loading.
                browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);

                io.CreateIOSetpointList(m_IOs);
                CreateIOSetpoints();
                // CreateHtmlDocument pumps messages until the page completes. PrintDocument can
                // therefore run, and dispose this form, before the constructor returns.
                CreateHtmlDocument(browser);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chooses print or preview from the browser's Tag. For the preview, the browser is
        /// parented to the main form only while the dialog is open. The browser and this form are
        /// both disposed afterwards.
        /// </summary>
        void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                WebBrowser browser = (WebBrowser)sender;
                if ((bool)browser.Tag)
                    browser.ShowPrintDialog();
                else
                {
                    CDeviceContext.DeviceContext.MainForm.Controls.Add(browser);
                    browser.ShowPrintPreviewDialog();
                    CDeviceContext.DeviceContext.MainForm.Controls.Remove(browser);
                }

                browser.Dispose();
                Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The I/O setpoints have to be built and downloaded before the labels are coloured,
        /// because row i reads io[i].InputSetpoint.
        /// </summary>
        private void FormIOMapTarget_Load(object sender, EventArgs e)
        {
            try
            {
                io.CreateIOSetpointList(m_IOs);
                CreateIOSetpoints();

                for (int i = 0; i < m_SubFunctionLabels.Count; i++)
                {
                    RefreshLink(m_SubFunctionLabels[i], io[i].InputSetpoint);
                }

                AfterRefreshLinks();
                // In sample mode there is no device to reload from.
                if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
                    toolStripButton_Reload.Enabled = false;
                // IsOutOfSetEnabled reads "1.OOS" and the setpoint after it. When either is
                // non-zero, io row 2 is disabled.
                CDataSet.DataSet.DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["21"]["1.OOS"], 2);
                ((CIOExt)io[2]).Enabled = !IsOutOfSetEnabled();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds m_IOs only on the first call. For each function's sub-function j, the "E" entry
        /// is sp[j]. With extended I/O there is also an "O" entry, sp[j * 2 + count], and an "I"
        /// entry, its Next. For count = 3 that means E = sp[0..2], O = sp[3], sp[5], sp[7].
        /// </summary>
        private void CreateIOSetpoints()
        {
            if (m_IOs == null)
            {
                int index = 0;
                m_IOs = new CSetpoints();
                CSetpoints sp;
                CSetpoint setting;
                CSetpoint linkSetpoint;

                CSetpointsSet setpointSet = CDataSet.DataSet.SetpointsSet;
                CFunctions functions = CDataSet.DataSet.Device.Functions;
                bool F64SFF_Enabled = false;

                for (int fi = 0; fi < functions.Count; fi++)
                {
                    CFunction function = functions[fi];
                    CFunctions sub = function.Functions;
                    sp = setpointSet[function.Name];
                    int count = sub.Count;
                    // "64S" contributes a single regular row. The fuse row is appended after it
                    // below.
                    if (function.Name == "64S")
                    {
                        count = 1;
                        F64SFF_Enabled = m_F64SFF_Enabled;
                    }

                    if (CIOExt.EnableExtendedIO)
                    {
                        for (int j = 0; j < count; j++)
                        {
                            setting = m_IOs.Add(index.ToString() + "E", sp[j]);
                            io.CreateIOAssign(setting, sp[j * 2 + count]);
                            index++; 
                        }
                        for (int j = 0; j < count; j++)
                        {
                            linkSetpoint = m_IOs.Add(index.ToString() + "O", sp[j * 2 + count]);
                            m_IOs.Add(index.ToString() + "I", linkSetpoint.Next);
                            index++;
                        }
                    }
                    else
                    {
                        for (int j = 0; j < count; j++)
                        {
                            setting = m_IOs.Add(index.ToString() + "E", sp[j]);
                            io.CreateIOAssign(setting);
                            index++;
                        }
                    }
                    // These values came from the list build, not from user edits, so the changed
                    // flag is cleared.
                    sp.IsSetpointChanged = false;

                    // 64S_FUSE
                    if (F64SFF_Enabled)
                    {
                        // One-shot flag: it is set only by "64S" and cleared here, so the fuse row
                        // follows the 64S row directly, matching where the constructor inserted
                        // "64S FF".
                        F64SFF_Enabled = false;
                        sp = setpointSet["64S_FUSE"];

                        m_64SFF_IO = new CIOF64SFuse();
                        // The option setpoint is also added to m_IOs so it downloads and saves
                        // with the rest.
                        m_64SFF_IO.Option = setpointSet["64S"]["1.OPTION"];

                        if (CIOExt.EnableExtendedIO)
                        {
                            // sp[1] is the fuse enable and sp[0] its output. Two keys are used, so
                            // index advances by 2.
                            setting = m_IOs.Add(index.ToString() + "E", sp[1]);
                            m_IOs.Add(index.ToString() + "O", sp[0]);
                            m_64SFF_IO.BindingSetpoint(setting, null, sp[0]);
                            index += 2;
                        }
                        else
                        {
                            setting = m_IOs.Add(index.ToString() + "E", sp[1]);
                            m_64SFF_IO.BindingSetpoint(setting);
                            index += 1;
                        }

                        m_IOs.Add(index.ToString() + "Option", m_64SFF_IO.Option);
                        io.AddIOAssign(m_64SFF_IO);
                        sp.IsSetpointChanged = false;
                    }
                }

                // Downloads all values once, after the list is complete.
                LoadIOSetpoints();
            }        

            // Sample mode discards loaded values and resets each setpoint.
            if (CDataSet.DataSet.DataFlow is CLocalDataFlow) // Sample Mode
            {
                foreach (CSetpoint setpoint in m_IOs)
                    setpoint.ResetValue();
            }

            // Reached with null only on the printing path, since the interactive constructor has
            // already loaded the targets.
            if (m_TargetSetpoints == null) // Target LEDs
            {
                m_TargetBuffer = new int[5];
                m_TargetSetpoints = CDataSet.DataSet.SetpointsSet["TARGETLED"];
                OnDownloadingTargets();
                for (int i = 0; i < m_TargetBuffer.Length; i++)
                {
                    m_TargetBuffer[i] = m_TargetSetpoints[i].Value;
                }
            }
        }

        /// <summary>
        /// On a device connection, OnDownloading runs under a marquee dialog with no cancel button.
        /// DataFlow.Lock is held for the whole dialog. Any result other than OK closes the form.
        /// </summary>
        private void LoadIOSetpoints()
        {
            if (!(CDataSet.DataSet.DataFlow is CLocalDataFlow))
            {
                DialogWorker dialog = new DialogWorker();
                dialog.CancelButtonDisabled = true;
                dialog.Message = "Loading I/Os and Targets... ";
                dialog.ProgressStyle = ProgressBarStyle.Marquee;
                dialog.OnWorking += new DialogWorker.Delegate_Download(OnDownloading);
                CDataSet.DataSet.DataFlow.Lock = true;
                DialogResult dr = dialog.ShowDialog();
                CDataSet.DataSet.DataFlow.Lock = false;
                if (dr != DialogResult.OK)
                {
                    Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Runs inside the DialogWorker. It shows an error and returns false when the I/O download
        /// fails.
        /// </summary>
        private bool OnDownloading(DialogWorker sender, object args)
        {
            if (!CDataSet.DataSet.DataFlow.LoadData(m_IOs))
            {
                CMessages.ShowLoadSetpointsErrorMessage();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same pattern for the target LED setpoints, but called directly, without a dialog.
        /// </summary>
        private bool OnDownloadingTargets()
        {
            if (!CDataSet.DataSet.DataFlow.LoadData(m_TargetSetpoints))
            {
                CMessages.ShowLoadSetpointsErrorMessage();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the "FUNCTIONS" functor for the clicked function, which can change its settings. It
        /// then recolours only that function's rows, starting at the row stored in the link's Tag.
        /// </summary>
        private void Link_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CFunction function = CDataSet.DataSet.Device.Functions[((LinkLabel)sender).Text];
            CDataSet.DataSet.Functors.Run("FUNCTIONS", function.Name, this);

            int subIndex = (int)((LinkLabel)sender).Tag;
            for (int i = 0; i < function.Functions.Count; i++, subIndex++)
            {
                RefreshLink(m_SubFunctionLabels[subIndex], io[subIndex].InputSetpoint);
            }

            AfterRefreshLinks();

            // Function 21 holds the out-of-step setting that enables or disables io row 2.
            if (function.Name == "21")
            {
                ((CIOExt)io[2]).Enabled = !IsOutOfSetEnabled();
            }

            io.Refresh();
        }

        /// <summary>
        /// "64S FF" is shown in blue only when 64S is activated and the fuse I/O function is
        /// enabled.
        /// </summary>
        private void AfterRefreshLinks()
        {
            if (m_SubFunctionLabels["64S FF"] != null && m_64SFF_IO != null)
            {
                CFunction function = CDataSet.DataSet.Device.Functions["64S"];
                m_SubFunctionLabels["64S FF"].ForeColor = function.Activated && m_64SFF_IO.FunctionEnabled
                        ? Color.Blue : Color.Black;
            }
        }

        private bool IsOutOfSetEnabled()
        {
            CSetpoint setpoint = CDataSet.DataSet.SetpointsSet["21"]["1.OOS"];
            // Either of the two consecutive values being non-zero counts as enabled.
            return setpoint.Value != 0 || setpoint.Next.Value != 0;
        }

        /// <summary>
        /// Double-click flips the enable bit of that row's input setpoint, redraws the row, and
        /// enables Save. It also flags the parent function's setpoint set so
        /// CheckOnSetpointsChanged notifies it after a successful save.
        /// </summary>
        private void label_DoubleClick(object sender, EventArgs e)
        {
            if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
                return;

            int index = (int)((Label)sender).Tag;
            // Relies on Tag matching the collection order. The "64S FF" row has no enable bit to
            // flip.
            if (m_SubFunctionLabels.GetKey(index) == "64S FF")
                return;

            CSetpoint setpoint = io[index].InputSetpoint;
            // XOR flips only the enable bit; a second double-click restores the original value.
            setpoint.Value ^= m_FunctionBitMask;
            RefreshLink((Label)sender, setpoint);
            io.UpdateIOMap(index);
            io.IOChanged = true;
            Toolbar_Save.Enabled = true;
            if (CDataSet.DataSet.Device.Functions.SubFunctions[index] != null)
            {
                CFunction parentFunction = CDataSet.DataSet.Device.Functions.SubFunctions[index].Parent;
                if (parentFunction != null)
                    CDataSet.DataSet.SetpointsSet[parentFunction.Name].IsSetpointChanged = true;
            }
        }

        private bool IsIOEnabled(CSetpoint s)
        {
            return (s.Value & m_FunctionBitMask) != 0;
        }

        /// <summary>
        /// Disabled labels keep their current colour.
        /// </summary>
        private void RefreshLink(Label link, CSetpoint setpoint)
        {
            if (link.Enabled)
                link.ForeColor = IsIOEnabled(setpoint) ? Color.Blue : Color.Black;
        }

        /// <summary>
        /// Yes saves and closes, No closes without saving, and Cancel leaves the form open.
        /// Notifications fire only after a successful save.
        /// </summary>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            if (io.IOChanged)
            {
                DialogResult result = MessageBox.Show(
                    "   I/O Setting was changed. Do you want to save it?   ",
                    "I/O",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    if (!CDataSet.DataSet.DataFlow.SaveData(m_IOs))
                    {
                        CMessages.ShowErrorMessage(" Failed to save I/O setting.  ");
                    }
                    else
                    {
                        CheckOnSetpointsChanged();
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            Close();
        }

        /// <summary>
        /// Downloads again into the existing setpoints, then recolours every row and repaints the
        /// grid.
        /// </summary>
        private void toolStripButton_Reload_Click(object sender, EventArgs e)
        {
            LoadIOSetpoints();
            for (int i = 0; i < m_SubFunctionLabels.Count; i++)
            {
                RefreshLink(m_SubFunctionLabels[i], io[i].InputSetpoint);
            }
            AfterRefreshLinks();
            io.Refresh();
        }

        /// <summary>
        /// The hidden browser is added to this form so it has a parent. CreateHtmlDocument waits
        /// for the page to load before the dialog opens.
        /// </summary>
        private void MenuItem_Print_Click(object sender, EventArgs e)
        {
            WebBrowser browser = new WebBrowser();
            browser.Visible = false;
            browser.Size = new Size(640, 480);
            browser.Location = new Point(10, 10);
            Controls.Add(browser);
            CreateHtmlDocument(browser);
            browser.ShowPrintDialog();
        }

        /// <summary>
        /// Same as MenuItem_Print_Click, but opens the preview dialog.
        /// </summary>
        private void MenuItem_PrintPreview_Click(object sender, EventArgs e)
        {
            WebBrowser browser = new WebBrowser();
            browser.Visible = false;
            browser.Size = new Size(640, 480);
            browser.Location = new Point(10, 10);
            Controls.Add(browser);
            CreateHtmlDocument(browser);
            browser.ShowPrintPreviewDialog();  
        }

        /// <summary>
        /// Without change rights the click is ignored and any change flag is cleared. Otherwise the
        /// grid handles the click, and Save is enabled only if something changed.
        /// </summary>
        private void io_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
            {
                io.IOChanged = false;
                return;
            }
            io.OnIOMouseClick(true, e);
            if (io.IOChanged) 
                Toolbar_Save.Enabled = true;
        }

        /// <summary>
        /// Asks for confirmation unless in local mode. It then copies the buffer into the target
        /// setpoints, saves them, and mirrors the 32 targets before saving the I/Os. Only the I/O
        /// save result is checked, and only that result clears the Save button.
        /// </summary>
        private void Toolbar_Save_Click(object sender, EventArgs e)
        {
            if (m_IOs != null)
            {
                if (!CDataSet.DataSet.Device.AccessControl.IsLocalMode)
                {
                    var result = MessageBox.Show(
                        " Do you really want to save I/Os to the device?   ",
                        "Save",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                        return;
                }

                for (int i = 0; i < m_TargetBuffer.Length; i++)
                {
                    m_TargetSetpoints[i].Value = m_TargetBuffer[i];
                }
                CDataSet.DataSet.DataFlow.SaveData(m_TargetSetpoints);
                Change32Targets();

                if (CDataSet.DataSet.DataFlow.SaveData(m_IOs))
                {
                    io.IOChanged = false;
                    Toolbar_Save.Enabled = false;
                    CheckOnSetpointsChanged();
                }
                else
                    CMessages.ShowSaveSetpointsErrorMessage();
            }
        }

        /// <summary>
        /// Copies the target bits of "32 #1", "32 #2" and "32 #3" into "1.TARGET", "2.TARGET" and
        /// "3.TARGET" of the "32" set. #1 and #2 shift "TARGET.1" by the full bit field; #3 shifts
        /// "TARGET.3" by the low four bits only.
        /// </summary>
        private void Change32Targets()
        {
            CFunctions sub = CDataSet.DataSet.Device.Functions.SubFunctions;
            if ((m_TargetSetpoints["TARGET.1"].Value >> ((CFunction)sub["32 #1"]).BitField & 1) == 1)
            {
                CDataSet.DataSet.SetpointsSet["32"]["1.TARGET"].Value = 1;
            }
            else
            {
                CDataSet.DataSet.SetpointsSet["32"]["1.TARGET"].Value = 0;
            }

            if ((m_TargetSetpoints["TARGET.1"].Value >> ((CFunction)sub["32 #2"]).BitField & 1) == 1)
            {
                CDataSet.DataSet.SetpointsSet["32"]["2.TARGET"].Value = 1;
            }
            else
            {
                CDataSet.DataSet.SetpointsSet["32"]["2.TARGET"].Value = 0;
            }

            if ((m_TargetSetpoints["TARGET.3"].Value >> (((CFunction)sub["32 #3"]).BitField & 0x0f) & 1) == 1)
            {
                CDataSet.DataSet.SetpointsSet["32"]["3.TARGET"].Value = 1;
            }
            else
            {
                CDataSet.DataSet.SetpointsSet["32"]["3.TARGET"].Value = 0;
            }
            // Save only the 32 target setpoints
            CDataSet.DataSet.DataFlow.SaveData(CDataSet.DataSet.SetpointsSet["32"]);
        }

        /// <summary>
        /// For every function whose setpoint set is flagged as changed, invokes its
        /// OnSetpointsChanged callback, if any, and clears the flag.
        /// </summary>
        private void CheckOnSetpointsChanged()
        {
            CFunctions functions = CDataSet.DataSet.Device.Functions;
            for (int i = 0; i < functions.Count; i++)
            {
                CFunction function = functions[i];
                CSetpoints sp = CDataSet.DataSet.SetpointsSet[function.Name];
                if (sp.IsSetpointChanged)
                {
                    if (sp.OnSetpointsChanged != null)
                        sp.OnSetpointsChanged(sp, sp.ID);
                    sp.IsSetpointChanged = false;
                }
            }
        }

        /// <summary>
        /// Writes a header row, then one row per m_SubFunctions entry. A parent name cell with
        /// rowSpan equal to the parent's sub-function count is written only when the parent
        /// changes, so sub-functions of one parent need to be adjacent. Three sub-functions give
        /// rowSpan='3'.
        /// </summary>
        private void CreateHtmlDocument(WebBrowser browser)
        {
            CHtmlDocumentBase htmlWriter = new CHtmlDocumentBase(browser);
            CFunctions sub = m_SubFunctions;
            htmlWriter.BeginHtml("I/O Map", m_strStyle);
            htmlWriter.AppendLine("<H1>M-3425A I/O Map</H1>");
            CAllSetpointsHtmlDoc.PrintSystemInformation(htmlWriter);
            htmlWriter.AppendLine("<TABLE id='Table1' width='100%' cellSpacing='0' cellPadding='0'");
            htmlWriter.AppendLine("<TR>");
            htmlWriter.AppendLine("<TH colSpan='2'style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Functions</TH>");
            htmlWriter.AppendLine("<TD style='FONT-SIZE: 7pt; width: 5.8%; HEIGHT: 16px; BORDER-top: gray 1px groove'>DISABLED</TD>");
            htmlWriter.AppendLine("<TD style='FONT-SIZE: 7pt; width: 5.8%; HEIGHT: 16px; BORDER-top: gray 1px groove'>TARGET LED</TD>");
            htmlWriter.AppendLine("<TD colSpan='23' style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Outputs</TD>");
            htmlWriter.AppendLine("<TD colSpan='15' style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Blocking Inputs</TD>");
            htmlWriter.AppendLine("</TR>");

            CIOAssign ioAssign;
            CFunction parent = null;
            for (int index = 0; index < sub.Count; index++)
            {
                htmlWriter.AppendLine("<TR>");

                if (parent != sub[index].Parent)
                {
                    parent = sub[index].Parent;
                    htmlWriter.AppendLine("<TH rowSpan='" + parent.Functions.Count.ToString() + "'>" + parent.Name + "</TH>");
                }
                htmlWriter.AppendLine("<TD style='width:6%'>" + sub[index].Description + "</TD>");
                ioAssign = io[index];
                int inputs = ioAssign.InputsValue;
                int outputs = ioAssign.OutputsValue;
                // The DISABLED cell stays blank only when both the sub-function and its I/O
                // assignment are enabled.
                if (sub[index].Enabled && ioAssign.FunctionEnabled)
                {
                    htmlWriter.AppendLine("<TD>&nbsp;</TD>");
                }
                else
                {
                    htmlWriter.AppendLine("<TD>DISABLED</TD>");
                }
                // Same word and bit lookup as the target LEDs use.
                if ((m_TargetBuffer[((CFunction)sub[index]).BitField >> 4] & (1 << (((CFunction)sub[index]).BitField & 0x0F))) != 0)
                {
                    htmlWriter.AppendLine("<TD>ENABLED</TD>");
                }
                else
                {
                    htmlWriter.AppendLine("<TD>DISABLED</TD>");
                }
                // Set output bits print their 1-based number, and set input bits print the grid's
                // input name. Clear bits print a blank cell.
                for (int x = 0; x < CIOAssign.OutputsCount; x++)
                {
                    if ((outputs & CIOAssign.OutputsBitMask[x]) != 0)
                        htmlWriter.AppendLine("<TD>" + (x + 1).ToString() + "</TD>");
                    else
                        htmlWriter.AppendLine("<TD>&nbsp;</TD>");
                }
                for (int x = 0; x < CIOAssign.InputsCount; x++)
                {
                    if ((inputs & CIOAssign.InputsBitMask[x]) != 0)
                        htmlWriter.AppendLine("<TD>" + io.InputNames[x] + "</TD>");
                    else
                        htmlWriter.AppendLine("<TD>&nbsp;</TD>");
                }
                htmlWriter.AppendLine("</TR>");
            }

            htmlWriter.AppendLine("</TABLE>");
            htmlWriter.EndHtml();
            // Messages are pumped until the document is complete, so print dialogs never see a
            // partial page, for at most 5 s (Mono's browser never completes). On the printing path
            // this also raises PrintDocument.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (browser.ReadyState != WebBrowserReadyState.Complete && DateTime.Now < end)
                Application.DoEvents();
        }

        /// <summary>
        /// Draws the output numbers in 18 px steps. Two-digit numbers start 3 px further left, so
        /// "9" lands at x = 147 and "10" at x = 162. Numbers beyond the regular count are grey
        /// unless extended I/O is on.
        /// </summary>
        private void label_Outputs_Paint(object sender, PaintEventArgs e)
        {
            float interval = 18f;
            int index;
            int upper = CIOExt.EnableExtendedIO ? CIOAssign.OutputsCount : CIOExt.RegularOutputsCount;
            for (index = 0; index < CIOAssign.OutputsCount; index++)
            {
                e.Graphics.DrawString((index + 1).ToString(), SystemFonts.DefaultFont, 
                    (index < upper) ? Brushes.Green : Brushes.LightGray, new PointF((index >= 9 ? 0 : 3) + index * interval, 18));
            }
        }

        /// <summary>
        /// Column 0 is labelled "FL", then 1 upward. Columns past the regular input count are grey
        /// unless extended I/O is on.
        /// </summary>
        private void label_Inputs_Paint(object sender, PaintEventArgs e)
        {
            float interval = 18f;
            int index;
            int upper = CIOExt.EnableExtendedIO ? CIOAssign.InputsCount : CIOExt.RegularInputsCount;
            e.Graphics.DrawString("FL", SystemFonts.DefaultFont, Brushes.Green, new PointF(2, 18));
            for (index = 1; index < CIOAssign.InputsCount; index++)
            {
                e.Graphics.DrawString(index.ToString(), SystemFonts.DefaultFont, 
                    (index < upper) ? Brushes.Green : Brushes.LightGray, new PointF((index >= 10 ? 0 : 3) + index * interval, 18));
            }
        }

        /// <summary>
        /// Toggles the LED and its bit in m_TargetBuffer; nothing reaches the device until Save.
        /// For Tag = 37 the bit is word 2, mask 1 &lt;&lt; 5 = 32.
        /// </summary>
        private void LED_Click(object sender, EventArgs e)
        {
            if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
                return;

            int index = (int)((LEDControl)sender).Tag;
            if (((LEDControl)sender).Value == true)
            {
                ((LEDControl)sender).ForeColor = Color.Gray;
                ((LEDControl)sender).Value = false;
                m_TargetBuffer[index >> 4] &= ~(1 << (index & 0x0F));
                toolTip.SetToolTip((LEDControl)sender, "Click to Enable");
            }
            else
            {
                ((LEDControl)sender).ForeColor = Color.Red;
                ((LEDControl)sender).Value = true;
                m_TargetBuffer[index >> 4] |= 1 << (index & 0x0F);
                toolTip.SetToolTip((LEDControl)sender, "Click to Disable");
            }
            Toolbar_Save.Enabled = true;
        }
    }
}
