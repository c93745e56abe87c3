/*
 * Reads and writes device memory words through a set of fixed registers on the shared
 * communication data flow. A read writes the start address to Register_address, issues command 1,
 * then reads the words from Register_data into m_Buffer and lists them with row number, address,
 * hex and decimal columns. A write sets the address, puts the value in Register_data, then issues
 * command 2. Every read and write sets m_Comm.Lock to true while it runs and back to false when it
 * ends. Selecting a row loads it into the editors, and Copy puts the decimal column on the
 * clipboard.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DeviceDataSet;

namespace M3430
{
    public partial class FormDSP : Form
    {
        private CCommDataFlow m_Comm = null;
        private const int Register_data = 0x6dc;
        private const int Register_length = 0x6e6;
        private const int Register_address = 0x6e7;
        private const int Register_command = 0x6e8;

        /// <summary>
        /// Largest block read in one address/command/read sequence. m_Buffer holds 128 entries, so
        /// any block fits.
        /// </summary>
        private const int TotalLength = 8;
        private int[] m_Buffer = null;

        public FormDSP()
        {
            InitializeComponent();
            m_Buffer = new int[128];
        }

        private void FormPack_Load(object sender, EventArgs e)
        {
            // If the data flow is not a CCommDataFlow, the form disposes itself, so the handlers
            // can assume m_Comm is set.
            m_Comm = CDataSet.DataSet.DataFlow as CCommDataFlow;
            if (m_Comm == null) { Dispose(); return; }
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            int Count = (int)_num_Count.Value; //要读取的数据个数
            int Register = (int)_num_Register.Value; //数据的起始地址
            if ((Register < 0) || (Register > 65535)) { return; }

            // Example: Count 20 gives loops 2, with blocks of 8 at Register and Register+8, then
            // rem 4 read from Register+16.
            int loops = Count / TotalLength;  //要读取的循环次数
            int rem = Count % TotalLength; //剩余的个数

            // Lock stays set across all blocks and is cleared after the last one, whatever
            // ReadData returns.
            m_Comm.Lock = true;
            m_List.BeginUpdate();
            m_List.Items.Clear();
            int n = 0;
            for (int i = 0; i < loops; i++)
            {
                ReadData(Register + i * TotalLength, TotalLength, n++);
            }
            if (rem > 0) { ReadData(Register + loops * TotalLength, rem, n); }
            m_List.EndUpdate();
            m_Comm.Lock = false;
        }

        /// <summary>
        /// The address must be written before command 1, and Register_data is read only after the
        /// command. On any failed step it shows the protocol error and returns false without adding
        /// rows.
        /// </summary>
        private bool ReadData(int reg, int count, int pack)
        {
            //先写地址
            if (!m_Comm.Protocol.WriteData(Register_address, reg)) { m_Comm.Protocol.ShowLastErrorMessage(); return false; }
            if (!m_Comm.Protocol.WriteData(Register_command, 1)) { m_Comm.Protocol.ShowLastErrorMessage(); return false; }
            if (!m_Comm.Protocol.ReadData(Register_data, m_Buffer, count)) { m_Comm.Protocol.ShowLastErrorMessage(); return false; }
            for (int i = 0; i < count; i++)
            {

                // The row number continues across blocks: with pack 1 and i 2 it is 8*1+2+1 = 11.
                ListViewItem item = new ListViewItem(((TotalLength * pack) + i + 1).ToString("d"));  //项
                item.UseItemStyleForSubItems = false;
                // Four-digit hex text, which the SelectedIndexChanged handler parses back as
                // HexNumber.
                item.SubItems.Add((reg + i).ToString("X04"));    //地址   
                item.SubItems.Add((m_Buffer[i]).ToString("X04"));  //十六进制
                item.SubItems.Add((m_Buffer[i]).ToString("d"));  //十进制
                item.SubItems[1].ForeColor = Color.Blue;
                item.SubItems[2].ForeColor = Color.FromArgb(128, 000, 128);
                item.SubItems[3].ForeColor = Color.FromArgb(000, 128, 128);
                m_List.Items.Add(item);
            }
            return true;
        }
        private void m_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_List.SelectedItems.Count == 1)
            {
                // The address comes back from the hex column and the value from the decimal
                // column, and the value fills both write editors.
                int val = int.Parse(m_List.SelectedItems[0].SubItems[3].Text);
                _num_Register.Value = int.Parse(m_List.SelectedItems[0].SubItems[1].Text, System.Globalization.NumberStyles.HexNumber);
                _num_Hex.Value = val ;
                _num_Dec.Value = val ;
            }
        }

        private void Button_WriteHex_Click(object sender, EventArgs e)
        {
            int Register = (int)_num_Register.Value; 
            int val = (int)_num_Hex.Value;


            m_Comm.Lock = true;
            // The address goes first, then the value, then command 2. Each failure shows the error
            // and clears Lock before returning.
            if (!m_Comm.Protocol.WriteData(Register_address, Register)) { m_Comm.Protocol.ShowLastErrorMessage();  m_Comm.Lock = false; return; }
            if (!m_Comm.Protocol.WriteData(Register_data, val)) { m_Comm.Protocol.ShowLastErrorMessage();  m_Comm.Lock = false; return; }
            if (!m_Comm.Protocol.WriteData(Register_command, 2)) { m_Comm.Protocol.ShowLastErrorMessage(); m_Comm.Lock = false; return; }
            m_Comm.Lock = false;
        }

        private void button_WriteDec_Click(object sender, EventArgs e)
        {
            int Register = (int)_num_Register.Value; 
            // This is the same sequence as the hex write, but the value comes from the decimal
            // editor.
            int val = (int)_num_Dec.Value;
            m_Comm.Lock = true;
            if (!m_Comm.Protocol.WriteData(Register_address, Register)) { m_Comm.Protocol.ShowLastErrorMessage(); m_Comm.Lock = false; return; }
            if (!m_Comm.Protocol.WriteData(Register_data, val)) { m_Comm.Protocol.ShowLastErrorMessage();  m_Comm.Lock = false; return; }
            if (!m_Comm.Protocol.WriteData(Register_command, 2)) { m_Comm.Protocol.ShowLastErrorMessage(); m_Comm.Lock = false; return; }
            m_Comm.Lock = false;
        }

        private void button_Copy_Click(object sender, EventArgs e)
        {
            StringBuilder Sb = new StringBuilder();
            foreach (ListViewItem item in m_List.Items)
            {
                // Only the decimal column is copied, one value per line, in list order.
                Sb.AppendLine(item.SubItems[3].Text);
            }
            Clipboard.SetData(DataFormats.Text, Sb.ToString());
        }
    }
}
