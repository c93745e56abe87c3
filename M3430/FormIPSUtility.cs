/*
 * Main MDI window of the utility, holding a menu strip, a hidden tool strip and a status strip.
 * The constructor builds the shared device and its setpoint set in the CDataSet singleton, then
 * hooks device initialization; that handler fills the status labels and may disable the Setup and
 * Config menus. Most menu items carry a string Tag and share one Click handler, which passes the
 * tag to the static ShowFunctionDiaglog dispatcher, so a new function needs both a Tag and a
 * matching case there. Disconnect and Exit both close child forms through the device context
 * first. Disconnect then closes the data flow and returns to the main context, while Exit closes
 * the context's main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Setpoint;
using M3425AE;
using DeviceDataSet;
using M3430.Resources;

namespace M3430
{
    /// <summary>
    /// Main Form
    /// </summary>
    public class FormIPSUtility : System.Windows.Forms.Form
    {
        #region components
        /// <summary>
        /// Never assigned by InitializeComponent as shown, so it stays null, which is why Dispose
        /// checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Also set as the form's MainMenuStrip. The top-level order is File, Disconnect, Setup,
        /// Config, Help.
        /// </summary>
        public System.Windows.Forms.MenuStrip _Menu;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Exit;
        /// <summary>
        /// A top-level item with no drop-down: clicking it goes straight to the disconnect
        /// confirmation.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem connectMenu;
        /// <summary>
        /// Hidden by the designer. OnDeviceInitialized can also disable it, but nothing here shows
        /// it again.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Setup;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Help;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_About;
        /// <summary>
        /// Added to the form but hidden, and it gets no items here.
        /// </summary>
        public System.Windows.Forms.ToolStrip _ToolBar;
        public System.Windows.Forms.StatusStrip _Status;
        /// <summary>
        /// Springs to take the spare width of the status strip and starts as "Ready".
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel _Status_Information;
        /// <summary>
        /// Blank until OnDeviceInitialized writes the device name, frequency and CT rating.
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel _Status_Device;
        private System.Windows.Forms.ToolStripStatusLabel _Status_Version;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iOTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Config;
        private System.Windows.Forms.ToolStripMenuItem systemTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateFunctionsToolStripMenuItem;
        /// <summary>
        /// Tagged "Status" but no Click handler is attached, so choosing it does nothing.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem relayCommunictionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem ethernetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communcationAddressToolStripMenuItem;
        /// <summary>
        /// Shares the "Restart" tag with toolStripMenuItem3, so Setup and Config reach the same
        /// confirmation and reset.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem restartRelayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extendedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrationDataToolStripMenuItem;
        /// <summary>
        /// Backup and Recover are both hidden. Their tags reach the CCalibration cases without
        /// opening a dialog.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recoverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_F64Real;
        private System.Windows.Forms.ToolStripMenuItem calibrateDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        #endregion

        /// <summary>
        /// The designer controls come first, then the shared device and its setpoint set, then the
        /// event hook. The status labels keep their designer text until the device raises
        /// OnDeviceInitialized.
        /// </summary>
        public FormIPSUtility()
        {
            InitializeComponent();
            // The device must exist before the setpoints set, because the device builds that set
            // from the embedded resource string.
            CDataSet.DataSet.Device = new Device_Utility();
            //SetpointsSet
            CDataSet.DataSet.SetpointsSet = CDataSet.DataSet.Device.CreateSetpointsSetFromString(M3430.Resources.Resource.SetpointsSet);
            
            // Subscribe only after SetpointsSet is assigned, because the handler reads its SYSTEM
            // settings.
            CDataSet.DataSet.Device.OnDeviceInitialized += new DeviceDataSet.DeviceEvent(OnDeviceInitialized);
        }

         #region Setups

        //Fires when connected Device is initialized
        public void OnDeviceInitialized(DeviceDataSet.CDeviceBase sender, object id)
        {
            // Any failure here, such as a missing SYSTEM key, is swallowed. If it fails after the
            // device label is written, the version label keeps its old text.
            try
            {
                // For example, a device reporting 60 Hz and 5 A shows as "<name>: 60Hz, 5A CT".
                this._Status_Device.Text = CDataSet.DataSet.Device.DeviceName + ": "
                                            + CDataSet.DataSet.Device.NominalFrequency.ToString() + "Hz, "
                                            + CDataSet.DataSet.Device.NominalCurrent.ToString() + "A CT";
                // DNUMBER and FIRMWARE are joined with no separator.
                this._Status_Version.Text = "Firmware Version: " + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["DNUMBER"]
                        + CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"];
                // Menus are only disabled here and never re-enabled.
                if (!CDataSet.DataSet.Device.AccessControl.CanChangeSettings)
                {
                    // Config is disabled together with Setup, so none of their items, including
                    // Restart, can be reached without change rights.
                    this.MenuItem_Config.Enabled = false;
                    this.MenuItem_Setup.Enabled = false;
                }

            }
            catch { }
        }

        //Opens the function named by the menu item's tag
        private void MenuItemSetup_Click(object sender, EventArgs e)
        {
            // Tag must be a string and sender a ToolStripItem. Dialogs are parented to the
            // context's main form rather than to this form.
            ShowFunctionDiaglog((string)((ToolStripItem)sender).Tag, CDeviceContext.DeviceContext.MainForm);
        }

        /// <summary>
        /// Only the tags listed here do anything, and matching is case-sensitive. Any other tag,
        /// including null, returns DialogResult.None with no action.
        /// </summary>
        public static DialogResult ShowFunctionDiaglog(string functionName, Form parent)
        {

            // For example, the tag "Calib" opens FormCalibration as a modal dialog and returns its
            // result. "calib" would match no case and return DialogResult.None.
            switch (functionName)
            {
                 case "System":
                    // ShowDialog blocks until the form closes. MenuItemSetup_Click ignores the
                    // result it returns.
                    return new FormSystemType().ShowDialog(parent);
               case "Calib":
                   return new FormCalibration().ShowDialog(parent);
               case "About":
                   return new FormAbout().ShowDialog(parent);
                // Backup and Recover run without a dialog and return DialogResult.None.
                case "BACKUP":
                   // A new CCalibration is created for each call, so nothing carries over between
                   // a backup and a later recover here.
                   new CCalibration().Backup();
                    break;
               case "RECOVER":
                   new CCalibration().Recover();
                   break;
                case "Restart":
                    // The relay is reset only after the user answers Yes. No answer leaves it
                    // untouched.
                    if (Utility.CMessages.ShowQuestionYesNo("Do you really want to restart the relay? ", "Restart") == DialogResult.Yes)
                        new Utility.CResetUnit().Reset(30, true);
                    // Restart returns DialogResult.None whatever the user answered.
                    break;
            }
            // Reached after Backup, Recover and Restart, and for every tag with no case.
            return DialogResult.None;
        }


        //Call disconnect menu
        private void connectMenu_Click(object sender, EventArgs e)
        {
            // Anything but Yes cancels. Child forms are closed while the data flow is still open,
            // then the connection is closed, then the context returns to the main view.
            if (MessageBox.Show(null, " Do you really want to disconnect?    "
                                 , "Communication", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
            CDataSet.DataSet.DataFlow.Close();
            CDeviceContext.DeviceContext.SwitchContextToMain();
        }

        private void MenuItem_ResetUnit_Click(object sender, EventArgs e)
        {

        }

        //Show help
        private void MenuItem_Help_Click(object sender, System.EventArgs e)
        {
            // A failure to open the manual, such as a missing file, is silently ignored.
            try
            {
                Process P = new Process();
                // UseShellExecute must be true for the Verb to be used. Without it the PDF would
                // be started as an executable and fail.
                P.StartInfo.UseShellExecute = true;
                // The manual is expected beside the executable. Shell execute with the "open" verb
                // hands it to the associated viewer.
                P.StartInfo.FileName = Application.StartupPath + "\\" + "M3430" + ".PDF";
                P.StartInfo.Verb = "open";
                P.Start();
            }
            catch { }
        }

        //Close app
        private void MenuItem_Exit_Click(object sender, System.EventArgs e)
        {
            // Child forms are closed first, then the context's main form is closed rather than
            // this instance.
            CDeviceContext.DeviceContext.CloseAllChildFormsInMainForm();
            // Closes the context's main form, which may not be this instance.
            CDeviceContext.DeviceContext.MainForm.Close();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only when called from Dispose(), not from a finalizer.
            // The base call runs in both cases.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIPSUtility));
            this._Menu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.connectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Setup = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relayCommunictionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communcationAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ethernetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iOTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.restartRelayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extendedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_F64Real = new System.Windows.Forms.ToolStripMenuItem();
            this.activateFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrateDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recoverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this._ToolBar = new System.Windows.Forms.ToolStrip();
            this._Status = new System.Windows.Forms.StatusStrip();
            this._Status_Information = new System.Windows.Forms.ToolStripStatusLabel();
            this._Status_Device = new System.Windows.Forms.ToolStripStatusLabel();
            this._Status_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this._Menu.SuspendLayout();
            this._Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Menu
            // 
            this._Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.connectMenu,
            this.MenuItem_Setup,
            this.MenuItem_Config,
            this.helpMenu});
            this._Menu.Location = new System.Drawing.Point(0, 0);
            this._Menu.Name = "_Menu";
            this._Menu.Size = new System.Drawing.Size(662, 24);
            this._Menu.TabIndex = 5;
            this._Menu.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Exit});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            // 
            // MenuItem_Exit
            // 
            this.MenuItem_Exit.Name = "MenuItem_Exit";
            this.MenuItem_Exit.Size = new System.Drawing.Size(92, 22);
            this.MenuItem_Exit.Text = "E&xit";
            this.MenuItem_Exit.Click += new System.EventHandler(this.MenuItem_Exit_Click);
            // 
            // connectMenu
            // 
            this.connectMenu.Name = "connectMenu";
            this.connectMenu.Size = new System.Drawing.Size(78, 20);
            this.connectMenu.Text = "&Disconnect";
            this.connectMenu.Click += new System.EventHandler(this.connectMenu_Click);
            // 
            // MenuItem_Setup
            // 
            this.MenuItem_Setup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemToolStripMenuItem,
            this.relayCommunictionToolStripMenuItem,
            this.sToolStripMenuItem,
            this.iOTestToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.restartRelayToolStripMenuItem});
            this.MenuItem_Setup.Name = "MenuItem_Setup";
            this.MenuItem_Setup.Size = new System.Drawing.Size(49, 20);
            this.MenuItem_Setup.Text = "&Setup";
            this.MenuItem_Setup.Visible = false;
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.systemToolStripMenuItem.Tag = "User";
            this.systemToolStripMenuItem.Text = "User Information";
            this.systemToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // relayCommunictionToolStripMenuItem
            // 
            this.relayCommunictionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communcationAddressToolStripMenuItem,
            this.toolStripMenuItem4,
            this.ethernetToolStripMenuItem});
            this.relayCommunictionToolStripMenuItem.Name = "relayCommunictionToolStripMenuItem";
            this.relayCommunictionToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.relayCommunictionToolStripMenuItem.Text = "Relay Communiction";
            // 
            // communcationAddressToolStripMenuItem
            // 
            this.communcationAddressToolStripMenuItem.Name = "communcationAddressToolStripMenuItem";
            this.communcationAddressToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.communcationAddressToolStripMenuItem.Tag = "ADDRESS";
            this.communcationAddressToolStripMenuItem.Text = "Communcation Address";
            this.communcationAddressToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItem4.Tag = "COMM";
            this.toolStripMenuItem4.Text = "Comm Port";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // ethernetToolStripMenuItem
            // 
            this.ethernetToolStripMenuItem.Name = "ethernetToolStripMenuItem";
            this.ethernetToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ethernetToolStripMenuItem.Tag = "ETHERNET";
            this.ethernetToolStripMenuItem.Text = "Ethernet";
            this.ethernetToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // sToolStripMenuItem
            // 
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.sToolStripMenuItem.Tag = "Clock";
            this.sToolStripMenuItem.Text = "Relay Clock";
            this.sToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // iOTestToolStripMenuItem
            // 
            this.iOTestToolStripMenuItem.Name = "iOTestToolStripMenuItem";
            this.iOTestToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.iOTestToolStripMenuItem.Tag = "IOTest";
            this.iOTestToolStripMenuItem.Text = "IO Test";
            this.iOTestToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem1.Tag = "Status";
            this.toolStripMenuItem1.Text = "Counters and Error Codes";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(206, 6);
            // 
            // restartRelayToolStripMenuItem
            // 
            this.restartRelayToolStripMenuItem.Name = "restartRelayToolStripMenuItem";
            this.restartRelayToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.restartRelayToolStripMenuItem.Tag = "Restart";
            this.restartRelayToolStripMenuItem.Text = "Restart Relay";
            this.restartRelayToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // MenuItem_Config
            // 
            this.MenuItem_Config.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemTypeToolStripMenuItem,
            this.extendedToolStripMenuItem,
            this.MenuItem_F64Real,
            this.activateFunctionsToolStripMenuItem,
            this.calibrationDataToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem3});
            this.MenuItem_Config.Name = "MenuItem_Config";
            this.MenuItem_Config.Size = new System.Drawing.Size(55, 20);
            this.MenuItem_Config.Text = "Config";
            // 
            // systemTypeToolStripMenuItem
            // 
            this.systemTypeToolStripMenuItem.Name = "systemTypeToolStripMenuItem";
            this.systemTypeToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.systemTypeToolStripMenuItem.Tag = "System";
            this.systemTypeToolStripMenuItem.Text = "System Config";
            this.systemTypeToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // extendedToolStripMenuItem
            // 
            this.extendedToolStripMenuItem.Name = "extendedToolStripMenuItem";
            this.extendedToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.extendedToolStripMenuItem.Tag = "EIO";
            this.extendedToolStripMenuItem.Text = "Expanded I/O";
            this.extendedToolStripMenuItem.Visible = false;
            this.extendedToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // MenuItem_F64Real
            // 
            this.MenuItem_F64Real.Name = "MenuItem_F64Real";
            this.MenuItem_F64Real.Size = new System.Drawing.Size(184, 22);
            this.MenuItem_F64Real.Tag = "F64SREAL";
            this.MenuItem_F64Real.Text = "64S Real Component";
            this.MenuItem_F64Real.Visible = false;
            this.MenuItem_F64Real.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // activateFunctionsToolStripMenuItem
            // 
            this.activateFunctionsToolStripMenuItem.Name = "activateFunctionsToolStripMenuItem";
            this.activateFunctionsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.activateFunctionsToolStripMenuItem.Tag = "Purchase";
            this.activateFunctionsToolStripMenuItem.Text = "Purchased Functions";
            this.activateFunctionsToolStripMenuItem.Visible = false;
            this.activateFunctionsToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // calibrationDataToolStripMenuItem
            // 
            this.calibrationDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calibrateDeviceToolStripMenuItem,
            this.backupToolStripMenuItem,
            this.recoverToolStripMenuItem});
            this.calibrationDataToolStripMenuItem.Name = "calibrationDataToolStripMenuItem";
            this.calibrationDataToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.calibrationDataToolStripMenuItem.Text = "Calibration";
            // 
            // calibrateDeviceToolStripMenuItem
            // 
            this.calibrateDeviceToolStripMenuItem.Name = "calibrateDeviceToolStripMenuItem";
            this.calibrateDeviceToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.calibrateDeviceToolStripMenuItem.Tag = "Calib";
            this.calibrateDeviceToolStripMenuItem.Text = "Calibrate Device";
            this.calibrateDeviceToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.backupToolStripMenuItem.Tag = "BACKUP";
            this.backupToolStripMenuItem.Text = "Backup Data";
            this.backupToolStripMenuItem.Visible = false;
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // recoverToolStripMenuItem
            // 
            this.recoverToolStripMenuItem.Name = "recoverToolStripMenuItem";
            this.recoverToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.recoverToolStripMenuItem.Tag = "RECOVER";
            this.recoverToolStripMenuItem.Text = "Recover Data";
            this.recoverToolStripMenuItem.Visible = false;
            this.recoverToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem3.Tag = "Restart";
            this.toolStripMenuItem3.Text = "Restart Relay";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Help,
            this.toolStripSeparator13,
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
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(165, 6);
            // 
            // MenuItem_About
            // 
            this.MenuItem_About.Name = "MenuItem_About";
            this.MenuItem_About.Size = new System.Drawing.Size(168, 22);
            this.MenuItem_About.Tag = "About";
            this.MenuItem_About.Text = "&About ...";
            this.MenuItem_About.Click += new System.EventHandler(this.MenuItemSetup_Click);
            // 
            // _ToolBar
            // 
            this._ToolBar.Location = new System.Drawing.Point(0, 24);
            this._ToolBar.Name = "_ToolBar";
            this._ToolBar.Size = new System.Drawing.Size(662, 25);
            this._ToolBar.TabIndex = 7;
            this._ToolBar.Text = "ToolStrip";
            this._ToolBar.Visible = false;
            // 
            // _Status
            // 
            this._Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._Status_Information,
            this._Status_Device,
            this._Status_Version});
            this._Status.Location = new System.Drawing.Point(0, 245);
            this._Status.Name = "_Status";
            this._Status.Size = new System.Drawing.Size(662, 22);
            this._Status.TabIndex = 9;
            this._Status.Text = "StatusStrip";
            // 
            // _Status_Information
            // 
            this._Status_Information.Name = "_Status_Information";
            this._Status_Information.Size = new System.Drawing.Size(587, 17);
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
            this._Status_Device.Size = new System.Drawing.Size(4, 22);
            // 
            // _Status_Version
            // 
            this._Status_Version.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this._Status_Version.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._Status_Version.Margin = new System.Windows.Forms.Padding(0, 1, 0, -1);
            this._Status_Version.Name = "_Status_Version";
            this._Status_Version.Size = new System.Drawing.Size(56, 22);
            this._Status_Version.Text = "Version: ";
            // 
            // FormIPSUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(662, 267);
            this.Controls.Add(this._Status);
            this.Controls.Add(this._ToolBar);
            this.Controls.Add(this._Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this._Menu;
            this.Name = "FormIPSUtility";
            this.Text = "IPSUtility";
            this._Menu.ResumeLayout(false);
            this._Menu.PerformLayout();
            this._Status.ResumeLayout(false);
            this._Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
