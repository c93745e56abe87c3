/*
 * Sets up the shared device data set when the window is built. Once the device reports it is
 * initialized, it adapts the menus and status bar to either file mode or a live connection. In
 * connected mode it schedules two repeating read tasks on the data flow's comm task, and the
 * active profile they read is shown in the status bar. Most menu and toolbar clicks pass the
 * clicked item's Tag string to one of four dispatchers: functions (reached through a named
 * functor), system actions, tools, and metering windows. Dialogs open modally over the context's
 * main form, while metering windows open through static ShowForm calls. The firmware text in the
 * settings decides which counter form and which 64S form variant opens.
 */
namespace M3425AE
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Communication;
    using DeviceDataSet;
    using M3430;
    using Setpoint;
    using Utility;

    /// <summary>
    /// Main MDI window for a device. Menu items route by their Tag string to the Show* dispatchers,
    /// so a Tag and its switch case must be changed together.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Only Dispose reads this container, and it disposes it only when it is non-null.
        /// </summary>
        private IContainer components;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem MenuItem_CloseAll;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem MenuItem_Save;
        private ToolStripMenuItem MenuItem_PrintSetup;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem MenuItem_Exit;
        private ToolStripMenuItem settingMenu;
        private ToolStripMenuItem setupToolStripMenuItem;
        private ToolStripMenuItem MenuItem_SetupSystem;
        private ToolStripMenuItem dateTimeToolStripMenuItem;
        private ToolStripMenuItem targetToolStripMenuItem;
        private ToolStripMenuItem sequenceOfEventsToolStripMenuItem;
        private ToolStripMenuItem oscillographToolStripMenuItem;
        private ToolStripMenuItem setupToolStripMenuItem1;
        private ToolStripMenuItem downloadToolStripMenuItem;
        private ToolStripMenuItem MenuItem_OscTrigger;
        private ToolStripMenuItem MenuItem_OscClear;
        private ToolStripMenuItem MenuItem_Profile;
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
        /// Its drop-down starts empty and is filled during device initialization with one entry per
        /// device function.
        /// </summary>
        private ToolStripDropDownButton toobar_Setpoints;
        /// <summary>
        /// Hidden in file mode. In both modes its text is built from the DNUMBER and FIRMWARE
        /// settings.
        /// </summary>
        private ToolStripStatusLabel _Status_Version;
        private ToolStripMenuItem MenuItem_Saveas;
        public MenuStrip _Menu;
        public ToolStrip _ToolBar;
        public StatusStrip _Status;
        /// <summary>
        /// The designer text is only a default. Initialization replaces it with the device name,
        /// nominal frequency and CT current.
        /// </summary>
        public ToolStripStatusLabel _Status_Device;
        public ToolStripStatusLabel _Status_Information;
        private ToolStripMenuItem setupToolStripMenuItem2;
        private ToolStripMenuItem switchingMethodToolStripMenuItem;
        private ToolStripMenuItem activeProfileToolStripMenuItem;
        private ToolStripMenuItem copyProfileToolStripMenuItem;
        private ToolStripMenuItem retrieveToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem1;
        private ToolStripMenuItem MenuItem_SERClear;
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
        private ToolStripMenuItem ethernetToolStripMenuItem;
        private ToolStripMenuItem iOTestToolStripMenuItem;
        private ToolStripMenuItem MenuItem_Counter;
        private ToolStripMenuItem MenuItem_Security;
        private ToolStripMenuItem changeCommAccessCodeToolStripMenuItem;
        private ToolStripMenuItem userAccessCodeToolStripMenuItem;
        /// <summary>
        /// Shows "File Mode" in file mode. In connected mode it is handed to the comm error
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
        private ToolStripMenuItem MenuItem_PrintPreview;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem phaseDistanceToolStripMenuItem;
        private ToolStripMenuItem syncScopeToolStripMenuItem;
        private ToolStripMenuItem accumulatorStatusToolStripMenuItem;
        private ToolStripMenuItem lossOfFieldToolStripMenuItem;
        private ToolStripMenuItem outOfStepToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem profilesToolStripMenuItem;
        private ToolStripMenuItem downloadToolStripMenuItem1;
        private ToolStripMenuItem uploadToolStripMenuItem;
        private ToolStripMenuItem MenuItem_DownloadProfiles;
        private ToolStripMenuItem MenuItem_UploadProfiles;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Also stored in the data set under STATUS_PROFILE. profileStatus updates it through that
        /// lookup rather than through this field.
        /// </summary>
        private ToolStripStatusLabel _status_Profile;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem MenuItem_Import;
        private ToolStripMenuItem dualSlopeToolStripMenuItem;
        private ToolStripMenuItem profiles_MenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem MenuItem_ProfileManager;
        private ToolStripStatusLabel _Status_Serial;
        public ToolStripMenuItem MenuItem_IOMap;
        /// <summary>
        /// Carries the PREVIEWIO Tag, so a click shows the I/O map form built with false.
        /// </summary>
        public ToolStripMenuItem toolStripMenu_PrintIOMap;
        public ToolStripMenuItem iOMapToolStripMenuItem;

        /// <summary>
        /// Initialize is virtual, so an override in a derived class runs from this constructor
        /// before that class's own constructor body.
        /// </summary>
        public FormMain()
        {
            // Creates every menu, toolbar and status item and sets the Tag strings and click
            // handlers that the dispatchers read.
            this.InitializeComponent();
            // Called after InitializeComponent because the device-initialized handler touches the
            // menu and status items.
            this.Initialize();
        }

        /// <summary>
        /// Order matters here. The device must exist before its Config is loaded and before the
        /// setpoints set is created from it. The "FUNCTIONS" functor is what MenuItemFunction_Click
        /// dispatches through.
        /// </summary>
        protected virtual void Initialize()
        {
            // Replaces whatever device the shared data set held. The handler, functor and poll
            // tasks set up later all attach to this new device.
            CDataSet.DataSet.Device = new CDevice();
            // Fills the new device's Config from the embedded SystemConfig text, passing the
            // CONFIG and M3425AE keys to the loader.
            CArchive.LoadObjectsFromString(Resources.Resource.SystemConfig, CDataSet.DataSet.Device.Config, "CONFIG", "M3425AE");
            // Later lookups read from this set, such as PROFILE/ACTIVE for polling and the
            // 25/NOMVOLT and 59N/NZSENABLE checks that choose a form.
            CDataSet.DataSet.SetpointsSet = CDataSet.DataSet.Device.CreateSetpointsSetFromString(Resources.Resource.SetpointsSet);
            // Appended with Delegate.Combine so any handler already on the new device keeps
            // running.
            CDataSet.DataSet.Device.OnDeviceInitialized = (DeviceEvent)Delegate.Combine(CDataSet.DataSet.Device.OnDeviceInitialized, new DeviceEvent(this.OnDeviceInitialized));
            // A new functor table replaces the one in the data set, and the FUNCTIONS entry is
            // then added to it.
            CDataSet.DataSet.Functors = new CFunctors();
            // The delegate is bound to this instance, so dispatch reaches this form's
            // ShowFunctionDiaglog even when another form is the context's main form.
            CDataSet.DataSet.Functors.Add("FUNCTIONS", new Functor(this.ShowFunctionDiaglog));
        }

        /// <summary>
        /// Runs when the device reports it is initialized. Any data flow that is not CLocalDataFlow
        /// is cast to CCommDataFlow, so a third kind of data flow would throw here. This handler
        /// only ever disables items and never re-enables any.
        /// </summary>
        private void OnDeviceInitialized(CDeviceBase sender, object id)
        {
            // Stored before the mode branch so profileStatus can reach the label through the data
            // set in either mode.
            CDataSet.DataSet["STATUS_PROFILE"] = this._status_Profile;
            // File mode disables everything that needs the relay and hides the firmware, serial
            // and profile labels.
            if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
            {
                // A disabled top-level menu cannot be opened, so Disconnect and Open Terminal
                // Window are out of reach as well.
                this.communicationMenu.Enabled = false;
                this.MenuItem_ReadFileFromRelay.Enabled = false;
                this.MenuItem_WriteFileToRelay.Enabled = false;
                // In file mode Tools is disabled whatever the access rights are.
                this.MenuItem_Tools.Enabled = false;
                this.MenuItem_Open.Enabled = false;
                this.MenuItem_UploadProfiles.Enabled = false;
                this.MenuItem_DownloadProfiles.Enabled = false;
                // Hiding the label does not stop the try block below from setting its text.
                this._Status_Version.Visible = false;
                this._Status_Serial.Visible = false;
                this._status_Connection.Text = "File Mode";
                this._status_Profile.Visible = false;
            }
            else
            {
                CCommDataFlow cDataFlow = (CCommDataFlow)CDataSet.DataSet.DataFlow;
                // Connected mode disables the file-save items, since there is no file behind the
                // settings.
                this.MenuItem_CloseAll.Enabled = false;
                // Save and Save as work on a settings file, and connected mode has none open here.
                this.MenuItem_Save.Enabled = false;
                this.MenuItem_Saveas.Enabled = false;
                // The toolbar Save button runs the same handler as the Save menu item, so both are
                // disabled together.
                this.Toolbar_Save.Enabled = false;
                // This item and MenuItem_ProfileManager open the same FormProfileManage through
                // different Tags, so both are turned off.
                this.profiles_MenuItem.Enabled = false;
                this.MenuItem_ProfileManager.Enabled = false;
                // The terminal is offered only for modem connections. MenuItem_Terminal_Click
                // repeats this check.
                this.MenuItem_Terminal.Enabled = cDataFlow.Connection is CModem;
                // Without settings access, every item that writes to or clears data on the relay
                // is disabled.
                if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
                {
                    // Read Data from Relay stays enabled, so reading is still possible without
                    // settings access.
                    this.MenuItem_WriteFileToRelay.Enabled = false;
                    // Only Trigger and Clear are disabled under Oscillograph. Setup and Retrieve
                    // stay available.
                    this.MenuItem_OscClear.Enabled = false;
                    this.MenuItem_OscTrigger.Enabled = false;
                    // Only Clear is disabled under Targets. View and Reset LED stay enabled.
                    this.MenuItem_TargetClear.Enabled = false;
                    // Under Sequence of Events only Clear is disabled. Setup, Retrieve and View
                    // stay available.
                    this.MenuItem_SERClear.Enabled = false;
                    this.MenuItem_UploadProfiles.Enabled = false;
                    this.MenuItem_DownloadProfiles.Enabled = false;
                    // Disabling the Profile parent blocks Switch, Active and Copy along with its
                    // download, upload and manager items.
                    this.MenuItem_Profile.Enabled = false;
                }
                // Tools stays enabled in connected mode only with advanced-setting access.
                if (!CDataSet.DataSet.Device.AccessControl.CanChangeAdvancedSetting)
                {
                    // Disabling the Tools parent blocks Security, comm setup, Output Test,
                    // counters, firmware update and calibration items from the menu.
                    this.MenuItem_Tools.Enabled = false;
                }
                // The comm error handler must be a CMainCommErrorHandler. It gets the connection
                // label so that timeout status changes show up in the status bar.
                CMainCommErrorHandler commErrorHandler = (CMainCommErrorHandler)cDataFlow.CommErrorHandler;
                // The label is set before the protocol event is hooked, so the handler already has
                // a label when the first timeout change arrives.
                commErrorHandler.Label = this._status_Connection;
                // From here on, timeout changes raised by the protocol reach the error handler,
                // which writes them to the connection label.
                cDataFlow.Protocol.OnCommunicationTimeoutStatusChanged += commErrorHandler.OnCommunicationTimeoutStatusChanged;
                // Polls one register at address 0 with no callback. The task is added, given its
                // delay and only then enabled.
                cDataFlow.CommTask.AddReadTask("DEVICE", 0, 1, null, null);
                // The value 40 is passed as given. The PROFILE task below uses 0x14, which is 20,
                // half of this value.
                cDataFlow.CommTask.SetTaskDelay("DEVICE", 40);
                cDataFlow.CommTask.EnableTask("DEVICE", true);
                // Polls the single register that holds the active profile. profileStatus receives
                // each read.
                cDataFlow.CommTask.AddReadTask("PROFILE", CDataSet.DataSet.SetpointsSet["PROFILE"]["ACTIVE"].Register, 1, this.profileStatus, null);
                // 0x14 is decimal 20.
                cDataFlow.CommTask.SetTaskDelay("PROFILE", 0x14);
                cDataFlow.CommTask.EnableTask("PROFILE", true);
            }
            // Any missing setting or label text aborts the rest of this block silently. That
            // includes loading the active profile, but the setpoint drop-down below is still
            // built.
            try
            {
                // ToolStrip text treats a single & as a mnemonic marker, so it is doubled to show
                // literally. "A&B" becomes "A&&B" and is displayed as "A&B".
                this._Status_Information.Text = CDataSet.DataSet.Device.DeviceLabel.Replace("&", "&&");
                // For example, name DEV, frequency 60 and current 5 give "DEV: 60Hz, 5A CT", with
                // no space before Hz, unlike the designer default.
                this._Status_Device.Text = CDataSet.DataSet.Device.DeviceName + ": " + CDataSet.DataSet.Device.NominalFrequency + "Hz, " + CDataSet.DataSet.Device.NominalCurrent + "A CT";
                // These texts are also set in file mode, where both labels were hidden above.
                this._Status_Version.Text = "Firmware Version: " + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["DNUMBER"] + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];
                // The SN setting is appended as stored, with no formatting.
                this._Status_Serial.Text = "Serial Number: " + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["SN"];
                // Loads the ACTIVE setpoint of the PROFILE group through whichever data flow is
                // current, local file or connection.
                CDataSet.DataSet.DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["PROFILE"]["ACTIVE"]);
            }
            catch
            {
            }
            // Adds one drop-down entry per device function, without clearing the list first. The
            // Tag carries the function name routed to ShowFunctionDiaglog. Disabled functions
            // still appear, greyed out.
            CFunctions functions = CDataSet.DataSet.Device.Functions;
            // Runs functions.Count times. With zero functions the drop-down stays empty, but the
            // Setpoints button still shows.
            for (int i = 0; i < functions.Count; i++)
            {
                CFunction fn = functions[i];
                // For example, a function named 27 with description D appears as "27: D".
                string text = fn.Name + ": " + fn.Description;
                ToolStripItem _item = this.toobar_Setpoints.DropDownItems.Add(text);
                // ShowFunctionDiaglog matches this Tag case-sensitively. A name with no case there
                // opens nothing and returns None.
                _item.Tag = fn.Name;
                _item.Enabled = fn.Enabled;
                // Every entry shares one handler, which reads the Tag back from the sender.
                _item.Click += new EventHandler(this.MenuItemFunction_Click);
            }
        }

        /// <summary>
        /// Callback for the PROFILE read task. The register value is zero-based and shown
        /// one-based, so 0 displays "Profile 1". An empty buffer or a missing label throws, and the
        /// error is swallowed.
        /// </summary>
        private void profileStatus(string id, int[] buffer)
        {
            // Only buffer[0] is read, and further values are ignored. For example, a read of 2
            // shows "Profile 3". The label must already be in the data set before the first read
            // arrives.
            try
            {
                ((ToolStripStatusLabel)CDataSet.DataSet["STATUS_PROFILE"]).Text = "Profile " + (buffer[0] + 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Assumes the sender is a ToolStripItem with a string or null Tag. A null Tag matches no
        /// case in the dispatcher and opens nothing.
        /// </summary>
        private void MenuItemFunction_Click(object sender, EventArgs e)
        {
            // Dispatches through the "FUNCTIONS" functor registered in Initialize, so the Tag must
            // match a case in ShowFunctionDiaglog.
            CDataSet.DataSet.Functors.Run("FUNCTIONS", (string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
        }

        /// <summary>
        /// Serves the Relay, Targets, Sequence of Events, Oscillograph and About items. The dialog
        /// result is discarded.
        /// </summary>
        private void MenuItemSystem_Click(object sender, EventArgs e)
        {
            this.ShowSystemDiaglog((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
        }

        /// <summary>
        /// Shared by the Monitor menu items and by the Secondary Metering and Phasor Diagram
        /// toolbar buttons.
        /// </summary>
        private void MenuItemMetering_Click(object sender, EventArgs e)
        {
            this.ShowMetering((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
        }

        /// <summary>
        /// Shared by Tools, Debug, File Compare and Import, and both profile submenus. The
        /// dispatcher is static, so it uses no instance state.
        /// </summary>
        private void MenuItemTools_Click(object sender, EventArgs e)
        {
            ShowToolsDialog((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
        }

        /// <summary>
        /// Closes nothing unless SaveChangedSetpointsToFile returns true. Child forms are closed
        /// before the context switches back to main.
        /// </summary>
        private void MenuItem_CloseAll_Click(object sender, EventArgs e)
        {
            if (new CSaveSetpointsFile().SaveChangedSetpointsToFile())
            {
                CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                CDeviceContext.DeviceContext.SwitchContextToMain();
                // Collection is forced after the context switch so that objects from the closed
                // windows can be reclaimed at once.
                GC.Collect();
            }
        }

        private void MenuItem_Save_Click(object sender, EventArgs e)
        {
            // Reached from both the Save menu item and the Toolbar_Save button.
            new CSaveSetpointsFile().SaveWithFileDialog();
        }

        private void MenuItem_Saveas_Click(object sender, EventArgs e)
        {
            new CSaveSetpointsFile().SaveAs();
        }

        /// <summary>
        /// Child forms are closed before the data flow is closed. The data flow is cleared only
        /// after the context has switched, and then collection is forced once the references are
        /// dropped.
        /// </summary>
        private void DisconnectMenu_Click(object sender, EventArgs e)
        {
            // Any answer but Yes leaves the connection and the open windows untouched.
            if (MessageBox.Show(" Do you really want to disconnect?    ", "Communication", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
                CDataSet.DataSet.DataFlow.Close();
                CDeviceContext.DeviceContext.SwitchContextToMain();
                // From here on, code reading CDataSet.DataSet.DataFlow gets null until a new flow
                // is assigned.
                CDataSet.DataSet.DataFlow = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Tags are matched case-sensitively against the Tag strings set in InitializeComponent.
        /// Unknown tags, and actions that show no dialog, return DialogResult.None. "PROFILEMANAGE"
        /// and "PROMANAGER" open the same form.
        /// </summary>
        public static DialogResult ShowToolsDialog(string functionName, Form parent)
        {
            // A null functionName matches no case and falls through to None.
            switch (functionName)
            {
                case "ACCESS":
                {
                    return new FormAccessCode().ShowDialog(parent);
                }
                case "COMCODE":
                {
                    return new FormCommAccess().ShowDialog(parent);
                }
                case "IOTest":
                {
                    return new FormIOTest().ShowDialog(parent);
                }
                case "User":
                {
                    return new FormUserInformation().ShowDialog(parent);
                }
                case "COMM":
                {
                    return new FormCommSetup().ShowDialog(parent);
                }
                case "ETHERNET":
                {
                    return new FormEthernetSetup().ShowDialog(parent);
                }
                case "ADDRESS":
                {
                    return new FormCommAddress().ShowDialog(parent);
                }
                case "Status":
                {
                    // Chooses one of three counter forms from the firmware text. See
                    // OpenCounterwindow.
                    return OpenCounterwindow(parent);
                }
                case "VSP":
                {
                    return new FormViewSetpoints().ShowDialog(parent);
                }
                case "Pack":
                {
                    return new FormPack().ShowDialog(parent);
                }
                case "DSP":
                {
                    return new FormDSP().ShowDialog(parent);
                }
                case "SIMULATION":
                {
                    // ShowForm returns nothing, so this case breaks and returns None.
                    FormSimulation.ShowForm(parent);
                    break;
                }
                case "CALIBCOMP":
                {
                    return new FormCalibrationCompare().ShowDialog(parent);
                }
                case "CALIBSAVE":
                {
                    // Calibration save and restore run without a parent form and return None.
                    new CCalibration().SaveCalibrationData();
                    break;
                }
                case "CALIBREST":
                {
                    new CCalibration().RestoreCalibrationData();
                    break;
                }
                case "UPDATE":
                {
                    return new FormFirmwareUpdate().ShowDialog(parent);
                }
                case "COMPARE":
                {
                    // The dialog result is not passed back, so this case also returns None.
                    new FormFileCompare().ShowDialog(parent);
                    break;
                }
                case "PROFILEDOWNLOAD":
                {
                    // Reached from the Relay Profile submenu and from the hidden Tools Profile
                    // submenu, which share this Tag. Both transfers pass false and an empty
                    // string.
                    new CDownloadProfiles().Download(false, "");
                    break;
                }
                case "PROFILEUPLOAD":
                {
                    new CUploadProfiles().Upload(false, "");
                    break;
                }
                // PROFILEMANAGE comes from the Relay Profile submenu and PROMANAGER from the File
                // menu.
                case "PROFILEMANAGE":
                {
                    return new FormProfileManage().ShowDialog(parent);
                }
                case "IMPORT":
                {
                    return new FormImportSetting().ShowDialog(parent);
                }
                case "PROMANAGER":
                {
                    return new FormProfileManage().ShowDialog(parent);
                }
            }
            // Every break above lands here, as does any Tag with no case.
            return DialogResult.None;
        }

        /// <summary>
        /// Unknown tags and the non-dialog actions return DialogResult.None.
        /// </summary>
        public DialogResult ShowSystemDiaglog(string functionName, Form parent)
        {
            // Tags here come from items wired to MenuItemSystem_Click. A null or unknown Tag opens
            // nothing.
            switch (functionName)
            {
                case "IO":
                {
                    // A DOWNLOAD setting containing "TARGETLED" anywhere in its text selects the
                    // target-LED map. The print paths below use the same test, so printed and
                    // displayed maps match.
                    if (CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"].Contains("TARGETLED"))
                    {
                        return new FormIOMapTarget().ShowDialog(parent);
                    }
                    // Any DOWNLOAD text without TARGETLED opens the standard I/O map.
                    return new FormIOMap().ShowDialog(parent);
                }
                case "Date":
                {
                    return new FormSetupTime().ShowDialog(parent);
                }
                case "Demand":
                {
                    return new FormDemand().ShowDialog(parent);
                }
                case "SERView":
                {
                    return new FormSERView().ShowDialog(parent);
                }
                case "SERRetr":
                {
                    // Retrieve runs on a new CSequenceEvent instance, while ClearEvents below is a
                    // static call.
                    new CSequenceEvent().Retrieve();
                    break;
                }
                case "SERClear":
                {
                    CSequenceEvent.ClearEvents();
                    break;
                }
                case "OSCRetr":
                {
                    return new FormOscRetrieve().ShowDialog(parent);
                }
                case "OSCTrigger":
                {
                    // Trigger and Clear are static calls on the setup form and show no dialog from
                    // here.
                    FormOscSetup.OSCTrigger();
                    break;
                }
                case "OSCClear":
                {
                    FormOscSetup.OSCClear();
                    break;
                }
                case "TRGView":
                {
                    return new FormTarget().ShowDialog(parent);
                }
                case "TGTClear":
                {
                    // Clearing targets and resetting the target LED are two separate static calls
                    // on FormTarget.
                    FormTarget.ClearTargets();
                    break;
                }
                case "TGTReset":
                {
                    FormTarget.ResetTargetsLED();
                    break;
                }
                case "All":
                {
                    // The same form is built for printing by MenuItem_Print_Click through its bool
                    // constructor.
                    return new FormAllSettings().ShowDialog(parent);
                }
                case "About":
                {
                    return new FormAbout().ShowDialog(parent);
                }
                case "Setpoints":
                {
                    return new FormSetupSetpoints().ShowDialog(parent);
                }
                case "READ":
                {
                    // Read Data from Relay calls Download, and Write File to Relay calls Upload.
                    new CSaveSetpointsFile().Download();
                    break;
                }
                case "WRITE":
                {
                    new CWriteFileToDevice().Upload();
                    break;
                }
            }
            return DialogResult.None;
        }

        /// <summary>
        /// Keys are device function names plus the setup tags "SYSTEM", "SERSETUP" and "OSCSETUP"
        /// used by the Relay menu.
        /// </summary>
        public DialogResult ShowFunctionDiaglog(string functionName, Form parent)
        {
            // Names include slashes and letters, such as 50/27 and 64F/B, so Tags must match these
            // strings exactly.
            switch (functionName)
            {
                case "21":
                {
                    return new FormF21().ShowDialog(parent);
                }
                case "24":
                {
                    return new FormF24().ShowDialog(parent);
                }
                case "25":
                {
                    // When the NOMVOLT setpoint is null, the plain 25 form opens. When it is
                    // present, the phase-angle form opens.
                    if (CDataSet.DataSet.SetpointsSet["25"]["NOMVOLT"] == null)
                    {
                        return new FormF25().ShowDialog(parent);
                    }
                    return new FormF25PhaseAngle(false).ShowDialog(parent);
                }
                case "27":
                {
                    return new FormF27().ShowDialog(parent);
                }
                case "27TN":
                {
                    return new FormF27TN().ShowDialog(parent);
                }
                case "32":
                {
                    return new FormF32().ShowDialog(parent);
                }
                case "40":
                {
                    return new FormF40().ShowDialog(parent);
                }
                case "46":
                {
                    return new FormF46().ShowDialog(parent);
                }
                case "49":
                {
                    return new FormF49().ShowDialog(parent);
                }
                case "50":
                {
                    return new FormF50().ShowDialog(parent);
                }
                case "50N":
                {
                    return new FormF50N().ShowDialog(parent);
                }
                case "50BF":
                {
                    return new FormF50BF().ShowDialog(parent);
                }
                case "50DT":
                {
                    return new FormF50DT().ShowDialog(parent);
                }
                case "50/27":
                {
                    return new FormF5027().ShowDialog(parent);
                }
                case "51N":
                {
                    return new FormF51N().ShowDialog(parent);
                }
                case "51V":
                {
                    return new FormF51V().ShowDialog(parent);
                }
                case "59":
                {
                    return new FormF59().ShowDialog(parent);
                }
                case "59D":
                {
                    return new FormF59D().ShowDialog(parent);
                }
                case "59N":
                {
                    // When the NZSENABLE setpoint is null, the plain 59N form opens. When it is
                    // present, the NZS-block form opens.
                    if (CDataSet.DataSet.SetpointsSet["59N"]["NZSENABLE"] == null)
                    {
                        return new FormF59N().ShowDialog(parent);
                    }
                    return new FormF59N_NZSBlock().ShowDialog(parent);
                }
                case "59X":
                {
                    return new FormF59X().ShowDialog(parent);
                }
                case "60FL":
                {
                    return new FormF60FL().ShowDialog(parent);
                }
                case "64F/B":
                {
                    return new FormF64FB().ShowDialog(parent);
                }
                case "64S":
                {
                    // 64S goes through OpenF64S, which needs both the F64SREAL setpoint and a
                    // firmware string that parses.
                    return OpenF64S(parent);
                }
                case "67N":
                {
                    return new FormF67N().ShowDialog(parent);
                }
                case "78":
                {
                    return new FormF78().ShowDialog(parent);
                }
                case "81":
                {
                    return new FormF81().ShowDialog(parent);
                }
                case "81A":
                {
                    return new FormF81A().ShowDialog(parent);
                }
                case "81R":
                {
                    return new FormF81R().ShowDialog(parent);
                }
                case "87":
                {
                    return new FormF87().ShowDialog(parent);
                }
                case "87GD":
                {
                    return new FormF87GD().ShowDialog(parent);
                }
                case "IPS":
                {
                    return new FormIPSLogic().ShowDialog(parent);
                }
                case "TC":
                {
                    return new FormTCM().ShowDialog(parent);
                }
                case "BM":
                {
                    return new FormBM().ShowDialog(parent);
                }
                case "SYSTEM":
                {
                    return new FormSystemSetup().ShowDialog(parent);
                }
                case "SERSETUP":
                {
                    return new FormSERSetup().ShowDialog(parent);
                }
                case "OSCSETUP":
                {
                    return new FormOscSetup().ShowDialog(parent);
                }
            }
            // Any device function without a case here gets a drop-down entry, but clicking it
            // returns None and opens nothing.
            return DialogResult.None;
        }

        /// <summary>
        /// Returns nothing, and unknown Tags are ignored. Each window opens through its own static
        /// ShowForm with the given parent.
        /// </summary>
        public void ShowMetering(string functionName, Form parent)
        {
            switch (functionName)
            {
                case "METERING":
                {
                    // The Secondary Metering menu item and the toolbar button both send METERING.
                    FormMetering.ShowForm(parent);
                    break;
                }
                case "PRIMARY":
                {
                    FormMeteringPrimary.ShowForm(parent);
                    break;
                }
                case "PHASE":
                {
                    // PHASE is shared by the Phasor Diagram menu item and the toolbar button.
                    FormPhaseDiagram.ShowForm(parent);
                    break;
                }
                case "DISTANCE":
                {
                    FormPhaseDistance.ShowForm(parent);
                    break;
                }
                case "SYNC":
                {
                    FormSyncScope.ShowForm(parent);
                    break;
                }
                // "PHASOR" opens the same window as "DISTANCE".
                case "PHASOR":
                {
                    FormPhaseDistance.ShowForm(parent);
                    break;
                }
                case "OUTSTEP":
                {
                    FormOutOfStep.ShowForm(parent);
                    break;
                }
                case "LOSSFIELD":
                {
                    FormLossOfField.ShowForm(parent);
                    break;
                }
                case "STATUS":
                {
                    FormStatus.ShowForm(parent);
                    break;
                }
                case "ACCUMULATOR":
                {
                    FormAccumulator.ShowForm(parent);
                    break;
                }
                case "DUALSLOPE":
                {
                    FormF87TSlope.ShowForm(parent);
                    break;
                }
            }
        }

        /// <summary>
        /// Child forms are closed first, then the context's main form, which is not necessarily
        /// this instance.
        /// </summary>
        private void MenuItem_Exit_Click(object sender, EventArgs e)
        {
            CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
            // Closes the context's main form, which is where every dialog above is parented.
            CDeviceContext.DeviceContext.MainForm.Close();
        }

        /// <summary>
        /// Shows FormProfile modally and discards its result.
        /// </summary>
        private void MenuItem_Profile_Click(object sender, EventArgs e)
        {
            // The Tag ("Switch", "Active" or "Copy") tells FormProfile which page to show.
            new FormProfile { Tag = (string)((ToolStripItem)sender).Tag }.ShowDialog(CDeviceContext.DeviceContext.MainForm);
        }

        private void MenuItem_Terminal_Click(object sender, EventArgs e)
        {
            if (CDataSet.DataSet.DataFlow is CCommDataFlow)
            {
                // For any connection type other than CModem, the as cast yields null and no
                // terminal opens.
                CModem serialPort = ((CCommDataFlow)CDataSet.DataSet.DataFlow).Connection as CModem;
                if (serialPort != null)
                {
                    // The modem is passed with false and "OK". ShowDialog is called with no owner,
                    // unlike the other dialogs in this form.
                    FormTerminal terminal = new FormTerminal(serialPort, false, "OK");
                    terminal.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the file in a new process of this program, with "IPSCOM" and the path as
        /// arguments, rather than in this window. The quotes keep a path with spaces as one
        /// argument. Failures are ignored.
        /// </summary>
        private void MenuItem_Open_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                // The *.ips filter is listed first, so it is selected when the dialog opens. The
                // second entry shows all files.
                fileDialog.Filter = "Setting files (*.ips)|*.ips|All files (*.*)|*.*";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // For example, C:\a b\x.ips produces the argument string IPSCOM "C:\a
                    // b\x.ips".
                    Process.Start(Application.ExecutablePath, "IPSCOM \"" + fileDialog.FileName + "\"");
                }
            }
            catch
            {
            }
        }

        private void MenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file name is stored under "IB" in the device settings, keyed by the
                // device ID text. A null entry does nothing, and a missing file fails silently.
                string fileName = (string)CDeviceControl.DeviceControl.GetDeviceSettings(CDataSet.DataSet.Device.DeviceID.ToString())["IB"];
                // The stored name is joined to the program folder with a backslash, so it is
                // treated as relative to that folder.
                if (fileName != null)
                {
                    // Shell execute with the "open" verb hands the file to whatever program is
                    // associated with its type.
                    Process.Start(new ProcessStartInfo(Application.StartupPath + @"\" + fileName) { UseShellExecute = true, Verb = "open" });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Print tags pass true and preview tags pass false to the same form constructors. The
        /// Print Preview parent item has no Tag, so clicking it matches no case and does nothing.
        /// </summary>
        private void MenuItem_Print_Click(object sender, EventArgs e)
        {
            string tag = (string)((ToolStripItem)sender).Tag;

            switch (tag)
            {
                // Building the form with true is the whole action here. The instance is not kept
                // or shown by this method.
                case "ALL":
                    new FormAllSettings(true);
                    return;
                case "IO":
                    if (CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"].Contains("TARGETLED"))
                        new FormIOMapTarget(true);
                    else
                        new FormIOMap(true);
                    return;
                case "PREVIEWALL":
                    // Preview uses the same constructor as print, with false in place of true.
                    new FormAllSettings(false);
                    return;
                case "PREVIEWIO":
                    if (CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"].Contains("TARGETLED"))
                        new FormIOMapTarget(false);
                    else
                        new FormIOMap(false);
                    return;
                case "PAGE":
                    // PAGE comes from the Page Setup item, which starts hidden. The dialog result
                    // is discarded.
                    new PageSetupDialog().ShowDialog();
                    return;
            }
        }

        private static DialogResult OpenCounterwindow(Form parent)
        {
            int firmware = int.Parse(CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"].Replace(".", "")) % 1000000;
            if (firmware >= 80201)
            {
                FormCounterStatusSoft formCounterStatusSoft = new FormCounterStatusSoft();
                return formCounterStatusSoft.ShowDialog(parent);
            }
            // Only exactly 80101 picks the DNP form. Values such as 80102 or 80200 fall through to
            // the plain counter form.
            if (firmware == 80101)
            {
                FormCounterStatusDNP formCounterStatusDNP = new FormCounterStatusDNP();
                return formCounterStatusDNP.ShowDialog(parent);
            }
            FormCounterStatus formCounterStatus = new FormCounterStatus();
            return formCounterStatus.ShowDialog(parent);
        }

        /// <summary>
        /// For example, firmware "08.03.00" gives 80300, so an F64SREAL of 0 opens FormF64SNew and
        /// any other value opens FormF64SRealNew. A value of 80299 opens FormF64S or FormF64SReal
        /// instead.
        /// </summary>
        private static DialogResult OpenF64S(Form parent)
        {
            // Same last-six-digit reduction as the counter window. It is parsed before the
            // F64SREAL check, so an unparsable firmware string fails both paths.
            int firmware = int.Parse(CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"].Replace(".", "")) % 1000000;

            // An F64SREAL value of 0 selects the non-Real forms. Within each pair, 80300 or above
            // selects the New variant.
            if (CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"].Value == 0)
            {
                if (firmware >= 80300)
                {
                    FormF64SNew formF64SNew = new FormF64SNew();
                    return formF64SNew.ShowDialog(parent);
                }
                FormF64S formF64S = new FormF64S();
                return formF64S.ShowDialog(parent);
            }


            // Only a non-zero F64SREAL reaches this point.
            if (firmware >= 80300)
            {
                FormF64SRealNew formF64SReal = new FormF64SRealNew();
                return formF64SReal.ShowDialog(parent);
            }

            FormF64SReal formF64SReals = new FormF64SReal();
            return formF64SReals.ShowDialog(parent);
        }


        /// <summary>
        /// The components container is disposed only during an explicit dispose, and the base Form
        /// then releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Tag and click handler of every item, and makes the window an MDI container
        /// whose Windows menu lists open children. Several items start hidden, among them the Debug
        /// menu, Compare, Import, Page Setup, the Tools Profile submenu and both Tile items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M3425AE.FormMain));
            this._Menu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Saveas = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FileCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_CloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.profiles_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.allSetpointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iOMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_PrintIOMap = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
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
            this.MenuItem_Import,
            this.MenuItem_CloseAll,
            this.toolStripSeparator7,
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
            // MenuItem_Import
            // 
            this.MenuItem_Import.Enabled = false;
            this.MenuItem_Import.Name = "MenuItem_Import";
            this.MenuItem_Import.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_Import.Tag = "IMPORT";
            this.MenuItem_Import.Text = "Import";
            this.MenuItem_Import.Visible = false;
            this.MenuItem_Import.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // MenuItem_CloseAll
            // 
            this.MenuItem_CloseAll.Name = "MenuItem_CloseAll";
            this.MenuItem_CloseAll.Size = new System.Drawing.Size(179, 22);
            this.MenuItem_CloseAll.Text = "&Close";
            this.MenuItem_CloseAll.Click += new System.EventHandler(this.MenuItem_CloseAll_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(176, 6);
            // 
            // profiles_MenuItem
            // 
            this.profiles_MenuItem.Name = "profiles_MenuItem";
            this.profiles_MenuItem.Size = new System.Drawing.Size(179, 22);
            this.profiles_MenuItem.Tag = "PROMANAGER";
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
            this.allSetpointsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.allSetpointsToolStripMenuItem.Tag = "ALL";
            this.allSetpointsToolStripMenuItem.Text = "All Setpoints";
            this.allSetpointsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // iOMapToolStripMenuItem
            // 
            this.iOMapToolStripMenuItem.Name = "iOMapToolStripMenuItem";
            this.iOMapToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.iOMapToolStripMenuItem.Tag = "IO";
            this.iOMapToolStripMenuItem.Text = "I/O Map";
            this.iOMapToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // MenuItem_PrintPreview
            // 
            this.MenuItem_PrintPreview.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenu_PrintIOMap});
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
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Tag = "PREVIEWALL";
            this.toolStripMenuItem1.Text = "All Setpoints";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // toolStripMenu_PrintIOMap
            // 
            this.toolStripMenu_PrintIOMap.Name = "toolStripMenu_PrintIOMap";
            this.toolStripMenu_PrintIOMap.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenu_PrintIOMap.Tag = "PREVIEWIO";
            this.toolStripMenu_PrintIOMap.Text = "I/O Map";
            this.toolStripMenu_PrintIOMap.Click += new System.EventHandler(this.MenuItem_Print_Click);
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
            this.MenuItem_Disconnect.Size = new System.Drawing.Size(199, 22);
            this.MenuItem_Disconnect.Text = "Disconnect";
            this.MenuItem_Disconnect.Click += new System.EventHandler(this.DisconnectMenu_Click);
            // 
            // MenuItem_Terminal
            // 
            this.MenuItem_Terminal.Name = "MenuItem_Terminal";
            this.MenuItem_Terminal.Size = new System.Drawing.Size(199, 22);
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
            // dualSlopeToolStripMenuItem
            // 
            this.dualSlopeToolStripMenuItem.Name = "dualSlopeToolStripMenuItem";
            this.dualSlopeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.dualSlopeToolStripMenuItem.Tag = "DUALSLOPE";
            this.dualSlopeToolStripMenuItem.Text = "87 Dual Slope";
            this.dualSlopeToolStripMenuItem.Click += new System.EventHandler(this.MenuItemMetering_Click);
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
            this.sequenceOfEventsToolStripMenuItem.Name = "sequenceOfEventsToolStripMenuItem";
            this.sequenceOfEventsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.sequenceOfEventsToolStripMenuItem.Text = "Sequence of Events";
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
            this.toolStripSeparator5,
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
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
            this.MenuItem_Tools.Size = new System.Drawing.Size(47, 20);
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
            this.MenuItem_Pack.Name = "MenuItem_Pack";
            this.MenuItem_Pack.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P));
            this.MenuItem_Pack.Size = new System.Drawing.Size(281, 22);
            this.MenuItem_Pack.Tag = "Pack";
            this.MenuItem_Pack.Text = "Pack";
            this.MenuItem_Pack.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // MenuItem_DSP
            // 
            this.MenuItem_DSP.Name = "MenuItem_DSP";
            this.MenuItem_DSP.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D));
            this.MenuItem_DSP.Size = new System.Drawing.Size(281, 22);
            this.MenuItem_DSP.Tag = "DSP";
            this.MenuItem_DSP.Text = "DSP Command";
            this.MenuItem_DSP.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Z));
            this.toolStripMenuItem8.Size = new System.Drawing.Size(281, 22);
            this.toolStripMenuItem8.Tag = "SIMULATION";
            this.toolStripMenuItem8.Text = "Channel Simulation";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(281, 22);
            this.toolStripMenuItem3.Tag = "DSP";
            this.toolStripMenuItem3.Text = "DSP Command";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Z));
            this.toolStripMenuItem10.Size = new System.Drawing.Size(281, 22);
            this.toolStripMenuItem10.Tag = "SIMULATION";
            this.toolStripMenuItem10.Text = "Channel Simulation";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // MenuItem_Setpoints
            // 
            this.MenuItem_Setpoints.Name = "MenuItem_Setpoints";
            this.MenuItem_Setpoints.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S));
            this.MenuItem_Setpoints.Size = new System.Drawing.Size(281, 22);
            this.MenuItem_Setpoints.Tag = "VSP";
            this.MenuItem_Setpoints.Text = "Show Setpoints";
            this.MenuItem_Setpoints.Click += new System.EventHandler(this.MenuItemTools_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C));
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
            this.Toolbar_Metering.Image = ((System.Drawing.Image)(resources.GetObject("Toolbar_Metering.Image")));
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
            this.Toolbar_Phasors.Image = ((System.Drawing.Image)(resources.GetObject("Toolbar_Phasors.Image")));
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
            this.toobar_Setpoints.Image = ((System.Drawing.Image)(resources.GetObject("toobar_Setpoints.Image")));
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
            this._Status_Information.Size = new System.Drawing.Size(295, 17);
            this._Status_Information.Spring = true;
            this._Status_Information.Text = "Ready";
            this._Status_Information.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Status_Device
            // 
            this._Status_Device.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this._Status_Device.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
            this._Status_Device.Name = "_Status_Device";
            this._Status_Device.Size = new System.Drawing.Size(132, 22);
            this._Status_Device.Text = "M-3311A: 60 Hz, 5A CT";
            // 
            // _Status_Serial
            // 
            this._Status_Serial.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this._Status_Serial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._Status_Serial.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
            this._Status_Serial.Name = "_Status_Serial";
            this._Status_Serial.Size = new System.Drawing.Size(32, 22);
            this._Status_Serial.Text = "SN: ";
            // 
            // _Status_Version
            // 
            this._Status_Version.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this._Status_Version.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._Status_Version.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
            this._Status_Version.Name = "_Status_Version";
            this._Status_Version.Size = new System.Drawing.Size(55, 22);
            this._Status_Version.Text = "Version: ";
            // 
            // _status_Profile
            // 
            this._status_Profile.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this._status_Profile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._status_Profile.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
            this._status_Profile.Name = "_status_Profile";
            this._status_Profile.Size = new System.Drawing.Size(55, 22);
            this._status_Profile.Text = "Version: ";
            // 
            // _status_Connection
            // 
            this._status_Connection.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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

        /// <summary>
        /// The layout is applied to the context's main form, not to this instance.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// The Tile Vertical item that calls this starts hidden. Like Cascade, it arranges the
        /// context's main form's children.
        /// </summary>
        private void TileVerticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tile Horizontal item also starts hidden and likewise acts on the context's main
            // form.
            CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CDeviceContext.DeviceContext.MainForm.LayoutMdi(MdiLayout.ArrangeIcons);
        }
    }
}
