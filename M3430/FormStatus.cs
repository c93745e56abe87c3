/*
 * A single MDI child window that polls a device and shows which functions have picked up or
 * tripped, plus the state of its input and output bits. On load it registers four read tasks on
 * the shared communication data flow. The pickup and timeout replies fill the first four words of
 * a shared status buffer. The target reply then repaints every status label from those words. The
 * IO reply colours the input and output boxes bit by bit. Closing disables the tasks and clears
 * the singleton, so the next ShowForm builds a new window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace M3430
{
    public class FormStatus : Form
    {
        /// <summary>
        /// The one open window, or null when none is open; both FormClosed and OnClosed reset it.
        /// </summary>
        private static FormStatus m_Instance;
        private Utility.CAutoSize autoSize;
        private DeviceDataSet.CCommDataFlow m_DataFlow;
        /// <summary>
        /// Words 0-1 hold pickup bits, 2-3 timeout bits, 4-5 target words. It is allocated in Load
        /// only when the data flow is a CCommDataFlow.
        /// </summary>
        private int[] m_StatusBuffer;
        /// <summary>
        /// Last value from OnOutputExt; OnIOStatus shifts it 16 bits left and ORs it with the
        /// output word.
        /// </summary>
        private int m_OutputExt;
        private IContainer components;
        private GroupBox group_Status;
        private CStatusLabel cExLabel1;
        private CStatusLabel cStatusLabel28;
        private CStatusLabel cStatusLabel26;
        private CStatusLabel cStatusLabel25;
        private CStatusLabel cStatusLabel22;
        private CStatusLabel cStatusLabel23;
        private CStatusLabel cStatusLabel24;
        private CStatusLabel cStatusLabel20;
        private CStatusLabel cStatusLabel21;
        private CStatusLabel cStatusLabel18;
        private CStatusLabel cStatusLabel19;
        private CStatusLabel cStatusLabel9;
        private CStatusLabel cStatusLabel10;
        private CStatusLabel cStatusLabel11;
        private CStatusLabel cStatusLabel12;
        private CStatusLabel cStatusLabel13;
        private CStatusLabel cStatusLabel14;
        private CStatusLabel cStatusLabel15;
        private CStatusLabel cStatusLabel16;
        private CStatusLabel cStatusLabel17;
        private CStatusLabel cStatusLabel6;
        private CStatusLabel cStatusLabel7;
        private CStatusLabel cStatusLabel8;
        private CStatusLabel cStatusLabel3;
        private CStatusLabel cStatusLabel4;
        private CStatusLabel cStatusLabel5;
        private CStatusLabel cStatusLabel2;
        private CStatusLabel cStatusLabel1;
        private CStatusLabel cStatusLabel29;
        private GroupBox group_Outputs;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private GroupBox group_Inputs;
        private Label label17;
        private Label label26;
        private Label label28;
        private Label label29;
        private Label label31;
        private Label label32;
        private Label label36;
        private BasicControls.LEDControl led_Pickup;
        private BasicControls.LEDControl led_Timeout;
        private Label label39;
        private Label label38;
        private Panel panel1;
        private ToolTip toolTip;
        private BasicControls.LEDControl ledControl2;
        private BasicControls.LEDControl ledControl1;

        public FormStatus()
        {
            this.InitializeComponent();
            this.autoSize = new Utility.CAutoSize(this);
            this.Font = DeviceDataSet.CDeviceContext.SystemFont;
            this.SuspendLayout();

            // Initialize function status labels.
            DeviceDataSet.CFunctions functions = DeviceDataSet.CDataSet.DataSet.Device.Functions.SubFunctions;
            // Labels were added in InitializeComponent with cStatusLabel29 first and cExLabel1
            // last, so the loop walks Controls backwards. With 29 labels, i = 0 maps Controls[28]
            // (cExLabel1, top-left, TabIndex 0) to functions[0]. Functions must have at least as
            // many entries as there are labels.
            int count = this.group_Status.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                CStatusLabel label = (CStatusLabel)this.group_Status.Controls[count - i - 1];
                label.Text = functions[i].Name;
                label.BitMask = functions[i].BitField;
                label.Enabled = functions[i].Enabled;
                // Each label receives the two hidden LEDs, which are never shown on the form
                // themselves.
                label.SetLedControl(this.led_Pickup, this.led_Timeout);
                this.toolTip.SetToolTip(label, functions[i].Parent.Description);
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Creates and shows the window on the first call; later calls only bring the existing
        /// instance to the front.
        /// </summary>
        public static void ShowForm(Form parent)
        {
            if (FormStatus.m_Instance == null)
            {
                FormStatus.m_Instance = new FormStatus();
                FormStatus.m_Instance.MdiParent = parent;
                FormStatus.m_Instance.Show();
            }
            FormStatus.m_Instance.BringToFront();
        }

        private void FormStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormStatus.m_Instance = null;
        }

        /// <summary>
        /// Redraw and layout are suspended while CAutoSize rescales the controls, then the form
        /// repaints once. Any exception is swallowed.
        /// </summary>
        private void FormStatus_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                Utility.CAutoSize.EnableRedraw(this, false);
                this.SuspendLayout();

                this.autoSize.ChangeSize();

                this.ResumeLayout();
                Utility.CAutoSize.EnableRedraw(this, true);
                this.Refresh();
            }
            catch { }
        }

        private void FormStatus_Load(object sender, EventArgs e)
        {
            try
            {
                // If the data flow is not a CCommDataFlow, no tasks are added, m_StatusBuffer
                // stays null and the display never updates.
                this.m_DataFlow = DeviceDataSet.CDataSet.DataSet.DataFlow as DeviceDataSet.CCommDataFlow;
                if (this.m_DataFlow != null)
                {
                    this.m_StatusBuffer = new int[10];
                    Setpoint.CSetpoints setpoints = DeviceDataSet.CDataSet.DataSet.SetpointsSet["METER"];

                    // Each task uses the register of a setpoint in the METER set and passes 2.
                    // Each callback reads the first two elements of its buffer.
                    this.m_DataFlow.CommTask.AddReadTask("PICKUP", setpoints["PICKUP"].Register, 2, new DeviceDataSet.Delegate_CommunicationTask(this.OnMeteringValuePickup), this);
                    this.m_DataFlow.CommTask.AddReadTask("TIMEOUT", setpoints["TIMEOUT"].Register, 2, new DeviceDataSet.Delegate_CommunicationTask(this.OnMeteringValueTimeout), this);
                    this.m_DataFlow.CommTask.AddReadTask("TARGET", setpoints["TARGET"].Register, 2, new DeviceDataSet.Delegate_CommunicationTask(this.OnMeteringValue), this);
                    this.m_DataFlow.CommTask.AddReadTask("IOST", setpoints["IO"].Register, 2, new DeviceDataSet.Delegate_CommunicationTask(this.OnIOStatus), this);

                    // Tasks are enabled only after all four are registered, using the same ids
                    // that OnClosed disables.
                    this.m_DataFlow.CommTask.EnableTask("PICKUP", true);
                    this.m_DataFlow.CommTask.EnableTask("TIMEOUT", true);
                    this.m_DataFlow.CommTask.EnableTask("TARGET", true);
                    this.m_DataFlow.CommTask.EnableTask("IOST", true);
                }
            }
            catch { }
        }

        protected override void OnClosed(EventArgs e)
        {
            if (this.m_DataFlow != null)
            {
                // The task ids must match those added in Load; the tasks are disabled, not
                // removed.
                this.m_DataFlow.Lock = true;
                this.m_DataFlow.CommTask.EnableTask("PICKUP", false);
                this.m_DataFlow.CommTask.EnableTask("TIMEOUT", false);
                this.m_DataFlow.CommTask.EnableTask("TARGET", false);
                this.m_DataFlow.CommTask.EnableTask("IOST", false);
                this.m_DataFlow.Lock = false;
            }
            FormStatus.m_Instance = null;
            base.OnClosed(e);
        }

        /// <summary>
        /// Only stores the words; labels refresh when the TARGET reply arrives, using whatever
        /// pickup and timeout words are held then.
        /// </summary>
        private void OnMeteringValuePickup(string id, int[] buffer)
        {
            for (int i = 0; i < 2; i++)
            {
                this.m_StatusBuffer[i] = buffer[i];
            }
        }

        private void OnMeteringValueTimeout(string id, int[] buffer)
        {
            for (int i = 0; i < 2; i++)
            {
                this.m_StatusBuffer[2 + i] = buffer[i];
            }
        }

        private void OnMeteringValue(string id, int[] buffer)
        {
            int count;
            int bitfield;

            for (int i = 0; i < 2; i++)
            {
                this.m_StatusBuffer[4 + i] = buffer[i];
            }

            // Update function statuss.
            count = this.group_Status.Controls.Count;
            bitfield = 0;
            for (int i = 0; i < count; i++)
            {
                CStatusLabel label = (CStatusLabel)this.group_Status.Controls[i];
                // The high bits of BitMask pick a word and the low 4 bits pick a bit. For example,
                // 0x13 gives word 1, bit 3: pickup = buffer[1] & 8, tripped = buffer[3] & 8. The
                // loop runs forward, unlike the constructor, but each label carries its own mask,
                // so the order does not matter.
                bitfield = label.BitMask;
                label.SetStatus((this.m_StatusBuffer[bitfield >> 4] & (1 << (bitfield & 0x0F))) != 0,
                    (this.m_StatusBuffer[2 + (bitfield >> 4)] & (1 << (bitfield & 0x0F))) != 0);
            }
        }

        /// <summary>
        /// Reapplies each function's Enabled flag with the same reverse label-to-function mapping
        /// as the constructor.
        /// </summary>
        private void OnUpdateName(DeviceDataSet.CDeviceBase device, object id)
        {
            DeviceDataSet.CFunctions functions = DeviceDataSet.CDataSet.DataSet.Device.Functions.SubFunctions;
            int count = this.group_Status.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                this.group_Status.Controls[count - i - 1].Enabled = functions[i].Enabled;
            }
        }

        private void OnIOStatus(string id, int[] buffer)
        {
            // buffer[0] carries the input bits and buffer[1] the output bits.
            this.ShowInputs(buffer[0]);
            this.ShowOutputs(buffer[1] | (this.m_OutputExt << 16));
        }

        private void OnOutputExt(string id, int[] buffer)
        {
            this.m_OutputExt = buffer[0];
        }

        private void ShowInputs(int value)
        {
            // Only the low 8 bits are shown. Each control's TabIndex is its bit number, so 0x05
            // lights TabIndex 0 and 2 (boxes "1" and "3"). A set bit shows light green, a clear
            // bit light grey.
            value &= 0xFF;
            foreach (Control control in this.group_Inputs.Controls)
            {
                control.BackColor = ((value & (1 << control.TabIndex)) == 0) ? Color.LightGray : Color.FromArgb(160, 255, 120);
            }
        }

        private void ShowOutputs(int value)
        {
            // Same TabIndex-as-bit rule as ShowInputs, over output boxes "1" to "8", with set bits
            // shown light red.
            value &= 0xFF;
            foreach (Control control in this.group_Outputs.Controls)
            {
                control.BackColor = ((value & (1 << control.TabIndex)) == 0) ? Color.LightGray : Color.FromArgb(255, 160, 160);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the group_Status Controls.Add calls decides which function each label gets
        /// in the constructor, so reordering them changes the mapping.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormStatus));
            this.group_Status = new GroupBox();
            this.cStatusLabel28 = new CStatusLabel();
            this.cStatusLabel26 = new CStatusLabel();
            this.cStatusLabel25 = new CStatusLabel();
            this.cStatusLabel22 = new CStatusLabel();
            this.cStatusLabel23 = new CStatusLabel();
            this.cStatusLabel24 = new CStatusLabel();
            this.cStatusLabel20 = new CStatusLabel();
            this.cStatusLabel21 = new CStatusLabel();
            this.cStatusLabel18 = new CStatusLabel();
            this.cStatusLabel19 = new CStatusLabel();
            this.cStatusLabel9 = new CStatusLabel();
            this.cStatusLabel10 = new CStatusLabel();
            this.cStatusLabel11 = new CStatusLabel();
            this.cStatusLabel12 = new CStatusLabel();
            this.cStatusLabel13 = new CStatusLabel();
            this.cStatusLabel14 = new CStatusLabel();
            this.cStatusLabel15 = new CStatusLabel();
            this.cStatusLabel16 = new CStatusLabel();
            this.cStatusLabel17 = new CStatusLabel();
            this.cStatusLabel6 = new CStatusLabel();
            this.cStatusLabel7 = new CStatusLabel();
            this.cStatusLabel8 = new CStatusLabel();
            this.cStatusLabel3 = new CStatusLabel();
            this.cStatusLabel4 = new CStatusLabel();
            this.cStatusLabel5 = new CStatusLabel();
            this.cStatusLabel2 = new CStatusLabel();
            this.cStatusLabel1 = new CStatusLabel();
            this.cExLabel1 = new CStatusLabel();
            this.label39 = new Label();
            this.label38 = new Label();
            this.group_Outputs = new GroupBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.group_Inputs = new GroupBox();
            this.label17 = new Label();
            this.label26 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label36 = new Label();
            this.panel1 = new Panel();
            this.ledControl2 = new BasicControls.LEDControl(this.components);
            this.ledControl1 = new BasicControls.LEDControl(this.components);
            this.toolTip = new ToolTip(this.components);
            this.led_Timeout = new BasicControls.LEDControl(this.components);
            this.led_Pickup = new BasicControls.LEDControl(this.components);
            this.cStatusLabel29 = new CStatusLabel();
            this.group_Status.SuspendLayout();
            this.group_Outputs.SuspendLayout();
            this.group_Inputs.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.group_Status.Controls.Add((Control)this.cStatusLabel29);
            this.group_Status.Controls.Add((Control)this.cStatusLabel28);
            this.group_Status.Controls.Add((Control)this.cStatusLabel26);
            this.group_Status.Controls.Add((Control)this.cStatusLabel25);
            this.group_Status.Controls.Add((Control)this.cStatusLabel22);
            this.group_Status.Controls.Add((Control)this.cStatusLabel23);
            this.group_Status.Controls.Add((Control)this.cStatusLabel24);
            this.group_Status.Controls.Add((Control)this.cStatusLabel20);
            this.group_Status.Controls.Add((Control)this.cStatusLabel21);
            this.group_Status.Controls.Add((Control)this.cStatusLabel18);
            this.group_Status.Controls.Add((Control)this.cStatusLabel19);
            this.group_Status.Controls.Add((Control)this.cStatusLabel9);
            this.group_Status.Controls.Add((Control)this.cStatusLabel10);
            this.group_Status.Controls.Add((Control)this.cStatusLabel11);
            this.group_Status.Controls.Add((Control)this.cStatusLabel12);
            this.group_Status.Controls.Add((Control)this.cStatusLabel13);
            this.group_Status.Controls.Add((Control)this.cStatusLabel14);
            this.group_Status.Controls.Add((Control)this.cStatusLabel15);
            this.group_Status.Controls.Add((Control)this.cStatusLabel16);
            this.group_Status.Controls.Add((Control)this.cStatusLabel17);
            this.group_Status.Controls.Add((Control)this.cStatusLabel6);
            this.group_Status.Controls.Add((Control)this.cStatusLabel7);
            this.group_Status.Controls.Add((Control)this.cStatusLabel8);
            this.group_Status.Controls.Add((Control)this.cStatusLabel3);
            this.group_Status.Controls.Add((Control)this.cStatusLabel4);
            this.group_Status.Controls.Add((Control)this.cStatusLabel5);
            this.group_Status.Controls.Add((Control)this.cStatusLabel2);
            this.group_Status.Controls.Add((Control)this.cStatusLabel1);
            this.group_Status.Controls.Add((Control)this.cExLabel1);

            this.group_Status.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.group_Status.Location = new Point(7, 9);
            this.group_Status.Name = "group_Status";
            this.group_Status.Size = new Size(653, 114);
            this.group_Status.TabIndex = 8;
            this.group_Status.TabStop = false;
            this.group_Status.Text = "Function Pickup/Tripped";
            
            this.cStatusLabel28.BackColor = Color.Gainsboro;
            this.cStatusLabel28.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel28.ForeColor = Color.Navy;
            this.cStatusLabel28.Location = new Point(541, 53);
            this.cStatusLabel28.Name = "cStatusLabel28";
            this.cStatusLabel28.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel28.Size = new Size(100, 16);
            this.cStatusLabel28.TabIndex = 27;
            this.cStatusLabel28.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel26.BackColor = Color.Gainsboro;
            this.cStatusLabel26.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel26.ForeColor = Color.Navy;
            this.cStatusLabel26.Location = new Point(541, 37);
            this.cStatusLabel26.Name = "cStatusLabel26";
            this.cStatusLabel26.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel26.Size = new Size(100, 16);
            this.cStatusLabel26.TabIndex = 26;
            this.cStatusLabel26.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel25.BackColor = Color.Gainsboro;
            this.cStatusLabel25.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel25.ForeColor = Color.Navy;
            this.cStatusLabel25.Location = new Point(541, 21);
            this.cStatusLabel25.Name = "cStatusLabel25";
            this.cStatusLabel25.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel25.Size = new Size(100, 16);
            this.cStatusLabel25.TabIndex = 25;
            this.cStatusLabel25.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel22.BackColor = Color.Gainsboro;
            this.cStatusLabel22.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel22.ForeColor = Color.Navy;
            this.cStatusLabel22.Location = new Point(435, 85);
            this.cStatusLabel22.Name = "cStatusLabel22";
            this.cStatusLabel22.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel22.Size = new Size(100, 16);
            this.cStatusLabel22.TabIndex = 24;
            this.cStatusLabel22.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel23.BackColor = Color.Gainsboro;
            this.cStatusLabel23.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel23.ForeColor = Color.Navy;
            this.cStatusLabel23.Location = new Point(435, 69);
            this.cStatusLabel23.Name = "cStatusLabel23";
            this.cStatusLabel23.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel23.Size = new Size(100, 16);
            this.cStatusLabel23.TabIndex = 23;
            this.cStatusLabel23.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel24.BackColor = Color.Gainsboro;
            this.cStatusLabel24.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel24.ForeColor = Color.Navy;
            this.cStatusLabel24.Location = new Point(435, 53);
            this.cStatusLabel24.Name = "cStatusLabel24";
            this.cStatusLabel24.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel24.Size = new Size(100, 16);
            this.cStatusLabel24.TabIndex = 22;
            this.cStatusLabel24.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel20.BackColor = Color.Gainsboro;
            this.cStatusLabel20.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel20.ForeColor = Color.Navy;
            this.cStatusLabel20.Location = new Point(435, 37);
            this.cStatusLabel20.Name = "cStatusLabel20";
            this.cStatusLabel20.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel20.Size = new Size(100, 16);
            this.cStatusLabel20.TabIndex = 21;
            this.cStatusLabel20.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel21.BackColor = Color.Gainsboro;
            this.cStatusLabel21.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel21.ForeColor = Color.Navy;
            this.cStatusLabel21.Location = new Point(435, 21);
            this.cStatusLabel21.Name = "cStatusLabel21";
            this.cStatusLabel21.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel21.Size = new Size(100, 16);
            this.cStatusLabel21.TabIndex = 20;
            this.cStatusLabel21.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel18.BackColor = Color.Gainsboro;
            this.cStatusLabel18.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel18.ForeColor = Color.Navy;
            this.cStatusLabel18.Location = new Point(329, 85);
            this.cStatusLabel18.Name = "cStatusLabel18";
            this.cStatusLabel18.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel18.Size = new Size(100, 16);
            this.cStatusLabel18.TabIndex = 19;
            this.cStatusLabel18.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel19.BackColor = Color.Gainsboro;
            this.cStatusLabel19.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel19.ForeColor = Color.Navy;
            this.cStatusLabel19.Location = new Point(329, 69);
            this.cStatusLabel19.Name = "cStatusLabel19";
            this.cStatusLabel19.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel19.Size = new Size(100, 16);
            this.cStatusLabel19.TabIndex = 18;
            this.cStatusLabel19.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel9.BackColor = Color.Gainsboro;
            this.cStatusLabel9.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel9.ForeColor = Color.Navy;
            this.cStatusLabel9.Location = new Point(329, 53);
            this.cStatusLabel9.Name = "cStatusLabel9";
            this.cStatusLabel9.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel9.Size = new Size(100, 16);
            this.cStatusLabel9.TabIndex = 17;
            this.cStatusLabel9.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel10.BackColor = Color.Gainsboro;
            this.cStatusLabel10.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel10.ForeColor = Color.Navy;
            this.cStatusLabel10.Location = new Point(329, 37);
            this.cStatusLabel10.Name = "cStatusLabel10";
            this.cStatusLabel10.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel10.Size = new Size(100, 16);
            this.cStatusLabel10.TabIndex = 16;
            this.cStatusLabel10.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel11.BackColor = Color.Gainsboro;
            this.cStatusLabel11.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel11.ForeColor = Color.Navy;
            this.cStatusLabel11.Location = new Point(329, 21);
            this.cStatusLabel11.Name = "cStatusLabel11";
            this.cStatusLabel11.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel11.Size = new Size(100, 16);
            this.cStatusLabel11.TabIndex = 15;
            this.cStatusLabel11.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel12.BackColor = Color.Gainsboro;
            this.cStatusLabel12.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel12.ForeColor = Color.Navy;
            this.cStatusLabel12.Location = new Point(223, 85);
            this.cStatusLabel12.Name = "cStatusLabel12";
            this.cStatusLabel12.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel12.Size = new Size(100, 16);
            this.cStatusLabel12.TabIndex = 14;
            this.cStatusLabel12.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel13.BackColor = Color.Gainsboro;
            this.cStatusLabel13.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel13.ForeColor = Color.Navy;
            this.cStatusLabel13.Location = new Point(223, 69);
            this.cStatusLabel13.Name = "cStatusLabel13";
            this.cStatusLabel13.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel13.Size = new Size(100, 16);
            this.cStatusLabel13.TabIndex = 13;
            this.cStatusLabel13.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel14.BackColor = Color.Gainsboro;
            this.cStatusLabel14.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel14.ForeColor = Color.Navy;
            this.cStatusLabel14.Location = new Point(223, 53);
            this.cStatusLabel14.Name = "cStatusLabel14";
            this.cStatusLabel14.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel14.Size = new Size(100, 16);
            this.cStatusLabel14.TabIndex = 12;
            this.cStatusLabel14.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel15.BackColor = Color.Gainsboro;
            this.cStatusLabel15.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel15.ForeColor = Color.Navy;
            this.cStatusLabel15.Location = new Point(223, 37);
            this.cStatusLabel15.Name = "cStatusLabel15";
            this.cStatusLabel15.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel15.Size = new Size(100, 16);
            this.cStatusLabel15.TabIndex = 11;
            this.cStatusLabel15.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel16.BackColor = Color.Gainsboro;
            this.cStatusLabel16.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel16.ForeColor = Color.Navy;
            this.cStatusLabel16.Location = new Point(223, 21);
            this.cStatusLabel16.Name = "cStatusLabel16";
            this.cStatusLabel16.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel16.Size = new Size(100, 16);
            this.cStatusLabel16.TabIndex = 10;
            this.cStatusLabel16.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel17.BackColor = Color.Gainsboro;
            this.cStatusLabel17.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel17.ForeColor = Color.Navy;
            this.cStatusLabel17.Location = new Point(117, 85);
            this.cStatusLabel17.Name = "cStatusLabel17";
            this.cStatusLabel17.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel17.Size = new Size(100, 16);
            this.cStatusLabel17.TabIndex = 9;
            this.cStatusLabel17.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel6.BackColor = Color.Gainsboro;
            this.cStatusLabel6.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel6.ForeColor = Color.Navy;
            this.cStatusLabel6.Location = new Point(117, 69);
            this.cStatusLabel6.Name = "cStatusLabel6";
            this.cStatusLabel6.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel6.Size = new Size(100, 16);
            this.cStatusLabel6.TabIndex = 8;
            this.cStatusLabel6.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel7.BackColor = Color.Gainsboro;
            this.cStatusLabel7.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel7.ForeColor = Color.Navy;
            this.cStatusLabel7.Location = new Point(117, 53);
            this.cStatusLabel7.Name = "cStatusLabel7";
            this.cStatusLabel7.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel7.Size = new Size(100, 16);
            this.cStatusLabel7.TabIndex = 7;
            this.cStatusLabel7.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel8.BackColor = Color.Gainsboro;
            this.cStatusLabel8.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel8.ForeColor = Color.Navy;
            this.cStatusLabel8.Location = new Point(117, 37);
            this.cStatusLabel8.Name = "cStatusLabel8";
            this.cStatusLabel8.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel8.Size = new Size(100, 16);
            this.cStatusLabel8.TabIndex = 6;
            this.cStatusLabel8.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel3.BackColor = Color.Gainsboro;
            this.cStatusLabel3.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel3.ForeColor = Color.Navy;
            this.cStatusLabel3.Location = new Point(117, 21);
            this.cStatusLabel3.Name = "cStatusLabel3";
            this.cStatusLabel3.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel3.Size = new Size(100, 16);
            this.cStatusLabel3.TabIndex = 5;
            this.cStatusLabel3.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel4.BackColor = Color.Gainsboro;
            this.cStatusLabel4.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel4.ForeColor = Color.Navy;
            this.cStatusLabel4.Location = new Point(11, 85);
            this.cStatusLabel4.Name = "cStatusLabel4";
            this.cStatusLabel4.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel4.Size = new Size(100, 16);
            this.cStatusLabel4.TabIndex = 4;
            this.cStatusLabel4.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel5.BackColor = Color.Gainsboro;
            this.cStatusLabel5.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel5.ForeColor = Color.Navy;
            this.cStatusLabel5.Location = new Point(11, 69);
            this.cStatusLabel5.Name = "cStatusLabel5";
            this.cStatusLabel5.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel5.Size = new Size(100, 16);
            this.cStatusLabel5.TabIndex = 3;
            this.cStatusLabel5.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel2.BackColor = Color.Gainsboro;
            this.cStatusLabel2.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel2.ForeColor = Color.Navy;
            this.cStatusLabel2.Location = new Point(11, 53);
            this.cStatusLabel2.Name = "cStatusLabel2";
            this.cStatusLabel2.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel2.Size = new Size(100, 16);
            this.cStatusLabel2.TabIndex = 2;
            this.cStatusLabel2.TextAlign = ContentAlignment.MiddleLeft;

            this.cStatusLabel1.BackColor = Color.Gainsboro;
            this.cStatusLabel1.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel1.ForeColor = Color.Navy;
            this.cStatusLabel1.Location = new Point(11, 37);
            this.cStatusLabel1.Name = "cStatusLabel1";
            this.cStatusLabel1.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel1.Size = new Size(100, 16);
            this.cStatusLabel1.TabIndex = 1;
            this.cStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;

            this.cExLabel1.BackColor = Color.Gainsboro;
            this.cExLabel1.BorderStyle = BorderStyle.Fixed3D;
            this.cExLabel1.ForeColor = Color.Navy;
            this.cExLabel1.Location = new Point(11, 21);
            this.cExLabel1.Name = "cExLabel1";
            this.cExLabel1.Padding = new Padding(28, 0, 0, 0);
            this.cExLabel1.Size = new Size(100, 16);
            this.cExLabel1.TabIndex = 0;
            this.cExLabel1.TextAlign = ContentAlignment.MiddleLeft;

            this.label39.AutoSize = true;
            this.label39.Location = new Point(87, 4);
            this.label39.Name = "label39";
            this.label39.Size = new Size(43, 13);
            this.label39.TabIndex = 74;
            this.label39.Text = "Tripped";
            this.label38.AutoSize = true;
            this.label38.Location = new Point(23, 4);
            this.label38.Name = "label38";
            this.label38.Size = new Size(40, 13);
            this.label38.TabIndex = 73;
            this.label38.Text = "Pickup";

            this.group_Outputs.Controls.Add((Control)this.label9);
            this.group_Outputs.Controls.Add((Control)this.label10);
            this.group_Outputs.Controls.Add((Control)this.label11);
            this.group_Outputs.Controls.Add((Control)this.label12);
            this.group_Outputs.Controls.Add((Control)this.label13);
            this.group_Outputs.Controls.Add((Control)this.label14);
            this.group_Outputs.Controls.Add((Control)this.label15);
            this.group_Outputs.Controls.Add((Control)this.label16);
            this.group_Outputs.Location = new Point(7, 205);
            this.group_Outputs.Name = "group_Outputs";
            this.group_Outputs.Size = new Size(524, 50);
            this.group_Outputs.TabIndex = 52;
            this.group_Outputs.TabStop = false;
            this.group_Outputs.Text = "Outputs";

            this.label9.BackColor = Color.LightGray;
            this.label9.BorderStyle = BorderStyle.Fixed3D;
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(445, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(62, 17);
            this.label9.TabIndex = 7;
            this.label9.Text = "8";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            this.label10.BackColor = Color.LightGray;
            this.label10.BorderStyle = BorderStyle.Fixed3D;
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(383, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(62, 17);
            this.label10.TabIndex = 6;
            this.label10.Text = "7";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            this.label11.BackColor = Color.LightGray;
            this.label11.BorderStyle = BorderStyle.Fixed3D;
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(321, 19);
            this.label11.Name = "label11";
            this.label11.Size = new Size(62, 17);
            this.label11.TabIndex = 5;
            this.label11.Text = "6";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            this.label12.BackColor = Color.LightGray;
            this.label12.BorderStyle = BorderStyle.Fixed3D;
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(135, 19);
            this.label12.Name = "label12";
            this.label12.Size = new Size(62, 17);
            this.label12.TabIndex = 2;
            this.label12.Text = "3";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            this.label13.BackColor = Color.LightGray;
            this.label13.BorderStyle = BorderStyle.Fixed3D;
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(259, 19);
            this.label13.Name = "label13";
            this.label13.Size = new Size(62, 17);
            this.label13.TabIndex = 4;
            this.label13.Text = "5";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            this.label14.BackColor = Color.LightGray;
            this.label14.BorderStyle = BorderStyle.Fixed3D;
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(11, 19);
            this.label14.Name = "label14";
            this.label14.Size = new Size(62, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "1";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            this.label15.BackColor = Color.LightGray;
            this.label15.BorderStyle = BorderStyle.Fixed3D;
            this.label15.ForeColor = Color.Navy;
            this.label15.Location = new Point(73, 19);
            this.label15.Name = "label15";
            this.label15.Size = new Size(62, 17);
            this.label15.TabIndex = 1;
            this.label15.Text = "2";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            this.label16.BackColor = Color.LightGray;
            this.label16.BorderStyle = BorderStyle.Fixed3D;
            this.label16.ForeColor = Color.Navy;
            this.label16.Location = new Point(197, 19);
            this.label16.Name = "label16";
            this.label16.Size = new Size(62, 17);
            this.label16.TabIndex = 3;
            this.label16.Text = "4";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;

            this.group_Inputs.Controls.Add((Control)this.label17);
            this.group_Inputs.Controls.Add((Control)this.label26);
            this.group_Inputs.Controls.Add((Control)this.label28);
            this.group_Inputs.Controls.Add((Control)this.label29);
            this.group_Inputs.Controls.Add((Control)this.label31);
            this.group_Inputs.Controls.Add((Control)this.label32);
            this.group_Inputs.Controls.Add((Control)this.label36);
            this.group_Inputs.Location = new Point(7, 138);
            this.group_Inputs.Name = "group_Inputs";
            this.group_Inputs.Size = new Size(524, 50);
            this.group_Inputs.TabIndex = 51;
            this.group_Inputs.TabStop = false;
            this.group_Inputs.Text = "Inputs";

            this.label17.BackColor = Color.LightGray;
            this.label17.BorderStyle = BorderStyle.Fixed3D;
            this.label17.ForeColor = Color.Navy;
            this.label17.Location = new Point(383, 19);
            this.label17.Name = "label17";
            this.label17.Size = new Size(62, 17);
            this.label17.TabIndex = 6;
            this.label17.Text = "FL";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            this.label26.BackColor = Color.LightGray;
            this.label26.BorderStyle = BorderStyle.Fixed3D;
            this.label26.ForeColor = Color.Navy;
            this.label26.Location = new Point(321, 19);
            this.label26.Name = "label26";
            this.label26.Size = new Size(62, 17);
            this.label26.TabIndex = 5;
            this.label26.Text = "6";
            this.label26.TextAlign = ContentAlignment.MiddleCenter;
            this.label28.BackColor = Color.LightGray;
            this.label28.BorderStyle = BorderStyle.Fixed3D;
            this.label28.ForeColor = Color.Navy;
            this.label28.Location = new Point(259, 19);
            this.label28.Name = "label28";
            this.label28.Size = new Size(62, 17);
            this.label28.TabIndex = 4;
            this.label28.Text = "5";
            this.label28.TextAlign = ContentAlignment.MiddleCenter;
            this.label29.BackColor = Color.LightGray;
            this.label29.BorderStyle = BorderStyle.Fixed3D;
            this.label29.ForeColor = Color.Navy;
            this.label29.Location = new Point(197, 19);
            this.label29.Name = "label29";
            this.label29.Size = new Size(62, 17);
            this.label29.TabIndex = 3;
            this.label29.Text = "4";
            this.label29.TextAlign = ContentAlignment.MiddleCenter;
            this.label31.BackColor = Color.LightGray;
            this.label31.BorderStyle = BorderStyle.Fixed3D;
            this.label31.ForeColor = Color.Navy;
            this.label31.Location = new Point(135, 19);
            this.label31.Name = "label31";
            this.label31.Size = new Size(62, 17);
            this.label31.TabIndex = 2;
            this.label31.Text = "3";
            this.label31.TextAlign = ContentAlignment.MiddleCenter;
            this.label32.BackColor = Color.LightGray;
            this.label32.BorderStyle = BorderStyle.Fixed3D;
            this.label32.ForeColor = Color.Navy;
            this.label32.Location = new Point(73, 19);
            this.label32.Name = "label32";
            this.label32.Size = new Size(62, 17);
            this.label32.TabIndex = 1;
            this.label32.Text = "2";
            this.label32.TextAlign = ContentAlignment.MiddleCenter;
            this.label36.BackColor = Color.LightGray;
            this.label36.BorderStyle = BorderStyle.Fixed3D;
            this.label36.ForeColor = Color.Navy;
            this.label36.Location = new Point(11, 19);
            this.label36.Name = "label36";
            this.label36.Size = new Size(62, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "1";
            this.label36.TextAlign = ContentAlignment.MiddleCenter;

            this.panel1.Controls.Add((Control)this.ledControl2);
            this.panel1.Controls.Add((Control)this.ledControl1);
            this.panel1.Controls.Add((Control)this.label39);
            this.panel1.Controls.Add((Control)this.label38);
            this.panel1.Location = new Point(150, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(135, 22);
            this.panel1.TabIndex = 75;

            this.ledControl2.BackColor = SystemColors.Control;
            this.ledControl2.ForeColor = Color.Red;
            this.ledControl2.Location = new Point(70, 5);
            this.ledControl2.Name = "ledControl2";
            this.ledControl2.Size = new Size(12, 12);
            this.ledControl2.TabIndex = 76;
            this.ledControl2.Text = "ledControl2";
            this.ledControl2.Value = true;
            this.ledControl1.BackColor = SystemColors.Control;
            this.ledControl1.ForeColor = Color.GreenYellow;
            this.ledControl1.Location = new Point(6, 5);
            this.ledControl1.Name = "ledControl1";
            this.ledControl1.Size = new Size(12, 12);
            this.ledControl1.TabIndex = 75;
            this.ledControl1.Text = "ledControl1";
            this.ledControl1.Value = true;
            this.toolTip.IsBalloon = true;
            this.led_Timeout.BackColor = Color.Gainsboro;
            this.led_Timeout.ForeColor = Color.Red;
            this.led_Timeout.Location = new Point(68, 458);
            this.led_Timeout.Name = "led_Timeout";
            this.led_Timeout.Size = new Size(12, 12);
            this.led_Timeout.TabIndex = 54;
            this.led_Timeout.Text = "ledControl2";
            this.led_Timeout.Value = true;
            this.led_Timeout.Visible = false;
            this.led_Pickup.BackColor = Color.Gainsboro;
            this.led_Pickup.ForeColor = Color.GreenYellow;
            this.led_Pickup.Location = new Point(32, 458);
            this.led_Pickup.Name = "led_Pickup";
            this.led_Pickup.Size = new Size(12, 12);
            this.led_Pickup.TabIndex = 53;
            this.led_Pickup.Text = "ledControl1";
            this.led_Pickup.Value = true;
            this.led_Pickup.Visible = false;

            this.cStatusLabel29.BackColor = Color.Gainsboro;
            this.cStatusLabel29.BorderStyle = BorderStyle.Fixed3D;
            this.cStatusLabel29.ForeColor = Color.Navy;
            this.cStatusLabel29.Location = new Point(541, 69);
            this.cStatusLabel29.Name = "cStatusLabel29";
            this.cStatusLabel29.Padding = new Padding(28, 0, 0, 0);
            this.cStatusLabel29.Size = new Size(100, 16);
            this.cStatusLabel29.TabIndex = 27;
            this.cStatusLabel29.TextAlign = ContentAlignment.MiddleLeft;

            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(668, 267);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.led_Timeout);
            this.Controls.Add((Control)this.group_Status);
            this.Controls.Add((Control)this.led_Pickup);
            this.Controls.Add((Control)this.group_Outputs);
            this.Controls.Add((Control)this.group_Inputs);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MinimumSize = new Size(320, 240);
            this.Name = "FormStatus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Function Status";
            this.FormClosed += new FormClosedEventHandler(this.FormStatus_FormClosed);
            this.Load += new EventHandler(this.FormStatus_Load);
            this.SizeChanged += new EventHandler(this.FormStatus_SizeChanged);
            this.group_Status.ResumeLayout(false);
            this.group_Outputs.ResumeLayout(false);
            this.group_Inputs.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
