/*
 * Lists the oscillograph records stored on the connected device and downloads the checked one to
 * disk, either as one .osc file or as a Comtrade .cfg/.DAT pair. When retrieval is enabled, Load
 * writes 1 to the LOCK setpoint and FormClosed writes 0 to it. Load also calls CheckOSCStatus,
 * which fills the list by polling record slots. The Retrieve button takes the checked item and a
 * file name, then runs one of the download handlers inside a DialogWorker, which reports progress
 * and cancellation through its sender argument. The handlers read the state that earlier steps
 * stored in fields, and they retry each failed block read up to three times.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using DeviceDataSet;
using Communication;
using Setpoint;
using Utility;
#endregion

namespace M3425AE
{
    public class FormOscRetrieve : Form
    {
        #region Constructors
        public FormOscRetrieve()
        {
            InitializeComponent();
            this.Font = CDeviceContext.SystemFont;
            // The as cast leaves m_DataFlow null when the active data flow is not a CCommDataFlow.
            // In that case retrieval is disabled and the constructor returns before touching the
            // protocol, so Load and FormClosed both skip the LOCK writes.
            m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            bEnableRetrieve = true;
            if (m_DataFlow == null)
            {
                this.button_Retrieve.Enabled = false;
                bEnableRetrieve = false;
                return;
            }
            // A Modbus connection starts with the Comtrade choice selected. Any other protocol
            // shows the second radio button and starts on the .osc format.
            if (m_DataFlow.Protocol is CModbusProtocol)
            {
                option_FileType.Value = true;
            }
            else
            {
                option_FileType.RadioButtonDisable.Visible = true;
                option_FileType.Value = false;
            }
        }
        #endregion

        #region Form events
        /// <summary>
        /// Releases the LOCK value that Load wrote, using the same bEnableRetrieve guard, so a
        /// disabled form never writes to the device.
        /// </summary>
        private void FormOscRetrieve_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bEnableRetrieve)
            {
                m_DataFlow.SaveData(m_Setpoints["LOCK"].Register, 0);
            }
        }

        private void FormOscRetrieve_Load(object sender, System.EventArgs e)
        {
            // m_Setpoints is assigned here and not in the constructor, so FormClosed and every
            // download path depend on Load having run first.
            m_Setpoints = CDataSet.DataSet.SetpointsSet["OSCDownload"];
            if (bEnableRetrieve)
            {
                m_DataFlow.SaveData(m_Setpoints["LOCK"].Register, 1);
            }
            if (m_DataFlow != null)
            {
                CheckOSCStatus();
            }
        }
        #endregion

        #region Check OSC Status
        /// <summary>
        /// Sets Lock, Busy and EnableException so that a failed read throws instead of returning
        /// quietly. The catch then clears those flags, reports the error and closes the form.
        /// </summary>
        private void CheckOSCStatus()
        {
            try
            {
                Application.DoEvents();
                m_DataFlow.Lock = true;
                m_DataFlow.Busy = true;
                bool bRecordExisted = false;
                m_DataFlow.Protocol.EnableException = true;

                CSetpoint recIndex = m_Setpoints["RECINDEX"];
                // The record setpoint is the one that follows RECINDEX. Its Max value sizes the
                // read buffer, which needs at least 13 ints because words 0 to 12 are read below.
                CSetpoint record = recIndex.Next;
                int[] buf = new int[record.Max];

                for (int i = 1; i <= TOTALOSCNUMBER; i++)
                {
                    // Selects slot i by writing its one-based number to RECINDEX, then reads that
                    // slot's header.
                    m_DataFlow.Protocol.WriteData(recIndex.Register, i);
                    m_DataFlow.Protocol.ReadData(record.Register, buf, buf.Length);
                    // The first slot whose word 0 or word 12 is 0 ends the scan, and no later
                    // slots are queried. Example: if slots 1 to 3 hold records and slot 4 reads
                    // word 0 as 0, the list shows three items, and list position p matches slot p
                    // + 1.
                    if ((buf[0] == 0) | (buf[12]==0)) break;

                    ListViewItem newItem = new ListViewItem(((int)i).ToString());
                    newItem.UseItemStyleForSubItems = false;
                    // Words 0 to 11 become the trigger date/time text, and word 12 gives the
                    // status, where 1 means a full record.
                    newItem.SubItems.Add(CSetpointUtility.ConvertIntArryToString(buf, 0, 12));
                    newItem.SubItems.Add((buf[12] == 0) ? "Cleared" :
                            ((buf[12] == 1) ? "Full Record" : "Incomplete Record"));
                    newItem.SubItems[1].ForeColor = Color.Blue;
                    newItem.SubItems[2].ForeColor = Color.DarkGreen;
                    list.Items.Add(newItem);
                    bRecordExisted = true;
                }
                if (bRecordExisted)
                { list.Items[0].Checked = true; }
                // Retrieve is enabled only when retrieval is allowed and at least one record was
                // listed. The first item is pre-checked so that a selection exists.
                this.button_Retrieve.Enabled = (bEnableRetrieve & bRecordExisted);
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
        #endregion

        #region ListView event
        /// <summary>
        /// Makes the check boxes act like radio buttons: whenever an item's check state changes,
        /// every other item is unchecked.
        /// </summary>
        private void list_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (i != e.Index)
                {
                    list.Items[i].Checked = false;
                }
            }
        }
        #endregion

        #region OSC ComfirmBoxFileName
        private void button_Retrieve_Click(object sender, System.EventArgs e)
        {
            // m_SelectedIndex is the zero-based list position of the first checked item, or -1
            // when none is checked, and it is later used as a slot offset. When nothing is
            // checked, the click does nothing.
            m_SelectedIndex = -1;
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (list.Items[i].Checked)
                {
                    m_SelectedIndex = i;
                    break;
                }
            }
            if (m_SelectedIndex < 0) return;

            m_bComtradeMode = option_FileType.Value;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.AddExtension = true;
            dlg.ShowHelp = true;
            dlg.Filter = m_bComtradeMode ?
				"Comtrade format files (*.cfg)|*.cfg|All files (*.*)|*.*"
				: 
                "ALVOLIA format files (*.osc)|*.osc|All files (*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            // Cancelling the file dialog returns before the data flow is locked.
            if (dlg.ShowDialog() != DialogResult.OK) return;
            m_FileName = dlg.FileName;

            // The data flow stays locked while the worker dialog runs the download and is unlocked
            // after the result is shown.
            m_DataFlow.Lock = true;
            DialogWorker worker = new DialogWorker();
            if (m_bComtradeMode)
            {
                worker.OnWorking += new DialogWorker.Delegate_Download(OnDownloadingComtrade);
            }
            else
            {
                worker.OnWorking += new DialogWorker.Delegate_Download(OnDownloadingOSC);
            }
            DialogResult state = worker.ShowDialog(this);
			// OK shows the success message and Abort shows an error. Any other result shows
			// nothing.
			if (state == DialogResult.OK)
            {
                MessageBox.Show(
					" The oscillograph data was retrieved successfully.  ",
					"Oscillograph",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information
					);
            }
            else if (state == DialogResult.Abort)
            {
                CMessages.ShowErrorMessage("  Failed to retrieve the oscillograph data.    ");
            }
            m_DataFlow.Lock = false;
        }
        #endregion

        #region OSC retrieve method
        /// <summary>
        /// partitionNumber is a one-based index into the 16-entry table, so values outside 1 to 16
        /// throw. Example: partition 1 gives 416 * 29 * 16 = 193,024 bytes.
        /// </summary>
        int GetTotalBytesPerPartition(int partitionNumber)
        {
            int cycle;
            int[] nBytePerSample = new int[] { 416, 280, 208, 168, 136, 120, 104, 88, 80, 72, 64, 64, 56, 56, 48, 48 };

            cycle = 29;
            return nBytePerSample[partitionNumber - 1] * cycle * 16;
        }

        /// <summary>
        /// Works out the record size from the device's PART setpoint, downloads it in 128-byte
        /// blocks into a memory stream, and writes the file only if every block arrives and the
        /// user does not cancel.
        /// </summary>
        private bool OnDownloadingOSC(DialogWorker sender, object args)
        {
            CProtocol protocol = m_DataFlow.Protocol;
            try
            {
                bool result = true;
                CSetpoints setupOfOSC = CDataSet.DataSet.SetpointsSet["OSCSETUP"];
                protocol.EnableException = true;
                CSetpoint record = m_Setpoints["OSCREC"];
                int partition = protocol.ReadData(setupOfOSC["PART"].Register);
                // 256 bytes are added to the partition size, and the total is rounded up to whole
                // 128-byte blocks. Example: partition 1 gives 193,024 + 256 = 193,280 bytes, which
                // is exactly 1,510 blocks.
                int totalBytes = GetTotalBytesPerPartition(partition) + 256;
                int totalBlocks = (totalBytes / 128 + ((totalBytes % 128 == 0) ? 0 : 1));
                int totalBytesx = totalBlocks * 128;
                MemoryStream stream = new MemoryStream(totalBytesx);

                if (m_DataFlow.Protocol is CModbusProtocol)
                {
                    MemoryStream streamx = new MemoryStream(130);
                    // SetLength does not move the stream position, so the WriteByte calls below
                    // fill the stream from offset 0 in block order.
                    stream.SetLength(totalBytesx);
                    // Each record slot has its own register at OSCREC plus the zero-based selected
                    // index. Writing a block number there selects which block the next read
                    // returns.
                    protocol.WriteData(record.Register + m_SelectedIndex, 0);
                    Thread.Sleep(5);
                    for (int block = 0; block < totalBlocks; block++)
                    {
                        Console.WriteLine(block.ToString() + "  -*******-" + block.ToString());
                        protocol.WriteData(record.Register + m_SelectedIndex, block);
                        Thread.Sleep(5);
                        int j = 0;
                        while (j < 3)
                        {
                            try
                            {
                                // Each Modbus reply is 130 bytes, of which bytes 2..129 are the
                                // 128-byte payload. There are up to three attempts per block; if
                                // all three fail, the download fails.
                                protocol.ReadBlock(1686, streamx.GetBuffer(), 0, 130);
                                j = 3;
                            }
                            catch (Exception)
                            {
                                if (++j == 3) throw;
                            }
                        }
                        // Each reply is 130 bytes, and the first two bytes are skipped. The
                        // remaining 128 bytes are appended to the stream.
                        Thread.Sleep(30);
                        byte[] buffx = streamx.GetBuffer();
                        for (int k = 2; k < 130;k++ )
                        {
                            Console.WriteLine(k.ToString() + "                " + buffx[k].ToString());
                            stream.WriteByte(buffx[k]);
                        } 
                        if (sender != null)
                        {
                            // Cancellation is checked only after a block has been stored. Breaking
                            // out leaves result false, so no file is written.
                            if (sender.IsCancelling)
                            {
                                result = false;
                                break;
                            }
                            sender.Percentage = (block + 1) * 100 / totalBlocks;
                            sender.Message = "Downloading oscillograph block: "
                                + (block + 1).ToString() + " of " + totalBlocks.ToString();
                        }
                    }
                }
                else
                {
                    // This path reads each block straight into the stream's underlying buffer at
                    // offset 128 * block. That works because the capacity was set to the padded
                    // size and SetLength makes the whole range valid.
                    stream.SetLength(totalBytesx);
                    for (int block = 0; block < totalBlocks; block++)
                    {
                        int j = 0;
                        while (j < 3)
                        {
                            try
                            {
                                // Each block lands at offset 128 * block in the padded stream. Up
                                // to three attempts are made, and a block that fails all three
                                // fails the download.
                                protocol.ReadFileBlock(record.Register + m_SelectedIndex, block,
                                    stream.GetBuffer(), 128, 128 * block);
                                j = 3;
                            }
                            catch (Exception)
                            {
                                if (++j == 3) throw;
                            }
                        }
                        if (sender != null)
                        {
                            if (sender.IsCancelling)
                            {
                                result = false;
                                break;
                            }
                            sender.Percentage = (block + 1) * 100 / totalBlocks;
                            sender.Message = "Downloading oscillograph block: "
                                + (block + 1).ToString() + " of " + totalBlocks.ToString();
                        }
                    }
                }

                if (result)
                {
                    // Truncating to totalBytes drops any padding added by rounding to 128 bytes.
                    // FileMode.Create overwrites an existing file.
                    stream.SetLength(totalBytes);
                    FileStream fileStream = new FileStream(m_FileName, FileMode.Create);
                    stream.WriteTo(fileStream);
                    fileStream.Flush();
                    fileStream.Close();
                }
                stream.Close();
                protocol.EnableException = false;
                return result;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
            // Any exception from either path ends here. The error is logged to the console,
            // exceptions are switched off again, and false is returned.
            protocol.EnableException = false;
            return false;
        }

        /// <summary>
        /// Downloads the Comtrade pair for the selected record: first the configuration file under
        /// the chosen name, then the data file. The .DAT read is skipped when the .cfg read fails,
        /// and any exception is swallowed and returns false.
        /// </summary>
        private bool OnDownloadingComtrade(DialogWorker sender, object args)
        {
            CProtocol protocol = m_DataFlow.Protocol;
            try
            {
                protocol.EnableException = true;

                CSetpoint histcfg =m_Setpoints["FILETYPE"];
                CSetpoint index = m_Setpoints["CTRECINDEX"];
                // CTRECINDEX takes a one-based slot number, so the zero-based list index is
                // incremented.
                protocol.WriteData(index.Register, m_SelectedIndex +1);
                // FILETYPE selects which file the next transfer returns: 0 for the configuration
                // file and 1 for the data file.
                protocol.WriteData(histcfg.Register, 0);
                bool result = ReadComtradeFile(sender, m_FileName);
                if (result)
                {
                    protocol.WriteData(histcfg.Register, 1);
                    // Only the extension is swapped, so the .DAT file lands beside the .cfg.
                    result = ReadComtradeFile(sender, Path.ChangeExtension(m_FileName, ".DAT"));
                }
                protocol.EnableException = false;
                return result;
            }
            catch { }
            protocol.EnableException = false;
            return false;
        }

        /// <summary>
        /// Reads one device file as a chain of blocks. Each reply holds a two-byte header followed
        /// by payload, and the header gives the word count of the next reply. The payloads are
        /// gathered into a memory stream and saved to fileName.
        /// </summary>
        private bool ReadComtradeFile(DialogWorker sender, string fileName)
        {
            bool result = true;
            CProtocol protocol = m_DataFlow.Protocol;
            CSetpoint file = m_Setpoints["CTREQUEST"];
            CSetpoint block = m_Setpoints["CTBLOCK"];
            CSetpoint currBlock = m_Setpoints["CTCURBLK"];
            CSetpoint spCount = m_Setpoints["CTSPCOUNT"];

            // A block count below 1 returns false without writing a file, which makes the whole
            // Comtrade download fail.
            int numBlocks = protocol.ReadData(block.Register);
            // The device reports no blocks, so nothing is written and the download fails.
            if (numBlocks < 1)
            {
                return false;
            }
            // Resets the device's current-block pointer to 0, then reads the first reply's length
            // in words from CTSPCOUNT and converts it to bytes.
            protocol.WriteData(currBlock.Register, 0);
            int nBytes = protocol.ReadData(spCount.Register) * 2;

            int nRead = 0;
            byte[] buffer = new byte[256];
            // The reply length must be between 2 and 256 bytes, so that it fits the receive buffer
            // and holds at least the header.
            if (nBytes < 2 || nBytes > buffer.Length)
            {
                throw new InvalidDataException("Invalid oscillograph block length");
            }
            // The stream is sized from the first reply's payload plus 128 spare bytes. Example: a
            // CTSPCOUNT of 65 gives 130-byte replies with 128 bytes of payload, so 10 blocks need
            // 10 * 128 + 128 = 1,408 bytes.
            int totalBytesSaving = numBlocks * (nBytes - 2) + 128;
            MemoryStream stream = new MemoryStream(totalBytesSaving);
            stream.SetLength(totalBytesSaving);
            byte[] buf = stream.GetBuffer();
            for (int i = 0; i < numBlocks; i++)
            {
                // Later replies can differ in length, so each one is checked against both the
                // receive buffer and the remaining stream space. A failed check throws, and
                // OnDownloadingComtrade turns that into false.
                if (nBytes < 2 || nBytes > buffer.Length || nRead + nBytes - 2 > buf.Length)
                {
                    throw new InvalidDataException("Invalid oscillograph block length");
                }
                int j = 0;
                while (j < 3)
                {
                    try
                    {
                        protocol.ReadBlock(file.Register, buffer, 0, nBytes);
                        j = 3;
                    }
                    catch (Exception)
                    {
                        if (++j == 3) throw;
                    }
                }
                // Copies the reply bytes after the two-byte header to the end of the data gathered
                // so far.
                for (int k = 2; k < nBytes; k++)
                    buf[nRead + k - 2] = buffer[k];
                nRead += nBytes - 2;
                // Header bytes 0 and 1 form a big-endian word count for the next reply. Example:
                // 0x00 0x41 gives 65 words, which is 130 bytes.
                nBytes = ((buffer[1] | (buffer[0] << 8)) * 2);

                if (sender != null)
                {
                    if (sender.IsCancelling)
                    {
                        result = false;
                        break;
                    }
                    sender.Percentage = (i + 1) * 100 / numBlocks;
                    sender.Message = "Downloading oscillograph block: "
                         + (i + 1).ToString() + " of " + numBlocks.ToString();
                }
            }

            if (result)
            {
                // Trims the stream to the bytes actually received, which drops the unused spare
                // space before saving.
                stream.SetLength(nRead);
                FileStream fileStream = new FileStream(fileName, FileMode.Create);
                stream.WriteTo(fileStream);
                fileStream.Flush();
                fileStream.Close();
                fileStream.Dispose();
            }
            stream.Close();
            stream.Dispose();
            return result;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Button _Cancel;
        private BasicControls.OptionControl option_FileType;
        private System.Windows.Forms.GroupBox group_Retrieve;
        private System.Windows.Forms.Button button_Retrieve;
        private BasicControls.ExListView list;
        private System.Windows.Forms.ColumnHeader Record;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolTip retrieveTip;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this._Cancel = new System.Windows.Forms.Button();
			this.group_Retrieve = new System.Windows.Forms.GroupBox();
			this.option_FileType = new BasicControls.OptionControl();
			this.button_Retrieve = new System.Windows.Forms.Button();
			this.list = new BasicControls.ExListView();
			this.Record = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.retrieveTip = new System.Windows.Forms.ToolTip(this.components);
			this.group_Retrieve.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Cancel
			// 
			this._Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._Cancel.Location = new System.Drawing.Point(280, 237);
			this._Cancel.Name = "_Cancel";
			this._Cancel.Size = new System.Drawing.Size(84, 24);
			this._Cancel.TabIndex = 10;
			this._Cancel.Text = "&Cancel";
			this._Cancel.UseVisualStyleBackColor = true;
			// 
			// group_Retrieve
			// 
			this.group_Retrieve.Controls.Add(this.option_FileType);
			this.group_Retrieve.Location = new System.Drawing.Point(9, 185);
			this.group_Retrieve.Name = "group_Retrieve";
			this.group_Retrieve.Size = new System.Drawing.Size(355, 46);
			this.group_Retrieve.TabIndex = 13;
			this.group_Retrieve.TabStop = false;
			this.group_Retrieve.Text = "File Format";
			// 
			// option_FileType
			// 
			this.option_FileType.DisableCaption = "ALVOLIA (*.osc)";
			this.option_FileType.EnableCaption = "Comtrade (*cfg;*.dat)";
			this.option_FileType.ForeColor = System.Drawing.Color.Navy;
			this.option_FileType.Location = new System.Drawing.Point(16, 19);
			this.option_FileType.Name = "option_FileType";
			this.option_FileType.Size = new System.Drawing.Size(321, 20);
			this.option_FileType.TabIndex = 12;
			// 
			// button_Retrieve
			// 
			this.button_Retrieve.Location = new System.Drawing.Point(187, 237);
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
			this.list.Size = new System.Drawing.Size(354, 166);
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
			this.ClientSize = new System.Drawing.Size(372, 267);
			this.Controls.Add(this.list);
			this.Controls.Add(this.group_Retrieve);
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
			this.group_Retrieve.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

        #region OSC members
        // whether the flow is 'com' or 'remote/disconnect'
        private bool bEnableRetrieve = true;

        /// <summary>
        /// The OSCDownload setpoints, assigned in Load.
        /// </summary>
        private CSetpoints m_Setpoints;
        private CCommDataFlow m_DataFlow;
        /// <summary>
        /// The number of record slots CheckOSCStatus polls, at most.
        /// </summary>
        private const int TOTALOSCNUMBER = 16;

        /// <summary>
        /// True for the Comtrade .cfg/.DAT output and false for a single .osc file. It is captured
        /// when Retrieve is clicked.
        /// </summary>
        private bool m_bComtradeMode;
        private string m_FileName;
        /// <summary>
        /// The zero-based list position of the checked record, or -1 when none is checked.
        /// </summary>
        private int m_SelectedIndex;
		#endregion
        #endregion
	}
}
