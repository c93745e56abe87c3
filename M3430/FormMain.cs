/*
 * Main MDI window. At construction it builds the device, its configuration and its setpoints set.
 * Once the device reports that it is initialized, the window adapts its menus and status labels to
 * file mode or a live connection, and fills the Setpoints drop-down from the device functions.
 * Menu items carry a string Tag, and four click handlers pass it to ShowFunctionDiaglog (through
 * the "FUNCTIONS" functor), ShowSystemDiaglog, ShowMetering or ShowToolsDialog. Each of these is a
 * switch over Tags. Shared state is read from the static CDataSet.DataSet and
 * CDeviceContext.DeviceContext objects.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DeviceDataSet;
using M3425AE;
using Setpoint;
using Utility;
using Communication;

namespace M3430
{
	/// <summary>
	/// Main Window Application Class
	/// </summary>
	public class FormMain : Form
	{
		/// <summary>
		/// Disposed in Dispose when not null.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Setpoint group names removed from the setpoints set by RemoveNewSetpoints at start-up.
		/// </summary>
		private string[] MODFUNC = new string[] { "32-MOD", "78" };

		private ToolStripMenuItem fileMenu;

		private ToolStripMenuItem MenuItem_CloseAll;

		private ToolStripMenuItem MenuItem_Save;

		private ToolStripMenuItem MenuItem_PrintSetup;

		private ToolStripSeparator toolStripSeparator12;

		private ToolStripMenuItem MenuItem_Exit;

		private ToolStripMenuItem settingMenu;

		private ToolStripMenuItem setupToolStripMenuItem;

		private ToolStripMenuItem MenuItem_SetupSystem;

		private ToolStripMenuItem dateTimeToolStripMenuItem;

		private ToolStripMenuItem targetToolStripMenuItem;

		private ToolStripMenuItem oscillographToolStripMenuItem;

		private ToolStripMenuItem setupToolStripMenuItem1;

		private ToolStripMenuItem downloadToolStripMenuItem;

		private ToolStripMenuItem MenuItem_OscTrigger;

		private ToolStripMenuItem MenuItem_OscClear;

		private ToolStripMenuItem windowsMenu;

		private ToolStripMenuItem toolStripMenuItem5;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripMenuItem toolStripMenuItem7;

		private ToolStripMenuItem helpMenu;

		private ToolStripMenuItem MenuItem_Help;

		private ToolStripMenuItem MenuItem_About;

		private ToolStripMenuItem MenuItem_Debug;

		private ToolStripMenuItem MenuItem_Pack;

		private ToolStripMenuItem MenuItem_Setpoints;

		private ToolStripButton Toolbar_Save;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton Toolbar_Metering;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripButton Toolbar_Phasors;

		private ToolStripSeparator toolStripSeparator3;

		/// <summary>
		/// The designer gives it no items. OnDeviceInitialized adds one entry per device function.
		/// </summary>
		private ToolStripDropDownButton toobar_Setpoints;

		/// <summary>
		/// Hidden in file mode. On a live connection it shows the joined DNUMBER and FIRMWARE
		/// values.
		/// </summary>
		private ToolStripStatusLabel _Status_Version;

		private ToolStripMenuItem MenuItem_IOMap;

		private ToolStripMenuItem MenuItem_Saveas;

		public MenuStrip _Menu;

		public ToolStrip _ToolBar;

		public StatusStrip _Status;

		public ToolStripStatusLabel _Status_Device;

		public ToolStripStatusLabel _Status_Information;

		private ToolStripMenuItem MenuItem_AllSetpoints;

		private ToolStripMenuItem MenuItem_DSP;

		private ToolStripMenuItem MenuItem_Setpoints_1;

		private ToolStripMenuItem monitorToolStripMenuItem;

		private ToolStripMenuItem primaryToolStripMenuItem;

		private ToolStripMenuItem seconderyToolStripMenuItem;

		private ToolStripMenuItem MenuItem_PhaseDiagram;

		private ToolStripMenuItem MenuItem_Status;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem MenuItem_WriteFileToRelay;

		private ToolStripMenuItem MenuItem_ReadFileFromRelay;

		private ToolStripMenuItem viewToolStripMenuItem3;

		private ToolStripMenuItem MenuItem_TargetClear;

		private ToolStripMenuItem MenuItem_Tools;

		private ToolStripMenuItem systemToolStripMenuItem;

		private ToolStripMenuItem relayCommunictionToolStripMenuItem;

		private ToolStripMenuItem communcationAddressToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripMenuItem iOTestToolStripMenuItem;

		private ToolStripMenuItem MenuItem_Counter;

		private ToolStripMenuItem MenuItem_Security;

		private ToolStripMenuItem changeCommAccessCodeToolStripMenuItem;

		private ToolStripMenuItem userAccessCodeToolStripMenuItem;

		/// <summary>
		/// Shows "File Mode" in file mode. On a live connection it is handed to the comm error
		/// handler, which updates it on timeout changes.
		/// </summary>
		public ToolStripStatusLabel _status_Connection;

		private ToolStripMenuItem communicationMenu;

		private ToolStripMenuItem MenuItem_Disconnect;

		private ToolStripMenuItem MenuItem_Terminal;

		private ToolStripMenuItem clearLEDToolStripMenuItem;

		private ToolStripMenuItem calibrationToolStripMenuItem1;

		private ToolStripMenuItem saveToolStripMenuItem;

		private ToolStripMenuItem restoreToolStripMenuItem;

		private ToolStripMenuItem MenuItem_Open;

		private ToolStripMenuItem firmwareUpdateToolStripMenuItem;

		private ToolStripMenuItem MenuItem_FileCompare;

		private ToolStripMenuItem MenuItem_Print;

		private ToolStripMenuItem allSetpointsToolStripMenuItem;

		private ToolStripMenuItem iOMapToolStripMenuItem;

		private ToolStripMenuItem MenuItem_PrintPreview;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem phaseDistanceToolStripMenuItem;

		private ToolStripMenuItem syncScopeToolStripMenuItem;

		private ToolStripMenuItem accumulatorStatusToolStripMenuItem;

		private ToolStripMenuItem lossOfFieldToolStripMenuItem;

		private ToolStripMenuItem outOfStepToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripMenuItem toolStripMenuItem11;

		private ToolStripMenuItem toolStripMenuItem10;

		private ToolStripMenuItem toolStripMenuItem8;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripMenuItem MenuItem_Import;

		private ToolStripMenuItem dualSlopeToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator7;

		/// <summary>
		/// Hidden in file mode, and otherwise filled from the "SN" system setting.
		/// </summary>
		private ToolStripStatusLabel _Status_Serial;

		private ToolStripMenuItem phaseRotationToolStripMenuItem;

		/// <summary>
		/// Init main form class
		/// </summary>
		public FormMain()
		{
			// The controls must exist before Initialize, because the device-initialized handler it
			// subscribes changes their properties.
			InitializeComponent();
			Initialize();
		}

		/// <summary>
		/// Initialization global data structure.
		/// </summary>
		protected virtual void Initialize()
		{
			// The device must exist before its Config is loaded and before the setpoints set is
			// built from it; the steps below depend on this order.
			CDataSet.DataSet.Device = new CDevice();

			// Fills the device's Config object from the embedded SystemConfig resource, using the
			// "CONFIG" and "M3430" keys.
			CArchive.LoadObjectsFromString(M3430.Resources.Resource.SystemConfig, CDataSet.DataSet.Device.Config, "CONFIG", "M3430");
			CDataSet.DataSet.SetpointsSet = CDataSet.DataSet.Device.CreateSetpointsSetFromString(M3430.Resources.Resource.SetpointsSet);

			// Subscribed here so that the menus and status labels are built only after the device
			// information exists.
			CDataSet.DataSet.Device.OnDeviceInitialized += new DeviceEvent(OnDeviceInitialized);

			// A fresh functor table replaces any earlier one on the shared data set.
			CDataSet.DataSet.Functors = new CFunctors();
			// MenuItemFunction_Click runs this functor with the item's Tag, so every Tag used on
			// those items must match a case in ShowFunctionDiaglog.
			CDataSet.DataSet.Functors.Add("FUNCTIONS", new Functor(ShowFunctionDiaglog));

			// Runs after the setpoints set is created, because it removes groups from that set.
			RemoveNewSetpoints();
		}

		/// <summary>
		/// Call when device is initalized.
		/// It will be called after device information is built.
		/// </summary>
		/// <param name="sender"></param>
		protected void OnDeviceInitialized(CDeviceBase sender, object id)
		{
			// A local data flow means a settings file is open, so every item that needs a live
			// relay is disabled and the version and serial fields are hidden.
			if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
			{
				// The whole Communication menu is disabled, so Disconnect and the terminal are
				// unreachable in file mode.
				communicationMenu.Enabled = false;
				this.MenuItem_ReadFileFromRelay.Enabled = false;
				this.MenuItem_WriteFileToRelay.Enabled = false;
				this.MenuItem_Tools.Enabled = false;
				this.MenuItem_Open.Enabled = false;
				this._Status_Version.Visible = false;
				this._Status_Serial.Visible = false;
				_status_Connection.Text = "File Mode";
			}
			else
			{
				// Any data flow that is not local is assumed to be a CCommDataFlow; any other type
				// throws InvalidCastException here.
				CCommDataFlow datafow = (CCommDataFlow)(CDataSet.DataSet.DataFlow);
				// In live mode the file Close, Save and Save as items and the Save button are
				// disabled. They stay available only in file mode.
				this.MenuItem_CloseAll.Enabled = false;
				this.MenuItem_Save.Enabled = false;
				this.MenuItem_Saveas.Enabled = false;
				this.Toolbar_Save.Enabled = false;
				// The terminal window is offered only over a modem connection, matching the CModem
				// check in MenuItem_Terminal_Click.
				this.MenuItem_Terminal.Enabled = (datafow.Connection is CModem);

				// Write, trigger and clear actions need the settings-change right; the Tools menu
				// needs the advanced-setting right.
				if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
				{
					this.MenuItem_WriteFileToRelay.Enabled = false;
					this.MenuItem_OscClear.Enabled = false;
					this.MenuItem_OscTrigger.Enabled = false;
					this.MenuItem_TargetClear.Enabled = false;
				}
				if (!CDataSet.DataSet.Device.AccessControl.CanChangeAdvancedSetting)
				{
					this.MenuItem_Tools.Enabled = false;
				}
				// The error handler gets the connection label so that timeout status changes from
				// the protocol can be shown there.
				CMainCommErrorHandler errorhandler = (CMainCommErrorHandler)(datafow.CommErrorHandler);
				// The label must be set before the timeout handler is attached, since that handler
				// writes to it.
				errorhandler.Label = _status_Connection;
				datafow.Protocol.OnCommunicationTimeoutStatusChanged += new EventHandler(errorhandler.OnCommunicationTimeoutStatusChanged);
				// The "DEVICE" task is added, given its delay and only then enabled, so it never
				// runs before it is configured.
				datafow.CommTask.AddReadTask("DEVICE", 0, 1, null, null);
				// The delay value 40 is passed as given to the task scheduler.
				datafow.CommTask.SetTaskDelay("DEVICE", 40);
				datafow.CommTask.EnableTask("DEVICE", true);
			}
			//
			// update title information
			//
			try
			{
				// ToolStrip labels treat a single '&' as a mnemonic prefix, so each one is doubled
				// to show it literally, e.g. "A&B" becomes "A&&B".
				this._Status_Information.Text = CDataSet.DataSet.Device.DeviceLabel.Replace("&", "&&");
				// With DeviceName "M-3430", NominalFrequency 60 and NominalCurrent 5, this reads
				// "M-3430: 60Hz, 5A CT".
				this._Status_Device.Text = CDataSet.DataSet.Device.DeviceName + ": "
					+ CDataSet.DataSet.Device.NominalFrequency.ToString() + "Hz, "
					+ CDataSet.DataSet.Device.NominalCurrent.ToString() + "A CT";
				// DNUMBER and FIRMWARE are joined with no separator between them.
				this._Status_Version.Text ="Firmware Version: " + ((CStringCollection)CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"])["DNUMBER"]
					+ ((CStringCollection)CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"])["FIRMWARE"];

				// Any missing key or failed cast in this block is swallowed, and the label keeps
				// its designer text.
				this._Status_Serial.Text = "Serial Number: " + ((CStringCollection)CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"])["SN"];
			}
			catch
			{
			}
			// Both the function list and each function's Enabled flag come from the device.
			CFunctions functions = CDataSet.DataSet.Device.Functions;

			// One drop-down entry per device function, appended each time this handler runs. The
			// Tag holds the function name used as the dialog key, and Enabled mirrors the
			// function's own flag.
			for (int i = 0; i < functions.Count; i++)
			{
				CFunction function = functions[i];
				// A function named "40" with description D appears as "40: D".
				string functName = function.Name + ": " + function.Description;

				// On firmware context "74.001" with no OUTOFSTEPENA setpoint in group "21", the
				// combined 21/78 entry is shown as plain phase distance. The Tag is still remapped
				// below either way.
				if (CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] == null && CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001" && function.Name == "21/78")
				{
					functName = "21: Phase Distance";
				} 

				ToolStripItem item = toobar_Setpoints.DropDownItems.Add(functName);
				item.Tag = function.Name;
				// ShowFunctionDiaglog has a case for "21" only, so the combined "21/78" function
				// is routed to that dialog; without this remap its click would return
				// DialogResult.None and open nothing.
				if ((string)item.Tag == "21/78") item.Tag = "21";
				// A disabled function stays listed but cannot be clicked.
				item.Enabled = function.Enabled;
				// Each entry shares one handler, which dispatches on the Tag set above.
				item.Click += new EventHandler(this.MenuItemFunction_Click);
			}

			// The out-of-step monitor is enabled only when the setpoints carry OUTOFSTEPENA; it
			// starts disabled in the designer.
			if (CDataSet.DataSet.SetpointsSet["21"]["OUTOFSTEPENA"] != null)
				this.outOfStepToolStripMenuItem.Enabled = true;
			else
				this.outOfStepToolStripMenuItem.Enabled = false;
		}

		/// <summary>
		/// Removes each MODFUNC group that is present; a group that is absent is skipped.
		/// </summary>
		private void RemoveNewSetpoints()
		{
			// Runs over both names in MODFUNC; "32-MOD" and "78" are removed if present.
			for (int i = 0; i < MODFUNC.Length; i++)
				if (CDataSet.DataSet.SetpointsSet[MODFUNC[i]] != null)
					CDataSet.DataSet.SetpointsSet.Remove(MODFUNC[i]);
		}

		#region Menu event process functions

		/// <summary>
		/// Open protection function setpoints.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItemFunction_Click(object sender, EventArgs e)
		{
			// An unknown Tag falls through to the default case, which returns DialogResult.None.
			CDataSet.DataSet.Functors.Run("FUNCTIONS", (string)((ToolStripItem)sender).Tag,CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Items without a Tag pass null, which matches no case in the switch and does nothing.
		/// </summary>
		private void MenuItemSystem_Click(object sender, EventArgs e)
		{
			this.ShowSystemDiaglog((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Serves both the Monitor menu items and the toolbar's Secondary Metering button.
		/// </summary>
		private void MenuItemMetering_Click(object sender, EventArgs e)
		{
			this.ShowMetering((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Tools-menu, Security, calibration and Debug items all pass their Tag here.
		/// </summary>
		private void MenuItemTools_Click(object sender, EventArgs e)
		{
			ShowToolsDialog((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Arranges the children of the context's MainForm rather than this instance.
		/// </summary>
		private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.Cascade);
		}

		private void TileVerticleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.TileVertical);
		}

		private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.ArrangeIcons);
		}

		/// <summary>
		/// Closes window.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItem_CloseAll_Click(object sender, EventArgs e)
		{
			// The result of the save step decides whether anything is closed; a false result
			// leaves every window open.
			CSaveSetpointsFile save = new CSaveSetpointsFile();
			// Child forms are closed and the context is reset only when the save step returns
			// true.
			if (save.SaveChangedSetpointsToFile())
			{
				CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
				CDeviceContext.DeviceContext.SwitchContextToMain();
				// The forced collection follows the closing of all child forms.
				GC.Collect();
			}
		}

		/// <summary>
		/// The Save menu item and the toolbar Save button both call this.
		/// </summary>
		private void MenuItem_Save_Click(object sender, EventArgs e)
		{
			CSaveSetpointsFile save = new CSaveSetpointsFile();
			save.SaveWithFileDialog();
		}

		private void MenuItem_Saveas_Click(object sender, EventArgs e)
		{
			CSaveSetpointsFile save = new CSaveSetpointsFile();
			save.SaveAs();
		}

		private void DisconnectMenu_Click(object sender, EventArgs e)
		{
			// The confirmation has no owner window. Any answer other than Yes leaves the
			// connection untouched.
			if (MessageBox.Show(null, " Do you really want to disconnect?    ",
				"Communication", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
				== DialogResult.Yes)
			{
				// Child forms are closed before the data flow is closed, and the data flow is
				// cleared only after the context has switched to main.
				CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
				CDataSet.DataSet.DataFlow.Close();
				CDeviceContext.DeviceContext.SwitchContextToMain();
				// After this line CDataSet.DataSet.DataFlow is null, so any code reading it later
				// must handle null.
				CDataSet.DataSet.DataFlow = null;
				GC.Collect();
			}
		}

		/// <summary>
		/// Dispatches on the menu Tag. Tags that run an action and return nothing, "COMPARE", and
		/// any Tag with no case (such as "CALIBCOMP") all return DialogResult.None.
		/// </summary>
		public static DialogResult ShowToolsDialog(string functionName, Form parent)
		{
			// Static, so it can run without a FormMain instance. Modal cases return the dialog's
			// result, while "SIMULATION", "CALIBSAVE", "CALIBREST" and "COMPARE" return
			// DialogResult.None.
			switch (functionName)
			{
				case "ACCESS":
					return new FormAccessCode().ShowDialog(parent);
				case "COMCODE":
					return new FormCommAccess().ShowDialog(parent);
				case "IOTest":
					return new FormIOTest().ShowDialog(parent);

				case "User":
					return new FormUserInformation().ShowDialog(parent);

				case "COMM":
					return new FormCommSetup().ShowDialog(parent);

				case "ADDRESS":
					return new FormCommAddress().ShowDialog(parent);

				case "Status":
					return new FormCounterStatus().ShowDialog(parent);

				case "VSP":
					return new FormViewSetpoints().ShowDialog(parent);
				case "Pack":
					return new FormPack().ShowDialog(parent);
				case "DSP":
					return new FormDSP().ShowDialog(parent);

				case "SIMULATION":
					// Unlike the other cases, this one opens a window through ShowForm instead of
					// a modal dialog.
					FormSimulation.ShowForm(parent);
					break;

				case "PH ROTATION":
					return new FormFactSetting().ShowDialog(parent);

				case "CALIBSAVE":
					new CCalibration().SaveCalibrationData();
					break;

				case "CALIBREST":
					new CCalibration().RestoreCalibrationData();
					break;

				case "UPDATE":
					return new FormFirmwareUpdate().ShowDialog(parent);
				case "COMPARE":
					new FormFileCompare().ShowDialog(parent);
					break;
				case "IMPORT":
					return new FormImportSetting().ShowDialog(parent);
			}
			return DialogResult.None;
		}

		/// <summary>
		/// Same Tag dispatch for relay, target and oscillograph items; the action-only tags and any
		/// unknown Tag return DialogResult.None.
		/// </summary>
		public DialogResult ShowSystemDiaglog(string functionName, Form parent)
		{
			// The Tags here come from the Relay setup, target, oscillograph, read/write and About
			// items.
			switch (functionName)
			{
				case "IO":
					return new FormIOMap().ShowDialog(parent);

				case "Date":
					return new FormSetupTime().ShowDialog(parent);

				case "Demand":
					return new FormDemand().ShowDialog(parent);

				case "OSCRetr":
					return new FormOscRetrieve().ShowDialog(parent);

				case "OSCTrigger":
					// Trigger and clear run at once with no dialog. OnDeviceInitialized disables
					// them without the settings-change right.
					FormOscSetup.OSCTrigger();
					break;

				case "OSCClear":
					FormOscSetup.OSCClear();
					break;

				case "TRGView":
					return new FormTarget().ShowDialog(parent);

				case "TGTClear":
					FormTarget.ClearTargets();
					break;

				case "TGTReset":
					FormTarget.ResetTargetsLED();
					break;

				case "All":
					DialogResult rest = new FormAllSettings().ShowDialog(parent);
					return rest;

				case "About":
					return new FormAbout().ShowDialog(parent);

				case "Setpoints":
					return new FormSetupSetpoints().ShowDialog(parent);
				case "READ":
					// Reading from the relay saves the data through CSaveSetpointsFile; writing
					// goes through CWriteFileToDevice.
					new CSaveSetpointsFile().Download();
					break;

				case "WRITE":
					new CWriteFileToDevice().Upload();
					break;
			}
			return DialogResult.None;
		}

		/// <summary>
		/// Reached only through the "FUNCTIONS" functor. It serves the function drop-down and the
		/// Setup System (SYSTEM) and Oscillograph Setup (OSCSETUP) items.
		/// </summary>
		public DialogResult ShowFunctionDiaglog(string functionName, Form parent)
		{
			// Each case opens its function's form modally with the given parent and returns the
			// result.
			switch (functionName)
			{
				case "21":
					return new FormF21().ShowDialog(parent);
				case "24":
					return new FormF24().ShowDialog(parent);
				case "27":
					return new FormF27().ShowDialog(parent);
				case "27TN":
					return new FormF27TN().ShowDialog(parent);
				case "32":
					return new FormF32().ShowDialog(parent);
				case "40":
					return new FormF40().ShowDialog(parent);
				case "46":
					return new FormF46().ShowDialog(parent);
				case "50BF":
					return new FormF50BF().ShowDialog(parent);
				case "50/27":
					return new FormF5027().ShowDialog(parent);
				case "59":
					return new FormF59().ShowDialog(parent);
				case "59N":
					return new FormF59N().ShowDialog(parent);
				case "60FL":
					return new FormF60FL().ShowDialog(parent);
				case "81":
					return new FormF81().ShowDialog(parent);
				case "87":
					return new FormF87().ShowDialog(parent);
				case "EXT":
					return new FormEXT().ShowDialog(parent);
				case "SYSTEM":
					return new FormSystemSetup().ShowDialog(parent);
				case "OSCSETUP":
					return new FormOscSetup().ShowDialog(parent);
				default:
					return DialogResult.None;
			}
		}

		/// <summary>
		/// "DISTANCE" and "PHASOR" both open FormPhaseDistance. Tags with no case, such as "SYNC"
		/// and "DUALSLOPE", do nothing.
		/// </summary>
		public void ShowMetering(string functionName, Form parent)
		{
			// Each case calls a form's static ShowForm with this parent. FormLossOfField.ShowForm,
			// for example, raises its open instance instead of creating a second one.
			switch (functionName)
			{
				case "METERING":
					FormMetering.ShowForm(parent);
					break;
				case "PRIMARY":
					FormMeteringPrimary.ShowForm(parent);
					break;
				case "PHASE":
					FormPhaseDiagram.ShowForm(parent);
					break;
				case "DISTANCE":
					FormPhaseDistance.ShowForm(parent);
					break;
				case "PHASOR":
					FormPhaseDistance.ShowForm(parent);
					break;
				case "LOSSFIELD":
					FormLossOfField.ShowForm(parent);
					break;
				case "STATUS":
					FormStatus.ShowForm(parent);
					break;
				case "ACCUMULATOR":
					FormAccumulator.ShowForm(parent);
					break;
				case "OUTSTEP":
					FormOutOfStep.ShowForm(parent);
					break;				
			}
		}

		/// <summary>
		/// Child forms are closed first, then the context's main form.
		/// </summary>
		private void MenuItem_Exit_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
			CDeviceContext.DeviceContext.MainForm.Close();
		}

		private void MenuItem_Terminal_Click(object sender, EventArgs e)
		{
			if (CDataSet.DataSet.DataFlow is CCommDataFlow)
			{
				// A connection that is not a CModem leaves m null, and nothing opens.
				CModem m = ((CCommDataFlow)(CDataSet.DataSet.DataFlow)).Connection as CModem;
				if (m != null)
				{
					FormTerminal f = new FormTerminal(m, false, "OK");
					f.ShowDialog();
				}
			}
		}

		private void MenuItem_Open_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "Setting files (*.ips)|*.ips|All files (*.*)|*.*";

				// Cancelling the dialog starts nothing.
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Opens the file in a new process of this same executable; the quotes keep a
					// path with spaces as a single argument. Any failure is swallowed.
					System.Diagnostics.Process.Start(Application.ExecutablePath,
					"IPSCOM \"" + openFileDialog.FileName.ToString() + "\"");
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Ctrl+F1 and the Contents item both reach this. Any failure, such as a missing file, is
		/// swallowed.
		/// </summary>
		private void MenuItem_Help_Click(object sender, EventArgs e)
		{
			try
			{
				// The help file name comes from the "IB" device setting and is resolved against
				// the startup folder; a null name opens nothing.
				string file = (string)CDeviceControl.DeviceControl.GetDeviceSettings(CDataSet.DataSet.Device.DeviceID.ToString())["IB"];
				if (file != null)
				{
					// UseShellExecute with the "open" verb hands the file to the application
					// associated with its type.
					System.Diagnostics.Process p =
						System.Diagnostics.Process.Start(
						new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\" + file)
						{ UseShellExecute = true, Verb = "open" });
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Handles Print, Print Preview and Page Setup items by Tag, so the same sub-item texts can
		/// carry different actions.
		/// </summary>
		private void MenuItem_Print_Click(object sender, System.EventArgs e)
		{
			// The Print Preview parent item is also wired here, but it has no Tag, so its click
			// matches no case.
			switch ((string)((ToolStripItem)sender).Tag)
			{
				// The bool passed to FormAllSettings and FormIOMap is true for the print tags and
				// false for the preview tags.
				case "ALL":
					new FormAllSettings(true);
					break;
				case "IO":
					new FormIOMap(true);
					break;

				case "PREVIEWALL":
					new FormAllSettings(false);
					break;
				case "PREVIEWIO":
					new FormIOMap(false);
					break;
				case "PAGE":
					new PageSetupDialog().ShowDialog();
					break;
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, if any, before the base Form cleanup.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this._Menu = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Saveas = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_FileCompare = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Import = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_CloseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.allSetpointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iOMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_PrintSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.communicationMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Disconnect = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Terminal = new System.Windows.Forms.ToolStripMenuItem();
			this.monitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.primaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.seconderyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.accumulatorStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_PhaseDiagram = new System.Windows.Forms.ToolStripMenuItem();
			this.phaseDistanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lossOfFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outOfStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.syncScopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Status = new System.Windows.Forms.ToolStripMenuItem();
			this.dualSlopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_SetupSystem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Setpoints_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_IOMap = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_AllSetpoints = new System.Windows.Forms.ToolStripMenuItem();
			this.targetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_TargetClear = new System.Windows.Forms.ToolStripMenuItem();
			this.clearLEDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oscillographToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_OscTrigger = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_OscClear = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItem_WriteFileToRelay = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_ReadFileFromRelay = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Tools = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Security = new System.Windows.Forms.ToolStripMenuItem();
			this.changeCommAccessCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.userAccessCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.relayCommunictionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.communcationAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.iOTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Counter = new System.Windows.Forms.ToolStripMenuItem();
			this.phaseRotationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.calibrationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Debug = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Pack = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_DSP = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_Setpoints = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this._ToolBar = new System.Windows.Forms.ToolStrip();
			this.Toolbar_Save = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Toolbar_Metering = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Toolbar_Phasors = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toobar_Setpoints = new System.Windows.Forms.ToolStripDropDownButton();
			this._Status = new System.Windows.Forms.StatusStrip();
			this._Status_Information = new System.Windows.Forms.ToolStripStatusLabel();
			this._Status_Device = new System.Windows.Forms.ToolStripStatusLabel();
			this._Status_Serial = new System.Windows.Forms.ToolStripStatusLabel();
			this._Status_Version = new System.Windows.Forms.ToolStripStatusLabel();
			this._status_Connection = new System.Windows.Forms.ToolStripStatusLabel();
			this._Menu.SuspendLayout();
			this._ToolBar.SuspendLayout();
			this._Status.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Menu
			// 
			this._Menu.AllowDrop = true;
			this._Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.communicationMenu,
            this.monitorToolStripMenuItem,
            this.settingMenu,
            this.MenuItem_Tools,
            this.windowsMenu,
            this.helpMenu,
            this.MenuItem_Debug});
			this._Menu.Location = new System.Drawing.Point(0, 0);
			this._Menu.MdiWindowListItem = this.windowsMenu;
			this._Menu.Name = "_Menu";
			this._Menu.Size = new System.Drawing.Size(653, 24);
			this._Menu.TabIndex = 4;
			this._Menu.Text = "MenuStrip";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Open,
            this.MenuItem_Save,
            this.MenuItem_Saveas,
            this.MenuItem_FileCompare,
            this.MenuItem_Import,
            this.MenuItem_CloseAll,
            this.toolStripSeparator7,
            this.MenuItem_Print,
            this.MenuItem_PrintPreview,
            this.MenuItem_PrintSetup,
            this.toolStripSeparator12,
            this.MenuItem_Exit});
			this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(37, 20);
			this.fileMenu.Text = "&File";
			// 
			// MenuItem_Open
			// 
			this.MenuItem_Open.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Open.Image")));
			this.MenuItem_Open.ImageTransparentColor = System.Drawing.Color.Black;
			this.MenuItem_Open.Name = "MenuItem_Open";
			this.MenuItem_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.MenuItem_Open.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_Open.Text = "&Open";
			this.MenuItem_Open.Click += new System.EventHandler(this.MenuItem_Open_Click);
			// 
			// MenuItem_Save
			// 
			this.MenuItem_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Save.Image")));
			this.MenuItem_Save.Name = "MenuItem_Save";
			this.MenuItem_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.MenuItem_Save.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_Save.Text = "&Save";
			this.MenuItem_Save.Click += new System.EventHandler(this.MenuItem_Save_Click);
			// 
			// MenuItem_Saveas
			// 
			this.MenuItem_Saveas.Name = "MenuItem_Saveas";
			this.MenuItem_Saveas.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_Saveas.Text = "Save as";
			this.MenuItem_Saveas.Click += new System.EventHandler(this.MenuItem_Saveas_Click);
			// 
			// MenuItem_FileCompare
			// 
			this.MenuItem_FileCompare.Name = "MenuItem_FileCompare";
			this.MenuItem_FileCompare.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_FileCompare.Tag = "COMPARE";
			this.MenuItem_FileCompare.Text = "Compare";
			this.MenuItem_FileCompare.Visible = false;
			this.MenuItem_FileCompare.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// MenuItem_Import
			// 
			this.MenuItem_Import.Enabled = false;
			this.MenuItem_Import.Name = "MenuItem_Import";
			this.MenuItem_Import.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_Import.Tag = "IMPORT";
			this.MenuItem_Import.Text = "Import";
			this.MenuItem_Import.Visible = false;
			this.MenuItem_Import.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// MenuItem_CloseAll
			// 
			this.MenuItem_CloseAll.Name = "MenuItem_CloseAll";
			this.MenuItem_CloseAll.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_CloseAll.Text = "&Close";
			this.MenuItem_CloseAll.Click += new System.EventHandler(this.MenuItem_CloseAll_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(143, 6);
			// 
			// MenuItem_Print
			// 
			this.MenuItem_Print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allSetpointsToolStripMenuItem,
            this.iOMapToolStripMenuItem});
			this.MenuItem_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Print.Image")));
			this.MenuItem_Print.ImageTransparentColor = System.Drawing.Color.Black;
			this.MenuItem_Print.Name = "MenuItem_Print";
			this.MenuItem_Print.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_Print.Text = "&Print";
			// 
			// allSetpointsToolStripMenuItem
			// 
			this.allSetpointsToolStripMenuItem.Name = "allSetpointsToolStripMenuItem";
			this.allSetpointsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.allSetpointsToolStripMenuItem.Tag = "ALL";
			this.allSetpointsToolStripMenuItem.Text = "All Setpoints";
			this.allSetpointsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Print_Click);
			// 
			// iOMapToolStripMenuItem
			// 
			this.iOMapToolStripMenuItem.Name = "iOMapToolStripMenuItem";
			this.iOMapToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.iOMapToolStripMenuItem.Tag = "IO";
			this.iOMapToolStripMenuItem.Text = "I/O Map";
			this.iOMapToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Print_Click);
			// 
			// MenuItem_PrintPreview
			// 
			this.MenuItem_PrintPreview.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
			this.MenuItem_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_PrintPreview.Image")));
			this.MenuItem_PrintPreview.ImageTransparentColor = System.Drawing.Color.Black;
			this.MenuItem_PrintPreview.Name = "MenuItem_PrintPreview";
			this.MenuItem_PrintPreview.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_PrintPreview.Text = "Print Pre&view";
			this.MenuItem_PrintPreview.Click += new System.EventHandler(this.MenuItem_Print_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.toolStripMenuItem1.Tag = "PREVIEWALL";
			this.toolStripMenuItem1.Text = "All Setpoints";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.MenuItem_Print_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(140, 22);
			this.toolStripMenuItem2.Tag = "PREVIEWIO";
			this.toolStripMenuItem2.Text = "I/O Map";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.MenuItem_Print_Click);
			// 
			// MenuItem_PrintSetup
			// 
			this.MenuItem_PrintSetup.Name = "MenuItem_PrintSetup";
			this.MenuItem_PrintSetup.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_PrintSetup.Tag = "PAGE";
			this.MenuItem_PrintSetup.Text = "Page Setup";
			this.MenuItem_PrintSetup.Visible = false;
			this.MenuItem_PrintSetup.Click += new System.EventHandler(this.MenuItem_Print_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(143, 6);
			// 
			// MenuItem_Exit
			// 
			this.MenuItem_Exit.Name = "MenuItem_Exit";
			this.MenuItem_Exit.Size = new System.Drawing.Size(146, 22);
			this.MenuItem_Exit.Text = "E&xit";
			this.MenuItem_Exit.Click += new System.EventHandler(this.MenuItem_Exit_Click);
			// 
			// communicationMenu
			// 
			this.communicationMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Disconnect,
            this.MenuItem_Terminal});
			this.communicationMenu.Name = "communicationMenu";
			this.communicationMenu.Size = new System.Drawing.Size(106, 20);
			this.communicationMenu.Text = "&Communication";
			// 
			// MenuItem_Disconnect
			// 
			this.MenuItem_Disconnect.Name = "MenuItem_Disconnect";
			this.MenuItem_Disconnect.Size = new System.Drawing.Size(200, 22);
			this.MenuItem_Disconnect.Text = "Disconnect";
			this.MenuItem_Disconnect.Click += new System.EventHandler(this.DisconnectMenu_Click);
			// 
			// MenuItem_Terminal
			// 
			this.MenuItem_Terminal.Name = "MenuItem_Terminal";
			this.MenuItem_Terminal.Size = new System.Drawing.Size(200, 22);
			this.MenuItem_Terminal.Text = "Open Terminal Window";
			this.MenuItem_Terminal.Click += new System.EventHandler(this.MenuItem_Terminal_Click);
			// 
			// monitorToolStripMenuItem
			// 
			this.monitorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.primaryToolStripMenuItem,
            this.seconderyToolStripMenuItem,
            this.accumulatorStatusToolStripMenuItem,
            this.MenuItem_PhaseDiagram,
            this.phaseDistanceToolStripMenuItem,
            this.lossOfFieldToolStripMenuItem,
            this.outOfStepToolStripMenuItem,
            this.syncScopeToolStripMenuItem,
            this.MenuItem_Status,
            this.dualSlopeToolStripMenuItem});
			this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
			this.monitorToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
			this.monitorToolStripMenuItem.Text = "&Monitor";
			// 
			// primaryToolStripMenuItem
			// 
			this.primaryToolStripMenuItem.Name = "primaryToolStripMenuItem";
			this.primaryToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.primaryToolStripMenuItem.Tag = "PRIMARY";
			this.primaryToolStripMenuItem.Text = "Primary Metering && Status";
			this.primaryToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// seconderyToolStripMenuItem
			// 
			this.seconderyToolStripMenuItem.Name = "seconderyToolStripMenuItem";
			this.seconderyToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.seconderyToolStripMenuItem.Tag = "METERING";
			this.seconderyToolStripMenuItem.Text = "Secondary Metering && Status";
			this.seconderyToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// accumulatorStatusToolStripMenuItem
			// 
			this.accumulatorStatusToolStripMenuItem.Enabled = false;
			this.accumulatorStatusToolStripMenuItem.Name = "accumulatorStatusToolStripMenuItem";
			this.accumulatorStatusToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.accumulatorStatusToolStripMenuItem.Tag = "ACCUMULATOR";
			this.accumulatorStatusToolStripMenuItem.Text = "Accumulator Status";
			this.accumulatorStatusToolStripMenuItem.Visible = false;
			this.accumulatorStatusToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// MenuItem_PhaseDiagram
			// 
			this.MenuItem_PhaseDiagram.Enabled = false;
			this.MenuItem_PhaseDiagram.Name = "MenuItem_PhaseDiagram";
			this.MenuItem_PhaseDiagram.Size = new System.Drawing.Size(228, 22);
			this.MenuItem_PhaseDiagram.Tag = "PHASE";
			this.MenuItem_PhaseDiagram.Text = "Phasor Diagram";
			this.MenuItem_PhaseDiagram.Visible = false;
			this.MenuItem_PhaseDiagram.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// phaseDistanceToolStripMenuItem
			// 
			this.phaseDistanceToolStripMenuItem.Name = "phaseDistanceToolStripMenuItem";
			this.phaseDistanceToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.phaseDistanceToolStripMenuItem.Tag = "DISTANCE";
			this.phaseDistanceToolStripMenuItem.Text = "Phase Distance";
			this.phaseDistanceToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// lossOfFieldToolStripMenuItem
			// 
			this.lossOfFieldToolStripMenuItem.Name = "lossOfFieldToolStripMenuItem";
			this.lossOfFieldToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.lossOfFieldToolStripMenuItem.Tag = "LOSSFIELD";
			this.lossOfFieldToolStripMenuItem.Text = "Loss of Field";
			this.lossOfFieldToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// outOfStepToolStripMenuItem
			// 
			this.outOfStepToolStripMenuItem.Enabled = false;
			this.outOfStepToolStripMenuItem.Name = "outOfStepToolStripMenuItem";
			this.outOfStepToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.outOfStepToolStripMenuItem.Tag = "OUTSTEP";
			this.outOfStepToolStripMenuItem.Text = "Out of Step";
			this.outOfStepToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// syncScopeToolStripMenuItem
			// 
			this.syncScopeToolStripMenuItem.Enabled = false;
			this.syncScopeToolStripMenuItem.Name = "syncScopeToolStripMenuItem";
			this.syncScopeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.syncScopeToolStripMenuItem.Tag = "SYNC";
			this.syncScopeToolStripMenuItem.Text = "Sync Scope";
			this.syncScopeToolStripMenuItem.Visible = false;
			this.syncScopeToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// MenuItem_Status
			// 
			this.MenuItem_Status.Name = "MenuItem_Status";
			this.MenuItem_Status.Size = new System.Drawing.Size(228, 22);
			this.MenuItem_Status.Tag = "STATUS";
			this.MenuItem_Status.Text = "Function Status";
			this.MenuItem_Status.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// dualSlopeToolStripMenuItem
			// 
			this.dualSlopeToolStripMenuItem.Enabled = false;
			this.dualSlopeToolStripMenuItem.Name = "dualSlopeToolStripMenuItem";
			this.dualSlopeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.dualSlopeToolStripMenuItem.Tag = "DUALSLOPE";
			this.dualSlopeToolStripMenuItem.Text = "87 Dual Slope";
			this.dualSlopeToolStripMenuItem.Visible = false;
			this.dualSlopeToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// settingMenu
			// 
			this.settingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.targetToolStripMenuItem,
            this.oscillographToolStripMenuItem,
            this.toolStripSeparator4,
            this.MenuItem_WriteFileToRelay,
            this.MenuItem_ReadFileFromRelay});
			this.settingMenu.Name = "settingMenu";
			this.settingMenu.Size = new System.Drawing.Size(47, 20);
			this.settingMenu.Text = "&Relay";
			// 
			// setupToolStripMenuItem
			// 
			this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_SetupSystem,
            this.MenuItem_Setpoints_1,
            this.dateTimeToolStripMenuItem,
            this.MenuItem_IOMap,
            this.MenuItem_AllSetpoints});
			this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
			this.setupToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.setupToolStripMenuItem.Text = "Setup";
			// 
			// MenuItem_SetupSystem
			// 
			this.MenuItem_SetupSystem.Name = "MenuItem_SetupSystem";
			this.MenuItem_SetupSystem.Size = new System.Drawing.Size(181, 22);
			this.MenuItem_SetupSystem.Tag = "SYSTEM";
			this.MenuItem_SetupSystem.Text = "Setup System";
			this.MenuItem_SetupSystem.Click += new System.EventHandler(this.MenuItemFunction_Click);
			// 
			// MenuItem_Setpoints_1
			// 
			this.MenuItem_Setpoints_1.Name = "MenuItem_Setpoints_1";
			this.MenuItem_Setpoints_1.Size = new System.Drawing.Size(181, 22);
			this.MenuItem_Setpoints_1.Tag = "Setpoints";
			this.MenuItem_Setpoints_1.Text = "Relay Setpoints";
			this.MenuItem_Setpoints_1.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// dateTimeToolStripMenuItem
			// 
			this.dateTimeToolStripMenuItem.Name = "dateTimeToolStripMenuItem";
			this.dateTimeToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.dateTimeToolStripMenuItem.Tag = "Date";
			this.dateTimeToolStripMenuItem.Text = "Set Date && Time";
			this.dateTimeToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_IOMap
			// 
			this.MenuItem_IOMap.Name = "MenuItem_IOMap";
			this.MenuItem_IOMap.Size = new System.Drawing.Size(181, 22);
			this.MenuItem_IOMap.Tag = "IO";
			this.MenuItem_IOMap.Text = "Display I/O Map";
			this.MenuItem_IOMap.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_AllSetpoints
			// 
			this.MenuItem_AllSetpoints.Name = "MenuItem_AllSetpoints";
			this.MenuItem_AllSetpoints.Size = new System.Drawing.Size(181, 22);
			this.MenuItem_AllSetpoints.Tag = "All";
			this.MenuItem_AllSetpoints.Text = "Display All Setpoints";
			this.MenuItem_AllSetpoints.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// targetToolStripMenuItem
			// 
			this.targetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem3,
            this.MenuItem_TargetClear,
            this.clearLEDToolStripMenuItem});
			this.targetToolStripMenuItem.Name = "targetToolStripMenuItem";
			this.targetToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.targetToolStripMenuItem.Tag = "Target";
			this.targetToolStripMenuItem.Text = "Targets";
			// 
			// viewToolStripMenuItem3
			// 
			this.viewToolStripMenuItem3.Name = "viewToolStripMenuItem3";
			this.viewToolStripMenuItem3.Size = new System.Drawing.Size(125, 22);
			this.viewToolStripMenuItem3.Tag = "TRGView";
			this.viewToolStripMenuItem3.Text = "View";
			this.viewToolStripMenuItem3.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_TargetClear
			// 
			this.MenuItem_TargetClear.Name = "MenuItem_TargetClear";
			this.MenuItem_TargetClear.Size = new System.Drawing.Size(125, 22);
			this.MenuItem_TargetClear.Tag = "TGTClear";
			this.MenuItem_TargetClear.Text = "Clear";
			this.MenuItem_TargetClear.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// clearLEDToolStripMenuItem
			// 
			this.clearLEDToolStripMenuItem.Name = "clearLEDToolStripMenuItem";
			this.clearLEDToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.clearLEDToolStripMenuItem.Tag = "TGTReset";
			this.clearLEDToolStripMenuItem.Text = "Reset LED";
			this.clearLEDToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// oscillographToolStripMenuItem
			// 
			this.oscillographToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem1,
            this.downloadToolStripMenuItem,
            this.MenuItem_OscTrigger,
            this.MenuItem_OscClear});
			this.oscillographToolStripMenuItem.Name = "oscillographToolStripMenuItem";
			this.oscillographToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.oscillographToolStripMenuItem.Text = "Oscillograph";
			// 
			// setupToolStripMenuItem1
			// 
			this.setupToolStripMenuItem1.Name = "setupToolStripMenuItem1";
			this.setupToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
			this.setupToolStripMenuItem1.Tag = "OSCSETUP";
			this.setupToolStripMenuItem1.Text = "Setup";
			this.setupToolStripMenuItem1.Click += new System.EventHandler(this.MenuItemFunction_Click);
			// 
			// downloadToolStripMenuItem
			// 
			this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
			this.downloadToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.downloadToolStripMenuItem.Tag = "OSCRetr";
			this.downloadToolStripMenuItem.Text = "Retrieve";
			this.downloadToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_OscTrigger
			// 
			this.MenuItem_OscTrigger.Name = "MenuItem_OscTrigger";
			this.MenuItem_OscTrigger.Size = new System.Drawing.Size(116, 22);
			this.MenuItem_OscTrigger.Tag = "OSCTrigger";
			this.MenuItem_OscTrigger.Text = "Trigger";
			this.MenuItem_OscTrigger.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_OscClear
			// 
			this.MenuItem_OscClear.Name = "MenuItem_OscClear";
			this.MenuItem_OscClear.Size = new System.Drawing.Size(116, 22);
			this.MenuItem_OscClear.Tag = "OSCClear";
			this.MenuItem_OscClear.Text = "Clear";
			this.MenuItem_OscClear.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(184, 6);
			// 
			// MenuItem_WriteFileToRelay
			// 
			this.MenuItem_WriteFileToRelay.Name = "MenuItem_WriteFileToRelay";
			this.MenuItem_WriteFileToRelay.Size = new System.Drawing.Size(187, 22);
			this.MenuItem_WriteFileToRelay.Tag = "WRITE";
			this.MenuItem_WriteFileToRelay.Text = "Write File to Relay";
			this.MenuItem_WriteFileToRelay.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_ReadFileFromRelay
			// 
			this.MenuItem_ReadFileFromRelay.Name = "MenuItem_ReadFileFromRelay";
			this.MenuItem_ReadFileFromRelay.Size = new System.Drawing.Size(187, 22);
			this.MenuItem_ReadFileFromRelay.Tag = "READ";
			this.MenuItem_ReadFileFromRelay.Text = "Read Data from Relay";
			this.MenuItem_ReadFileFromRelay.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_Tools
			// 
			this.MenuItem_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Security,
            this.systemToolStripMenuItem,
            this.relayCommunictionToolStripMenuItem,
            this.iOTestToolStripMenuItem,
            this.MenuItem_Counter,
            this.phaseRotationToolStripMenuItem,
            this.toolStripSeparator6,
            this.firmwareUpdateToolStripMenuItem,
            this.calibrationToolStripMenuItem1});
			this.MenuItem_Tools.Name = "MenuItem_Tools";
			this.MenuItem_Tools.Size = new System.Drawing.Size(48, 20);
			this.MenuItem_Tools.Text = "&Tools";
			// 
			// MenuItem_Security
			// 
			this.MenuItem_Security.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeCommAccessCodeToolStripMenuItem,
            this.userAccessCodeToolStripMenuItem});
			this.MenuItem_Security.Name = "MenuItem_Security";
			this.MenuItem_Security.Size = new System.Drawing.Size(209, 22);
			this.MenuItem_Security.Text = "Security";
			// 
			// changeCommAccessCodeToolStripMenuItem
			// 
			this.changeCommAccessCodeToolStripMenuItem.Name = "changeCommAccessCodeToolStripMenuItem";
			this.changeCommAccessCodeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.changeCommAccessCodeToolStripMenuItem.Tag = "COMCODE";
			this.changeCommAccessCodeToolStripMenuItem.Text = "Change Comm Access Code";
			this.changeCommAccessCodeToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// userAccessCodeToolStripMenuItem
			// 
			this.userAccessCodeToolStripMenuItem.Name = "userAccessCodeToolStripMenuItem";
			this.userAccessCodeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.userAccessCodeToolStripMenuItem.Tag = "ACCESS";
			this.userAccessCodeToolStripMenuItem.Text = "Change User Access Code";
			this.userAccessCodeToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// systemToolStripMenuItem
			// 
			this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
			this.systemToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.systemToolStripMenuItem.Tag = "User";
			this.systemToolStripMenuItem.Text = "User Information";
			this.systemToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// relayCommunictionToolStripMenuItem
			// 
			this.relayCommunictionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communcationAddressToolStripMenuItem,
            this.toolStripMenuItem4});
			this.relayCommunictionToolStripMenuItem.Name = "relayCommunictionToolStripMenuItem";
			this.relayCommunictionToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.relayCommunictionToolStripMenuItem.Text = "Relay Communication";
			// 
			// communcationAddressToolStripMenuItem
			// 
			this.communcationAddressToolStripMenuItem.Name = "communcationAddressToolStripMenuItem";
			this.communcationAddressToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.communcationAddressToolStripMenuItem.Tag = "ADDRESS";
			this.communcationAddressToolStripMenuItem.Text = "Change Communication Address";
			this.communcationAddressToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(250, 22);
			this.toolStripMenuItem4.Tag = "COMM";
			this.toolStripMenuItem4.Text = "Setup Comm Port";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// iOTestToolStripMenuItem
			// 
			this.iOTestToolStripMenuItem.Name = "iOTestToolStripMenuItem";
			this.iOTestToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.iOTestToolStripMenuItem.Tag = "IOTest";
			this.iOTestToolStripMenuItem.Text = "Output Test";
			this.iOTestToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// MenuItem_Counter
			// 
			this.MenuItem_Counter.Name = "MenuItem_Counter";
			this.MenuItem_Counter.Size = new System.Drawing.Size(209, 22);
			this.MenuItem_Counter.Tag = "Status";
			this.MenuItem_Counter.Text = "Counters and Error Codes";
			this.MenuItem_Counter.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// phaseRotationToolStripMenuItem
			// 
			this.phaseRotationToolStripMenuItem.Name = "phaseRotationToolStripMenuItem";
			this.phaseRotationToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.phaseRotationToolStripMenuItem.Tag = "PH ROTATION";
			this.phaseRotationToolStripMenuItem.Text = "Phase Rotation";
			this.phaseRotationToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(206, 6);
			// 
			// firmwareUpdateToolStripMenuItem
			// 
			this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
			this.firmwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.firmwareUpdateToolStripMenuItem.Tag = "UPDATE";
			this.firmwareUpdateToolStripMenuItem.Text = "Firmware Update";
			this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// calibrationToolStripMenuItem1
			// 
			this.calibrationToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.restoreToolStripMenuItem});
			this.calibrationToolStripMenuItem1.Name = "calibrationToolStripMenuItem1";
			this.calibrationToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
			this.calibrationToolStripMenuItem1.Text = "Calibration Data";
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.saveToolStripMenuItem.Tag = "CALIBSAVE";
			this.saveToolStripMenuItem.Text = "Retrieve";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// restoreToolStripMenuItem
			// 
			this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
			this.restoreToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.restoreToolStripMenuItem.Tag = "CALIBREST";
			this.restoreToolStripMenuItem.Text = "Restore";
			this.restoreToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// windowsMenu
			// 
			this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
			this.windowsMenu.Name = "windowsMenu";
			this.windowsMenu.Size = new System.Drawing.Size(68, 20);
			this.windowsMenu.Text = "&Windows";
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(151, 22);
			this.toolStripMenuItem5.Text = "&Cascade";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(151, 22);
			this.toolStripMenuItem6.Text = "Tile &Vertical";
			this.toolStripMenuItem6.Visible = false;
			this.toolStripMenuItem6.Click += new System.EventHandler(this.TileVerticleToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(151, 22);
			this.toolStripMenuItem7.Text = "Tile &Horizontal";
			this.toolStripMenuItem7.Visible = false;
			this.toolStripMenuItem7.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
			// 
			// helpMenu
			// 
			this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Help,
            this.MenuItem_About});
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Size = new System.Drawing.Size(44, 20);
			this.helpMenu.Text = "&Help";
			// 
			// MenuItem_Help
			// 
			this.MenuItem_Help.Name = "MenuItem_Help";
			this.MenuItem_Help.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
			this.MenuItem_Help.Size = new System.Drawing.Size(168, 22);
			this.MenuItem_Help.Text = "&Contents";
			this.MenuItem_Help.Click += new System.EventHandler(this.MenuItem_Help_Click);
			// 
			// MenuItem_About
			// 
			this.MenuItem_About.Name = "MenuItem_About";
			this.MenuItem_About.Size = new System.Drawing.Size(168, 22);
			this.MenuItem_About.Tag = "About";
			this.MenuItem_About.Text = "&About ...";
			this.MenuItem_About.Click += new System.EventHandler(this.MenuItemSystem_Click);
			// 
			// MenuItem_Debug
			// 
			this.MenuItem_Debug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Pack,
            this.MenuItem_DSP,
            this.toolStripMenuItem8,
            this.toolStripMenuItem3,
            this.toolStripMenuItem10,
            this.MenuItem_Setpoints,
            this.toolStripMenuItem11});
			this.MenuItem_Debug.Name = "MenuItem_Debug";
			this.MenuItem_Debug.Size = new System.Drawing.Size(54, 20);
			this.MenuItem_Debug.Text = "Debug";
			this.MenuItem_Debug.Visible = false;
			// 
			// MenuItem_Pack
			// 
			this.MenuItem_Pack.Enabled = false;
			this.MenuItem_Pack.Name = "MenuItem_Pack";
			this.MenuItem_Pack.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.P)));
			this.MenuItem_Pack.Size = new System.Drawing.Size(281, 22);
			this.MenuItem_Pack.Tag = "Pack";
			this.MenuItem_Pack.Text = "Pack";
			this.MenuItem_Pack.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// MenuItem_DSP
			// 
			this.MenuItem_DSP.Enabled = false;
			this.MenuItem_DSP.Name = "MenuItem_DSP";
			this.MenuItem_DSP.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.D)));
			this.MenuItem_DSP.Size = new System.Drawing.Size(281, 22);
			this.MenuItem_DSP.Tag = "DSP";
			this.MenuItem_DSP.Text = "DSP Command";
			this.MenuItem_DSP.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Enabled = false;
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.Z)));
			this.toolStripMenuItem8.Size = new System.Drawing.Size(281, 22);
			this.toolStripMenuItem8.Tag = "SIMULATION";
			this.toolStripMenuItem8.Text = "Channel Simulation";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Enabled = false;
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.D)));
			this.toolStripMenuItem3.Size = new System.Drawing.Size(281, 22);
			this.toolStripMenuItem3.Tag = "DSP";
			this.toolStripMenuItem3.Text = "DSP Command";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Enabled = false;
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.Z)));
			this.toolStripMenuItem10.Size = new System.Drawing.Size(281, 22);
			this.toolStripMenuItem10.Tag = "SIMULATION";
			this.toolStripMenuItem10.Text = "Channel Simulation";
			this.toolStripMenuItem10.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// MenuItem_Setpoints
			// 
			this.MenuItem_Setpoints.Enabled = false;
			this.MenuItem_Setpoints.Name = "MenuItem_Setpoints";
			this.MenuItem_Setpoints.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.S)));
			this.MenuItem_Setpoints.Size = new System.Drawing.Size(281, 22);
			this.MenuItem_Setpoints.Tag = "VSP";
			this.MenuItem_Setpoints.Text = "Show Setpoints";
			this.MenuItem_Setpoints.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Enabled = false;
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.C)));
			this.toolStripMenuItem11.Size = new System.Drawing.Size(281, 22);
			this.toolStripMenuItem11.Tag = "CALIBCOMP";
			this.toolStripMenuItem11.Text = "Calibration Compare";
			this.toolStripMenuItem11.Click += new System.EventHandler(this.MenuItemTools_Click);
			// 
			// _ToolBar
			// 
			this._ToolBar.AllowDrop = true;
			this._ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Toolbar_Save,
            this.toolStripSeparator1,
            this.Toolbar_Metering,
            this.toolStripSeparator2,
            this.Toolbar_Phasors,
            this.toolStripSeparator3,
            this.toobar_Setpoints});
			this._ToolBar.Location = new System.Drawing.Point(0, 24);
			this._ToolBar.Name = "_ToolBar";
			this._ToolBar.Size = new System.Drawing.Size(653, 25);
			this._ToolBar.TabIndex = 6;
			this._ToolBar.Text = "ToolStrip";
			// 
			// Toolbar_Save
			// 
			this.Toolbar_Save.Image = ((System.Drawing.Image)(resources.GetObject("Toolbar_Save.Image")));
			this.Toolbar_Save.ImageTransparentColor = System.Drawing.Color.Black;
			this.Toolbar_Save.Name = "Toolbar_Save";
			this.Toolbar_Save.Size = new System.Drawing.Size(51, 22);
			this.Toolbar_Save.Text = "Save";
			this.Toolbar_Save.Click += new System.EventHandler(this.MenuItem_Save_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// Toolbar_Metering
			// 
			this.Toolbar_Metering.Image = global::M3430.Properties.Resources.Metering;
			this.Toolbar_Metering.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Toolbar_Metering.Name = "Toolbar_Metering";
			this.Toolbar_Metering.Size = new System.Drawing.Size(133, 22);
			this.Toolbar_Metering.Tag = "METERING";
			this.Toolbar_Metering.Text = "Secondary Metering";
			this.Toolbar_Metering.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// Toolbar_Phasors
			// 
			this.Toolbar_Phasors.Enabled = false;
			this.Toolbar_Phasors.Image = global::M3430.Properties.Resources.PhaseDiagram;
			this.Toolbar_Phasors.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Toolbar_Phasors.Name = "Toolbar_Phasors";
			this.Toolbar_Phasors.Size = new System.Drawing.Size(114, 22);
			this.Toolbar_Phasors.Tag = "PHASE";
			this.Toolbar_Phasors.Text = " Phasor Diagram";
			this.Toolbar_Phasors.Visible = false;
			this.Toolbar_Phasors.Click += new System.EventHandler(this.MenuItemMetering_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toobar_Setpoints
			// 
			this.toobar_Setpoints.Image = global::M3430.Properties.Resources.Setpoints;
			this.toobar_Setpoints.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toobar_Setpoints.Name = "toobar_Setpoints";
			this.toobar_Setpoints.Size = new System.Drawing.Size(85, 22);
			this.toobar_Setpoints.Tag = "";
			this.toobar_Setpoints.Text = "Setpoints";
			// 
			// _Status
			// 
			this._Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._Status_Information,
            this._Status_Device,
            this._Status_Serial,
            this._Status_Version,
            this._status_Connection});
			this._Status.Location = new System.Drawing.Point(0, 173);
			this._Status.Name = "_Status";
			this._Status.Size = new System.Drawing.Size(653, 22);
			this._Status.TabIndex = 8;
			this._Status.Text = "StatusStrip";
			// 
			// _Status_Information
			// 
			this._Status_Information.Name = "_Status_Information";
			this._Status_Information.Size = new System.Drawing.Size(357, 17);
			this._Status_Information.Spring = true;
			this._Status_Information.Text = "Ready";
			this._Status_Information.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _Status_Device
			// 
			this._Status_Device.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this._Status_Device.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
			this._Status_Device.Name = "_Status_Device";
			this._Status_Device.Size = new System.Drawing.Size(124, 22);
			this._Status_Device.Text = "M-3430: 60 Hz, 5A CT";
			// 
			// _Status_Serial
			// 
			this._Status_Serial.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this._Status_Serial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this._Status_Serial.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
			this._Status_Serial.Name = "_Status_Serial";
			this._Status_Serial.Size = new System.Drawing.Size(32, 22);
			this._Status_Serial.Text = "SN: ";
			// 
			// _Status_Version
			// 
			this._Status_Version.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this._Status_Version.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this._Status_Version.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
			this._Status_Version.Name = "_Status_Version";
			this._Status_Version.Size = new System.Drawing.Size(56, 22);
			this._Status_Version.Text = "Version: ";
			// 
			// _status_Connection
			// 
			this._status_Connection.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this._status_Connection.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
			this._status_Connection.Name = "_status_Connection";
			this._status_Connection.Size = new System.Drawing.Size(69, 22);
			this._status_Connection.Text = "Connected";
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(653, 195);
			this.Controls.Add(this._Status);
			this.Controls.Add(this._ToolBar);
			this.Controls.Add(this._Menu);
			this.IsMdiContainer = true;
			this.Name = "FormMain";
			this.Text = "FormMain";
			this._Menu.ResumeLayout(false);
			this._Menu.PerformLayout();
			this._ToolBar.ResumeLayout(false);
			this._ToolBar.PerformLayout();
			this._Status.ResumeLayout(false);
			this._Status.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
	}
	

}
