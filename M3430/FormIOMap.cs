/*
 * Shows and edits a matrix of protection sub-functions against outputs and blocking inputs, and
 * prints it as an HTML table. The default constructor builds one link per function and one label
 * per sub-function beside the `io` matrix control. The Load handler then builds `m_IOs` once and
 * fills it from the device through the data flow. Double-clicks toggle bits, and Save writes
 * `m_IOs` back and raises change notifications. A running sub-function index ties
 * `m_SubFunctionLabels[i]`, `io[i]` and the `m_IOs` key "iE" together. Function "21/78" is renamed
 * to "21" around each setpoints-set lookup and renamed back afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3430
{
    /// <summary>
    /// Form hosting the I/O matrix. Use the parameterless constructor for the editable window, and
    /// the `bool` constructor only to print or preview without showing it.
    /// </summary>
    public class FormIOMap : Form
    {
        /// <summary>
        /// Single-bit mask at `CFunction.SetpointEnableBitField`, XOR-ed to toggle and AND-ed to
        /// test a sub-function's enable bit. If the field were 3, the mask would be 8 (binary
        /// 1000).
        /// </summary>
        private int m_FunctionBitMask;
        /// <summary>
        /// One link per function, in device order. Each link's Tag holds the running index of its
        /// first sub-function label.
        /// </summary>
        private LinkLabel[] m_FunctionLabels;
        /// <summary>
        /// One label per sub-function. The array position equals the label's Tag and the row used
        /// in `io[index]`.
        /// </summary>
        private Label[] m_SubFunctionLabels;
        /// <summary>
        /// Stays null until the first `CreateIOSetpoints` call. Entries are keyed by running index
        /// plus "E", such as "0E", "1E".
        /// </summary>
        private CSetpoints m_IOs;
        private IContainer components;
        private Label label_Inputs;
        private Label label_Outputs;

        /// <summary>
        /// CSS handed to `BeginHtml` for the printed I/O table.
        /// </summary>
        private string m_strStyle = @"<STYLE>
        .DB {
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

        /// <summary>
        /// Builds the function links and sub-function labels in the left column of
        /// `splitContainer1.Panel2`. Any exception stops the building, but `ResumeLayout` still
        /// runs.
        /// </summary>
        public FormIOMap()
        {
            InitializeComponent();
            try
            {
                Font = CDeviceContext.SystemFont;
                // Computed here as well as in the printing constructor, because
                // `label_DoubleClick` and `IsIOEnabled` depend on it.
                m_FunctionBitMask = 1 << CFunction.SetpointEnableBitField;

                // Initialize controls and variables
                SuspendLayout();

                // Sub-function labels (45 px wide) end one pixel left of `io`. Links (104 px)
                // start 105 px left of `io`, so each label overlaps the right part of its
                // function's link.
                Point location = new Point(io.Location.X - 45 - 1, io.Location.Y + 1);
                Point link_locaton = new Point(io.Location.X - 104 - 1, io.Location.Y + 1);

                CFunctions functions = CDataSet.DataSet.Device.Functions;
                CFunctions subFunctions = CDataSet.DataSet.Device.Functions.SubFunctions;
                m_FunctionLabels = new LinkLabel[ functions.Count ];
                m_SubFunctionLabels = new Label[ subFunctions.Count ];

                // Running sub-function index across all functions, shared by both arrays, the Tags
                // and the `io` rows.
                int index = 0;
                for (int i = 0; i < functions.Count; i++)
                {
                    CFunction function = functions[ i ];
                    CFunctions subs = function.Functions;

                    LinkLabel fl = new LinkLabel();
                    m_FunctionLabels[i] = fl;
                    fl.Enabled = function.Enabled;
                    fl.AutoSize = false;
                    fl.BorderStyle = BorderStyle.FixedSingle;
                    fl.TextAlign = ContentAlignment.MiddleLeft;
                    fl.Location = link_locaton;
                    // Height matches the function's label rows. With 3 sub-functions it is 17*3-1
                    // = 50, and the +1 step after it makes 51 = 3 rows of 17 px, so the next link
                    // lines up with the next label.
                    fl.Size = new Size( 104, 17 * subs.Count - 1 );
                    // Shows "21" instead of "21/78" only under this exact combination.
                    // `Link_Clicked` tests the same condition to map the text back.
                    if(CDataSet.DataSet.SetpointsSet[ "21" ][ "OUTOFSTEPENA" ] == null && CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001" && function.Name == "21/78")
                        fl.Text = "21";
                    else
                        fl.Text = function.Name;
                    // Start index of this function's labels, read by `Link_Clicked` to refresh
                    // just those rows.
                    fl.Tag = index;

                    link_locaton.Y += fl.Size.Height + 1;
                    splitContainer1.Panel2.Controls.Add(fl);

                    fl.LinkClicked += new LinkLabelLinkClickedEventHandler(Link_Clicked);

                    for (int j = 0; j < subs.Count; j++)
                    {
                        Label l = new Label();
                        // Read back by `label_DoubleClick` to find the matching `io` row.
                        l.Tag = index;
                        m_SubFunctionLabels[index++] = l;

                        l.Enabled = subs[ j ].Enabled;
                        l.AutoSize = false;
                        l.BorderStyle = BorderStyle.FixedSingle;
                        l.TextAlign = ContentAlignment.MiddleRight;
                        l.Location = location;
                        l.Size = new Size( 45, 16 );
                        l.Text = subs[ j ].Description;
                        l.Visible = true;
                        location.Y += 17;

						// Labels are raised and the link lowered afterwards, so the overlapping
						// labels stay visible over the link's right part.
						l.BringToFront();
                        splitContainer1.Panel2.Controls.Add(l);
                    }

                    fl.SendToBack();
                }
            }
            catch {}
            ResumeLayout();
        }

        /// <summary>
        /// Builds no labels. It loads the I/O data, renders HTML into a hidden browser and lets
        /// `PrintDocument` finish and dispose everything. `printing` true gives the print dialog;
        /// false gives a preview.
        /// </summary>
        public FormIOMap(bool printing)
        {
            try
            {
                InitializeComponent();
                m_FunctionBitMask = 1 << CFunction.SetpointEnableBitField;

                WebBrowser browser = new WebBrowser();
                browser.Visible = false;
                browser.Tag = printing;
                browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);

                // Same order as the Load handler: the control's list is created before
                // `CreateIOSetpoints` fills the setpoints.
                io.CreateIOSetpointList(m_IOs);
                CreateIOSetpoints();
                // `DocumentCompleted` fires `PrintDocument` once the HTML is loaded.
                CreateHtmlDocument(browser);
            }
            catch {}
        }

        /// <summary>
        /// The browser is parented to the main form only while the preview dialog is open.
        /// Afterwards it disposes both the browser and this carrier form, so the form must not be
        /// used again.
        /// </summary>
        private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                WebBrowser browser = (WebBrowser)sender;
                if((bool)browser.Tag)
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
            catch{}
        }

        // Form handlers
        private void FormIOMap_Load(object sender, EventArgs e)
        {
            try
            {
                // The call order matters: the setpoints must exist and be loaded before the label
                // colours below are read from `io[i]`.
                io.CreateIOSetpointList(m_IOs);
                CreateIOSetpoints();

                // Initialize functions and IO link labels
                for (int i = 0; i < m_SubFunctionLabels.Length; i++)
                    RefreshLink(m_SubFunctionLabels[ i ], io[ i ].InputSetpoint);

                // Nothing can be reloaded from a device in local mode.
                if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
                {
                    toolStripButton_Reload.Enabled = false;//Reload from Relay
                }
            }
            catch {}
        }


        // Private methods

        // Create IO setpoints and IO list
        private void CreateIOSetpoints()
        {
            // First time call
            if (m_IOs == null)
            {
                // Runs once per form. Later calls skip to the local-mode reset below.
                m_IOs = new CSetpoints();

                CSetpoint s;
                CSetpoints setpoints;
                CSetpointsSet setpointsSet = CDataSet.DataSet.SetpointsSet;
                int index = 0;

                CFunctions functions = CDataSet.DataSet.Device.Functions;
                CFunctions subFunctions = CDataSet.DataSet.Device.Functions.SubFunctions;

                for (int i = 0; i < functions.Count; i++)
                {
                    CFunction function = functions[ i ];
                    CFunctions subs = function.Functions;
                    // The setpoints set is stored under "21", so the name is switched for the
                    // lookup. It goes back to "21/78" only when the set has `OUTOFSTEPENA`.
                    if (function.Name == "21/78")
                        function.Name = "21";
                  
                    setpoints = setpointsSet[ function.Name ];
                    if (function.Name == "21" && setpointsSet[ "21" ][ "OUTOFSTEPENA" ] != null)
                        function.Name = "21/78";
                    for (int j = 0; j < subs.Count; j++)
                    {
                        // Pairs the function's j-th setpoint with its j-th sub-function by
                        // position. If earlier functions hold 2 sub-functions, this function's
                        // first entry gets key "2E".
                        s = m_IOs.Add((index ++).ToString() + "E", setpoints[ j ]);
                        io.CreateIOAssign(s);

                    }
                    // Building the list is not a user edit, so the set's changed flag is cleared.
                    setpoints.IsSetpointChanged = false;
                }

                // Get real data from device
                LoadIOSetpoints();
            }

            // In local mode every setpoint is reset on each call, including the first, after the
            // load step (which does nothing locally).
            if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
            {
                foreach (CSetpoint s in m_IOs)
                    s.ResetValue();
            }
        }

        /// <summary>
        /// Loads only from a non-local data flow. The data flow is locked while the marquee dialog
        /// runs `OnDownloading`, and the form closes unless the dialog returns OK.
        /// </summary>
        private void LoadIOSetpoints()
        {
            if (!(CDataSet.DataSet.DataFlow is CLocalDataFlow))
            {
                // Load IO setpoints        
                DialogWorker worker = new DialogWorker();
                worker.CancelButtonDisabled = true;
                worker.Message = "Loading I/Os ... ";
                worker.ProgressStyle = ProgressBarStyle.Marquee;
                worker.OnWorking += new DialogWorker.Delegate_Download(OnDownloading);
				CDataSet.DataSet.DataFlow.Lock = true;
                DialogResult result = worker.ShowDialog();
				CDataSet.DataSet.DataFlow.Lock = false;
                if (result != DialogResult.OK)
                {
                    Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Runs inside the `DialogWorker`. It fills `m_IOs` from the data flow, shows the load
        /// error and returns false on failure.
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

        // Functions and IO function links handler
        private void Link_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string function_name =  "";
            CFunction function ;
            if(CDataSet.DataSet.SetpointsSet[ "21" ][ "OUTOFSTEPENA" ] == null && CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001" && ((LinkLabel)sender).Text == "21")
            {
                function_name = "21/78";
                function = CDataSet.DataSet.Device.Functions[ function_name ];
            }
            else
            {
                function = CDataSet.DataSet.Device.Functions[ ((LinkLabel)sender).Text ];
            }

            // The functor is run under the "21" name, and the name is restored after the refresh
            // below.
            if (function.Name == "21/78")
                function.Name = "21";
            CDataSet.DataSet.Functors.Run("FUNCTIONS", function.Name, this);
            
            //Update IO map info
            int index = (int)((LinkLabel)sender).Tag;
            for (int i = 0; i < function.Functions.Count; i++)
            {
                RefreshLink(m_SubFunctionLabels[ index ], io[ index ].InputSetpoint);
                index++;
            }

            io.Refresh();
            if (function.Name == "21" && CDataSet.DataSet.SetpointsSet[ "21" ][ "OUTOFSTEPENA" ] != null)
                function.Name = "21/78";
        }

        // IO function link label handler
        private void label_DoubleClick(object sender, EventArgs e)
        {
            // Users without settings rights cannot toggle anything.
            if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
                return;

            int index = (int)((Label)sender).Tag;
            
            CSetpoint s = io[ index ].InputSetpoint;
            // XOR flips only the enable bit. A value of 9 with mask 8 becomes 1, and back to 9 on
            // the next double-click.
            s.Value ^= m_FunctionBitMask;
            RefreshLink((Label)sender, s);
            io.UpdateIOMap( index );

            // Enable save button
            io.IOChanged = true;
            Toolbar_Save.Enabled = true;

            //21 and 21/78 reuse of the same functions => different states in IO matrix
            //Update function describes too
            CFunction parentfunction = CDataSet.DataSet.Device.Functions.SubFunctions[ index ].Parent;
            if(parentfunction != null)
            {
                if (parentfunction.Name == "21/78")
                    parentfunction.Name = "21";
                CDataSet.DataSet.SetpointsSet[ parentfunction.Name ].IsSetpointChanged = true;
            }
        }

        /// <summary>
        /// True when the enable bit is set in the setpoint value.
        /// </summary>
        private bool IsIOEnabled(CSetpoint s)
        {
            return (s.Value & m_FunctionBitMask) != 0;
        }

        /// <summary>
        /// Disabled labels keep their colour. Enabled ones turn blue when the bit is set and black
        /// when it is clear.
        /// </summary>
        private void RefreshLink(Label link, CSetpoint setpoint)
        {
            if (link.Enabled)
                link.ForeColor = IsIOEnabled(setpoint) ? Color.Blue : Color.Black;
        }
 
        // Tool bar menu handlers
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            // Yes saves and closes even when the save fails (after the error message). No closes
            // without saving. Cancel keeps the form open.
            if (io.IOChanged)
            {
                DialogResult result = MessageBox.Show(null,
                    "   I/O Setting was changed. Do you want to save it?   ",
                    "I/O", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    if (!CDataSet.DataSet.DataFlow.SaveData(m_IOs))
                    {
                        // Error processing
                        CMessages.ShowErrorMessage(" Failed to save I/O setting.  ");
                    }
                    else
                    {
                        CheckOnSetpointsChanged();
                    }
                }
                else if (result == DialogResult.Cancel)
                    return;
            }
            Close();
        }

        /// <summary>
        /// Reloads from the device, then recolours every label and redraws the matrix.
        /// </summary>
        private void toolStripButton_Reload_Click(object sender, EventArgs e)
        {
            LoadIOSetpoints();

            // Refresh links
            for (int i = 0; i < m_SubFunctionLabels.Length; i++)
                RefreshLink(m_SubFunctionLabels[ i ], io[ i ].InputSetpoint);

            io.Refresh();
        }

        // Main menu handler
        private void MenuItem_Print_Click(object sender, EventArgs e)
        {
            // The hidden browser is added to this form so the print dialog has a parent. The HTML
            // is fully built before the dialog opens.
            WebBrowser browser = new WebBrowser();
            browser.Visible = false;
            browser.Size = new Size(640, 480);//don't change it
            browser.Location = new Point(10, 10);
            this.Controls.Add(browser);

            CreateHtmlDocument(browser);

            browser.ShowPrintDialog();
        }

        private void MenuItem_PrintPreview_Click(object sender, EventArgs e)
        {
            // Same as Print, but opens the preview dialog instead.
            WebBrowser browser = new WebBrowser();
            browser.Visible = false;
            browser.Size = new Size(640, 480);
            browser.Location = new Point(10, 10);
            this.Controls.Add(browser);

            CreateHtmlDocument(browser);

            browser.ShowPrintPreviewDialog();
        }

        // IO control handlers
        private bool OnChangeIOValue(CIOControl sender, int index, int position)
        {
            // Accepts every change by returning true, whatever the arguments.
            CFunctions subFunctions = CDataSet.DataSet.Device.Functions.SubFunctions;

            return true;
        }

        /// <summary>
        /// Wired to the matrix's `MouseDoubleClick`. Without settings rights it clears `IOChanged`
        /// and ignores the click. Otherwise it forwards the click and enables Save if the control
        /// reports a change.
        /// </summary>
        private void io_MouseClick(object sender, MouseEventArgs e)
        {
            if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
            {
                io.IOChanged = false;
                return;
            }

            io.OnIOMouseClick( true, e );

            if (io.IOChanged)
                Toolbar_Save.Enabled = true;
        }

        // Save data if possible
        private void Toolbar_Save_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when not in local mode. On success it clears the change
            // state and raises the pending setpoint notifications. On failure the flags stay set,
            // so the user can retry.
            if (m_IOs != null)
            {
                if (!CDataSet.DataSet.Device.AccessControl.IsLocalMode &&
                    MessageBox.Show(null,
                    " Do you really want to save I/Os to the device?   ", "Save",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

				if (CDataSet.DataSet.DataFlow.SaveData(m_IOs))
				{
					io.IOChanged = false;

					Toolbar_Save.Enabled = false;

					//Must be set here or the 21 <> 21/78 will be wrong
					CheckOnSetpointsChanged();
				}
				else
				{
					CMessages.ShowSaveSetpointsErrorMessage();
				}
			}
		}

		/// <summary>
		/// For each function whose setpoints set is flagged changed, it invokes
		/// `OnSetpointsChanged` with the set's ID and clears the flag. The same "21"/"21/78" name
		/// switch is applied around the lookup.
		/// </summary>
		private void CheckOnSetpointsChanged()
		{
			CFunctions functions = CDataSet.DataSet.Device.Functions;
			for (int i = 0; i < functions.Count; i++)
			{
				CFunction function = functions[i];
				if (function.Name == "21/78")
				{
					function.Name = "21";
				}
				CSetpoints setpoints = CDataSet.DataSet.SetpointsSet[function.Name];
				if (setpoints.IsSetpointChanged)
				{

					if (setpoints.OnSetpointsChanged != null)
						setpoints.OnSetpointsChanged(setpoints, setpoints.ID);

					setpoints.IsSetpointChanged = false;
				}
				if (function.Name == "21" && CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] != null)
				{
					function.Name = "21/78";
				}
			}
		}
 
        /// <summary>
        /// Writes one table row per sub-function. A function header cell spanning its sub-function
        /// rows is emitted whenever the parent changes, so one function's sub-functions are
        /// expected to be consecutive.
        /// </summary>
        private void CreateHtmlDocument(WebBrowser browser)
        {
            CHtmlDocumentBase builder = new CHtmlDocumentBase(browser);

            CFunctions functions = CDataSet.DataSet.Device.Functions.SubFunctions;

            // Build generic HTML information
            builder.BeginHtml("I/O Map", m_strStyle);
            builder.AppendLine("<H1>M-3430 I/O Map</H1>");  
            CAllSetpointsHtmlDoc.PrintSystemInformation(builder);
            builder.AppendLine("<TABLE id='Table1' width='100%' cellSpacing='0' cellPadding='0'");
            builder.AppendLine("<TR>");
            builder.AppendLine("<TH colSpan='2'style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Functions</TH>");
            builder.AppendLine("<TD style='FONT-SIZE: 7pt; width: 5.8%; HEIGHT: 16px; BORDER-top: gray 1px groove'>DISABLED</TD>");
            builder.AppendLine("<TD colSpan='8' style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Outputs</TD>");
            builder.AppendLine("<TD colSpan='7' style='FONT-SIZE: 10pt; HEIGHT: 16px; BORDER-top: gray 1px groove'>Blocking Inputs</TD>");
            builder.AppendLine("</TR>");

            CIOAssign io;
            CFunction function = null;
            int inputs;
            int outputs;
            bool enabled;
            for (int i = 0; i < functions.Count; i ++)
            {
                builder.AppendLine("<TR>");
                // `function` starts null, so the first row always opens a header cell.
                if (function != functions[ i ].Parent)
                {
                    function = functions[ i ].Parent;
                    builder.AppendLine("<TH rowSpan='" + function.Functions.Count + "'>" + function.Name + "</TH>");
                }
                builder.AppendLine("<TD style='width:6%'>" + functions[i].Description + "</TD>");

                // Disable or no
                io = this.io[i];
                inputs = io.InputsValue;
                outputs = io.OutputsValue;

                // A row reads DISABLED when either the sub-function or the matrix row is disabled.
                enabled = functions[i].Enabled && io.FunctionEnabled;
                if (enabled)
                    builder.AppendLine("<TD>&nbsp;</TD>");
                else
                    builder.AppendLine("<TD>DISABLED</TD>");
                
                for (int j = 0; j < CIOAssign.OutputsCount; j ++)
                {
                    // Set output bits print their 1-based number. Bit index 2 prints "3"; unset
                    // bits print a blank cell.
                    if ((outputs & CIOAssign.OutputsBitMask[j]) != 0)
                        builder.AppendLine("<TD>" + (j + 1) + "</TD>");
                    else
                        builder.AppendLine("<TD>&nbsp;</TD>");
                }

                for (int j = 0; j < CIOAssign.InputsCount; j ++)
                {                    
                    // Set input bits print the input's name from the control instead of a number.
                    if ((inputs & CIOAssign.InputsBitMask[j]) != 0)
                        builder.AppendLine("<TD>" + this.io.InputNames[j] + "</TD>");
                    else
                        builder.AppendLine("<TD>&nbsp;</TD>");
                }

                builder.AppendLine("</TR>");
            }

            builder.AppendLine("</TABLE>");
            builder.EndHtml();

            // Make sure all HTML is loaded (at most 5 s: Mono's browser never completes)
            DateTime end = DateTime.Now.AddSeconds(5);
            // Pumps messages so the browser can load, giving up after 5 seconds.
            while (browser.ReadyState != WebBrowserReadyState.Complete && DateTime.Now < end)
                Application.DoEvents();
        }

        /// <summary>
        /// Draws output numbers every 46 px at x = 46*i + 18, so 1 is at 18 and 2 at 64. Numbers
        /// beyond `RegularOutputsCount` are drawn light grey.
        /// </summary>
        private void label_Outputs_Paint(object sender, PaintEventArgs e)
        {
            float width = 45 + 1;
            int normal = CIOExt.RegularOutputsCount;
            for (int i = 0; i < CIOAssign.OutputsCount; i ++)
            {
                e.Graphics.DrawString((i + 1).ToString(), SystemFonts.DefaultFont, 
                    (i < normal) ? Brushes.Green : Brushes.LightGray,
                    new PointF(width * i + width - 28, 18));
            }
        }

        /// <summary>
        /// Input 0 is drawn as "FL" at x = 10. The rest use 45 px steps at x = 45*i + 18, so 1 is
        /// at 63. Indices from `RegularInputsCount` up are light grey.
        /// </summary>
        private void label_Inputs_Paint(object sender, PaintEventArgs e)
        {
            float width = 45;
            int normal = CIOExt.RegularInputsCount;
            e.Graphics.DrawString("FL", SystemFonts.DefaultFont, 
                Brushes.Green,
                new PointF(10, 18));
            for (int i = 1; i < CIOAssign.InputsCount; i ++)
            {
                e.Graphics.DrawString(i.ToString(), SystemFonts.DefaultFont, 
                    (i < normal) ? Brushes.Green : Brushes.LightGray,
                    new PointF(width * i + width - 27, 18));
            }
        }

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Matrix control whose rows are addressed by the running sub-function index.
		/// </summary>
		private CIOControlM3430 io;
		private ToolStrip _Tools;
		private ToolStripButton toolStripButtonClose;
		private ToolStripButton toolStripButton_Reload;
		private ToolStripButton Toolbar_Save;
		private ToolStripMenuItem MenuItem_Print;
		private ToolStripMenuItem MenuItem_PrintPreview;
		private SplitContainer splitContainer1;

		/// <summary>
		/// Designer layout. Close and Reload start hidden, Save starts disabled, the matrix's
		/// double-click goes to `io_MouseClick` and Load goes to `FormIOMap_Load`.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIOMap));
			this._Tools = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Reload = new System.Windows.Forms.ToolStripButton();
			this.Toolbar_Save = new System.Windows.Forms.ToolStripButton();
			this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.label_Inputs = new System.Windows.Forms.Label();
			this.label_Outputs = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.io = new M3430.CIOControlM3430();
			this._Tools.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.io)).BeginInit();
			this.SuspendLayout();
			// 
			// _Tools
			// 
			this._Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonClose,
            this.toolStripButton_Reload,
            this.Toolbar_Save,
            this.MenuItem_Print,
            this.MenuItem_PrintPreview});
			this._Tools.Location = new System.Drawing.Point(0, 0);
			this._Tools.Name = "_Tools";
			this._Tools.Size = new System.Drawing.Size(818, 25);
			this._Tools.TabIndex = 4;
			this._Tools.Text = "toolStrip1";
			// 
			// toolStripButtonClose
			// 
			this.toolStripButtonClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
			this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonClose.Name = "toolStripButtonClose";
			this.toolStripButtonClose.Size = new System.Drawing.Size(40, 22);
			this.toolStripButtonClose.Text = "Close";
			this.toolStripButtonClose.Visible = false;
			this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
			// 
			// toolStripButton_Reload
			// 
			this.toolStripButton_Reload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_Reload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Reload.Image")));
			this.toolStripButton_Reload.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Reload.Name = "toolStripButton_Reload";
			this.toolStripButton_Reload.Size = new System.Drawing.Size(47, 22);
			this.toolStripButton_Reload.Text = "Reload";
			this.toolStripButton_Reload.Visible = false;
			this.toolStripButton_Reload.Click += new System.EventHandler(this.toolStripButton_Reload_Click);
			// 
			// Toolbar_Save
			// 
			this.Toolbar_Save.Enabled = false;
			this.Toolbar_Save.Image = ((System.Drawing.Image)(resources.GetObject("Toolbar_Save.Image")));
			this.Toolbar_Save.ImageTransparentColor = System.Drawing.Color.Black;
			this.Toolbar_Save.Name = "Toolbar_Save";
			this.Toolbar_Save.Size = new System.Drawing.Size(51, 22);
			this.Toolbar_Save.Text = "Save";
			this.Toolbar_Save.Click += new System.EventHandler(this.Toolbar_Save_Click);
			// 
			// MenuItem_Print
			// 
			this.MenuItem_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Print.Image")));
			this.MenuItem_Print.ImageTransparentColor = System.Drawing.Color.Black;
			this.MenuItem_Print.Name = "MenuItem_Print";
			this.MenuItem_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.MenuItem_Print.Size = new System.Drawing.Size(60, 25);
			this.MenuItem_Print.Text = "&Print";
			this.MenuItem_Print.Click += new System.EventHandler(this.MenuItem_Print_Click);
			// 
			// MenuItem_PrintPreview
			// 
			this.MenuItem_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_PrintPreview.Image")));
			this.MenuItem_PrintPreview.ImageTransparentColor = System.Drawing.Color.Black;
			this.MenuItem_PrintPreview.Name = "MenuItem_PrintPreview";
			this.MenuItem_PrintPreview.Size = new System.Drawing.Size(104, 25);
			this.MenuItem_PrintPreview.Text = "Print Pre&view";
			this.MenuItem_PrintPreview.Click += new System.EventHandler(this.MenuItem_PrintPreview_Click);
			// 
			// label_Inputs
			// 
			this.label_Inputs.BackColor = System.Drawing.Color.Transparent;
			this.label_Inputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_Inputs.Location = new System.Drawing.Point(483, 2);
			this.label_Inputs.Name = "label_Inputs";
			this.label_Inputs.Size = new System.Drawing.Size(322, 36);
			this.label_Inputs.TabIndex = 1;
			this.label_Inputs.Text = "Blocking Inputs";
			this.label_Inputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_Inputs.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Inputs_Paint);
			// 
			// label_Outputs
			// 
			this.label_Outputs.BackColor = System.Drawing.Color.Transparent;
			this.label_Outputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_Outputs.Location = new System.Drawing.Point(109, 2);
			this.label_Outputs.Name = "label_Outputs";
			this.label_Outputs.Size = new System.Drawing.Size(374, 36);
			this.label_Outputs.TabIndex = 2;
			this.label_Outputs.Text = "Outputs";
			this.label_Outputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_Outputs.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Outputs_Paint);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 25);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label_Outputs);
			this.splitContainer1.Panel1.Controls.Add(this.label_Inputs);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.Panel2.Controls.Add(this.io);
			this.splitContainer1.Size = new System.Drawing.Size(806, 548);
			this.splitContainer1.SplitterDistance = 38;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 3;
			// 
			// io
			// 
			this.io.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.io.ControlSize = new System.Drawing.Size(17, 15);
			this.io.Count = 29;
			this.io.IOChanged = false;
			this.io.Location = new System.Drawing.Point(109, 2);
			this.io.Name = "io";
			this.io.Size = new System.Drawing.Size(697, 495);
			this.io.TabIndex = 1;
			this.io.TabStop = false;
			this.io.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.io_MouseClick);
			// 
			// FormIOMap
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ClientSize = new System.Drawing.Size(818, 573);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this._Tools);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MinimumSize = new System.Drawing.Size(400, 300);
			this.Name = "FormIOMap";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "I/O Map";
			this.Load += new System.EventHandler(this.FormIOMap_Load);
			this._Tools.ResumeLayout(false);
			this._Tools.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.io)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
