/*
 * Lists up to four oscillograph records stored in the connected device and saves the one the user
 * checks to a file. On load the form reads the OSCDownload setpoint group and, when retrieval is
 * enabled, writes 1 to its LOCK register; closing the form writes 0 back. It then reads each
 * record's status and time registers and fills the list, stopping at the first cleared record.
 * Retrieve asks for a file name, then passes OnDownloadingOSC to a DialogWorker dialog as its
 * OnWorking handler; that method reads the record in 128-byte file blocks and writes the result.
 * Retrieval is disabled when there is no communication data flow or the protocol is Modbus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using BasicControls;
using Utility;
using Setpoint;
using DeviceDataSet;
using Communication;

namespace M3430
{
	public class FormOscRetrieve : 	Form
	{		
		#region Variables
	
		private CSetpoints m_Setpoints;
		private CCommDataFlow m_DataFlow;
		private const int TOTALOSCNUMBER = 4;
		private string m_FileName;
		/// <summary>
		/// Zero-based index of the checked list row, set by button_Retrieve_Click and added to the
		/// OSCREC register by OnDownloadingOSC; -1 means no row is checked.
		/// </summary>
		private int m_SelectedIndex = 0;
		/// <summary>
		/// Controls both the Retrieve button and the LOCK register writes in Load and FormClosed,
		/// so the two writes always happen together or not at all.
		/// </summary>
		private bool bEnableRetrieve = true;

		private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Button _Cancel;
        private System.Windows.Forms.Button button_Retrieve;
        private ExListView list;
        private System.Windows.Forms.ColumnHeader Record;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private ToolTip retrieveTip;

		#endregion

		#region Constructor

		public FormOscRetrieve()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
            Font = CDeviceContext.SystemFont;

            // The cast yields null when the data flow is not a CCommDataFlow, and retrieval is
            // then turned off below.
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;

            bEnableRetrieve = true;
            if (m_DataFlow == null)
            {
                button_Retrieve.Enabled = false;
                bEnableRetrieve = false;
            }
            else
            {
                // Under Modbus the status list is still read, but the tooltip explains why the
                // Retrieve button stays disabled.
                if( m_DataFlow.Protocol is CModbusProtocol)
                {
                    retrieveTip.SetToolTip(this, "Cannot retrieve oscillograph data via the Modbus protocol.");
                    retrieveTip.SetToolTip(list, "Cannot retrieve oscillograph data via the Modbus protocol.");
                    bEnableRetrieve = false;
                    button_Retrieve.Enabled = false;
                }
            }
        }

        #endregion

		#region Events

        /// <summary>
        /// Releases the LOCK taken in FormOscRetrieve_Load; m_Setpoints is assigned there, so Load
        /// must run before this handler.
        /// </summary>
        private void FormOscRetrieve_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (bEnableRetrieve)
            {
                m_DataFlow.SaveData( m_Setpoints["LOCK"].Register, 0);
            }
        }

        private void FormOscRetrieve_Load(object sender, EventArgs e)
        {
            // The setpoint group is fetched here, not in the constructor, and every register
            // address used later comes from it.
            m_Setpoints = CDataSet.DataSet.SetpointsSet["OSCDownload"];

            if (bEnableRetrieve)
            {               
                m_DataFlow.SaveData(m_Setpoints["LOCK"].Register, 1);
            }

            if (m_DataFlow != null)
                CheckOSCStatus();
        }

        /// <summary>
        /// Reads, for each record 1 to 4, one status register, ten time registers and two extended
        /// time registers, then adds a row with the record number, the date/time text and the
        /// status. Status 1 shows "Full Record" and any other non-zero value shows "Incomplete
        /// Record". Protocol exceptions are switched on, so a failed read goes to the catch, which
        /// clears the flags, shows an error and closes the form.
        /// </summary>
        private void CheckOSCStatus()
        {
            try
            {
                Application.DoEvents();
                // Lock and Busy are held during all reads and cleared on both the success and the
                // error paths.
                m_DataFlow.Lock = true;
                m_DataFlow.Busy = true;

                bool bDisplayItem = false;
                m_DataFlow.Protocol.EnableException = true;
                CSetpoint  statusStored1 = m_Setpoints["RECSTATUS1"];
                CSetpoint  statusStored2 = m_Setpoints["RECSTATUS2"];
                CSetpoint  statusStored3 = m_Setpoints["RECSTATUS3"];
                CSetpoint  statusStored4 = m_Setpoints["RECSTATUS4"];
                CSetpoint  timestatusStored1 = m_Setpoints["TIMESTATUS1"];
                CSetpoint  timestatusStored2 = m_Setpoints["TIMESTATUS2"];
                CSetpoint  timestatusStored3 = m_Setpoints["TIMESTATUS3"];
                CSetpoint  timestatusStored4  = m_Setpoints["TIMESTATUS4"];
                CSetpoint timeextstatusStored1 = m_Setpoints["TIMEEXTSTATUS1"];
                CSetpoint timeextstatusStored2 = m_Setpoints["TIMEEXTSTATUS2"];
                CSetpoint timeextstatusStored3 = m_Setpoints["TIMEEXTSTATUS3"];
                CSetpoint timeextstatusStored4 = m_Setpoints["TIMEEXTSTATUS4"];

                int[] dataread = {0}; 
                int[]  timedataread = new int[10];
                int[]  timeextdataread = new int[2];
                int[] data = new int[10 + 2];
                int statusStoredAdd = 0;
                int timestatusStoredAdd = 0;
                int timeextstatusStoredAdd = 0;

                for (int i = 1; i <= 4; i++)
                {
                    if (i == 1)
                    {
                        statusStoredAdd = statusStored1.Register;
                        timestatusStoredAdd = timestatusStored1.Register;
                        timeextstatusStoredAdd = timeextstatusStored1.Register;
                    }
                        
                        
                    else if (i == 2)
                    {
                        statusStoredAdd = statusStored2.Register;
                        timestatusStoredAdd = timestatusStored2.Register;
                        timeextstatusStoredAdd = timeextstatusStored2.Register;
                    }
                    else if (i == 3)
                    {
                        statusStoredAdd = statusStored3.Register;
                        timestatusStoredAdd = timestatusStored3.Register;
                        timeextstatusStoredAdd = timeextstatusStored3.Register;
                    }
                       
                    else if (i == 4)
                    {
                        statusStoredAdd = statusStored4.Register;
                        timestatusStoredAdd = timestatusStored4.Register;
                        timeextstatusStoredAdd = timeextstatusStored4.Register;
                    }
                       
                   m_DataFlow.Protocol.ReadData(statusStoredAdd,dataread,dataread.Length);
                   m_DataFlow.Protocol.ReadData(timestatusStoredAdd, timedataread, timedataread.Length);
                   m_DataFlow.Protocol.ReadData(timeextstatusStoredAdd, timeextdataread, timeextdataread.Length);

                   // Joins the two time reads into one 12-value array: k 0 to 9 come from
                   // timedataread, and k 10 and 11 from timeextdataread[0] and [1].
                   for (int k = 0; k < timedataread .Length + timeextdataread.Length; k++)
                   {
                       if (k < 10)
                       {
                           data[k] = timedataread[k];
                       }
                       if (k >= 10 && k < 12)
                       {
                           data[k] = timeextdataread[k - 10];
                       }
                   }
                   
                   // A status of 0 means the record is cleared and ends the listing, so no record
                   // after a cleared one is shown.
                   if (dataread[0] == 0) break;
                   ListViewItem item = new ListViewItem(i.ToString());
                   item.UseItemStyleForSubItems = false;
                   item.SubItems.Add(Utility.CSetpointUtility.ConvertIntArryToString(data,0,12));

                   item.SubItems.Add( dataread[0] == 0 ? "Cleared" : ( dataread[0] == 1 ? "Full Record" : "Incomplete Record"));
                   item.SubItems[1].ForeColor = Color.Blue;
                   item.SubItems[2].ForeColor = Color.DarkGreen;

                   list.Items.Add(item);
                   bDisplayItem = true;
                    
                }
                               
                if (bDisplayItem)
                {
                    // Checks the first row by default, so Retrieve has a selection without any
                    // user action.
                    list.Items[0].Checked = true;
                }

                // Retrieve is enabled only when retrieval is allowed and at least one record was
                // listed.
                button_Retrieve.Enabled = bEnableRetrieve && bDisplayItem;

                m_DataFlow.Protocol.EnableException = false;
                m_DataFlow.Lock = false;
                m_DataFlow.Busy = false;
            }
            catch
            {
                m_DataFlow.Protocol.EnableException = false;
                m_DataFlow.Busy = false;
                m_DataFlow.Lock = false;
                CMessages.ShowErrorMessage("Cannot retrieve the oscillograph information");
                Close();
            }
        }

        /// <summary>
        /// Clears the check on every other row, so the checkboxes act as a single choice.
        /// </summary>
        private void list_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            for (int i = 0; i < list.Items.Count; i++)
                if (i != e.Index) list.Items[i].Checked = false;
        }

        private void button_Retrieve_Click(object sender, System.EventArgs e)
        {
            m_SelectedIndex = -1;
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (list.Items[i].Checked)
                {
                    m_SelectedIndex = i;
                    break;
                }
            }

            // With nothing checked, the click does nothing.
            if (m_SelectedIndex < 0) return;

            SaveFileDialog fileDlg = new SaveFileDialog();

            fileDlg.AddExtension = true;
            fileDlg.ShowHelp = true;         
            fileDlg.Filter = "ALVOLIA format files (*.osc)|*.osc|All files (*.*)|*.*";
            
            fileDlg.FilterIndex = 0;
            fileDlg.RestoreDirectory = true;

            if (fileDlg.ShowDialog() != DialogResult.OK)
                return;

            m_FileName = fileDlg.FileName;

            // The data flow stays locked for as long as the download dialog is open.
            m_DataFlow.Lock = true;
            DialogWorker downloader = new DialogWorker();
            downloader.OnWorking += new DialogWorker.Delegate_Download(OnDownloadingOSC);
            DialogResult bDownload = downloader.ShowDialog(this);

            // OK reports success and Abort reports failure; any other dialog result shows no
            // message.
            if (bDownload == DialogResult.OK)
            {
                MessageBox.Show(" The oscillograph data was retrieved successfully.  ", "Oscillograph", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (bDownload == DialogResult.Abort)
                CMessages.ShowErrorMessage("  Failed to retrieve the oscillograph data.    ");

            m_DataFlow.Lock = false;
        }

        /// <summary>
        /// Looks up the record size for a partition count of 1 to 4 and multiplies it by 96 * 4.
        /// For example, 2 partitions give 112 * 96 * 4 = 43008 bytes. Any other count throws
        /// IndexOutOfRangeException, which OnDownloadingOSC catches and turns into a false result.
        /// </summary>
        int GetTotalBytesPerPartition(int partitionNumber)
        {
            int[] tempTotalSetting = { 170, 112, 84, 68 };
            int totalBytes = tempTotalSetting[partitionNumber-1] * 96 * 4;
            return totalBytes;
        }

        /// <summary>
        /// Reads the partition count from the OSCSETUP PART register, works out the record size
        /// plus 256 bytes, reads the record block by block into memory and writes it to m_FileName.
        /// It returns true only when every block was read and the file was written, and false on
        /// cancel or on any exception.
        /// </summary>
        bool OnDownloadingOSC(DialogWorker sender, object args)
        {           
            CProtocol prot = m_DataFlow.Protocol;

            try
            {               
                bool bOk = true;

                CSetpoints setpointsSetup = CDataSet.DataSet.SetpointsSet["OSCSETUP"];

                prot.EnableException = true;
                CSetpoint oscPointerAddr = m_Setpoints["OSCREC"];
                int partitionNumber = prot.ReadData(setpointsSetup["PART"].Register);
                int bytes = GetTotalBytesPerPartition(partitionNumber) + 256;
                // Rounds up to whole 128-byte blocks. With 2 partitions, bytes = 43008 + 256 =
                // 43264, giving 338 blocks and an aligned size of 43264.
                int nBlocks = bytes / 128 + (bytes % 128 == 0 ? 0 : 1);
                int alignedSize = nBlocks * 128;
                MemoryStream strm = new MemoryStream(alignedSize);
                // Setting the length makes GetBuffer expose the full aligned size, so each block
                // can be written at offset 128 * i.
                strm.SetLength(alignedSize);
                for (int i = 0; i < nBlocks; i++)
                {
                    // The file address is the OSCREC register plus the selected row index, and
                    // block i fills buffer bytes 128 * i to 128 * i + 127.
                    prot.ReadFileBlock(oscPointerAddr.Register + m_SelectedIndex, i,strm.GetBuffer(), 128, 128 * i);
                    if (sender != null)
                    {
                        // A cancel leaves bOk false, so no file is written and the method returns
                        // false.
                        if (sender.IsCancelling)
                        {
                            bOk = false;
                            break;
                        }
                        // Progress is block-based; for example, block 169 of 338 gives 50 percent.
                        sender.Percentage = (i + 1) * 100 /nBlocks;
                        sender.Message = "Downloading oscillograph block: " + (i + 1).ToString() + " of " + nBlocks.ToString();
                                           
                     }
                }
                
                if (bOk)
                {
                    // Trims the stream back to the computed byte count, dropping any padding from
                    // the last block.
                    strm.SetLength(bytes);
                      
                    // FileMode.Create overwrites an existing file of the same name.
                    FileStream outStream = new FileStream(m_FileName, FileMode.Create);
                   
                    strm.WriteTo(outStream);
                    outStream.Flush();

                    outStream.Close();
                }
                strm.Close();
                prot.EnableException = false;                
                return bOk;                       
            } 
            catch {}
                

            // Reached only after an exception; exception mode is switched off again and the
            // download counts as failed.
            prot.EnableException = false;
            return false;
            
        }
        #endregion

        #region Dispose and Implmentation

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, and then disposes the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the controls and wires the Retrieve Click, list ItemCheck, form Load and form
		/// FormClosed handlers; _Cancel closes the dialog through its Cancel DialogResult.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._Cancel = new System.Windows.Forms.Button();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.list = new BasicControls.ExListView();
            this.Record = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.retrieveTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // _Cancel
            // 
            this._Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._Cancel.Location = new System.Drawing.Point(280, 217);
            this._Cancel.Name = "_Cancel";
            this._Cancel.Size = new System.Drawing.Size(84, 24);
            this._Cancel.TabIndex = 10;
            this._Cancel.Text = "&Cancel";
            this._Cancel.UseVisualStyleBackColor = true;
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Location = new System.Drawing.Point(187, 217);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(87, 24);
            this.button_Retrieve.TabIndex = 15;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // list
            // 
            this.list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list.CheckBoxes = true;
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Record,
            this.columnHeader1,
            this.columnHeader2});
            this.list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.list.Location = new System.Drawing.Point(9, 12);
            this.list.MultiSelect = false;
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(354, 198);
            this.list.TabIndex = 16;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            this.list.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.list_ItemCheck);
            // 
            // Record
            // 
            this.Record.Text = "Record";
            this.Record.Width = 56;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Triggered Date/Time";
            this.columnHeader1.Width = 170;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Status";
            this.columnHeader2.Width = 110;
            // 
            // retrieveTip
            // 
            this.retrieveTip.AutomaticDelay = 200;
            this.retrieveTip.AutoPopDelay = 5000;
            this.retrieveTip.ForeColor = System.Drawing.Color.Red;
            this.retrieveTip.InitialDelay = 200;
            this.retrieveTip.ReshowDelay = 40;
            this.retrieveTip.ShowAlways = true;
            // 
            // FormOscRetrieve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(372, 248);
            this.Controls.Add(this.list);
            this.Controls.Add(this.button_Retrieve);
            this.Controls.Add(this._Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOscRetrieve";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Retrieve Oscillograph Record";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOscRetrieve_FormClosed);
            this.Load += new System.EventHandler(this.FormOscRetrieve_Load);
            this.ResumeLayout(false);

        }
		#endregion
		
		#endregion
	}
}
