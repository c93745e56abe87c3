/*
 * Runs a factory calibration on the connected device from a modal dialog. On load it takes the
 * communication data flow and the calibration setpoint, and fills in the procedure text from the
 * device's nominal current and frequency. Pressing Calibrate locks the data flow and opens a
 * worker dialog that runs OnWaiting. OnWaiting sends the setpoint's register as a factory command,
 * counts down, then reconnects and reads the calibration status register. OnWaiting cannot return
 * its outcome directly, so it leaves it in fields, and Calibrate reads them after the worker
 * dialog closes, unlocks the data flow and reports to the user.
 */
using System;

namespace M3430
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.Threading;

    public class FormCalibration : System.Windows.Forms.Form
    {
        #region Initialized Values

        /// <summary>
        /// This is the countdown in seconds between sending the command and checking the result.
        /// </summary>
        Int32 m_DelayTime = 30;
        /// <summary>
        /// This is the default failure text. CheckCalibrateResult replaces it with a specific
        /// reason.
        /// </summary>
        String m_CalibrationChannelMessage = " Failed to calibrate the unit.   ";

        Int32[] m_StepImpedance = new Int32[] { 1, 5, 10, 20, 30, 50, 70, 100, 200 };

        // 0: Pre-Cal
        // 1: VN/VX, IN
        // 2: M-3921 Field Ground
        // 3: F-64F Field Ground
        // 4: F-64S Field Ground
        String[] information = new String[]
        {   "- Apply 120V to all voltage channels.\n" +
            "- Apply {0:d}A to all current channels.\n" +
            "- Phase angles of all above channels are 0 degree.\n" + 
            "- Frequences of all above channels are {1:d}Hz.\r\n\r\n" +
            "Press Calibrate when ready.",

            "- Apply 120V to VA, VB and VC.\r\n" +
            "- Apply 10V to VN and VX.\r\n" + 
            "- Phase angles of all above channels are 0 degree.\n" +
            "- Frequences of all above channels are {0:d}Hz.\r\n\r\n" +
            "Press Calibrate when ready.",

            "- Step {0:d}: \r\n" +
            "  Connect M-3921 Field Ground coupler as shown in section 6.4 Auto Calibration, Field Ground Calibration. \r\n" +
            "  Connect {1:d}kOhm to M-3921. \r\n\r\n" +
            "Press Calibrate when ready.",

            "- Apply 10V to VN.\r\n" +
            "- Apply 10mA to IN.\r\n" +
            "- Phase angles of both channels are 0 degree.\r\n" +
            "- Apply 120V to VA, VB, VC. \r\n" +
            "- Frequences of all above channels are {0:d}Hz.\r\n\r\n" +
            "Press Calibrate when ready.",

            "- Apply 20V to VN.\r\n" +
            "- Apply 20mA to IN.\r\n" +
            "- Phase angles of both channels are 0 degree.\r\n" +
            "- Apply 120V to VA, VB, VC. \r\n" +
            "- Frequences of all above channels are {0:d}Hz.\r\n\r\n" +
            "Press Calibrate when ready.",
        };

        String m_F64FStepInformation = "- Step {0:d}:\r\n" +
                                        "  Connect {1:d}kOhm to M-3921. \r\n\r\n" +
                                        "Press Calibrate when ready.";
        #endregion

        #region Private/Protected Members
        /// <summary>
        /// This is the shared communication object: Calibrate sets its Lock, and OnWaiting uses its
        /// Protocol and Connection. The Load handler sets it, and the form is disposed if it is not
        /// a CCommDataFlow.
        /// </summary>
        DeviceDataSet.CCommDataFlow m_DataFlow = null;       
        /// <summary>
        /// This starts false and is written only by OnWaiting, through CheckCalibrateResult, when
        /// result checking is on. Calibrate reads it after the worker dialog has closed.
        /// </summary>
        Boolean m_CalbrationResult = false;        
        /// <summary>
        /// This stays false until Load sets it. While it is false, OnWaiting skips the reconnect
        /// and status read, and Calibrate returns true without showing any message.
        /// </summary>
        Boolean m_EnableCheckResult = false;
        /// <summary>
        /// OnWaiting sends this setpoint's Register with FactorySet. It is looked up under
        /// "FACTORY" then "CALIBRATE"; if the cast fails, Load's catch disposes the form.
        /// </summary>
        Setpoint.CSetpoint m_CalibrationSetpoint = null;
        #endregion

        #region Methods
        #region Constructors
        public FormCalibration() { InitializeComponent(); }
        #endregion

        #region Form Event Handlers
        private void FormCalibration_Load(Object sender, EventArgs e)
        {
            try
            {
                // The "as" cast yields null when the current data flow is some other type, which
                // triggers the disposal below.
                m_DataFlow = DeviceDataSet.CDataSet.DataSet.DataFlow as DeviceDataSet.CCommDataFlow;
                // Without a communication data flow there is nothing to calibrate through, so the
                // form is disposed.
                if (m_DataFlow == null) { base.Dispose(); }
                // Initialize
                this.radios_Calibration.Value = 0;
                m_EnableCheckResult = true;
                this.m_CalibrationSetpoint = (Setpoint.CSetpoint)DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["CALIBRATE"];
                // This is called directly with null so the procedure text and setpoint are filled
                // in for the initial selection.
                this.radios_Calibration_ControlChanged(null);
            }
            catch { this.Dispose(); }
        }
        /// <summary>
        /// This does not read the control argument, which is why Load can pass null. Only index 0
        /// is handled; any other index leaves the text and the setpoint as they were.
        /// </summary>
        void radios_Calibration_ControlChanged(System.Windows.Forms.Control control)
        {
            Int32 index = this.radios_Calibration.Value;
            if (index == 0)
            {
                // The "d" format needs integer arguments. With nominal values 5 and 60, the text
                // reads "Apply 5A" and "60Hz".
                this.text_Calibration.Text = String.Format(this.information[0], DeviceDataSet.CDataSet.DataSet.Device.NominalCurrent,
                                                                                 DeviceDataSet.CDataSet.DataSet.Device.NominalFrequency);
                // The setpoint is looked up again each time index 0 is chosen, so the command
                // always uses the current entry in the setpoint set.
                this.m_CalibrationSetpoint = (Setpoint.CSetpoint)DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["CALIBRATE"];
            }
        }
        #endregion

        #region Event Handlers
        void button_OK_Click(Object sender, EventArgs e)
        {
            Int32 index = this.radios_Calibration.Value;
            // The false argument goes straight to the worker's CancelButtonDisabled property.
            this.Calibrate(false);
            // The dialog closes with OK whatever Calibrate returned. The outcome has already been
            // shown in a message box.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region Argument Methods
        /// <summary>
        /// Returns false on cancel, on a failed status check or on an exception, each with a
        /// message. Otherwise it returns true. The worker dialog blocks here until OnWaiting ends,
        /// so the result fields are final by the time they are read.
        /// </summary>
        private Boolean Calibrate(Boolean enableCancel)
        {
            try
            {
                // Block the communication
                this.m_DataFlow.Lock = true;
                // Create the dialog
                Utility.DialogWorker dialogWorker = new Utility.DialogWorker();
                dialogWorker.CancelButtonDisabled = enableCancel;
                dialogWorker.Text = "Calibration";
                dialogWorker.Message = "Send calibration command ...";
                dialogWorker.ProgressStyle = ProgressBarStyle.Marquee;
                // The worker dialog runs OnWaiting as its work item; the progress bar is a marquee
                // because the length of the work is not known up front.
                dialogWorker.OnWorking += new Utility.DialogWorker.Delegate_Download(this.OnWaiting);
                // Lock is set before the worker runs and cleared on both cancel and completion, so
                // no other traffic reaches the device while calibration is in progress.
                if (dialogWorker.ShowDialog() == DialogResult.Cancel) { this.m_DataFlow.Lock = false; return false; }
                this.m_DataFlow.Lock = false;
                if (this.m_EnableCheckResult)
                {
                    // The message shown is either the specific reason CheckCalibrateResult stored
                    // or the default failure text.
                    if (!this.m_CalbrationResult) { Utility.CMessages.ShowErrorMessage(this.m_CalibrationChannelMessage); return false; }
                    Utility.CMessages.ShowInformationMessage("   The calibration was completed.    ", "Calibration"); return true;
                }
            }
            catch { Utility.CMessages.ShowErrorMessage(this.m_CalibrationChannelMessage); return false; }
            // This is reached only when result checking is off, so success is reported without
            // reading the status.
            return true;
        }
        /// <summary>
        /// Reads the CALIBSTATUS register through LoadData. For example, 0 returns true, 1 gives
        /// the magnitude message, 2 gives the phase-angle message, and -1 is treated as a failed
        /// read. Any exception is handled the same way as a negative result.
        /// </summary>
        private Boolean CheckCalibrateResult()
        {
            try
            {
                Int32 result = this.m_DataFlow.LoadData(DeviceDataSet.CDataSet.DataSet.SetpointsSet["FACTORY"]["CALIBSTATUS"].Register);
                if (result > 0) 
                { 
                    // A status of 0 means success, 1 means wrong magnitude, and any other positive
                    // value means wrong phase angle. The text is stored so Calibrate can show it
                    // after the worker dialog closes.
                    this.m_CalibrationChannelMessage = result == 1 ? "Calibration failed: Incorrect magnitude.     " : "Calibration failed: Incorrect phase angle.      "; 
                    return false; 
                }
                else if (result < 0) { this.m_CalibrationChannelMessage = "Failed to check the calibration status.    "; return false; }
            }
            catch { this.m_CalibrationChannelMessage = "Failed to check the calibration status.    "; return false; }
            return true;
        }
        /// <summary>
        /// Waits in two phases: a countdown of m_DelayTime seconds, then up to 20 s spent
        /// reconnecting. It returns false only when the user cancels; a failed calibration still
        /// returns true and is reported through m_CalbrationResult.
        /// </summary>
        private Boolean OnWaiting(Utility.DialogWorker sender, Object args)
        {
            // The calibration command goes out once, before the countdown, so the device has the
            // full m_DelayTime to finish before it is polled again.
            this.m_DataFlow.Protocol.FactorySet(this.m_CalibrationSetpoint.Register); 
            // Timeout is static on DialogWorker, so this countdown is shared by all users of that
            // class; it is set again to 20 for the second phase.
            Utility.DialogWorker.Timeout = this.m_DelayTime;
            while (!Utility.DialogWorker.IsTimeout)
            {
                if (sender != null)
                {
                    Int32 time = Utility.DialogWorker.Timeout;
                    // The loop stops when the countdown reaches zero, even if IsTimeout has not
                    // yet been raised.
                    if (time == 0) { break; }
                    // Each pass sleeps 200 ms, so the "Waiting for 30 s" text is refreshed about
                    // five times a second as the 30 s countdown runs down.
                    sender.Message = " Waiting for " + time.ToString() + " s ";
                    if (sender.IsCancelling) { return false; }
                    // Polling every 200 ms keeps the countdown text current and lets a cancel take
                    // effect quickly.
                    System.Threading.Thread.Sleep(200);
                }
            }
            if (this.m_EnableCheckResult)
            {
                if (sender != null) { sender.Message = "Checking the calibation results ..."; }
                // A fresh 20 s window starts for the reconnect phase, separate from the delay
                // above.
                Utility.DialogWorker.Timeout = 20;
                while (!Utility.DialogWorker.IsTimeout)
                {
                    // The connection is reopened on every attempt, for up to 20 s at one try per
                    // second, until ReadData(0) returns a positive value; only then is the status
                    // register read.
                    this.m_DataFlow.Connection.Reopen();
                    if (this.m_DataFlow.Protocol.ReadData(0) > 0) { break; }
                    if (sender != null && sender.IsCancelling) { return false; }
                    System.Threading.Thread.Sleep(1000);
                }
                // This is stored in a field because the worker cannot return it. Calibrate reads
                // it only after ShowDialog returns.
                m_CalbrationResult = CheckCalibrateResult();
            }
            // Reaching this point means neither phase was cancelled.
            return true;
        }
        #endregion

        #endregion

        #region Base Methods
        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) { this.components.Dispose(); }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the dialog. The Calibrate button calls button_OK_Click, while Cancel closes the
        /// form through its DialogResult without sending any command. The radio group holds one
        /// button, so its Value is 0 whenever that button is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_OK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.text_Calibration = new System.Windows.Forms.RichTextBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radios_Calibration = new BasicControls.Radiosbase();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.radios_Calibration.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(184, 212);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(84, 24);
            this.button_OK.TabIndex = 16;
            this.button_OK.Text = "Calibrate";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(11, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Procedure:";
            // 
            // text_Calibration
            // 
            this.text_Calibration.BackColor = System.Drawing.Color.White;
            this.text_Calibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_Calibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_Calibration.ForeColor = System.Drawing.Color.Navy;
            this.text_Calibration.HideSelection = false;
            this.text_Calibration.Location = new System.Drawing.Point(10, 77);
            this.text_Calibration.Name = "text_Calibration";
            this.text_Calibration.ReadOnly = true;
            this.text_Calibration.Size = new System.Drawing.Size(347, 127);
            this.text_Calibration.TabIndex = 19;
            this.text_Calibration.Text = "";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(274, 212);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(84, 24);
            this.button_Cancel.TabIndex = 20;
            this.button_Cancel.Text = "&Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radios_Calibration);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 47);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Calibration";
            // 
            // radios_Calibration
            // 
            this.radios_Calibration.Controls.Add(this.radioButton1);
            this.radios_Calibration.CountPerRow = 1;
            this.radios_Calibration.Location = new System.Drawing.Point(16, 19);
            this.radios_Calibration.Name = "radios_Calibration";
            this.radios_Calibration.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1};
            this.radios_Calibration.Size = new System.Drawing.Size(270, 21);
            this.radios_Calibration.TabIndex = 0;
            this.radios_Calibration.ControlChanged += new Utility.Event_ControlChanged(this.radios_Calibration_ControlChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(116, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Nominal Frequency";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // FormCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(368, 245);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.text_Calibration);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCalibration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calibration";
            this.Load += new System.EventHandler(this.FormCalibration_Load);
            this.groupBox1.ResumeLayout(false);
            this.radios_Calibration.ResumeLayout(false);
            this.radios_Calibration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Windows Forms Designer generated code

        System.ComponentModel.IContainer components;
        System.Windows.Forms.Button button_OK;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.RichTextBox text_Calibration;
        System.Windows.Forms.Button button_Cancel;
        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// This group is built with a single radio button, so 0 is the only index the
        /// ControlChanged handler handles.
        /// </summary>
        private BasicControls.Radiosbase radios_Calibration;
        private System.Windows.Forms.RadioButton radioButton1;
    }
}
