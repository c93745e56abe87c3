/*
 * Shows and edits which outputs and blocking inputs each protective sub-function is assigned to,
 * and whether each sub-function is enabled. The constructor lays out one link label per function
 * and one small label per sub-function beside the io grid. On Load, CreateIOSetpoints gathers the
 * setpoints into m_IOs, binds them to io rows and loads their values. Sub-function label order, io
 * row order and sub-function order are kept the same, so a label's Tag number is also its io row.
 * Edits change setpoint bits in place and set IOChanged, and Save or Close writes m_IOs back and
 * then fires the change callbacks of each flagged setpoint set.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    public partial class FormIOMap : Form
    {
        /// <summary>
        /// Mask for the enable bit inside a sub-function's input setpoint; label_DoubleClick flips
        /// it and RefreshLink reads it to colour labels.
        /// </summary>
        private int m_FunctionBitMask;
        /// <summary>
        /// Function link labels keyed by function name; the sub-function labels below are keyed by
        /// sub-function name and stored in io row order.
        /// </summary>
        private CCollection<LinkLabel> m_FunctionLabels;
        private CCollection<Label> m_SubFunctionLabels;
        /// <summary>
        /// Sub-function list from CreateSubFunctions, used as the row list of the printed HTML
        /// table.
        /// </summary>
        private CFunctions m_SubFunctions;
        private bool m_F64SFF_Enabled;

        /// <summary>
        /// Every setpoint the map reads or writes, keyed by a row number plus "E", "O", "I" or
        /// "Option"; built once and passed whole to LoadData and SaveData.
        /// </summary>
        private CSetpoints m_IOs;
        /// <summary>
        /// Row for the 64S fuse; stays null when the 64S_FUSE config entry is absent.
        /// </summary>
        private CIOF64SFuse m_64SFF_IO;

        public FormIOMap()
        {
            // Layout is suspended after the designer controls exist so that the many labels added
            // below cause one relayout at ResumeLayout.
            InitializeComponent();
            this.SuspendLayout();
            try
            {
                this.Font = CDeviceContext.SystemFont;

                m_FunctionBitMask = 1 << CFunction.SetpointEnableBitField;

                // Sub-function labels go in a 45-pixel column and function labels in a 104-pixel
                // column, both ending one pixel left of io and starting one pixel below its top.
                Point location1 = new Point(io.Location.X - 45 - 1, io.Location.Y + 1);
                Point location = new Point(io.Location.X - 104 - 1, io.Location.Y + 1);
                CFunctions functions = CDataSet.DataSet.Device.Functions;
                m_SubFunctions = CreateSubFunctions();
                CFunctions subFunctions = m_SubFunctions;

                m_FunctionLabels = new CCollection<LinkLabel>(functions.Count);
                m_SubFunctionLabels = new CCollection<Label>(subFunctions.Count);

                // With the fuse config, io gets one more 17-pixel row, matching the "64S FF"
                // sub-function that CreateSubFunctions inserts under 64S.
                m_F64SFF_Enabled = CDataSet.DataSet.Config["64S_FUSE"] != null;
                if (m_F64SFF_Enabled)
                {
                    Size s = io.Size;
                    s.Height += 17;
                    io.Size = s;
                    io.Count++;
                }

                // Running index over all sub-function labels; each sub-function label's Tag is its
                // index, and a function's link label gets the index of its first sub-function.
                int suffix = 0;
                for (int i = 0; i < functions.Count; i++)
                {
                    CFunction function = functions[i];
                    CFunctions subfunctions = function.Functions;

                    LinkLabel linkLabel = new LinkLabel();
                    m_FunctionLabels.Add(function.Name, linkLabel);
                    linkLabel.Enabled = function.Enabled;
                    linkLabel.AutoSize = false;
                    linkLabel.BorderStyle = BorderStyle.FixedSingle;
                    linkLabel.TextAlign = ContentAlignment.MiddleLeft;
                    linkLabel.Location = location;
                    // Height covers all of the function's sub-function rows, 17 pixels each minus
                    // one; with 3 sub-functions it is 50, and the next function starts 51 pixels
                    // lower, level with its first row.
                    linkLabel.Size = new System.Drawing.Size(104, 17 * subfunctions.Count - 1);
                    linkLabel.Text = function.Name;
                    linkLabel.Tag = suffix;
                    location.Y += linkLabel.Size.Height + 1;
                    splitContainer1.Panel2.Controls.Add(linkLabel);
                    linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(Link_Clicked);

                    for (int j = 0; j < subfunctions.Count; j++)
                    {
                        Label link = new Label();
                        link.Tag = suffix++;
                        m_SubFunctionLabels.Add(((CFunction)subfunctions[j]).Name, link);
                        link.Enabled = subfunctions[j].Enabled;
                        link.AutoSize = false;
                        link.BorderStyle = BorderStyle.FixedSingle;
                        link.TextAlign = ContentAlignment.MiddleRight;
                        link.DoubleClick += new EventHandler(label_DoubleClick);
                        link.Location = location1;
                        link.Size = new Size(45, 16);
                        link.Text = subfunctions[j].Description;
                        link.Visible = true;
                        location1.Y += 17;
                        link.BringToFront();
                        splitContainer1.Panel2.Controls.Add(link);
                    }
                    // The function label overlaps the sub-function column, so it is sent behind to
                    // keep the sub-function labels visible and clickable.
                    linkLabel.SendToBack();
                }
            }
            catch { }
            this.ResumeLayout();
        }

        /// <summary>
        /// Builds the map only to print it: no labels are laid out and the form is not shown.
        /// printing true opens the print dialog and false the print preview, once the off-screen
        /// page has loaded.
        /// </summary>
        public FormIOMap(bool printing)
        {
            try
            {
                InitializeComponent();

                m_SubFunctions = CreateSubFunctions();
                m_F64SFF_Enabled = CDataSet.DataSet.Config["64S_FUSE"] != null;
                // Only the row count has to match CreateSubFunctions here, since the grid is never
                // displayed.
                if (m_F64SFF_Enabled)
                    io.Count++;

                m_FunctionBitMask = 1 << CFunction.SetpointEnableBitField;

                WebBrowser browser = new WebBrowser();
                browser.Visible = false;
                // The mode travels to PrintDocument in the browser's Tag.
                browser.Tag = (object) printing;
                browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);

                io.CreateIOSetpointList(m_IOs);
                CreateIOSetpoints();
                CreateHtmlDocument(browser);
            }
            catch { }
        }

        /// <summary>
        /// Runs when the off-screen page finishes loading. Preview is shown with the browser hosted
        /// on the main form, and only for the dialog's lifetime; afterwards the browser and this
        /// hidden form are both disposed.
        /// </summary>
        private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                WebBrowser browser = sender as WebBrowser;
                if ((bool)browser.Tag)
                {
                    browser.ShowPrintDialog();
                }
                else
                {
                    CDeviceContext.DeviceContext.MainForm.Controls.Add(browser);
                    browser.ShowPrintPreviewDialog();
                    CDeviceContext.DeviceContext.MainForm.Controls.Remove(browser);
                }

                browser.Dispose();
                Dispose();
            }
            catch { }
        }

        private void FormIOMap_Load(object sender, EventArgs e)
        {
            try
            {
                // io rows and m_IOs must exist before the labels are coloured from io[i], so the
                // build comes first.
                io.CreateIOSetpointList(m_IOs);
                CreateIOSetpoints();
                for (int i = 0; i < m_SubFunctionLabels.Count; i++)
                {
                    RefreshLink(m_SubFunctionLabels[i], io[i].InputSetpoint);
                }
                AfterRefreshLinks();                
                
                // In local mode LoadIOSetpoints loads nothing, so Reload would have no effect.
                if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
                    toolStripButton_Reload.Enabled = false;
                // Fetches the two out-of-step setpoints of function 21 ("1.OOS" and the one after
                // it) before IsOutOfSetEnabled reads them; io row 2 stays enabled only while both
                // are zero.
                CDataSet.DataSet.DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["21"]["1.OOS"], 2);
                ((CIOExt)io[2]).Enabled = !IsOutOfSetEnabled();
            }
            catch { }
        }

        /// <summary>
        /// Colours the "64S FF" label blue only when function 64S is activated and the fuse row
        /// reports its function enabled; label_DoubleClick never changes this label, so this is its
        /// only colouring.
        /// </summary>
        private void AfterRefreshLinks()
        {
            if (m_SubFunctionLabels["64S FF"] != null && m_64SFF_IO != null)
            {
                CFunction function = CDataSet.DataSet.Device.Functions["64S"];
                m_SubFunctionLabels["64S FF"].ForeColor =
                    (function.Activated && m_64SFF_IO.FunctionEnabled) ? Color.Blue : Color.Black;
            }
        }

        /// <summary>
        /// Builds m_IOs and the io rows on the first call only; later calls only re-reset values in
        /// local mode.
        /// </summary>
        private void CreateIOSetpoints()
        {
            if (m_IOs == null)
            {
                m_IOs = new CSetpoints();
                CSetpoint setpoint, pair;
                CSetpoints setpoints;

                CSetpointsSet setpointsSet = CDataSet.DataSet.SetpointsSet;
                int suffix = 0;
                bool create64S_FF = false;
                CFunctions functions = CDataSet.DataSet.Device.Functions;
                for (int i = 0; i < functions.Count; i++)
                {
                    CFunction function = functions[i];
                    CFunctions subfunctions = function.Functions;
                    setpoints = setpointsSet[function.Name];

                    // The first c setpoints of a function are the enable setpoints, followed by an
                    // output/input pair per sub-function at index c + 2j and the one after it.
                    int c = subfunctions.Count;
                    // 64S keeps a single regular row here; its "64S FF" row comes from the
                    // separate 64S_FUSE setpoints below.
                    if (function.Name == "64S") {
                        c = 1;
                        create64S_FF = m_F64SFF_Enabled;
                    }

                    // Extended mode consumes 2c row numbers per function; with c = 2 starting at 0
                    // the keys are "0E", "1E", "2O", "2I", "3O", "3I".
                    if (CIOExt.EnableExtendedIO)
                    {
                        for (int j = 0; j < c; j++)
                        {
                            setpoint = m_IOs.Add(suffix.ToString() + "E", setpoints[j]);
                            io.CreateIOAssign(setpoint, setpoints[j * 2 + c]);
                            suffix++;
                        }

                        for (int j = 0; j < c; j++)
                        {
                            pair = m_IOs.Add(suffix.ToString() + "O", setpoints[j * 2 + c]);
                            m_IOs.Add(suffix.ToString() + "I", pair.Next);
                            suffix++;
                        }
                    }
                    else
                    {
                        for (int j = 0; j < c; j++)
                        {
                            setpoint = m_IOs.Add(suffix.ToString() + "E", setpoints[j]);
                            io.CreateIOAssign(setpoint);
                            suffix++;
                        }
                    }
                    // Loaded setpoints start as unchanged, so only later edits mark a set for
                    // CheckOnSetpointsChanged.
                    setpoints.IsSetpointChanged = false;

                    if (create64S_FF)
                    {
                        create64S_FF = false;
                        setpoints = setpointsSet["64S_FUSE"];
                        m_64SFF_IO = new CIOF64SFuse();
                        m_64SFF_IO.Option = setpointsSet["64S"]["1.OPTION"];
                        if (CIOExt.EnableExtendedIO)
                        {
                            // In 64S_FUSE, index 1 is the enable setpoint and index 0 the output;
                            // extended mode consumes two row numbers, as a regular row would.
                            setpoint = m_IOs.Add(suffix.ToString() + "E", setpoints[1]);
                            m_IOs.Add(suffix.ToString() + "O", setpoints[0]);
                            m_64SFF_IO.BindingSetpoint(setpoint, null, setpoints[0]);
                            suffix += 2;
                        }
                        else
                        {
                            setpoint = m_IOs.Add(suffix.ToString() + "E", setpoints[1]);
                            m_64SFF_IO.BindingSetpoint(setpoint);
                            suffix++;
                        }

                        // The option setpoint joins m_IOs so it is loaded and saved together with
                        // the rows.
                        m_IOs.Add(suffix.ToString() + "Option", m_64SFF_IO.Option);
                        // Added right after the 64S row, matching where CreateSubFunctions places
                        // the "64S FF" label.
                        io.AddIOAssign(m_64SFF_IO);

                        setpoints.IsSetpointChanged = false;
                    }
                }

                // Values are fetched once, after every setpoint is in m_IOs.
                LoadIOSetpoints();
            }

            // In local mode every setpoint is reset on each call instead of being loaded.
            if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
            {
                foreach (CSetpoint setpoint in m_IOs)
                    setpoint.ResetValue();
            }
        }

        /// <summary>
        /// Loads m_IOs from the device behind a modal marquee dialog that cannot be cancelled; in
        /// local mode it does nothing.
        /// </summary>
        private void LoadIOSetpoints()
        {
            if (!(CDataSet.DataSet.DataFlow is CLocalDataFlow))
            {
                DialogWorker dlg = new DialogWorker();
                dlg.CancelButtonDisabled = true;
                dlg.Message = "Loading I/Os ... ";
                dlg.ProgressStyle = ProgressBarStyle.Marquee;
                dlg.OnWorking = dlg.OnWorking + 
                                new DialogWorker.Delegate_Download(OnDownloading);
                // The data flow stays locked for the whole dialog and is unlocked whatever the
                // result.
                CDataSet.DataSet.DataFlow.Lock = true;
                DialogResult rc = dlg.ShowDialog();
                CDataSet.DataSet.DataFlow.Lock = false;
                // Any result other than OK closes the form.
                if (rc != DialogResult.OK)
                {
                    Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Worker for the loading dialog; a failed LoadData shows the load error and returns false.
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
        /// Opens the function's own settings through the "FUNCTIONS" functor, then recolours that
        /// function's sub-function labels, which the functor may have changed.
        /// </summary>
        private void Link_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CFunction function = CDataSet.DataSet.Device.Functions[((LinkLabel)sender).Text];

            CDataSet.DataSet.Functors.Run("FUNCTIONS", function.Name, this);

            // The link's Tag is the row of its first sub-function, so its rows are Tag up to Tag
            // plus the sub-function count minus one.
            int suffix = (int)((LinkLabel)sender).Tag;
            for (int i = 0; i < function.Functions.Count; i++)
            {
                RefreshLink(m_SubFunctionLabels[suffix], io[suffix].InputSetpoint);
                suffix++;
            }
            AfterRefreshLinks();

            // Only function 21 owns the out-of-step setpoints, so row 2 is re-evaluated only after
            // it.
            if (function.Name == "21")
            {
                ((CIOExt)io[2]).Enabled = !IsOutOfSetEnabled();
            }

            io.Refresh();
        }

        /// <summary>
        /// True when either of the two out-of-step setpoints is nonzero.
        /// </summary>
        private bool IsOutOfSetEnabled()
        {
            CSetpoint OOS = CDataSet.DataSet.SetpointsSet["21"]["1.OOS"];
            return (OOS.Value != 0) || (OOS.Next.Value != 0);
        }

        /// <summary>
        /// Toggles a sub-function's enable bit when its label is double-clicked, if the user may
        /// change settings.
        /// </summary>
        private void label_DoubleClick(object sender, EventArgs e)
        {
            if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
                return;

            int suffix = (int)((Label)sender).Tag;

            // The fuse row has no enable bit to toggle here.
            if ((string)m_SubFunctionLabels.GetKey(suffix) == "64S FF")
                return;

            CSetpoint setpoint = io[suffix].InputSetpoint;
            // XOR flips only the enable bit and leaves the assignment bits of the same setpoint as
            // they are.
            setpoint.Value ^= m_FunctionBitMask;

            RefreshLink((Label)sender, setpoint);
            io.UpdateIOMap(suffix);
            io.IOChanged = true;
            Toolbar_Save.Enabled = true;

            // Flags the parent function's setpoint set so its change callback runs after a
            // successful save.
            CFunction function = CDataSet.DataSet.Device.Functions.SubFunctions[suffix].Parent;
            if (function != null)
                CDataSet.DataSet.SetpointsSet[function.Name].IsSetpointChanged = true;
        }

        private bool IsIOEnabled(CSetpoint s)
        {
            return ((s.Value & m_FunctionBitMask) != 0);
        }
    
        /// <summary>
        /// Disabled labels keep their colour; enabled ones are blue when the enable bit is set,
        /// otherwise black.
        /// </summary>
        private void RefreshLink(Label link, CSetpoint setpoint)
        {
            if (link.Enabled == true)
            {
                link.ForeColor = (IsIOEnabled(setpoint) == true) ? Color.Blue : Color.Black;
            }
        }

        /// <summary>
        /// Yes saves and then runs change callbacks, No closes without saving, and Cancel keeps the
        /// form open; a failed save shows an error and still closes.
        /// </summary>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            if (io.IOChanged)
            {
                DialogResult result = MessageBox.Show("   I/O Setting was changed. Do you want to save it?   ",
                     "I/O", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    if (CDataSet.DataSet.DataFlow.SaveData(m_IOs))
                    { 
                        CheckOnSetpointsChanged();
                    }
                    else
                    {
                        CMessages.ShowErrorMessage(" Failed to save I/O setting.  ");
                    }
                }
                else if (result == DialogResult.Cancel)
                    return;
            }
            Close();
        }

        /// <summary>
        /// Reloads values from the device and recolours every label and the grid.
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
        /// The hidden browser is added to the form so the print dialog has a hosting window.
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
        /// Refuses changes to sub-function "21 #3" while out-of-step is enabled; any other change
        /// is allowed.
        /// </summary>
        private bool OnChangeIOValue(CIOControl sender, int index, int position)
        {
            if (CDataSet.DataSet.Device.Functions.SubFunctions[index].Name == "21 #3" && IsOutOfSetEnabled())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles double-clicks on the grid; without settings permission it only clears IOChanged.
        /// </summary>
        private void io_MouseClick(object sender, MouseEventArgs e)
        {
            if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
            {
                io.IOChanged = false;
                return;
            }
            io.OnIOMouseClick(true, e);
            // Save is enabled here but only turned off after a successful save.
            if (io.IOChanged)
                Toolbar_Save.Enabled = true;
        }

        private void Toolbar_Save_Click(object sender, EventArgs e)
        {
            if (m_IOs != null)
            {
                // The confirmation is asked only when not in local mode.
                if (!CDataSet.DataSet.Device.AccessControl.IsLocalMode &&
                     MessageBox.Show(" Do you really want to save I/Os to the device?   ", "Save", MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                if (CDataSet.DataSet.DataFlow.SaveData(m_IOs))
                {
                    io.IOChanged = false;
                    Toolbar_Save.Enabled = false;
                    CheckOnSetpointsChanged();
                }
                else
                {
                    CMessages.ShowSaveSetpointsErrorMessage();
                }
            }
        }

        /// <summary>
        /// Runs the OnSetpointsChanged callback, with the set's ID, for each function's setpoint
        /// set flagged as changed, then clears the flag.
        /// </summary>
        private void CheckOnSetpointsChanged()
        {
            CFunctions functions = CDataSet.DataSet.Device.Functions;
            for (int i = 0; i < functions.Count; i++)
            {
                CFunction function = functions[i];
                CSetpoints setpoints = CDataSet.DataSet.SetpointsSet[function.Name];
                if (setpoints.IsSetpointChanged)
                {
                    if (setpoints.OnSetpointsChanged != null)
                        setpoints.OnSetpointsChanged(setpoints, setpoints.ID);
                    setpoints.IsSetpointChanged = false;
                }
            }
        }

        /// <summary>
        /// Writes the map as one HTML table into the browser: a header row, then one row per
        /// sub-function with a function cell, description, DISABLED flag and one cell per output
        /// and input.
        /// </summary>
        private void CreateHtmlDocument(WebBrowser browser)
        {
            CHtmlDocumentBase doc = new CHtmlDocumentBase(browser);
            CFunctions functions = m_SubFunctions;

            doc.BeginHtml("I/O Map", m_strStyle);

            doc.AppendLine("<H1>M-3425A I/O Map</H1>");
            CAllSetpointsHtmlDoc.PrintSystemInformation(doc);
            doc.AppendLine("<TABLE id='Table1' width='100%' cellSpacing='0' cellPadding='0'>");

            doc.AppendLine("<TR>");
            doc.AppendLine("<TH colSpan='2'style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Functions</TH>");
            doc.AppendLine("<TD style='FONT-SIZE: 7pt; width: 5.8%; HEIGHT: 16px; BORDER-top: gray 1px groove'>DISABLED</TD>");
            doc.AppendLine("<TD colSpan='23' style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Outputs</TD>");
            doc.AppendLine("<TD colSpan='15' style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Blocking Inputs</TD>");
            doc.AppendLine("</TR>");

            CIOAssign ioAssign;

            CFunction parent = null;
            for (int i = 0; i < functions.Count; i++)
            {
                doc.AppendLine("<TR>");
                // The first row of each function opens a header cell spanning all of that
                // function's sub-function rows.
                if (parent != functions[i].Parent)
                {
                    parent = functions[i].Parent;
                    doc.AppendLine("<TH rowSpan='" + parent.Functions.Count.ToString() + "'>" + parent.Name + "</TH>");
                }
                doc.AppendLine("<TD style='width:6%'>" + functions[i].Description + "</TD>");

                ioAssign = io[i];
                int inputsValue = ioAssign.InputsValue;
                int outputsValue = ioAssign.OutputsValue;

                // DISABLED is printed unless both the sub-function and its row report being
                // enabled.
                if (functions[i].Enabled && ioAssign.FunctionEnabled)
                    doc.AppendLine("<TD>&nbsp;</TD>");
                else
                    doc.AppendLine("<TD>DISABLED</TD>");

                // Each assigned output shows its 1-based number; if OutputsBitMask[2] is set, the
                // third output cell shows "3".
                for (int j = 0; j < CIOAssign.OutputsCount; j++)
                {
                    if ((outputsValue & CIOAssign.OutputsBitMask[j]) != 0)
                        doc.AppendLine("<TD>" + (j + 1).ToString() + "</TD>");
                    else
                        doc.AppendLine("<TD>&nbsp;</TD>");
                }

                // Assigned inputs show the grid's name for that input instead of a number.
                for (int j = 0; j < CIOAssign.InputsCount; j++)
                {
                    if ((inputsValue & CIOAssign.InputsBitMask[j]) != 0)
                        doc.AppendLine("<TD>" + io.InputNames[j] + "</TD>");
                    else
                        doc.AppendLine("<TD>&nbsp;</TD>");
                }
                doc.AppendLine("</TR>");
            }

            doc.AppendLine("</TABLE>");

            doc.EndHtml();

            // Messages are pumped until the page has loaded, so callers can print or preview right
            // after this returns; at most 5 s, as Mono's browser never completes.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (browser.ReadyState != WebBrowserReadyState.Complete && DateTime.Now < end)
                Application.DoEvents();
        }

    }
}
