/*
 * Shows sequence-of-events records for the connected device and prints them as an HTML report. A
 * file is loaded from disk, or the last download is loaded when the form opens, into a keyed
 * collection held in m_Events. InitializeEventView must run before ShowEvent, because it builds
 * the metering rows that ShowEvent only fills with values. Selecting a row in the event list calls
 * ShowEvent for that row's event, and m_CurrentIndex avoids redrawing the event already shown.
 * Print and preview share one hidden browser and one cached report in doc, which is rebuilt from
 * m_RangeStart..m_RangeEnd after a new file or a new range clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DeviceDataSet;
using M3430;
using Setpoint;
using Utility;
using BasicControls;

namespace M3425AE
{
	/// <summary>
	/// Shows sequence-of-events records one event at a time and builds an HTML report for a chosen
	/// range.
	/// </summary>
	public class FormSERView : System.Windows.Forms.Form
	{
		#region Private member variables...
		/// <summary>
		/// Keyed collection read through STRUCT, DATA and SYSTEM. It stays null until a file loads.
		/// </summary>
		private CCollectionBase m_Events = null;
		/// <summary>
		/// -1 means no event is shown yet.
		/// </summary>
		private int m_CurrentIndex = -1;
		/// <summary>
		/// First event number of the report range, 1-based and inclusive. InitializeEventView
		/// resets only m_RangeEnd, so this value is kept across file loads.
		/// </summary>
		private int m_RangeStart = 1;
		private System.Windows.Forms.WebBrowser browser;
		/// <summary>
		/// Cached report. Null means CreateHtmlDocument builds it again on the next print or
		/// preview.
		/// </summary>
		private CHtmlDocumentBase doc = null;
		/// <summary>
		/// Number of events in DATA, not list rows, because fault rows add extra rows to listEvent.
		/// It is the upper bound offered by the range dialog.
		/// </summary>
		private int m_TotalEventCount=0;
		/// <summary>
		/// Last event number of the report, inclusive. While it is 0, the report loop runs no times
		/// and only the header is printed.
		/// </summary>
		private int m_RangeEnd=0;
		#endregion
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private ExListView listEvent;
		private System.Windows.Forms.ToolStripButton tool_Open;
		private System.Windows.Forms.ToolStripButton tool_Close;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintPreview;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.GroupBox group_Event;
		private ExListView meterList;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private Outputs outputs1;
		private Inputs inputs1;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private Outputs outputs2;
		private Inputs inputs2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tool_SetRange;

		#region HTML document header...
		/// <summary>
		/// CreateHtmlDocument uses D1 for labels and D2 for values of the I/O and fault lines. It
		/// uses D3 and D4 for the metering captions and their values with units.
		/// </summary>
		private string m_strStyle = 
			@"<STYLE>
        .D1 {
	        DISPLAY: inline; WIDTH: 25%; COLOR: black; HEIGHT: 10px; ms_positioning: FlowLayout
        }
        .D2 {
	        DISPLAY: inline; WIDTH: 24%; COLOR: navy; HEIGHT: 10px; ms_positioning: FlowLayout
        }
        .D3 {
	        DISPLAY: inline; WIDTH: 13%; COLOR: black; HEIGHT: 10px; ms_positioning: FlowLayout
        }
        .D4 {
	        DISPLAY: inline; WIDTH: 11.9%; COLOR: navy; HEIGHT: 10px; ms_positioning: FlowLayout
        }
	    H1 { FONT-SIZE: 16pt;TEXT-ALIGN: center}
	    H2 { FONT-SIZE: 12pt;TEXT-ALIGN: left; padding-left: 8px}
        BODY {
	        FONT-SIZE: 8pt; COLOR: black; FONT-FAMILY: 'Times New Roman'
        }
        </STYLE>";
		#endregion

		#region Construction...
		public FormSERView()
		{
			InitializeComponent();

			// This runs after InitializeComponent, so it replaces the font the designer set.
			this.Font = CDeviceContext.SystemFont;

			inputs1.SetAutoCheck(false);
			inputs2.SetAutoCheck(false);
			outputs1.SetAutoCheck(false);
			outputs2.SetAutoCheck(false);

			// Only inputs1 and inputs2 get this call. outputs1 and outputs2 do not.
			inputs1.UseInitiateSetting();
			inputs2.UseInitiateSetting();
		}
		#endregion

		#region Cloing event...
		private void tool_Close_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region Menu and tool handler...
		private void tool_Open_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog dlg = new OpenFileDialog();
				dlg.Filter = "Sequence of events files (*.evt)|*.evt|All files (*.*)|*.*";
				if(dlg.ShowDialog(this) == DialogResult.OK)
				{
					// Loads into a new collection, so m_Events changes only after the device check
					// passes. A failed or foreign file leaves the current view and cached report
					// as they were.
					CCollectionBase loaded = new CCollectionBase();
					// Filled by whichever loader succeeds. It is then compared with the connected
					// device's ID.
					string strDeviceID = "";

					bool result = true;
					// Tries the archive format first and falls back to the binary event file
					// format.
					if(!CArchive.LoadObjects(dlg.FileName, loaded, "SER", ref strDeviceID))
					{
						if(!CSequenceEvent.LoadBinaryEventFile(dlg.FileName, loaded, ref strDeviceID))
						{
							ShowLoadErrorMessage();
							result = false;
						}
					}

					if(result)
					{
						// Only files from the connected device type are shown. Any other known
						// device is named, and an unknown one is reported as a load failure.
						if(strDeviceID==CDataSet.DataSet.Device.DeviceID.ToString())
						{
							m_Events = loaded;
							InitializeEventView();

							// The cached report belongs to the previous file, so the next print or
							// preview rebuilds it.
							doc = null;
						}
						else
						{
							string strDevice = CDeviceControl.DeviceControl.GetDeviceName(strDeviceID);
							if(strDevice!=null)
							{
								MessageBox.Show(" The Sequence of events file is a " + strDevice + " file.  ","Sequence of Events",
									MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								ShowLoadErrorMessage();
							}
						}
					}
				}
			}
			catch
			{
				// Any exception, from the dialog, either loader or the view setup, ends here with
				// the same message.
				ShowLoadErrorMessage();
			}
		}

		private void ShowLoadErrorMessage()
		{
			MessageBox.Show("   Failed to load the sequence of events records.    ","Error",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void InitializeEventView()
		{
			try
			{
				// An exception anywhere in this method, such as a missing key or an unexpected
				// type, ends it silently through the empty catch.
				CCollectionBase file = (CCollectionBase)m_Events["STRUCT"];
				CCollectionBase events=(CCollectionBase)m_Events["DATA"];

				CCollectionBase meteringItems = (CCollectionBase)file["METERING"];
				// Index 0 holds the captions and index 1 the units. Units are read by caption
				// index, so the units array must be at least as long.
				string[] strMeteringCaptions = (string[])meteringItems[0];
				string[] strMeteringUnits = (string[])meteringItems[1];

				meterList.BeginUpdate();
				meterList.Items.Clear();
				for(int i=0; i<strMeteringCaptions.Length; i++)
				{
					ListViewItem item = new ListViewItem(strMeteringCaptions[i]); 
					item.UseItemStyleForSubItems = false;
					item.SubItems.Add("");
					item.SubItems.Add(strMeteringUnits[i]);
					item.SubItems[1].ForeColor = Color.Blue;
					item.SubItems[2].ForeColor = Color.DarkGreen;
					meterList.Items.Add(item);
				}
				meterList.EndUpdate();

				listEvent.BeginUpdate();
				listEvent.Items.Clear();

				m_TotalEventCount=events.Count;

				// A newly loaded file resets the range end to the full event count.
				m_RangeEnd=m_TotalEventCount;
				for(int i=0; i<events.Count; i++)
				{
					CCollectionBase evt = (CCollectionBase)events[i];

					// The first column shows the 1-based number, so events[0] appears as "1".
					ListViewItem item = new ListViewItem((i+1).ToString());
					// The event row and each of its fault rows carry the same 0-based event index,
					// so selecting a fault row shows its event.
					item.Tag = i;
					item.SubItems.Add((string)evt["T"]);
					// Colours alternate by event parity, so fault rows share the colour of their
					// event and neighbouring events differ.
					item.ForeColor = ((i & 1) != 0 ? Color.Blue : Color.DarkGreen);
					listEvent.Items.Add(item);

					CCollectionBase faultItems = (CCollectionBase)evt["F"];
					for(int nSubIndex=0; nSubIndex<faultItems.Count; nSubIndex++)
					{
						item = new ListViewItem("");
						item.Tag = i;
						// Shows each fault as key and value, for example "key: text".
						item.SubItems.Add(faultItems.GetKey(nSubIndex) + ": " + (string)faultItems[nSubIndex]);
						item.ForeColor = ((i & 1) != 0 ? Color.Blue : Color.DarkGreen);
						listEvent.Items.Add(item);
					}
				}
				listEvent.EndUpdate();
			
				// With no events, the panels keep their previous contents and the range button
				// stays as it was.
				if(events.Count>0)
				{
					ShowEvent(0);
					// The button is enabled once a file with events has loaded. Nothing in this
					// form disables it again.
					tool_SetRange.Enabled=true;
				}
			}
			catch
			{
			}
		}

		private void ShowEvent(int index)
		{
			try
			{
				// The group title uses the 1-based number, so index 2 shows "#3".
				group_Event.Text = "#" + (index+1).ToString();

				// index is the 0-based position in DATA, the same value stored in each list row's
				// Tag.
				CCollectionBase evt = (CCollectionBase)((CCollectionBase)m_Events["DATA"])[index];

				// The values are stored as boxed int. They must be unboxed as int before the uint
				// cast, because unboxing straight to uint throws, and the int-to-uint cast keeps
				// bit 31.
				inputs1.SetValue((uint)(int)evt["IP"]);
				inputs2.SetValue((uint)(int)evt["ID"]);
				outputs1.SetValue((uint)(int)evt["OP"]);
				outputs2.SetValue((uint)(int)evt["OD"]);

				string[] values = (string[])evt["METERING"];
				meterList.BeginUpdate();
				for(int i=0; i<values.Length; i++)
				{
					// Values fill the rows built from the captions in the same order. A value with
					// no matching row throws and is swallowed, and m_CurrentIndex keeps its old
					// value.
					meterList.Items[i].SubItems[1].Text = values[i];
				}
				meterList.EndUpdate();

				// This is set only after every panel has been filled, so it names the last event
				// shown in full.
				m_CurrentIndex = index;
			}
			catch
			{
			}
		}

		private void listEvent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The event also fires when the selection is cleared, which leaves nothing to show.
			if(listEvent.SelectedIndices.Count<1)
				return;

			// MultiSelect is false, so the first selected item is the only one.
			ListViewItem item = listEvent.SelectedItems[0];
			// Selecting another row of the event already shown does not reload the panels.
			if((int)item.Tag != m_CurrentIndex)
				ShowEvent((int)item.Tag);
		}

		/// <summary>
		/// Runs once when the form loads. A failed load leaves the lists empty and the range button
		/// disabled.
		/// </summary>
		private void FormSERView_Load(object sender, System.EventArgs e)
		{
			if(CSequenceEvent.LastDownloadFileName!=null)
			{
				m_Events=new CCollectionBase();

				// Opens the most recent download automatically, and only when it matches the
				// connected device.
				if(CArchive.LoadObjects(CSequenceEvent.LastDownloadFileName, m_Events, "SER", CDataSet.DataSet.Device.DeviceID.ToString()))
				{
					InitializeEventView();
					return;
				}
			}
		}

		private void MenuItem_PrintPreview_Click(object sender, System.EventArgs e)
		{
			// A single hidden browser is created on first use and shared by print and preview.
			if(browser == null)
			{
				// The browser is added to Controls, so it is disposed with the form. It stays
				// hidden because only its print dialogs are used.
				browser = new System.Windows.Forms.WebBrowser();				
				this.Controls.Add(browser);
			}
			browser.Visible = false;
			browser.Location = new Point(10, 10);
			// Returns at once when a cached report exists, so repeated previews reuse the same
			// document.
			CreateHtmlDocument(browser);
			browser.ShowPrintPreviewDialog();
		}

		private void MenuItem_Print_Click(object sender, System.EventArgs e)
		{
			if(browser == null)
			{
				browser = new System.Windows.Forms.WebBrowser();				
				this.Controls.Add(browser);
			}
			browser.Visible = false;
			browser.Location = new Point(10, 10);
			// Builds or reuses the same report as the preview before the print dialog opens.
			CreateHtmlDocument(browser);
			browser.ShowPrintDialog();
		}

		private void tool_SetRange_Click(object sender, System.EventArgs e)
		{
			// The dialog limits the range to 1 through the total event count.
			FormSetRange frmSetRange=new FormSetRange(1,m_TotalEventCount,m_RangeStart,m_RangeEnd);
			if(frmSetRange.ShowDialog()==DialogResult.OK) 
			{
				// The dialog's bounds replace the range. The report is then dropped, so the next
				// print uses the new range.
				m_RangeStart=(int)frmSetRange.MinValue;
				m_RangeEnd=(int)frmSetRange.MaxValue;

				doc=null;
				System.GC.Collect();
			}
		}

		#endregion

		private void CreateHtmlDocument(WebBrowser browser)
		{
			try
			{
				// The report is cached. Opening a file or changing the range sets doc to null,
				// which forces a rebuild here.
				if(doc != null)
					return;

				// The document writes into the given browser. It is assigned to doc before the
				// body is built.
				doc = new CHtmlDocumentBase(browser);
				doc.BeginHtml("IO", this.m_strStyle);

				doc.AppendTag("H1", "M-3425A Sequence of Events Records");
				this.PrintSystemInformation(doc);

				doc.AppendLine("<HR>");

				CCollectionBase file = (CCollectionBase)m_Events["STRUCT"];
				CCollectionBase events=(CCollectionBase)m_Events["DATA"];

				CCollectionBase meteringItems = (CCollectionBase)file["METERING"];
				string[] strMeteringCaptions = (string[])meteringItems[0];
				string[] strMeteringUnits = (string[])meteringItems[1];

				// The range is 1-based and inclusive, while events are 0-based. So nIndex 1 reads
				// events[0], and m_RangeEnd equal to the count reads the last event.
				for(int nIndex=m_RangeStart; nIndex<=m_RangeEnd; nIndex++)
				{
					// nIndex is 1-based, so nIndex-1 gives the 0-based position in DATA.
					CCollectionBase evt = (CCollectionBase)events[nIndex-1];

					doc.AppendLine("<H2>" +  nIndex.ToString() + ". " + (string)evt["T"] + "</H2>");
					doc.AppendLine("<UL>");

					doc.AppendTag("DIV", "class='D1'", "Picked up Inputs:");
					// Read here as a signed int, unlike ShowEvent, which casts these values on to
					// uint for the panels.
					int inputs = (int)evt["IP"];
					// Moves the low byte up to bits 8-15, keeps bits 16-30 and drops the original
					// bits 8-15 and bit 31. For example, 0x00030005 becomes 0x00030500.
					inputs=((inputs & 0xff) << 8) |  (inputs  & 0x7fff0000);
					doc.AppendTag("DIV", "class='D2'", CIOExt.GetActiveInput(inputs));
						
					inputs = (int)evt["ID"];
					// Applies the same bit move to the dropped inputs before they are turned into
					// names.
					inputs=((inputs & 0xff) << 8) |  (inputs  & 0x7fff0000);
					doc.AppendTag("DIV", "class='D1'", "Dropped Inputs:");
					doc.AppendTag("DIV", "class='D2'", CIOExt.GetActiveInput(inputs));

					doc.AppendTag("DIV", "class='D1'", "Picked up Ouputs:");
					// Output masks go to GetActiveOutput unchanged, and the names come back joined
					// by ", ".
					doc.AppendTag("DIV", "class='D2'", CIOAssign.GetActiveOutput((int)evt["OP"],", "));

					doc.AppendTag("DIV", "class='D1'", "Dropped Ouputs:");
					doc.AppendTag("DIV", "class='D2'", CIOAssign.GetActiveOutput((int)evt["OD"], ", "));
								
					CCollectionBase faultItems = (CCollectionBase)evt["F"];
					for(int subIndex=0; subIndex<faultItems.Count; subIndex++)
					{
						doc.AppendTag("DIV", "class='D1'", faultItems.GetKey(subIndex) + ":");
						doc.AppendTag("DIV", "class='D2'", (string)faultItems[subIndex]);
					}
					doc.AppendLine("<BR><BR>");

					string[] strMeteringValues = (string[])evt["METERING"];
					// The loop runs over the event's values and reads captions[i] and units[i].
					// Both arrays must be at least as long as the values.
					for(int i=0; i<strMeteringValues.Length; i++)
					{
						doc.AppendTag("DIV", "class='D3'", strMeteringCaptions[i] + ":");
						// The unit is added in parentheses only when it is not empty.
						doc.AppendTag("DIV", "class='D4'", strMeteringValues[i] + (strMeteringUnits[i].Length>0 ? " (" + strMeteringUnits[i] + ")" : ""));
					}

					doc.AppendLine("</UL>");
						
					doc.AppendLine("<BR>");
				}


				// Closes the document. The wait below needs the browser to have received the
				// content first.
				doc.EndHtml();
				// Pumps messages until the browser has finished loading, so the print and preview
				// dialogs see the whole report.
				while(browser.ReadyState != WebBrowserReadyState.Complete)
				{
					Application.DoEvents();
				}
			
			}
			catch
			{
			}
		}

		public void PrintSystemInformation(CHtmlDocumentBase doc)
		{
			try
			{
				CCollectionBase systemInformation = (CCollectionBase)m_Events["SYSTEM"];
				// Files without a SYSTEM entry fall back to the system information of the current
				// session.
				if(systemInformation != null)
				{
					// A missing field is cast to a null string, and concatenation treats null as
					// empty.
					doc.AppendLine("Software Version: " + (string)systemInformation["SOFTWARE"] + "<BR>");
					doc.AppendLine("Relay Firmware Version: " + (string)systemInformation["FIRMWARE"] + "<BR>");
					doc.AppendLine("Serial Number: " + (string)systemInformation["SN"] + "<BR>");
					doc.AppendLine((string)systemInformation["USER"] + "<BR>");
					doc.AppendLine((string)systemInformation["USER1"] + "<BR>");
				}
				else
				{
					CAllSetpointsHtmlDoc.PrintSystemInformation(doc);
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer components are disposed here. The browser and the other controls go
			// through base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires the click and load handlers. Set Print Range starts disabled, and both lists allow
        /// a single selection only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSERView));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tool_Open = new System.Windows.Forms.ToolStripButton();
            this.tool_Close = new System.Windows.Forms.ToolStripButton();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_SetRange = new System.Windows.Forms.ToolStripButton();
            this.listEvent = new BasicControls.ExListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.group_Event = new System.Windows.Forms.GroupBox();
            this.outputs2 = new M3425AE.Outputs();
            this.inputs2 = new M3425AE.Inputs();
            this.meterList = new BasicControls.ExListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.outputs1 = new M3425AE.Outputs();
            this.inputs1 = new M3425AE.Inputs();
            this.toolStrip1.SuspendLayout();
            this.group_Event.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_Open,
            this.tool_Close,
            this.MenuItem_Print,
            this.MenuItem_PrintPreview,
            this.toolStripSeparator1,
            this.tool_SetRange});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(729, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tool_Open
            // 
            this.tool_Open.Image = ((System.Drawing.Image)(resources.GetObject("tool_Open.Image")));
            this.tool_Open.ImageTransparentColor = System.Drawing.Color.Black;
            this.tool_Open.Name = "tool_Open";
            this.tool_Open.Size = new System.Drawing.Size(53, 22);
            this.tool_Open.Text = "&Open";
            this.tool_Open.Click += new System.EventHandler(this.tool_Open_Click);
            // 
            // tool_Close
            // 
            this.tool_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tool_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tool_Close.Image = ((System.Drawing.Image)(resources.GetObject("tool_Close.Image")));
            this.tool_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_Close.Name = "tool_Close";
            this.tool_Close.Size = new System.Drawing.Size(37, 22);
            this.tool_Close.Text = "Close";
            this.tool_Close.Click += new System.EventHandler(this.tool_Close_Click);
            // 
            // MenuItem_Print
            // 
            this.MenuItem_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Print.Image")));
            this.MenuItem_Print.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.MenuItem_Print.Size = new System.Drawing.Size(57, 25);
            this.MenuItem_Print.Text = "&Print";
            this.MenuItem_Print.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // MenuItem_PrintPreview
            // 
            this.MenuItem_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_PrintPreview.Image")));
            this.MenuItem_PrintPreview.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_PrintPreview.Name = "MenuItem_PrintPreview";
            this.MenuItem_PrintPreview.Size = new System.Drawing.Size(98, 25);
            this.MenuItem_PrintPreview.Text = "Print Pre&view";
            this.MenuItem_PrintPreview.Click += new System.EventHandler(this.MenuItem_PrintPreview_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tool_SetRange
            // 
            this.tool_SetRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tool_SetRange.Enabled = false;
            this.tool_SetRange.Image = ((System.Drawing.Image)(resources.GetObject("tool_SetRange.Image")));
            this.tool_SetRange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_SetRange.Name = "tool_SetRange";
            this.tool_SetRange.Size = new System.Drawing.Size(86, 22);
            this.tool_SetRange.Text = "Set Print Range";
            this.tool_SetRange.Click += new System.EventHandler(this.tool_SetRange_Click);
            // 
            // listEvent
            // 
            this.listEvent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listEvent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listEvent.ForeColor = System.Drawing.Color.Blue;
            this.listEvent.FullRowSelect = true;
            this.listEvent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listEvent.Location = new System.Drawing.Point(9, 30);
            this.listEvent.MultiSelect = false;
            this.listEvent.Name = "listEvent";
            this.listEvent.Size = new System.Drawing.Size(217, 362);
            this.listEvent.TabIndex = 1;
            this.listEvent.UseCompatibleStateImageBehavior = false;
            this.listEvent.View = System.Windows.Forms.View.Details;
            this.listEvent.SelectedIndexChanged += new System.EventHandler(this.listEvent_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Event Summary";
            this.columnHeader2.Width = 157;
            // 
            // group_Event
            // 
            this.group_Event.Controls.Add(this.outputs2);
            this.group_Event.Controls.Add(this.inputs2);
            this.group_Event.Controls.Add(this.meterList);
            this.group_Event.Controls.Add(this.outputs1);
            this.group_Event.Controls.Add(this.inputs1);
            this.group_Event.Location = new System.Drawing.Point(232, 25);
            this.group_Event.Name = "group_Event";
            this.group_Event.Size = new System.Drawing.Size(490, 367);
            this.group_Event.TabIndex = 3;
            this.group_Event.TabStop = false;
            this.group_Event.Text = "Event #1";
            // 
            // outputs2
            // 
            this.outputs2.Caption = "Outputs Drop";
            this.outputs2.CountPerRow = 6;
            this.outputs2.EnableEmptyWarning = false;
            this.outputs2.Location = new System.Drawing.Point(244, 268);
            this.outputs2.Name = "outputs2";
            this.outputs2.Size = new System.Drawing.Size(238, 90);
            this.outputs2.TabIndex = 27;
            // 
            // inputs2
            // 
            this.inputs2.Caption = "Inputs Drop";
            this.inputs2.CountPerRow = 6;
            this.inputs2.Location = new System.Drawing.Point(244, 93);
            this.inputs2.Name = "inputs2";
            this.inputs2.Size = new System.Drawing.Size(238, 73);
            this.inputs2.TabIndex = 26;
            // 
            // meterList
            // 
            this.meterList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader8});
            this.meterList.ForeColor = System.Drawing.Color.Navy;
            this.meterList.FullRowSelect = true;
            this.meterList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.meterList.Location = new System.Drawing.Point(10, 19);
            this.meterList.Margin = new System.Windows.Forms.Padding(1);
            this.meterList.MultiSelect = false;
            this.meterList.Name = "meterList";
            this.meterList.ShowGroups = false;
            this.meterList.Size = new System.Drawing.Size(228, 339);
            this.meterList.TabIndex = 25;
            this.meterList.UseCompatibleStateImageBehavior = false;
            this.meterList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Item";
            this.columnHeader3.Width = 94;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Value";
            this.columnHeader5.Width = 63;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Unit";
            this.columnHeader8.Width = 51;
            // 
            // outputs1
            // 
            this.outputs1.Caption = "Outputs Pickup";
            this.outputs1.CountPerRow = 6;
            this.outputs1.EnableEmptyWarning = false;
            this.outputs1.Location = new System.Drawing.Point(244, 172);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(238, 90);
            this.outputs1.TabIndex = 24;
            // 
            // inputs1
            // 
            this.inputs1.Caption = "Inputs Pickup";
            this.inputs1.CountPerRow = 6;
            this.inputs1.Location = new System.Drawing.Point(244, 14);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(238, 73);
            this.inputs1.TabIndex = 23;
            // 
            // FormSERView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(729, 399);
            this.Controls.Add(this.group_Event);
            this.Controls.Add(this.listEvent);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSERView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "View Sequence of Events Record";
            this.Load += new System.EventHandler(this.FormSERView_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.group_Event.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
