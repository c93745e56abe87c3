/*
 * Shows and edits the simulated analog channels of a device through an indirect register
 * interface. On load it reads the enable word and 12 four-word channel blocks into m_Buffer,
 * scales the raw words into amps, volts, degrees and hertz, and fills the list. Each edited cell
 * is converted back into one raw word and written through WriteData, and the button flips the
 * enable word. Every device access sets the data flow's Lock, then writes an address, a command
 * and data to fixed registers in that order. ShowForm reuses one static instance until the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using BasicControls;
using M6200;

namespace M3430
{
    public class FormSimulation : Form
    {
        /// <summary>
        /// Register_address takes the device address to access, Register_command starts a read or
        /// write of it, and Register_data carries the transferred words.
        /// </summary>
        const int Register_data = 0x06dc;
        const int Register_length = 0x06e6;
        const int Register_address = 0x06e7;
        const int Register_command = 0x06e8;
        /// <summary>
        /// Largest number of words one read command fetches; ReadData splits longer reads into
        /// groups of this size.
        /// </summary>
        const int TotalLength = 8;
        const int CMD_read = 1;
        const int CMD_write = 2;
        /// <summary>
        /// Each scale multiplies a raw word into display units and divides display units back into
        /// a raw word, e.g. raw 4400 × VSCALE 0.025 shows 110.00 V.
        /// </summary>
        const float ISCALE = 1.8635856E-3f;
        const float VSCALE = 0.025f;
        const float ASCALE = 5.493164E-3f;  // 360 / 0x10000;
        const float FSCALE = 1.46484375E-2f;// 60 / 0x1000;

        CCommDataFlow m_DataFlow;
        /// <summary>
        /// Names are in device channel order; these 7 become rows 0–6, which the i &lt; 7 test in
        /// list_OnSubItemChanged relies on.
        /// </summary>
        string[] m_CurrentName = new string[] { "IA", "IB", "IC", "Ia", "Ib", "Ic", "IN"};
        string[] m_VoltageName = new string[] { "VA", "VB", "VC", "V2", "VN" };
        /// <summary>
        /// Allocated with 256 entries in Load; ReadData fills it from index 0, so a read count must
        /// not exceed that size.
        /// </summary>
        int[] m_Buffer;
        bool m_SimulationEnabled = false;
        /// <summary>
        /// These are device-side addresses sent through Register_address, not register numbers
        /// themselves.
        /// </summary>
        const int Address_Enable = 0x4000;
        const int Address_IA = 0x4001;
        /// <summary>
        /// Set by ShowForm and cleared in FormClosed, so at most one form is reused through
        /// ShowForm.
        /// </summary>
        static FormSimulation m_Instance = null;

        private IContainer components = null;
        private DragDropListView list;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Button button_Enable;
        private EditBox edit_Mag;
        private EditBox edit_Angle;
        private EditBox edit_Freq;

        public FormSimulation()
        {
            InitializeComponent();
            // The as cast yields null when the data set's flow is absent or of another type; Load
            // then closes the form.
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_DataFlow == null)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Creates the form on first call and shows the existing one afterwards; after it closes,
        /// the next call builds a new one.
        /// </summary>
        public static void ShowForm(Form parent)
        {
            if (m_Instance == null)
            {
                m_Instance = new FormSimulation();
            }
            m_Instance.Show();
        }

        private void FormSimulation_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_Instance = null;
        }

        private void FormSimulation_Load(object sender, EventArgs e)
        {
            m_Buffer = new int[256];
            if (m_DataFlow == null)
            {
                // Close is queued with BeginInvoke, so it runs after this Load handler returns.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            // 49 words: one enable word plus 12 channels (7 current, 5 voltage) of 4 words each.
            ReadData(Address_Enable, 49);
            // Simulation counts as on only when the enable word holds exactly 0x55aa; any other
            // value reads as off.
            m_SimulationEnabled = m_Buffer[0] == 0x55aa;
            button_Enable.Text = m_SimulationEnabled ? "Disable Simulation" : "Enable Simulation";
            list.BeginUpdate();
            // Buffer index 0 is the enable word, so channel data starts at 1, matching Address_IA
            // = Address_Enable + 1. Within each 4-word channel, offset 0 is frequency, 2 is angle
            // and 3 is magnitude.
            int n = 1;
            for (int i = 0; i < m_CurrentName.Length; i++)
            {
                ListViewItem item = list.Items.Add(m_CurrentName[i]);
                item.SubItems.Add((m_Buffer[n + 3] * ISCALE).ToString("F2"));
                item.SubItems.Add((m_Buffer[n + 2] * ASCALE).ToString("F0"));
                item.SubItems.Add((m_Buffer[n] * FSCALE).ToString("F2"));
                item.SubItems.Add("A");
                item.ForeColor = Color.Navy;
                n += 4;
            }
            for (int i = 0; i < m_VoltageName.Length; i++)
            {
                ListViewItem item = list.Items.Add(m_VoltageName[i]);
                item.SubItems.Add((m_Buffer[n + 3] * VSCALE).ToString("F2"));
                item.SubItems.Add((m_Buffer[n + 2] * ASCALE).ToString("F0"));
                item.SubItems.Add((m_Buffer[n] * FSCALE).ToString("F2"));
                item.SubItems.Add("V");
                item.ForeColor = Color.Navy;
                n += 4;
            }
            list.EndUpdate();
            // Columns 1, 2 and 3 are Magnitude, Angle and Frequency, the same indices
            // list_OnSubItemChanged tests.
            list.Associate(1, edit_Mag);
            list.Associate(2, edit_Angle);
            list.Associate(3, edit_Freq);
        }

        /// <summary>
        /// Returns false at the first failing step after showing the protocol's error message; on
        /// success m_Buffer[0..count-1] holds the words read. The start address is written only
        /// once, and each read command fills the next slice of the buffer.
        /// </summary>
        private bool ReadData(int reg, int count)
        {
            // Lock is held for the whole address/command/data exchange and cleared on every return
            // path.
            m_DataFlow.Lock = true;
            // set the start register
            if (!m_DataFlow.Protocol.WriteData(Register_address, reg))
            {
                m_DataFlow.Protocol.ShowLastErrorMessage();
                m_DataFlow.Lock = false;
                return false;
            }
            // read group
            int n = count / TotalLength;
            // Example: count 49 gives n = 6 full groups of 8 and d = 1 trailing word, stored at
            // buffer index 48.
            int d = count % TotalLength;
            for (int i = 0; i < n; i++)
            {
                m_DataFlow.Protocol.WriteData(Register_command, CMD_read);
                if (!m_DataFlow.Protocol.ReadData(Register_data, m_Buffer, i * TotalLength, TotalLength))
                {
                    m_DataFlow.Protocol.ShowLastErrorMessage();
                    m_DataFlow.Lock = false;
                    return false;
                }
            }
            if (d > 0)
            {
                m_DataFlow.Protocol.WriteData(Register_command, CMD_read);
                if (!m_DataFlow.Protocol.ReadData(Register_data, m_Buffer, n * TotalLength, d))
                {
                    m_DataFlow.Protocol.ShowLastErrorMessage();
                    m_DataFlow.Lock = false;
                    return false;
                }
            }
            m_DataFlow.Lock = false;
            return true;
        }

        /// <summary>
        /// Writes one word: address first, then data, then the write command. The || chain stops at
        /// the first failed write and skips the remaining steps.
        /// </summary>
        private void WriteData(int reg, int data)
        {
            m_DataFlow.Lock = true;
            // set the start register
            if (!m_DataFlow.Protocol.WriteData(Register_address, reg) ||
                !m_DataFlow.Protocol.WriteData(Register_data, data) ||
                !m_DataFlow.Protocol.WriteData(Register_command, CMD_write))
            {
                m_DataFlow.Protocol.ShowLastErrorMessage();
            }
            m_DataFlow.Lock = false;
        }

        private void button_Enable_Click(object sender, EventArgs e)
        {
            // Writes 0 to turn off and 0x55aa to turn on, the same marker Load tests.
            WriteData(Address_Enable, m_SimulationEnabled ? 0 : 0x55aa);
            m_SimulationEnabled = !m_SimulationEnabled;
            button_Enable.Text = m_SimulationEnabled ? "Disable Simulation" : "Enable Simulation";
        }

        private void list_OnSubItemChanged(ListViewItem item, int subItemIndex)
        {
            // Row index equals channel index, so row 7 (VA) maps to 0x4001 + 7 × 4 = 0x401D.
            int i = list.Items.IndexOf(item);
            // Row index equals channel index because Load adds the currents and then the voltages
            // in the same order as the registers.
            int n = Address_IA + i * 0x04;  // 0x04 = count of each type
            // float.Parse uses the current culture and throws on text that is not a number.
            float v = float.Parse(item.SubItems[subItemIndex].Text);
            // 1:Primary,2:Angle,3:Freq
            if (subItemIndex == 1)
            {
                // The first 7 rows are currents (m_CurrentName.Length). The cast truncates toward
                // zero, e.g. 1.00 A / ISCALE ≈ 536.6 gives 536.
                WriteData(n + 3, (int)(v / (i < 7 ? ISCALE : VSCALE)));
            }
            else if (subItemIndex == 2)
            {
                // Example: 90 degrees / (360 / 65536) = 16384.
                WriteData(n + 2, (int)(v / ASCALE));
            }
            else if (subItemIndex == 3)
            {
                // Example: 60 Hz / (60 / 4096) = 4096.
                WriteData(n, (int)(v / FSCALE));
            }
        }

        private void edit_Mag_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the magnitude editor's limits for the selected row before editing; with no
        /// selection, the designer values (Scaled 1000, Max 30000) stay in place.
        /// </summary>
        private void edit_Mag_Enter(object sender, EventArgs e)
        {
            if (list.SelectedIndices.Count > 0)
            {
                // Rows before m_CurrentName.Length are currents, which get a higher Max than
                // voltages.
                if (list.SelectedIndices[0] < m_CurrentName.Length)
                {
                    edit_Mag.Scaled = 100;
                    edit_Mag.Max = 32000;
                }
                else
                {
                    edit_Mag.Scaled = 100;
                    edit_Mag.Max = 30000;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the list, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The button's "button1" text is replaced in Load, and the list
        /// raises OnSubItemChanged after a cell edit through one of the associated edit boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Enable = new System.Windows.Forms.Button();
            this.edit_Mag = new BasicControls.EditBox();
            this.edit_Angle = new BasicControls.EditBox();
            this.edit_Freq = new BasicControls.EditBox();
            this.list = new M6200.DragDropListView(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // button_Enable
            // 
            this.button_Enable.Location = new System.Drawing.Point(12, 5);
            this.button_Enable.Name = "button_Enable";
            this.button_Enable.Size = new System.Drawing.Size(203, 21);
            this.button_Enable.TabIndex = 6;
            this.button_Enable.Text = "button1";
            this.button_Enable.UseVisualStyleBackColor = true;
            this.button_Enable.Click += new System.EventHandler(this.button_Enable_Click);
            // 
            // edit_Mag
            // 
            this.edit_Mag.ForeColor = System.Drawing.Color.Blue;
            this.edit_Mag.Location = new System.Drawing.Point(84, 83);
            this.edit_Mag.Max = 30000;
            this.edit_Mag.Name = "edit_Mag";
            this.edit_Mag.Scaled = 1000;
            this.edit_Mag.Size = new System.Drawing.Size(84, 20);
            this.edit_Mag.TabIndex = 7;
            this.edit_Mag.Text = "0.000";
            this.edit_Mag.VisibleChanged += new System.EventHandler(this.edit_Mag_VisibleChanged);
            this.edit_Mag.Enter += new System.EventHandler(this.edit_Mag_Enter);
            // 
            // edit_Angle
            // 
            this.edit_Angle.ForeColor = System.Drawing.Color.Blue;
            this.edit_Angle.Location = new System.Drawing.Point(169, 108);
            this.edit_Angle.Max = 360;
            this.edit_Angle.Name = "edit_Angle";
            this.edit_Angle.Size = new System.Drawing.Size(84, 20);
            this.edit_Angle.TabIndex = 8;
            // 
            // edit_Freq
            // 
            this.edit_Freq.ForeColor = System.Drawing.Color.Red;
            this.edit_Freq.Location = new System.Drawing.Point(256, 145);
            this.edit_Freq.Max = 18000;
            this.edit_Freq.Min = 200;
            this.edit_Freq.Name = "edit_Freq";
            this.edit_Freq.Scaled = 100;
            this.edit_Freq.Size = new System.Drawing.Size(84, 20);
            this.edit_Freq.TabIndex = 9;
            this.edit_Freq.Text = "0.00";
            // 
            // list
            // 
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.Location = new System.Drawing.Point(11, 32);
            this.list.Name = "list";
            this.list.SelectedSubItemText = "";
            this.list.Size = new System.Drawing.Size(408, 274);
            this.list.TabIndex = 5;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            this.list.OnSubItemChanged += new M6200.SubItemChanged(this.list_OnSubItemChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Channel";
            this.columnHeader1.Width = 69;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Magnitude";
            this.columnHeader2.Width = 87;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Angle";
            this.columnHeader3.Width = 85;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Frequency";
            this.columnHeader4.Width = 93;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Unit";
            this.columnHeader5.Width = 51;
            // 
            // FormSimulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(429, 316);
            this.Controls.Add(this.edit_Freq);
            this.Controls.Add(this.edit_Angle);
            this.Controls.Add(this.edit_Mag);
            this.Controls.Add(this.button_Enable);
            this.Controls.Add(this.list);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSimulation";
            this.ShowIcon = false;
            this.Text = "Analog Channels";
            this.Load += new System.EventHandler(this.FormSimulation_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSimulation_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
