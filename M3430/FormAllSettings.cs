/*
 * Builds an HTML report of the device's setpoints inside a WebBrowser, and shows, prints or
 * previews it. Loading fills an ordered, keyed list of print delegates and downloads the setpoint
 * group for each key through a progress dialog, unless the data flow is local. It then calls each
 * delegate in list order, and each appends one block to a CAllSetpointsHtmlDoc. Once the document
 * is finished, modify mode is switched on. A click on a link whose path names a block id opens an
 * editor and redraws only that block. The printing constructor builds the document in a hidden
 * browser, then prints or previews it and disposes the form when the document completes.
 */
namespace M3430
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Setpoint;
	using Utility;
	using DeviceDataSet;

	// =======================================================================================
	public class FormAllSettings : Form
	{
		/// <summary>
		/// Source of the setpoint groups. They are looked up by the same keys as m_List, so every
		/// key added in GenerateFunctionList must exist here.
		/// </summary>
		protected CSetpointsSet m_SetpointsSet;
		protected CFunctions functions;
		/// <summary>
		/// Keeps insertion order. That order sets both the download order in OnDownloading and the
		/// order of blocks in the HTML. The keys also serve as ids for functions, setpoint groups
		/// and HTML elements.
		/// </summary>
		protected CCollection<PrintFunction> m_List;
		/// <summary>
		/// ANDed with an enable setpoint's value to decide whether a sub-block is drawn as enabled.
		/// With 0xff only the low byte counts, so a value of 0x100 shows as disabled.
		/// </summary>
		protected int m_FunctionEnableMask;
		/// <summary>
		/// Stops LoadAllSetpoints from downloading again. Load and Reload clear it to force a fresh
		/// download.
		/// </summary>
		private bool m_Loaded;
		private IContainer components;
		private ToolStrip _Tools;
		private WebBrowser browser;
		private ToolStripMenuItem MenuItem_Print;
		private ToolStripMenuItem MenuItem_PrintPreview;
		private ToolStripButton toolStripButton2;
		private ToolStripButton MenuItem_Reload;
		private ToolStripSeparator toolStripSeparator1;
		/// <summary>
		/// Load copies this to browser.AllowNavigation, so it only takes effect if it is set before
		/// the form loads.
		/// </summary>
		public bool NavigatingEnabled = true;

		/// <summary>
		/// Designer path. The Load handler wired in InitializeComponent builds the document when
		/// the form is first shown.
		/// </summary>
		public FormAllSettings()
		{
			InitializeComponent();
			Font = CDeviceContext.SystemFont;
			m_FunctionEnableMask = 0xff;
			m_SetpointsSet = CDataSet.DataSet.SetpointsSet;
		}

		/// <summary>
		/// InitializeComponent is not called here, so components stays null and browser is a new
		/// hidden control with no parent form. Every exception is swallowed, so a failed build
		/// leaves the form unused and reports nothing.
		/// </summary>
		public FormAllSettings(bool printing)
		{
			try {
				m_FunctionEnableMask = 0xff;
				m_SetpointsSet = CDataSet.DataSet.SetpointsSet;

				browser = new WebBrowser();
				browser.Visible = false;
				// PrintDocument reads this back as a bool: true opens the print dialog, false
				// opens the preview.
				browser.Tag		= printing;
				browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);
				// The form is never shown on this path, so Load is called directly. It ignores its
				// null arguments.
				FormAllSettings_Load(null, null);
			}
			catch {}
		}

		public CSetpointsSet SetpointsSet
		{
			get {return m_SetpointsSet;}
			set {m_SetpointsSet = value;}
		}
		/// <summary>
		/// Created anew on each load. Its ModifyMode flag gates both browser_Navigating and
		/// RefreshFunction.
		/// </summary>
		protected CAllSetpointsHtmlDoc doc;
		/// <summary>
		/// Each delegate receives its own m_List key, so one method can look up its function and
		/// setpoints by id.
		/// </summary>
		public delegate void PrintFunction(string id);
		#region private 
		/// <summary>
		/// Runs once the hidden browser finishes the document. For preview, the browser is added to
		/// the main form's controls only while the preview dialog is open. Either way it then
		/// disposes the browser and this form.
		/// </summary>
		private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			try {
				WebBrowser browser = (WebBrowser)sender;
				if ((bool)browser.Tag) {
					browser.ShowPrintDialog();
				}
				else {
					CDeviceContext.DeviceContext.MainForm.Controls.Add(browser);
					browser.ShowPrintPreviewDialog();
					CDeviceContext.DeviceContext.MainForm.Controls.Remove(browser);
				}
				browser.Dispose();
				Dispose();
			}
			catch {}
		}

		private void MenuItem_PrintPreview_Click(object sender, EventArgs e)
		{
			browser.ShowPrintPreviewDialog();
		}

		private void MenuItem_Print_Click(object sender, EventArgs e)
		{
			browser.ShowPrintDialog();
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The steps must run in this order. Print methods read functions, GenerateFunctionList
		/// must fill m_List before LoadAllSetpoints iterates it, and a failed or cancelled download
		/// disposes the form before any HTML is built.
		/// </summary>
		protected void FormAllSettings_Load(object sender, EventArgs e)
		{
			m_Loaded = false;
			functions = CDataSet.DataSet.Device.Functions;
			GenerateFunctionList();
			if (!LoadAllSetpoints()) {
				Dispose();
				return;
			}
			doc = new CAllSetpointsHtmlDoc(browser);
			doc.BeginHtml(CDataSet.DataSet.Device.DeviceName);
			doc.AppendLine("<H1>" + CDataSet.DataSet.Device.DeviceName + " All Setpoints</H1>");
			PrintInformation();
			// An exception from any delegate skips the remaining blocks and closes the form. The
			// document is still ended below.
			try {
				for (int i = 0; i < m_List.Count; i++) {
					m_List[i](m_List.GetKey(i));
				}
			}
			catch {
				Close();
			}
			doc.AppendLine("<BR>");
			doc.EndHtml();
			// Attached only after all content is written. ModifyMode is turned on last, so
			// navigations made while building are ignored by the handler.
			browser.Navigating += new WebBrowserNavigatingEventHandler(browser_Navigating);
			browser.AllowNavigation = NavigatingEnabled;
			doc.ModifyMode = true;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		/// <summary>
		/// Takes the id as everything after the first '/' of the path. "/32" gives "32", and
		/// "/50/27" gives "50/27", because only the first slash is used. If the document has an
		/// element with that id, the "FUNCTIONS" functor runs for it. On OK the block is redrawn
		/// through its delegate and EndModify. Navigation is cancelled once the id step is reached,
		/// but not when modify mode is off or the path has no slash.
		/// </summary>
		protected void browser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			try {
				if (!doc.ModifyMode) {
					return;
				}
				int index = e.Url.AbsolutePath.IndexOf('/');
				if (index < 0) {
					return;
				}
				string id = e.Url.AbsolutePath.Substring(index + 1);
				HtmlElement element = browser.Document.GetElementById(id);
				if (element != null) {
					// m_List is indexed by key here, so the id taken from the URL must match a key
					// added in GenerateFunctionList.
					if (CDataSet.DataSet.Functors.Run("FUNCTIONS", id, this) == DialogResult.OK){
						m_List[id](id);
						doc.EndModify(element);
					}
				}
				e.Cancel = true;
			}
			catch {}
		}

		/// <summary>
		/// Like the navigating path but without the editor dialog. Does nothing while modify mode
		/// is off or when no element has this id, for example a block that PrintOSCSetup skipped.
		/// </summary>
		private void RefreshFunction(string id)
		{
			if (!doc.ModifyMode) {
				return;
			}
			HtmlElement element = browser.Document.GetElementById(id);
			if (element != null) {
				m_List[id](id);
				doc.EndModify(element);
			}
		}

		/// <summary>
		/// Virtual, so derived forms can supply their own list. The insertion order below is the
		/// report order and the download order. "SYSTEM" and "OSCSETUP" use only setpoints, not
		/// functions.
		/// </summary>
		protected virtual void GenerateFunctionList()
		{
			m_List = new CCollection<PrintFunction>();
			m_List.Add("SYSTEM", new PrintFunction(PrintSystem));
			m_List.Add("21", new PrintFunction(PrintF21));
			m_List.Add("24", new PrintFunction(PrintF24));
			m_List.Add("27", new PrintFunction(PrintF27));
			m_List.Add("27TN", new PrintFunction(PrintF27TN));
			m_List.Add("32", new PrintFunction(PrintF32));
			m_List.Add("40", new PrintFunction(PrintF40));
			m_List.Add("46", new PrintFunction(PrintF46));
			m_List.Add("50/27", new PrintFunction(PrintF5027));
			m_List.Add("50BF", new PrintFunction(PrintF50BF));
			m_List.Add("59", new PrintFunction(PrintF59));
			m_List.Add("59N", new PrintFunction(PrintF59N));
			m_List.Add("60FL", new PrintFunction(PrintF60FL));
			m_List.Add("81", new PrintFunction(PrintF81));
			m_List.Add("87", new PrintFunction(PrintF87));
			m_List.Add("EXT", new PrintFunction(PrintEXT));
			m_List.Add("OSCSETUP", new PrintFunction(PrintOSCSetup));
		}

		/// <summary>
		/// Clears the flag to force a fresh download. The result of LoadAllSetpoints is not
		/// checked, and every block is redrawn afterwards.
		/// </summary>
		private void MenuItem_Reload_Click(object sender, EventArgs e)
		{
			m_Loaded = false;
			LoadAllSetpoints();
			for (int i = 0; i < m_List.Count; i++) {
				RefreshFunction(m_List.GetKey(i));
			}
		}

		/// <summary>
		/// Returns true at once for local data. Otherwise it shows a modal DialogWorker whose work
		/// step is OnDownloading, and holds DataFlow.Lock for the whole dialog. Only an OK result
		/// marks the data loaded and copies the flag to the device under "ALLSETLOADED". Any other
		/// result returns false.
		/// </summary>
		protected bool LoadAllSetpoints()
		{
			if (CDataSet.DataSet.DataFlow is CLocalDataFlow) {
				return true;
			}
			if (!m_Loaded) {
				DialogWorker dialog = new DialogWorker();
				dialog.CancelButtonDisabled = true;
				dialog.Message = "Loading data ... ";
				dialog.OnWorking += new DialogWorker.Delegate_Download(OnDownloading);
				CDataSet.DataSet.DataFlow.Lock = true;
				DialogResult result = dialog.ShowDialog();
				CDataSet.DataSet.DataFlow.Lock = false;

				if (result == DialogResult.OK) {
					m_Loaded = true;
					CDataSet.DataSet.Device["ALLSETLOADED"] = m_Loaded; // store loaded flag in device
				}
				else
					return false;
			}
			return true;
		}

		/// <summary>
		/// Loads the groups in m_List order and stops at the first failure. On failure it releases
		/// the lock, shows the error and sets this form's DialogResult, not the dialog's, to Abort.
		/// Progress uses integer division: with 17 keys, the first step gives 100/17 = 5% and the
		/// last gives 100%. No division happens for an empty list, because the loop body never
		/// runs.
		/// </summary>
		protected bool OnDownloading(DialogWorker sender, object args)
		{
			int span = m_List.Count;
			for (int i = 0; i < span; i++) {
				if (!CDataSet.DataSet.DataFlow.LoadData(m_SetpointsSet[m_List.GetKey(i)])) {
					CDataSet.DataSet.DataFlow.Lock = false;
					CMessages.ShowLoadSetpointsErrorMessage();
					DialogResult = DialogResult.Abort;
					return false;
				}
				int percent = (100 * (i + 1)) / span;
				sender.Percentage = percent;
				sender.Message = "Loading data: " + percent.ToString() + "%";
			}
			return true;
		}

		/// <summary>
		/// Writes an empty system-information section. Nothing is printed between its begin and
		/// end.
		/// </summary>
		protected void PrintInformation()
		{
			doc.BeginSystemInformation();
			doc.EndSystemInformation();
		}

		/// <summary>
		/// Mixes values from device properties with setpoints from the "SYSTEM" group. Setpoint
		/// codes map 0 to the first text, 1 to the second and any other value to the third.
		/// </summary>
		protected void PrintSystem(string id)
		{
			CDeviceBase device = CDataSet.DataSet.Device;
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, "Setup System");
			doc.BeginSubBlock("Setup");
			doc.PrintValue("CT Type:", device.NominalCurrent.ToString() + "A");
			doc.PrintValue("Frequency Type:", device.NominalFrequency.ToString() + "Hz");
			doc.PrintValue("Phase Rotation:", device.PhaseRotationIsABC ? "ABC" : "ACB");
			doc.PrintValue("Nominal Voltage:",	setpoints["NV"], "V");
			doc.PrintValue("Nominal Current:",	setpoints["NI"], "A");
			CSetpoint s = setpoints["DELTA-Y"];
			doc.PrintValue("Delta-Y Transform:",	s.Value == 0 ? "Disable" : s.Value == 1 ? "Delta-AB" : "Delta-AC");
			s = setpoints["VTCONFIG"];
			doc.PrintValue("VT Configuration:", s.Value == 0 ? "Line to Line" : s.Value == 1 ? "Line to Ground" : "Line-Ground to Line-Line");
			doc.PrintValue("59/27 Magnitude Select:",	setpoints["59/27OPT"].Value == 0 ? "RMS" : "DFT");
			// PrintValue returns the setpoint it printed, so .Next reaches the setpoint that
			// follows it in the group. The neutral ratios rely on coming right after the phase
			// ratios.
			s = doc.PrintValue("V.T. Phase Ratio:",		setpoints["VTPRATIO"], ":1");
			s =	doc.PrintValue("V.T. Neutral Ratio:",	s.Next, ":1");
			s =	doc.PrintValue("C.T. Phase Ratio:",		setpoints["CTPRATIO"], ":1");
			s = doc.PrintValue("C.T. Neutral Ratio:",	s.Next, ":1");
			doc.BeginSubBlock("I/O Settings");
			doc.PrintValue("Active Inputs (Open):",	InitiateInputsToString(setpoints["INACTIVE"]));
			// Shifts INACTIVE left by 8, inverts it and masks it with 0xff3f00, so only bits 8–13
			// and 16–23 that are clear in the shifted value remain. For example, INACTIVE 0x01
			// gives 0xff3e00.
			doc.PrintValue("Active Inputs (Close):",	CIOExt.GetActiveInput(~(setpoints["INACTIVE"].Value << 8) & 0xff3f00));
			doc.BeginSubBlock("Seal-in Time");
			s = setpoints["SEALINDELAY"];
			s = doc.PrintValue("Relay Seal-in Time: ", s, "Cycles").Next;
			doc.EndBlock();
		}

		protected void PrintF21(string id)
		{
			// When the firmware context tag equals this string, the function is fetched under
			// "21/78". Its setpoints are still read from the "21" group.
			if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001") {
				id = "21/78";
			}
			CFunction function = functions[id];
			if (id == "21/78") {
				id = "21";
			}
			CSetpoints setpoints = m_SetpointsSet[id];
			// Checks the global setpoint set, not m_SetpointsSet. Without the out-of-step setpoint
			// and under that tag, the heading is a fixed text instead of the function description.
			if (CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] == null && CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001") {
				doc.BeginBlock(id, "21: Phase Distance", function.Enabled);
			}
			else {
				doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			}
			CSetpoint s = StartSubBlock(function.Functions[0], setpoints, "1");
				s =	doc.PrintValue("Circle Diameter:", setpoints["1.Diameter"], "Ohm");
				s =	doc.PrintSignedValue("Offset:", setpoints["1.OFFSET"], "Ohm");
				s = doc.PrintValue("Impedance Angle:", s.Next, "Degree");
				doc.PrintDelay(setpoints["1.DELAY"]);
			// Renames the second channel on the shared function object, so the new name stays
			// after this call.
			if (CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] == null && CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001") {
				((CDigitalChannel)function.Functions[1]).Name = "21 #2";
			}
			s = StartSubBlock(function.Functions[1], setpoints, "2");
				s =	doc.PrintValue("Circle Diameter:", setpoints["2.Diameter"], "Ohm");
				s =	doc.PrintSignedValue("Offset:", setpoints["2.OFFSET"], "Ohm");
				s = doc.PrintValue("Impedance Angle:", s.Next, "Degree");
				doc.PrintDelay(setpoints["2.DELAY"]);
			// The 78 settings print only when the out-of-step setpoint exists and its value is 1.
			if (CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] != null) {
				s	= setpoints["OUTOFSTEPENA"];
				if (s.Value == 1) {
					doc.PrintValue("F78 Enable:", s.Value == 0 ? "Disable" : "Enable");
					s	= doc.PrintValue("Blinder Impedance:", setpoints["BLINDERZ"], "Ohm");
					doc.PrintValue("TRIP MHO RESET:", setpoints["TRMHORESET"].Value == 0 ? "Disable" : "Enable");
				}
			}
			doc.EndBlock();
		}


		/// <summary>
		/// The time dial text depends on the curve code that follows the pickup. Code 1 prints
		/// Value/Scale as a whole number; any other code prints one decimal. With Value 25 and
		/// Scale 10, that gives "2" or "2.5".
		/// </summary>
		protected void PrintF24(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "DT1");
				PrintPUDL(setpoints["DT1.PU"], "%");
			StartSubBlock(function.Functions[1], setpoints, "DT2");
				PrintPUDL(setpoints["DT2.PU"], "%");
			StartSubBlock(function.Functions[2], setpoints, "IT");
				CSetpoint s = doc.PrintValue("Pickup:",		setpoints["IT.PU"], "%");
				s =	doc.PrintValue("Curve:",		s.Next, null);
				doc.PrintValue("Time Dial:",	s.Value == 1 ? 
							Convert.ToUInt32(setpoints["IT.DIAL"].Value / setpoints["IT.DIAL"].Scale).ToString() : 
							((float)setpoints["IT.DIAL"].Value / (float)setpoints["IT.DIAL"].Scale).ToString("0.0"));
				doc.PrintValue("Reset Rate:",	setpoints["IT.RESET"], "sec");
			doc.EndBlock();
		}

		protected void PrintF27(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				PrintPUDL(setpoints["1.PU"], "V");
			StartSubBlock(function.Functions[1], setpoints, "2");
				PrintPUDL(setpoints["2.PU"], "V");
			doc.EndBlock();
		}

		/// <summary>
		/// UPOPT is read once and applies to both elements. The shared inhibit lines print under an
		/// element only when that element's enable is nonzero. The power inhibit also needs UPOPT
		/// to be nonzero.
		/// </summary>
		protected void PrintF27TN(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			int aux		= setpoints["UPOPT"].Value;
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			for (int i = 0; i < 2; i++) {
				string s = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, s);
				int Enable = setpoints[s + ".E"].Value;
				CSetpoint Magnitude = doc.PrintValue("Pickup:",		setpoints[s + ".PU"], "V");
				if (Enable != 0) {
					doc.PrintValue("Under Voltage Inhibit:",	setpoints["UVOLTAGE"], "V");
				}
				if (Enable != 0 && aux != 0) {
					doc.PrintValue("Under Power Inhibit:",	setpoints["UPOWER"], "PU");
				}
				doc.PrintDelay(setpoints[s + ".DL"]);
			}
			doc.EndBlock();
		}

		protected void PrintF32(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintSignedValue("Pickup:",		setpoints["1.PU"], "PU");
				doc.PrintValue("Time Delay:",	setpoints["1.DL"], "Cycles");
			// The low-forward-power option lines appear only when the global "32" group defines
			// them.
			if (CDataSet.DataSet.SetpointsSet["32"]["1.LOWFWDPWROPT"] != null) {
				CSetpoint option = setpoints["1.LOWFWDPWROPT"];
				doc.PrintValue("32#1 Low Forward Power Option:", option.Value == 0 ? "Disable" : "Enable");
			}
			StartSubBlock(function.Functions[1], setpoints, "2");
				doc.PrintSignedValue("Pickup:",		setpoints["2.PU"], "PU");
				doc.PrintValue("Time Delay:",	setpoints["2.DL"], "Cycles");
			if (CDataSet.DataSet.SetpointsSet["32"]["2.LOWFWDPWROPT"] != null) {
				CSetpoint option = setpoints["2.LOWFWDPWROPT"];
				doc.PrintValue("32#2 Low Forward Power Option:", option.Value == 0 ? "Disable" : "Enable");
			}
			doc.EndBlock();
		}

		/// <summary>
		/// Enable2 is nonzero if either element is enabled. The VC sub-block prints only when that
		/// holds and VC1.E OR VC2.E equals exactly 1. For example, 1 and 0 give 1, so it prints; 1
		/// and 2 give 3, so it does not.
		/// </summary>
		protected void PrintF40(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			int Enable1 = StartSubBlock(function.Functions[0], setpoints, "1").Value;
			CSetpoint s = doc.PrintValue("Circle Diameter:",	setpoints["1.DIAMETER"], "Ohm");
			s =	doc.PrintSignedValue("Offset:",		s.Next, "Ohm");
			doc.PrintDelay(setpoints["1.DL"]);
			int Enable2 = Enable1 | StartSubBlock(function.Functions[1], setpoints, "2").Value;
			s = doc.PrintValue("Circle Diameter:",	setpoints["2.DIAMETER"], "Ohm");
			s =	doc.PrintSignedValue("Offset:",		s.Next, "Ohm");
			doc.PrintDelay(setpoints["2.DL"]);
			int Enable3 = setpoints["VC1.E"].Value | setpoints["VC2.E"].Value;
			if (Enable2 != 0 && Enable3 == 1) {
				doc.BeginSubBlock("VC");
				s = doc.PrintValue("Voltage Control:",	setpoints["VC"], "V");
			}
			doc.EndBlock();
		}

		protected void PrintF46(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "DT");
				PrintPUDL(setpoints["DT.PU"], "%");
			StartSubBlock(function.Functions[1], setpoints, "IT");
				CSetpoint s = doc.PrintValue("Pickup:",		setpoints["IT.PU"], "%");
				s =	doc.PrintValue("Time Dial:",	s.Next, null);
				s =	doc.PrintValue("Maximum Time:",	s.Next, "Cycles");
			doc.EndBlock();
		}

		protected void PrintF50BF(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
			// Each current is the setpoint right after its enable, and prints only when that
			// enable is nonzero.
			CSetpoint Enable = setpoints["1.PENABLE"];
			if (Enable.Value != 0) {
				doc.PrintValue("Phase Current:",	Enable.Next, "A");
			}
			Enable = setpoints["1.NENABLE"];
			if (Enable.Value != 0) {
				doc.PrintValue("Neutral Current:",	Enable.Next, "A");
			}
			doc.PrintDelay(setpoints["1.DL"]);
			doc.PrintValue("Input Initiate:",	InitiateInputsToString(setpoints["1.IINITE"], null));
			doc.PrintValue("Output Initiate:",	OutputsToString(setpoints["1.OINITE"], null));
			doc.EndBlock();

		}

		/// <summary>
		/// Prints four consecutive setpoints, starting at "1.PU", by walking .Next.
		/// </summary>
		protected void PrintF5027(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				CSetpoint s = doc.PrintValue("Overcurrent Pickup:",	setpoints["1.PU"], "A");
				s = doc.PrintValue("Undervoltage Pickup:",	s.Next, "V");
				s = doc.PrintValue("Pick-up Delay:",	s.Next, "Cycles");
				doc.PrintValue("Drop-out Delay:",	s.Next, "Cycles");
			doc.EndBlock();
		}

		protected void PrintF59(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				PrintPUDL(setpoints["1.PU"], "V");
			StartSubBlock(function.Functions[1], setpoints, "2");
				PrintPUDL(setpoints["2.PU"], "V");
			doc.EndBlock();
		}

		protected void PrintF59N(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			int Enable1 = StartSubBlock(function.Functions[0], setpoints, "1").Value;
			PrintPUDL(setpoints["1.PU"], "V");
			int Enable2 = StartSubBlock(function.Functions[1], setpoints, "2").Value;
			PrintPUDL(setpoints["2.PU"], "V");
			doc.EndBlock();
		}

		protected void PrintF60FL(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintDelay(setpoints["1.DL"]);
				doc.PrintValue("Input Initiate:",	InitiateInputsToString(setpoints["1.IINITE"], null));
			doc.EndBlock();
		}

		protected void PrintF81(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				PrintPUDL(setpoints["1.PU"], "Hz");
			StartSubBlock(function.Functions[1], setpoints, "2");
				PrintPUDL(setpoints["2.PU"], "Hz");
			StartSubBlock(function.Functions[2], setpoints, "3");
				PrintPUDL(setpoints["3.PU"], "Hz");
			StartSubBlock(function.Functions[3], setpoints, "4");
				PrintPUDL(setpoints["4.PU"], "Hz");
			doc.EndBlock();
		}

		/// <summary>
		/// Pickup, slope and delay are three consecutive setpoints in the group.
		/// </summary>
		protected void PrintF87(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				CSetpoint s = doc.PrintValue("Pickup",	setpoints["1.PU"], "A");
				s = doc.PrintValue("Percent Slope",	s.Next, "%");
				doc.PrintDelay(s.Next);
			doc.EndBlock();
		}

		protected void PrintEXT(string id)
		{
			CFunction function = functions[id];
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintValue("Time Delay:",	setpoints["1.DL"], "Cycles");
				doc.PrintValue("Input Initiate:",	InitiateInputsToString(setpoints["1.ININIT"], null));
			StartSubBlock(function.Functions[1], setpoints, "2");
				doc.PrintValue("Time Delay",	setpoints["2.DL"], "Cycles");
				doc.PrintValue("Input Initiate:",	InitiateInputsToString(setpoints["2.ININIT"], null));
			doc.EndBlock();
		}

		/// <summary>
		/// Returns without writing a block when the group is missing. RefreshFunction then finds no
		/// element for this id.
		/// </summary>
		protected void PrintOSCSetup(string id)
		{
			CSetpoints setpoints = m_SetpointsSet[id];
			if (setpoints == null) {
				return;
			}
			doc.BeginBlock(id, "Setup Oscillograph Recorder");
			doc.BeginSubBlock("Setup");
			doc.PrintValue("Triggered Inputs:", InitiateInputsToString(setpoints["IN"]));
			doc.PrintValue("Triggered Outputs:", OutputsToString(setpoints["OUT"]));
			doc.PrintValue("Partitions:", setpoints["PART"].Value.ToString());
			doc.PrintValue("Post Delay:", setpoints["DL"], "%");
			doc.EndBlock();
		}

		protected void FormAllSettings_Leave(object sender, EventArgs e)
		{
			Focus();
		}

		/// <summary>
		/// components is null on the printing path, so only the base form is disposed there.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Reload and Close start hidden, and the browser starts with
		/// AllowNavigation false until Load applies NavigatingEnabled. The Load handler is wired
		/// here, so only the default constructor builds the document when the form is shown.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAllSettings));
			this._Tools = new ToolStrip();
			this.MenuItem_Reload = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.MenuItem_Print = new ToolStripMenuItem();
			this.MenuItem_PrintPreview = new ToolStripMenuItem();
			this.toolStripButton2 = new ToolStripButton();
			this.browser = new WebBrowser();
			this._Tools.SuspendLayout();
			base.SuspendLayout();
			this._Tools.Items.AddRange(new ToolStripItem[] { this.MenuItem_Reload, this.toolStripSeparator1, this.MenuItem_Print, this.MenuItem_PrintPreview, this.toolStripButton2 });
			this._Tools.Location = new Point(0, 0);
			this._Tools.Name = "_Tools";
			this._Tools.Size = new Size(0x2fc, 0x19);
			this._Tools.TabIndex = 0;
			this._Tools.Text = "toolStrip1";
			this.MenuItem_Reload.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.MenuItem_Reload.Image = (Image)resources.GetObject("MenuItem_Reload.Image");
			this.MenuItem_Reload.ImageTransparentColor = Color.Magenta;
			this.MenuItem_Reload.Name = "MenuItem_Reload";
			this.MenuItem_Reload.Size = new Size(0x2c, 0x16);
			this.MenuItem_Reload.Text = "Reload";
			this.MenuItem_Reload.Visible = false;
			this.MenuItem_Reload.Click += new EventHandler(this.MenuItem_Reload_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 0x19);
			this.MenuItem_Print.Image = (Image)resources.GetObject("MenuItem_Print.Image");
			this.MenuItem_Print.ImageTransparentColor = Color.Black;
			this.MenuItem_Print.Name = "MenuItem_Print";
			this.MenuItem_Print.ShortcutKeys = Keys.P | Keys.Control;
			this.MenuItem_Print.Size = new Size(0x39, 0x19);
			this.MenuItem_Print.Text = "&Print";
			this.MenuItem_Print.Click += new EventHandler(this.MenuItem_Print_Click);
			this.MenuItem_PrintPreview.Image = (Image)resources.GetObject("MenuItem_PrintPreview.Image");
			this.MenuItem_PrintPreview.ImageTransparentColor = Color.Black;
			this.MenuItem_PrintPreview.Name = "MenuItem_PrintPreview";
			this.MenuItem_PrintPreview.Size = new Size(0x62, 0x19);
			this.MenuItem_PrintPreview.Text = "Print Pre&view";
			this.MenuItem_PrintPreview.Click += new EventHandler(this.MenuItem_PrintPreview_Click);
			this.toolStripButton2.Alignment = ToolStripItemAlignment.Right;
			this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
			this.toolStripButton2.ImageTransparentColor = Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new Size(0x25, 0x16);
			this.toolStripButton2.Text = "Close";
			this.toolStripButton2.Visible = false;
			this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
			this.browser.AllowNavigation = false;
			this.browser.AllowWebBrowserDrop = false;
			this.browser.Dock = DockStyle.Fill;
			this.browser.Location = new Point(0, 0x19);
			this.browser.MinimumSize = new Size(400, 200);
			this.browser.Name = "browser";
			this.browser.ScriptErrorsSuppressed = true;
			this.browser.Size = new Size(0x2fc, 0x1f3);
			this.browser.TabIndex = 1;
			this.browser.WebBrowserShortcutsEnabled = false;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new Size(0x2fc, 0x20c);
			base.Controls.Add(this.browser);
			base.Controls.Add(this._Tools);
			base.MinimumSize = new Size(400, 0x12c);
			base.Name = "FormAllSettings";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "All Setpoints";
			base.Load += new EventHandler(this.FormAllSettings_Load);
			this._Tools.ResumeLayout(false);
			this._Tools.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Takes the low part from this setpoint and the high 16 bits from the next one. Value 0x3
		/// with a next value of 0x1 gives 0x10003.
		/// </summary>
		private string InputsToString(CSetpoint inputs)
		{
			return CIOExt.GetActiveInput(inputs.Value | (inputs.Next.Value << 16));
		}

		private string InputsToString(CSetpoint input, CSetpoint input1)
		{
			return CIOExt.GetActiveInput((input.Value | (input1 != null ? (input1.Value << 16) : 0)));
		}

		/// <summary>
		/// The first value is shifted left by 8 before the optional second is ORed in at bit 16. A
		/// value of 0x05 alone gives 0x500.
		/// </summary>
		protected string InitiateInputsToString(CSetpoint input, CSetpoint input1)
		{
			return CIOExt.GetActiveInput((input.Value << 8) | (input1 != null ? (input1.Value << 16) : 0));
		}

		protected string InitiateInputsToString(CSetpoint input)
		{
			return CIOExt.GetActiveInput(input.Value << 8);
		}

		protected string OutputsToString(CSetpoint output, CSetpoint output1)
		{
			return CIOExt.GetActiveOutput(output.Value | (output1 != null ? (output1.Value << 16) : 0));
		}

		protected string OutputsToString(CSetpoint output)
		{
			return CIOExt.GetActiveOutput(output.Value);
		}

		/// <summary>
		/// Reads "&lt;id&gt;.E". The heading shows as enabled only if the function is enabled and
		/// the masked value is nonzero. The same .E value forms the low bits of the input and
		/// output lists. It is returned so callers can test the element's enable value. The cast
		/// needs the function to be a CDigitalChannel.
		/// </summary>
		protected CSetpoint StartSubBlock(CFunction function, CSetpoints setpoints, string id)
		{
			CSetpoint e = setpoints[id + ".E"];
			doc.BeginSubBlock(((CDigitalChannel)function).Name, (function.Enabled && ((e.Value & m_FunctionEnableMask) != 0)));
			doc.PrintInputs(InputsToString(e, setpoints[id + ".I"]));
			doc.PrintOutputs(OutputsToString(e, setpoints[id + ".O"]));
			return e;
		}

		private CSetpoint StartSubBlock(CFunction function, CSetpoint s)
		{
			doc.BeginSubBlock(((CDigitalChannel)function).Name, (function.Enabled && ((s.Value & m_FunctionEnableMask) != 0)));
			return s;
		}

		/// <summary>
		/// Same as the function-based overload, except that only the masked enable value decides
		/// the enabled state.
		/// </summary>
		private CSetpoint StartSubBlock(string description, CSetpoints setpoints, string id)
		{
			CSetpoint e = setpoints[id + ".E"];
			doc.BeginSubBlock(description, ((e.Value & m_FunctionEnableMask) != 0));
			doc.PrintInputs(InputsToString(e, setpoints[id + ".I"]));
			doc.PrintOutputs(OutputsToString(e, setpoints[id + ".O"]));
			return e;
		}

		private CSetpoint StartSubBlock(string description, CSetpoint s)
		{
			doc.BeginSubBlock(description, ((s.Value & m_FunctionEnableMask) != 0));
			return s;
		}

		private bool SubBlockEnabled(CSetpoint en)
		{
			return ((en.Value & m_FunctionEnableMask) != 0) ;
		}

		private bool SubBlockEnabled(CSetpoints setpoints, string id)
		{
			return ((setpoints[id + ".E"].Value & m_FunctionEnableMask) != 0) ;
		}

		/// <summary>
		/// The delay is taken as the setpoint right after the pickup.
		/// </summary>
		protected void PrintPUDL(CSetpoint s, string unit)
		{
			s = doc.PrintValue("Pickup:",		s, unit);
			doc.PrintDelay(s.Next);
		}

		private string CheckEnable(int value)
		{
			if (value != 0) {
				return "Enabled";
			}
			return "Disabled";
		}

		protected void PrintEnable(string caption, bool enabled)
		{
			doc.PrintValue(caption, enabled ? "Enabled" : "Disabled");
		}

		/// <summary>
		/// The curve code is the setpoint after the pickup, and the time dial is the one after
		/// that.
		/// </summary>
		protected CSetpoint PrintInverseTime(CSetpoints s, string caption, string id)
		{
			CSetpoint e = StartSubBlock(caption, s, id);
			CSetpoint next = doc.PrintValue("Pickup:", s[id + ".PU"], "A");
			doc.PrintValue("Curve:", InverseTimeCurves.GetCurveType(next.Next.Value));
			doc.PrintValue("Time Dial:", next.Next.Next, null);
			return e;
		}
		#endregion  private 
	}
}
