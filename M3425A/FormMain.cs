/*
 * Builds the main MDI window of the relay setting program. It creates the device and an empty
 * setpoint set, then waits for the device's initialization event. That event switches menus on or
 * off depending on whether the data flow is a local file or a live communication link, and it adds
 * one toolbar item per device function. Clicks from the menu, toolbar and generated items share a
 * few handlers that read each item's string Tag. Each Tag goes to one of four switch dispatchers,
 * which open a modal dialog, open a non-modal view or run a relay action. Shared state lives in
 * the static CDataSet.DataSet and CDeviceContext.DeviceContext objects, and close, exit and window
 * layout act on the context's main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using M3425A.Resources;

using M3425AE;
using FormAllSettings = M3425AE.FormAllSettings;
using FormOscSetup = M3430.FormOscSetup;
using FormCounterStatus = M3430.FormCounterStatus;
using FormDSP = M3430.FormDSP;
using FormFileCompare = M3430.FormFileCompare;
using FormAccumulator = M3430.FormAccumulator;
using FormMetering = M3430.FormMetering;
using FormMeteringPrimary = M3430.FormMeteringPrimary;
using FormOutOfStep = M3430.FormOutOfStep;
using FormPhaseDiagram = M3430.FormPhaseDiagram;
using FormSimulation = M3430.FormSimulation;
using FormStatus = M3430.FormStatus;

using Utility;

using Communication;

using DeviceDataSet;

namespace M3425A
{
    /// <summary>
    /// Main MDI window. Menu and toolbar items carry a string Tag, and shared click handlers route
    /// that Tag to one of the Show* switches below, so a Tag must match a case label exactly.
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        /// <summary>
        /// Disabled in comm mode, along with Save, Save as and the Save toolbar button.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_CloseAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Save;
        /// <summary>
        /// Hidden by the designer; its PAGE tag goes to MenuItem_Print_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintSetup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Exit;
        /// <summary>
        /// Shown as the Relay menu: setup, targets, events, oscillograph, profile and the
        /// read/write file items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem settingMenu;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_SetupSystem;
        private System.Windows.Forms.ToolStripMenuItem dateTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem targetToolStripMenuItem;
        /// <summary>
        /// Disabled and hidden by the designer. The access check still disables MenuItem_SERClear
        /// under it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem sequenceOfEventsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oscillographToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_OscTrigger;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_OscClear;
        /// <summary>
        /// Disabling this parent when settings cannot be changed blocks its whole submenu,
        /// including the profile manager item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Profile;
        /// <summary>
        /// Set as the MdiWindowListItem, so WinForms appends the open child windows below the three
        /// layout commands.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Help;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_About;
        /// <summary>
        /// The designer hides this menu and disables each item under it, so their Ctrl+Alt+Shift
        /// shortcuts do not fire.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Debug;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Pack;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Setpoints;
        /// <summary>
        /// Shares MenuItem_Save_Click with the Save menu item, so both are disabled together in
        /// comm mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton Toolbar_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Carries the same METERING tag as the Secondary Metering menu item, so both open the same
        /// view.
        /// </summary>
        private System.Windows.Forms.ToolStripButton Toolbar_Metering;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Uses the PHASE tag, the same as the Phasor Diagram menu item.
        /// </summary>
        private System.Windows.Forms.ToolStripButton Toolbar_Phasors;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// The designer adds no items here. OnDeviceInitialized fills it at runtime with one item
        /// per device function.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toobar_Setpoints;
        /// <summary>
        /// Hidden in file mode. Otherwise it shows the SYSTEM DNUMBER and FIRMWARE settings.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel _Status_Version;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_IOMap;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Saveas;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach the menu,
        /// toolbar and status labels.
        /// </summary>
        public MenuStrip _Menu;
        public ToolStrip _ToolBar;
        public StatusStrip _Status;
        public ToolStripStatusLabel _Status_Device;
        public ToolStripStatusLabel _Status_Information;

        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem switchingMethodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activeProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retrieveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_SERClear;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_AllSetpoints;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_DSP;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Setpoints_1;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem primaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seconderyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PhaseDiagram;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Status;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_WriteFileToRelay;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ReadFileFromRelay;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_TargetClear;
        /// <summary>
        /// Disabled in file mode, and in comm mode when advanced settings cannot be changed.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relayCommunictionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communcationAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem ethernetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iOTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Counter;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Security;
        private System.Windows.Forms.ToolStripMenuItem changeCommAccessCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userAccessCodeToolStripMenuItem;

        /// <summary>
        /// Shows "File Mode" in file mode. In comm mode it is handed to the comm error handler as
        /// its Label.
        /// </summary>
        public ToolStripStatusLabel _status_Connection;
        /// <summary>
        /// Disabled as a whole in file mode, which also blocks Disconnect and Terminal.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem communicationMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Disconnect;
        /// <summary>
        /// Enabled only when the comm connection is a CModem.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Terminal;
        private System.Windows.Forms.ToolStripMenuItem clearLEDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        /// <summary>
        /// Disabled in file mode.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Open;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        /// <summary>
        /// Hidden by the designer. Its COMPARE tag runs through ShowToolsDialog.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_FileCompare;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem allSetpointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iOMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintPreview;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem phaseDistanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem syncScopeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accumulatorStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lossOfFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outOfStepToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Hidden Tools submenu whose two items carry the same PROFILEDOWNLOAD and PROFILEUPLOAD
        /// tags as the Relay &gt; Profile items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem profilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        /// <summary>
        /// Stored in the data set under "STATUS_PROFILE" during initialization, and hidden in file
        /// mode.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel _status_Profile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        // 6.38y
        private System.Windows.Forms.ToolStripMenuItem MenuItem_DownloadProfiles;
        /// <summary>
        /// Disabled in file mode, and in comm mode when settings cannot be changed.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_UploadProfiles;
		/// <summary>
		/// The File-menu entry with the same PROFILEMANAGE tag as MenuItem_ProfileManager.
		/// OnDeviceInitialized never touches it, so it stays enabled in both modes.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem profiles_MenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_ProfileManager;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		//End 6.38y

		public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();

			//
			// Initialize the device
			//
			Initialize();
		}

		/// <summary>
		/// Called from the constructor after InitializeComponent, so an override runs before a
		/// derived constructor body. The order matters: the setpoint set is built by the device
		/// created in step 1, and the handler is attached before the device can raise
		/// OnDeviceInitialized.
		/// </summary>
		protected virtual void Initialize()
		{
			//
			// 1. Create Device Object
			CDataSet.DataSet.Device = new CDevice();
			//
			// 2. Create empty setpoint set
			CDataSet.DataSet.SetpointsSet = CDataSet.DataSet.Device.CreateSetpointsSetFromString(Resource.SetpointsSet);
            //
            // 3. Device initialization events
            CDataSet.DataSet.Device.OnDeviceInitialized += new DeviceEvent(this.OnDeviceInitialized);
			//
			// 4. Create function registration
			CDataSet.DataSet.Functors = new CFunctors();
			// The "FUNCTIONS" key must match the key passed to Functors.Run in
			// MenuItemFunction_Click, or function items open nothing.
			CDataSet.DataSet.Functors.Add("FUNCTIONS", new Functor(this.ShowFunctionDiaglog));
		}

		/// <summary>
		/// Sets up the menus for the active data flow. A CLocalDataFlow counts as file mode. Any
		/// other flow is cast to CCommDataFlow, and a flow of another type throws
		/// InvalidCastException.
		/// </summary>
		private void OnDeviceInitialized(CDeviceBase sender, object id)
		{
			//
			// 1. Add profile status
			CDataSet.DataSet["STATUS_PROFILE"] = _status_Profile;

			//
			// 2. Start Communication
			if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
			{
				// In file mode, communication and relay read/write items are disabled, and the
				// comm branch below is skipped.
				this.communicationMenu.Enabled = false;
				// Reading from and writing to the relay need a link, so both items are off.
				MenuItem_ReadFileFromRelay.Enabled = false;
				MenuItem_WriteFileToRelay.Enabled = false;
				MenuItem_Tools.Enabled = false;

                // Open and both profile transfer items are also off in file mode.
                MenuItem_Open.Enabled = false;
                MenuItem_UploadProfiles.Enabled = false;
                MenuItem_DownloadProfiles.Enabled = false;
            
                // Hidden here, although the try block below still assigns the version text.
                _Status_Version.Visible = false;
				_status_Connection.Text = "File Mode";
                _status_Profile.Visible = false;

			}
			else
			{
				//
				// 2.1 Comm board menus handling
				CCommDataFlow comm = (CCommDataFlow)CDataSet.DataSet.DataFlow;

				// In comm mode, file save and close are disabled instead. The two branches are the
				// only place these items are switched off.
				MenuItem_CloseAll.Enabled = false;
                // Only the designer's Click wiring ties Save to Toolbar_Save, so each control is
                // disabled separately.
                MenuItem_Save.Enabled = false;
                MenuItem_Saveas.Enabled = false;
                Toolbar_Save.Enabled = false;

                // Enabled only for a modem connection. MenuItem_Terminal_Click checks the same
                // condition again.
                MenuItem_Terminal.Enabled = (comm.Connection is CModem);
                
                // Access checks only disable items and never re-enable them, so an item turned off
                // by either check stays off.
                if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
				{
					// Without permission to change settings, the items that write setpoints, clear
					// or trigger records, or transfer profiles are turned off.
					MenuItem_WriteFileToRelay.Enabled = false;
					MenuItem_OscClear.Enabled= false;
					MenuItem_OscTrigger.Enabled= false;
					MenuItem_TargetClear.Enabled= false;
					MenuItem_SERClear.Enabled = false;
                    MenuItem_UploadProfiles.Enabled = false;
                    MenuItem_DownloadProfiles.Enabled = false;
					// Disabling the parent covers Switching Method, Select Profile, Copy and the
					// profile manager item under it.
					MenuItem_Profile.Enabled = false;
				}

				// A separate, stricter right that controls only the Tools menu.
				if (!CDataSet.DataSet.Device.AccessControl.CanChangeAdvancedSetting)
				{
					MenuItem_Tools.Enabled = false;
				}

                //
                // 3. Start communication task in main
                CMainCommErrorHandler commError = (CMainCommErrorHandler)comm.CommErrorHandler;
                // The cast assumes the comm error handler is a CMainCommErrorHandler; any other
                // type throws InvalidCastException.
                commError.Label = _status_Connection;
                // += adds a new subscription each time this method runs, so a second
                // initialization would attach the handler twice.
                comm.Protocol.OnCommunicationTimeoutStatusChanged += new EventHandler(commError.OnCommunicationTimeoutStatusChanged);

				// The task is added before SetTaskDelay and EnableTask refer to it by the same
				// "DEVICE" name.
				comm.CommTask.AddReadTask("DEVICE", 0, 1, null, null);
				// Sets the delay for the read task added just above under the same name.
				comm.CommTask.SetTaskDelay("DEVICE", 40);
				// Enabled only after its delay is set.
				comm.CommTask.EnableTask("DEVICE", true);
			}

			//
			// 3. Device status show on bar
			try
			{
				// Best effort. An exception stops the block at the failing step. Labels set before
				// it keep their new text, and later ones keep the designer defaults.
				_Status_Information.Text = CDataSet.DataSet.Device.DeviceLabel;
				// With DeviceName "X", frequency 60 and current 5, the label reads "X: 60Hz, 5A
				// CT".
				_Status_Device.Text = CDataSet.DataSet.Device.DeviceName + ": " + CDataSet.DataSet.Device.NominalFrequency.ToString() + "Hz, " +
					CDataSet.DataSet.Device.NominalCurrent.ToString() + "A CT";
				// DNUMBER and FIRMWARE are joined with no separator, so "A" and "B" show as
				// "Firmware Version: AB".
				_Status_Version.Text = "Firmware Version: " + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["DNUMBER"] +
					CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];
				// This is the last step in the try block, so a failure in any label above skips
				// the active profile display.
				FormProfile.ShowActiveProfile();
			}
			catch
			{
			}

			//
			// 4. Create setpoint functions menu
			CFunctions functions = CDataSet.DataSet.Device.Functions;
			// Items are appended without clearing the drop-down, so each call adds one entry per
			// device function.
			foreach (CFunction function in functions)
			{
				string functionName = function.Name;
				// The visible text joins name and description, for example "27" and "Desc" give
				// "27: Desc". Only the bare name goes into Tag.
				string functionText = function.Name + ": " + function.Description;

				// Add(string) returns the item it created, so the lines below configure the entry
				// already in the drop-down.
				ToolStripItem item = toobar_Setpoints.DropDownItems.Add(functionText);
				// The function name in Tag is what MenuItemFunction_Click hands to the "FUNCTIONS"
				// functor. It must match a case in ShowFunctionDiaglog, for example "64F/B" or
				// "50/27" with the slash.
				item.Tag = function.Name;
				// A disabled device function still gets an entry, shown greyed out.
				item.Enabled = function.Enabled;
				// All generated entries share one handler; only their Tag tells them apart.
				item.Click += new EventHandler(this.MenuItemFunction_Click);
			}
		}

		/// <summary>
		/// Shared by the generated setpoint items and the designer items tagged SYSTEM, SERSETUP
		/// and OSCSETUP. The sender must be a ToolStripItem with a string Tag, or the cast throws.
		/// </summary>
		private void MenuItemFunction_Click(object sender, EventArgs e)
		{
			// The key selects the functor registered in Initialize, here ShowFunctionDiaglog. The
			// dialog's owner is the context main form, not necessarily this instance.
			CDataSet.DataSet.Functors.Run("FUNCTIONS", (string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Used by Relay-menu items and About. The DialogResult from ShowSystemDiaglog is
		/// discarded.
		/// </summary>
		private void MenuItemSystem_Click(object sender, EventArgs e)
		{
			//
			// 4. Show Function
			ShowSystemDiaglog((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Used by the Monitor menu items and the two metering toolbar buttons.
		/// </summary>
		private void MenuItemMetering_Click(object sender, EventArgs e)
		{
			//
			// 4. Show Function
			ShowMetering((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Used by the Tools, Debug and profile transfer items and by the File items tagged COMPARE
		/// and PROFILEMANAGE. The result is discarded.
		/// </summary>
		private void MenuItemTools_Click(object sender, EventArgs e)
		{
			//
			// 4. Show Function
			ShowToolsDialog((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Nothing is closed when SaveChangedSetpointsToFile returns false. Otherwise child forms
		/// close before the context switches back to the main form.
		/// </summary>
		private void MenuItem_CloseAll_Click(object sender, System.EventArgs e)
		{
			if (new CSaveSetpointsFile().SaveChangedSetpointsToFile())
			{
				CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
				CDeviceContext.DeviceContext.SwitchContextToMain();

				//
				// force to use garbage collection

				GC.Collect();
			}
		}

		private void MenuItem_Save_Click(object sender, System.EventArgs e)
		{
			// Runs for both the Save menu item and the Save toolbar button.
			new CSaveSetpointsFile().SaveWithFileDialog();
		}



		private void MenuItem_Saveas_Click(object sender, EventArgs e)
		{
			CSaveSetpointsFile file = new CSaveSetpointsFile();
			// Differs from Save only in which CSaveSetpointsFile method is called.
			file.SaveAs();
		}

		/// <summary>
		/// Any answer other than Yes returns with nothing changed. Child forms are closed while the
		/// data flow still exists, and DataFlow is set to null only after the context switch.
		/// </summary>
		private void DisconnectMenu_Click(System.Object sender, System.EventArgs e)
		{
			// The null owner shows the box without a parent window.
			if (MessageBox.Show(null, " Do you really want to disconnect?    ", "Communication", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

			CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();

			CDataSet.DataSet.DataFlow.Close();

			CDeviceContext.DeviceContext.SwitchContextToMain();

			CDataSet.DataSet.DataFlow = null;

			//
			// force to use garbage collection
			GC.Collect();
		}

		/// <summary>
		/// Static dispatcher for Tools, profile, calibration and debug tags. It returns the modal
		/// result for dialogs. Tags that run an action, open a non-modal form, or are unknown
		/// return DialogResult.None.
		/// </summary>
		public static DialogResult ShowToolsDialog(string functionName, Form parent)
		{
			//
			// Show Function
			switch (functionName)
			{
				// Each modal case creates a new form per call and returns its ShowDialog result,
				// with parent as owner.
				case "ACCESS":
					return (new FormAccessCode()).ShowDialog(parent);

				case "COMCODE":
					return (new FormCommAccess()).ShowDialog(parent);

				case "IOTest":
					return (new FormIOTest()).ShowDialog(parent);

				case "User":
					return (new FormUserInformation()).ShowDialog(parent);

				case "COMM":
					return (new FormCommSetup()).ShowDialog(parent);

				case "ETHERNET":
					return (new FormEthernetSetup()).ShowDialog(parent);

				case "ADDRESS":
					return (new FormCommAddress()).ShowDialog(parent);

				// Case matters: "Status" here opens the counters dialog, while "STATUS" in
				// ShowMetering opens the function status view.
				case "Status":
					return (new FormCounterStatus()).ShowDialog(parent);

				case "VSP":
					return (new FormViewSetpoints()).ShowDialog(parent);

				case "Pack":
					return (new FormPack()).ShowDialog(parent);

				case "DSP":
					return (new FormDSP()).ShowDialog(parent);

				case "SIMULATION":
					// Opens through the form's static ShowForm and breaks, so this case returns
					// None.
					FormSimulation.ShowForm(parent);
					break;
					
				case "CALIBCOMP":
					FormCalibrationCompare calibrationCompare = new FormCalibrationCompare();
					return calibrationCompare.ShowDialog(parent);

				case "CALIBSAVE":
					// Calibration save and restore run as actions with no dialog result. The menu
					// shows the save action as "Retrieve".
					new CCalibration().SaveCalibrationData();
					break;

				case "CALIBREST":
					new CCalibration().RestoreCalibrationData();
					break;

				case "UPDATE":
					// Reached from the Firmware Update item in the Tools menu.
					new CFirmwareUpdate().Run();
					break;

				
				// The compare dialog's result is discarded, so this case also returns None.
				case "COMPARE":
					(new FormFileCompare()).ShowDialog(parent);
					break;

                // 6.38y
                case "PROFILEDOWNLOAD":
                    CDownloadProfiles DownloadProfiles_dlg = new CDownloadProfiles();
                    // Download and Upload below receive the same arguments, false and an empty
                    // string.
                    DownloadProfiles_dlg.Download(false, "");
                    break;

                case "PROFILEUPLOAD":
                    CUploadProfiles UploadProfiles_dlg = new CUploadProfiles();
                    UploadProfiles_dlg.Upload(false, "");
                    break;

                case "PROFILEMANAGE":
                    // Reached from two items: File > Profile File Manager and Relay > Profile >
                    // Profile File Manager.
                    return (new FormProfileManage()).ShowDialog(parent);
                //End 6.38y

            }

			// Returned for action cases and for any tag with no case, including null.
			return DialogResult.None;
		}

		/// <summary>
		/// Dispatcher for Relay menu tags. Action tags such as READ, WRITE and the clear and
		/// trigger commands fall through to DialogResult.None.
		/// </summary>
		public DialogResult ShowSystemDiaglog(string functionName, Form parent)
		{
			//
			// Show Function
			switch (functionName)
			{
				// The print handler also uses an "IO" tag, but that runs through its own switch,
				// so the two do not collide.
				case "IO":
					return (new FormIOMap()).ShowDialog(parent);

				case "Date":
					return (new FormSetupTime()).ShowDialog(parent);

				case "Demand":
					return (new FormDemand()).ShowDialog(parent);

				case "SERView":
					return (new FormSERView()).ShowDialog(parent);

				case "SERRetr":
					// Retrieve runs on a new instance, while ClearEvents below is static and needs
					// none.
					CSequenceEvent cSequenceEvent = new CSequenceEvent();

					cSequenceEvent.Retrieve();
					break;

				case "SERClear":
					CSequenceEvent.ClearEvents();
					break;

				// Oscillograph retrieve is modal and returns its result, unlike SER retrieve,
				// which falls through to None.
				case "OSCRetr":
					FormOscRetrieve oscRetrieve = new FormOscRetrieve();
					return oscRetrieve.ShowDialog(parent);

				case "OSCTrigger":
					// Trigger and clear are static calls on FormOscSetup that open no form here.
					FormOscSetup.OSCTrigger();
					break;

				case "OSCClear":
					FormOscSetup.OSCClear();
					break;

				case "TRGView":
					return (new FormTarget()).ShowDialog(parent);

				case "TGTClear":
					FormTarget.ClearTargets();
					break;

				case "TGTReset":
					FormTarget.ResetTargetsLED();
					break;

				// Only "All" with a capital A matches here; the print handler uses "ALL" in its
				// own switch.
				case "All":
					FormAllSettings all = new FormAllSettings();
					return all.ShowDialog(parent);

				case "About":
					return (new FormAbout()).ShowDialog(parent);

				case "Setpoints":
					FormSetupSetpoints setpoints = new FormSetupSetpoints();
					return setpoints.ShowDialog(parent);

				case "READ":
					// READ goes through CSaveSetpointsFile.Download and WRITE through
					// CWriteFileToDevice.Upload. Both items are disabled in file mode.
					new CSaveSetpointsFile().Download();
					break;

				case "WRITE":
					CWriteFileToDevice writeSetpoints = new CWriteFileToDevice();
					writeSetpoints.Upload();
					break;
			}

			return DialogResult.None;
		}

		/// <summary>
		/// One case per protection function name. A name with no case opens nothing and returns
		/// DialogResult.None.
		/// </summary>
		public DialogResult ShowFunctionDiaglog(string functionName, Form parent)
		{
			//
			// Show Function
			switch (functionName)
			{
				// Labels are compared exactly against the function names the device reports and
				// the toolbar items store in Tag.
				case "21":
					return (new FormF21()).ShowDialog(parent);

				case "24":
					return (new FormF24()).ShowDialog(parent);

				case "25":
					return (new FormF25()).ShowDialog(parent);

				case "27":
					return (new FormF27()).ShowDialog(parent);

				case "27TN":
					return (new FormF27TN()).ShowDialog(parent);

				case "32":
					return (new FormF32()).ShowDialog(parent);

				case "40":
					return (new FormF40()).ShowDialog(parent);

				case "46":
					return (new FormF46()).ShowDialog(parent);

				case "49":
					return (new FormF49()).ShowDialog(parent);

				case "50":
					return (new FormF50()).ShowDialog(parent);

				case "50N":
					return (new FormF50N()).ShowDialog(parent);

				case "50BF":
					return (new FormF50BF()).ShowDialog(parent);

				case "50DT":
					return (new FormF50DT()).ShowDialog(parent);

				// The slash is part of the name; only the form class drops it.
				case "50/27":
					return (new FormF5027()).ShowDialog(parent);

				case "51N":
					return (new FormF51N()).ShowDialog(parent);

				case "51V":
					return (new FormF51V()).ShowDialog(parent);

				case "59":
					return (new FormF59()).ShowDialog(parent);

				case "59D":
					return (new FormF59D()).ShowDialog(parent);

				case "59N":
					return (new FormF59N()).ShowDialog(parent);

				case "59X":
					return (new FormF59X()).ShowDialog(parent);

				case "60FL":
					return (new FormF60FL()).ShowDialog(parent);

				// Same as above: "64F/B" keeps its slash, while FormF64FB does not.
				case "64F/B":
					return (new FormF64FB()).ShowDialog(parent);

				case "64S":
					return (new FormF64S()).ShowDialog(parent);

				case "67N":
					return (new FormF67N()).ShowDialog(parent);

				case "78":
					return (new FormF78()).ShowDialog(parent);

				case "81":
					return (new FormF81()).ShowDialog(parent);

				case "81A":
					return (new FormF81A()).ShowDialog(parent);

				case "81R":
					return (new FormF81R()).ShowDialog(parent);

				case "87":
					return (new FormF87()).ShowDialog(parent);

				case "87GD":
					return (new FormF87GD()).ShowDialog(parent);

				case "IPS":
					return (new FormIPSLogic()).ShowDialog(parent);

				case "TC":
					return (new FormTCM()).ShowDialog(parent);

				case "BM":
					return (new FormBM()).ShowDialog(parent);

				// SYSTEM, SERSETUP and OSCSETUP come from designer items rather than the device
				// function list, but they reach this switch through the same functor.
				case "SYSTEM":
					return (new FormSystemSetup()).ShowDialog(parent);

				case "SERSETUP":
					return (new FormSERSetup()).ShowDialog(parent);

				case "OSCSETUP":
					return (new FormOscSetup()).ShowDialog(parent);

			}

			// A device function whose name has no case gets a toolbar item that opens nothing.
			return DialogResult.None;
		}

		/// <summary>
		/// Metering views are opened through each form's static ShowForm, not as modal dialogs. An
		/// unknown tag does nothing.
		/// </summary>
		public void ShowMetering(string functionName, Form parent)
		{
			//
			// Show Function
			switch (functionName)
			{
                
				// Each case calls a static ShowForm with parent and returns nothing, so callers
				// cannot wait on the view.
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

				case "SYNC":
					FormSyncScope.ShowForm(parent);
					break;

				// No item in this form carries the PHASOR tag; the phasor items use PHASE.
				case "PHASOR":
					FormPhaseDistance.ShowForm(parent);
					break;

				case "OUTSTEP":
					FormOutOfStep.ShowForm(parent);
					break;

				case "LOSSFIELD":
					FormLossOfField.ShowForm(parent);
					break;

				// Upper-case "STATUS" comes from the Function Status menu item.
				case "STATUS":
					FormStatus.ShowForm(parent);
					break;

				case "ACCUMULATOR":
					FormAccumulator.ShowForm(parent);
					break;


			}

		}

		/// <summary>
		/// Child forms are closed first, and then the context's main form, which need not be this
		/// instance.
		/// </summary>
		private void MenuItem_Exit_Click(object sender, System.EventArgs e)
		{
			CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
			// The application ends only if that main form is the one Application.Run was started
			// with.
			CDeviceContext.DeviceContext.MainForm.Close();
		}

		/// <summary>
		/// The menu Tag ("Switch", "Active" or "Copy") is passed on to FormProfile through its own
		/// Tag.
		/// </summary>
		private void MenuItem_Profile_Click(object sender, System.EventArgs e)
		{
			// A new FormProfile per click. Its Tag is set before ShowDialog so the form has it
			// when it opens.
			FormProfile p = new FormProfile();
			p.Tag = (string)((ToolStripItem)sender).Tag;
			p.ShowDialog(CDeviceContext.DeviceContext.MainForm);
		}

		/// <summary>
		/// Checked again here so nothing opens for a file flow or a non-modem connection. The
		/// terminal is modal with no owner.
		/// </summary>
		private void MenuItem_Terminal_Click(object sender, System.EventArgs e)
		{
			//
			// Comm Data Flow?
			if (CDataSet.DataSet.DataFlow is CCommDataFlow)
			{
				//
				// Serial port?
				CModem modem = ((CCommDataFlow)CDataSet.DataSet.DataFlow).Connection as CModem;
				// as yields null for any other connection type, so nothing opens then.
				if (modem != null)
				{
					FormTerminal form = new FormTerminal(modem, false, "OK");
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Opens the file in a new process of this application rather than in this window. The path
		/// is quoted so spaces survive, for example IPSCOM "C:\My Files\a.ips". Dialog and start
		/// errors are swallowed.
		/// </summary>
		private void MenuItem_Open_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog fileDlg = new OpenFileDialog();
				// .ips comes first in the filter, so it is the default selection.
				fileDlg.Filter = "Setting files (*.ips)|*.ips|All files (*.*)|*.*";
				if (fileDlg.ShowDialog() == DialogResult.OK)
				{
					// The returned Process is not used; this window keeps running alongside the
					// new one.
					System.Diagnostics.Process p = System.Diagnostics.Process.Start(Application.ExecutablePath, "IPSCOM \"" + fileDlg.FileName + "\"");
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The help file name comes from the device settings entry "IB" and is resolved against the
		/// startup folder. A null entry does nothing. Shell execute opens the file with its
		/// associated program, and any exception is ignored.
		/// </summary>
		private void MenuItem_Help_Click(object sender, System.EventArgs e)
		{
			try
			{
				// DeviceID is turned into a string to look up that device's settings. A failed
				// lookup or cast is caught below.
				string file = (string)CDeviceControl.DeviceControl.GetDeviceSettings(CDataSet.DataSet.Device.DeviceID.ToString())["IB"];

				if (file != null)
				{
					// With startup folder C:\App and IB "manual.pdf", the path is
					// C:\App\manual.pdf.
					ProcessStartInfo startInfo = new ProcessStartInfo(Application.StartupPath + "\\" + file);
					startInfo.UseShellExecute = true;
					// With shell execute, "open" hands the file to the program associated with its
					// extension.
					startInfo.Verb = "open";
					System.Diagnostics.Process p = System.Diagnostics.Process.Start(startInfo);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only constructors run here. Print tags pass true and preview tags pass false. The Print
		/// Preview parent item has no Tag, so a click on it matches no case and does nothing.
		/// </summary>
		private void MenuItem_Print_Click(object sender, System.EventArgs e)
		{
			switch ((string)((ToolStripItem)sender).Tag)
			{
				case "ALL":
					new FormAllSettings(true);
					break;

				case "IO":
					new FormIOMap(true);
					break;

				case "PREVIEWALL":
					// Preview cases pass false to the same constructors the print cases call with
					// true.
					new FormAllSettings(false);
					break;

				case "PREVIEWIO":
					new FormIOMap(false);
					break;

				case "PAGE":
					new System.Windows.Forms.PageSetupDialog().ShowDialog();
					break;
			}
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, where disposing is
			// true.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call always runs, whichever branch was taken.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Tag strings and Click handlers set here are what the dispatchers match, so a renamed
		/// case label needs the matching Tag changed here too.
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
            this.MenuItem_CloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.profiles_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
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
            this.sequenceOfEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.retrieveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_SERClear = new System.Windows.Forms.ToolStripMenuItem();
            this.oscillographToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_OscTrigger = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_OscClear = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Profile = new System.Windows.Forms.ToolStripMenuItem();
            this.switchingMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activeProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_DownloadProfiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_UploadProfiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_ProfileManager = new System.Windows.Forms.ToolStripMenuItem();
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
            this.ethernetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iOTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Counter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.profilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this._Status_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this._status_Profile = new System.Windows.Forms.ToolStripStatusLabel();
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
            this.MenuItem_CloseAll,
            this.toolStripMenuItem3,
            this.profiles_MenuItem,
            this.toolStripSeparator9,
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
            this.MenuItem_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.MenuItem_Open.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_Open.Text = "&Open";
            this.MenuItem_Open.Click += new System.EventHandler(this.MenuItem_Open_Click);
            // 
            // MenuItem_Save
            // 
            this.MenuItem_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Save.Image")));
            this.MenuItem_Save.Name = "MenuItem_Save";
            this.MenuItem_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.MenuItem_Save.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_Save.Text = "&Save";
            this.MenuItem_Save.Click += new System.EventHandler(this.MenuItem_Save_Click);
            // 
            // MenuItem_Saveas
            // 
            this.MenuItem_Saveas.Name = "MenuItem_Saveas";
            this.MenuItem_Saveas.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_Saveas.Text = "Save as";
            this.MenuItem_Saveas.Click += new System.EventHandler(this.MenuItem_Saveas_Click);
            // 
            // MenuItem_FileCompare
            // 
            this.MenuItem_FileCompare.Name = "MenuItem_FileCompare";
            this.MenuItem_FileCompare.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_FileCompare.Tag = "COMPARE";
            this.MenuItem_FileCompare.Text = "Compare";
            this.MenuItem_FileCompare.Visible = false;
            this.MenuItem_FileCompare.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // MenuItem_CloseAll
            // 
            this.MenuItem_CloseAll.Name = "MenuItem_CloseAll";
            this.MenuItem_CloseAll.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_CloseAll.Text = "&Close";
            this.MenuItem_CloseAll.Click += new System.EventHandler(this.MenuItem_CloseAll_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(176, 6);
            // 
            // profiles_MenuItem
            // 
            this.profiles_MenuItem.Name = "profiles_MenuItem";
            this.profiles_MenuItem.Size = new System.Drawing.Size(179, 22);
            this.profiles_MenuItem.Tag = "PROFILEMANAGE";
            this.profiles_MenuItem.Text = "Profile File Manager";
            this.profiles_MenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(176, 6);
            // 
            // MenuItem_Print
            // 
            this.MenuItem_Print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allSetpointsToolStripMenuItem,
            this.iOMapToolStripMenuItem});
            this.MenuItem_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Print.Image")));
            this.MenuItem_Print.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.Size = new System.Drawing.Size(179, 22);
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
            this.MenuItem_PrintPreview.Size = new System.Drawing.Size(179, 22);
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
            this.MenuItem_PrintSetup.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_PrintSetup.Tag = "PAGE";
            this.MenuItem_PrintSetup.Text = "Page Setup";
            this.MenuItem_PrintSetup.Visible = false;
            this.MenuItem_PrintSetup.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(176, 6);
            // 
            // MenuItem_Exit
            // 
            this.MenuItem_Exit.Name = "MenuItem_Exit";
            this.MenuItem_Exit.Size = new System.Drawing.Size(179, 22);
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
            this.MenuItem_Status});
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
            this.accumulatorStatusToolStripMenuItem.Name = "accumulatorStatusToolStripMenuItem";
            this.accumulatorStatusToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.accumulatorStatusToolStripMenuItem.Tag = "ACCUMULATOR";
            this.accumulatorStatusToolStripMenuItem.Text = "Accumulator Status";
            this.accumulatorStatusToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
            // 
            // MenuItem_PhaseDiagram
            // 
            this.MenuItem_PhaseDiagram.Name = "MenuItem_PhaseDiagram";
            this.MenuItem_PhaseDiagram.Size = new System.Drawing.Size(228, 22);
            this.MenuItem_PhaseDiagram.Tag = "PHASE";
            this.MenuItem_PhaseDiagram.Text = "Phasor Diagram";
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
            this.outOfStepToolStripMenuItem.Name = "outOfStepToolStripMenuItem";
            this.outOfStepToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.outOfStepToolStripMenuItem.Tag = "OUTSTEP";
            this.outOfStepToolStripMenuItem.Text = "Out of Step";
            this.outOfStepToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
            // 
            // syncScopeToolStripMenuItem
            // 
            this.syncScopeToolStripMenuItem.Name = "syncScopeToolStripMenuItem";
            this.syncScopeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.syncScopeToolStripMenuItem.Tag = "SYNC";
            this.syncScopeToolStripMenuItem.Text = "Sync Scope";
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
            // settingMenu
            // 
            this.settingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.targetToolStripMenuItem,
            this.sequenceOfEventsToolStripMenuItem,
            this.oscillographToolStripMenuItem,
            this.MenuItem_Profile,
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
            // sequenceOfEventsToolStripMenuItem
            // 
            this.sequenceOfEventsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem2,
            this.retrieveToolStripMenuItem,
            this.viewToolStripMenuItem1,
            this.MenuItem_SERClear});
            this.sequenceOfEventsToolStripMenuItem.Enabled = false;
            this.sequenceOfEventsToolStripMenuItem.Name = "sequenceOfEventsToolStripMenuItem";
            this.sequenceOfEventsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.sequenceOfEventsToolStripMenuItem.Text = "Sequence of Events";
            this.sequenceOfEventsToolStripMenuItem.Visible = false;
            // 
            // setupToolStripMenuItem2
            // 
            this.setupToolStripMenuItem2.Name = "setupToolStripMenuItem2";
            this.setupToolStripMenuItem2.Size = new System.Drawing.Size(116, 22);
            this.setupToolStripMenuItem2.Tag = "SERSETUP";
            this.setupToolStripMenuItem2.Text = "Setup";
            this.setupToolStripMenuItem2.Click += new System.EventHandler(this.MenuItemFunction_Click);
            // 
            // retrieveToolStripMenuItem
            // 
            this.retrieveToolStripMenuItem.Name = "retrieveToolStripMenuItem";
            this.retrieveToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.retrieveToolStripMenuItem.Tag = "SERRetr";
            this.retrieveToolStripMenuItem.Text = "Retrieve";
            this.retrieveToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSystem_Click);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.viewToolStripMenuItem1.Tag = "SERView";
            this.viewToolStripMenuItem1.Text = "View";
            this.viewToolStripMenuItem1.Click += new System.EventHandler(this.MenuItemSystem_Click);
            // 
            // MenuItem_SERClear
            // 
            this.MenuItem_SERClear.Name = "MenuItem_SERClear";
            this.MenuItem_SERClear.Size = new System.Drawing.Size(116, 22);
            this.MenuItem_SERClear.Tag = "SERClear";
            this.MenuItem_SERClear.Text = "Clear";
            this.MenuItem_SERClear.Click += new System.EventHandler(this.MenuItemSystem_Click);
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
            // MenuItem_Profile
            // 
            this.MenuItem_Profile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.switchingMethodToolStripMenuItem,
            this.activeProfileToolStripMenuItem,
            this.copyProfileToolStripMenuItem,
            this.toolStripMenuItem8,
            this.MenuItem_DownloadProfiles,
            this.MenuItem_UploadProfiles,
            this.MenuItem_ProfileManager});
            this.MenuItem_Profile.Name = "MenuItem_Profile";
            this.MenuItem_Profile.Size = new System.Drawing.Size(187, 22);
            this.MenuItem_Profile.Text = "Profile";
            // 
            // switchingMethodToolStripMenuItem
            // 
            this.switchingMethodToolStripMenuItem.Name = "switchingMethodToolStripMenuItem";
            this.switchingMethodToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.switchingMethodToolStripMenuItem.Tag = "Switch";
            this.switchingMethodToolStripMenuItem.Text = "Switching Method";
            this.switchingMethodToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Profile_Click);
            // 
            // activeProfileToolStripMenuItem
            // 
            this.activeProfileToolStripMenuItem.Name = "activeProfileToolStripMenuItem";
            this.activeProfileToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.activeProfileToolStripMenuItem.Tag = "Active";
            this.activeProfileToolStripMenuItem.Text = "Select Profile";
            this.activeProfileToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Profile_Click);
            // 
            // copyProfileToolStripMenuItem
            // 
            this.copyProfileToolStripMenuItem.Name = "copyProfileToolStripMenuItem";
            this.copyProfileToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.copyProfileToolStripMenuItem.Tag = "Copy";
            this.copyProfileToolStripMenuItem.Text = "Copy Active Profile";
            this.copyProfileToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Profile_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(185, 6);
            // 
            // MenuItem_DownloadProfiles
            // 
            this.MenuItem_DownloadProfiles.Name = "MenuItem_DownloadProfiles";
            this.MenuItem_DownloadProfiles.Size = new System.Drawing.Size(188, 22);
            this.MenuItem_DownloadProfiles.Tag = "PROFILEDOWNLOAD";
            this.MenuItem_DownloadProfiles.Text = "Download from Relay";
            this.MenuItem_DownloadProfiles.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // MenuItem_UploadProfiles
            // 
            this.MenuItem_UploadProfiles.Name = "MenuItem_UploadProfiles";
            this.MenuItem_UploadProfiles.Size = new System.Drawing.Size(188, 22);
            this.MenuItem_UploadProfiles.Tag = "PROFILEUPLOAD";
            this.MenuItem_UploadProfiles.Text = "Upload to Relay";
            this.MenuItem_UploadProfiles.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // MenuItem_ProfileManager
            // 
            this.MenuItem_ProfileManager.Name = "MenuItem_ProfileManager";
            this.MenuItem_ProfileManager.Size = new System.Drawing.Size(188, 22);
            this.MenuItem_ProfileManager.Tag = "PROFILEMANAGE";
            this.MenuItem_ProfileManager.Text = "Profile File Manager";
            this.MenuItem_ProfileManager.Click += new System.EventHandler(this.MenuItemTools_Click);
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
            this.toolStripSeparator6,
            this.profilesToolStripMenuItem,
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
            this.toolStripMenuItem4,
            this.ethernetToolStripMenuItem});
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
            // ethernetToolStripMenuItem
            // 
            this.ethernetToolStripMenuItem.Name = "ethernetToolStripMenuItem";
            this.ethernetToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.ethernetToolStripMenuItem.Tag = "ETHERNET";
            this.ethernetToolStripMenuItem.Text = "Setup Ethernet";
            this.ethernetToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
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
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(206, 6);
            // 
            // profilesToolStripMenuItem
            // 
            this.profilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadToolStripMenuItem1,
            this.uploadToolStripMenuItem});
            this.profilesToolStripMenuItem.Name = "profilesToolStripMenuItem";
            this.profilesToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.profilesToolStripMenuItem.Text = "Profile";
            this.profilesToolStripMenuItem.Visible = false;
            // 
            // downloadToolStripMenuItem1
            // 
            this.downloadToolStripMenuItem1.Name = "downloadToolStripMenuItem1";
            this.downloadToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
            this.downloadToolStripMenuItem1.Tag = "PROFILEDOWNLOAD";
            this.downloadToolStripMenuItem1.Text = "Download";
            this.downloadToolStripMenuItem1.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.uploadToolStripMenuItem.Tag = "PROFILEUPLOAD";
            this.uploadToolStripMenuItem.Text = "Upload";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.MenuItemTools_Click);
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
            this.toolStripMenuItem6.Click += new System.EventHandler(this.TileVerticleToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem7.Text = "Tile &Horizontal";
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
            this.MenuItem_Help.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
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
            this.MenuItem_Pack.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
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
            this.MenuItem_DSP.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.D)));
            this.MenuItem_DSP.Size = new System.Drawing.Size(281, 22);
            this.MenuItem_DSP.Tag = "DSP";
            this.MenuItem_DSP.Text = "DSP Command";
            this.MenuItem_DSP.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Enabled = false;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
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
            this.MenuItem_Setpoints.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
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
            this.toolStripMenuItem11.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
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
            this.Toolbar_Metering.Image = global::M3425A.Properties.Resources.Metering;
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
            this.Toolbar_Phasors.Image = global::M3425A.Properties.Resources.PhaseDiagram;
            this.Toolbar_Phasors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Toolbar_Phasors.Name = "Toolbar_Phasors";
            this.Toolbar_Phasors.Size = new System.Drawing.Size(114, 22);
            this.Toolbar_Phasors.Tag = "PHASE";
            this.Toolbar_Phasors.Text = " Phasor Diagram";
            this.Toolbar_Phasors.Click += new System.EventHandler(this.MenuItemMetering_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toobar_Setpoints
            // 
            this.toobar_Setpoints.Image = global::M3425A.Properties.Resources.Setpoints;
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
            this._Status_Version,
            this._status_Profile,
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
            this._Status_Information.Size = new System.Drawing.Size(325, 17);
            this._Status_Information.Spring = true;
            this._Status_Information.Text = "Ready";
            this._Status_Information.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Status_Device
            // 
            this._Status_Device.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this._Status_Device.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
            this._Status_Device.Name = "_Status_Device";
            this._Status_Device.Size = new System.Drawing.Size(132, 22);
            this._Status_Device.Text = "M-3311A: 60 Hz, 5A CT";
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
            // _status_Profile
            // 
            this._status_Profile.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this._status_Profile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._status_Profile.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
            this._status_Profile.Name = "_status_Profile";
            this._status_Profile.Size = new System.Drawing.Size(56, 22);
            this._status_Profile.Text = "Version: ";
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

		/// <summary>
		/// Layout is applied to the context's main form, not necessarily this instance.
		/// </summary>
		private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.Cascade);
		}

		/// <summary>
		/// Same as cascade, but tiles the children side by side.
		/// </summary>
		private void TileVerticleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.TileVertical);
		}

		/// <summary>
		/// Same as cascade, but stacks the children top to bottom.
		/// </summary>
		private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.TileHorizontal);
		}

		/// <summary>
		/// Arranges minimized child icons on the context's main form.
		/// </summary>
		private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.ArrangeIcons);
		}
	}
}
