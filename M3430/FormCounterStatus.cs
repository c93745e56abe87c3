/*
 * Reads output counters, error codes, system counters and two checksums from the device when the
 * dialog loads, and shows each value in column 1 of rows that the designer creates in a fixed
 * order. The three clear handlers reset the checked rows on the device and then overwrite that
 * column, so they depend on Load having filled it and set both fields. Every device exchange
 * raises the shared Lock flag on the communication data flow, and the read blocks also raise Busy.
 * Lock is lowered when the block ends. After a reset, error codes and system counters are
 * refreshed by reloading the STATUS setpoint set, while output counters are read back directly
 * from their registers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using Utility;
using BasicControls;
using Setpoint;
using DeviceDataSet;

namespace M3430 {
	/// <summary>
	/// counters and error codes status form
	/// </summary>
	public class FormCounterStatus : Form {
		/// <summary>
		/// STATUS setpoint set assigned in Load; the clear handlers take register addresses and
		/// refreshed values from it by name.
		/// </summary>
		private CSetpoints	m_Setpoints;
		/// <summary>
		/// Set in Load from the current data flow; the clear handlers use it without checking it
		/// again, so they rely on Load having succeeded.
		/// </summary>
		private CCommDataFlow	m_CommDataFlow;
		private	IContainer components;
		private GroupBox groupBox1;
		/// <summary>
		/// Six rows whose order carries meaning: rows 0 to 3 are the four SELFERROR values, row 4
		/// is LASTCOMM and row 5 is PACKET.
		/// </summary>
		private ExListView list_ErrorCode;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private GroupBox groupBox2;
		/// <summary>
		/// Eight rows, where row i holds the counter at OUTCOUNTER's register plus i.
		/// </summary>
		private ExListView list_OutputCounter;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private GroupBox groupBox3;
		private Button button_ClearErrorCode;
		private Button button_ClearAlarmCounter;
		private Label label_Calibration;
		private Label label1;
		private Label label_Setpoint;
		private Label label4;
		private GroupBox groupBox4;
		private Button button_ClearCounter;
		/// <summary>
		/// Two rows, Alarm then Power Loss; the ItemCheck handler keeps row 1 from being checked.
		/// </summary>
		private ExListView list_Counter;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;

		/// <summary>
		/// FormCounterStatus constructor
		/// </summary>
		public FormCounterStatus() {
			// Only builds the controls; no device data is read until the Load event fires.
			InitializeComponent();
		}

		/// <summary>
		/// load event handler
		/// </summary>
		private void FormStatus_Load(object sender, EventArgs e) {
			// The reads run in a fixed order: output counters, then error codes, then system
			// counters, then checksums. Any failed step ends loading, so the dialog is never shown
			// with some lists filled and others empty.
			try {
				m_CommDataFlow	= CDataSet.DataSet.DataFlow as CCommDataFlow;
				// The dialog needs a communication data flow; without one it disposes itself
				// before showing.
				if (m_CommDataFlow == null) {
					Dispose();
					return;
				}
				m_Setpoints = CDataSet.DataSet.SetpointsSet["STATUS"];
				// Loads the STATUS set so that the checksum setpoints below hold current values.
				if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints)) {
					Dispose();
					return;
				}

				// output counters
				int[]		data;
				CSetpoint	setpoint_y;

				// One call reads eight consecutive registers starting at OUTCOUNTER, and data[i]
				// lands in list row i.
				data = new int[8];
				setpoint_y	= m_Setpoints["OUTCOUNTER"];
				// Each read block sets Lock and Busy before using the protocol. On failure, both
				// are cleared before the form is disposed.
				m_CommDataFlow.Lock		= true;
				m_CommDataFlow.Busy		= true;
				// The arguments are the start register, the target buffer, offset 0 and a count of
				// 8 values.
				if (m_CommDataFlow.Protocol.ReadData(setpoint_y.Register, data, 0, data.Length) == false) {
					m_CommDataFlow.CommErrorHandler.ShowReadErrorMessage();
					m_CommDataFlow.Busy		= false;
					m_CommDataFlow.Lock		= false;
					Dispose();
					return;
				}
				m_CommDataFlow.Lock		= false;

				// BeginUpdate suspends redrawing until the matching EndUpdate, so the eight row
				// changes repaint once.
				list_OutputCounter.BeginUpdate();
				// The designer creates exactly eight rows, one for each value read.
				for (int i=0; i<data.Length; i++) {
					ListViewItem	itemLvw;

					itemLvw	= list_OutputCounter.Items[i];
					// Sub-item colours are only drawn when the item style is not applied to
					// sub-items.
					itemLvw.UseItemStyleForSubItems	= false;
					// This adds column 1. The clear handlers later write to SubItems[1] and rely
					// on it having been added here.
					itemLvw.SubItems.Add(data[i].ToString());

					// set color for value
					itemLvw.SubItems[1].ForeColor	= Color.Blue;					
				}
				list_OutputCounter.EndUpdate();

				//error code
				data = new int[4];
				// LASTCOMM and PACKET are each read as a single value into its own one-element
				// buffer.
				int[]	data_1 = new int[1];
				int[]	data_2 = new int[1];

				setpoint_y	= m_Setpoints["SELFERROR"];
				CSetpoint	setpoint_y1	= m_Setpoints["LASTCOMM"];
				CSetpoint	setpoint_y2	= m_Setpoints["PACKET"];

				m_CommDataFlow.Lock		= true;
				m_CommDataFlow.Busy		= true;
				// Each of the three reads runs even after an earlier one fails, and then at most
				// one error message is shown for the group.
				bool	success		= true;
				if (m_CommDataFlow.Protocol.ReadData(setpoint_y.Register, data, 0, data.Length) == false) {
					success		= false;
				}
				if (m_CommDataFlow.Protocol.ReadData(setpoint_y1.Register, data_1, 0, data_1.Length) == false) {
					success		= false;
				}
				if (m_CommDataFlow.Protocol.ReadData(setpoint_y2.Register, data_2, 0, data_2.Length) == false) {
					success		= false;
				}
				if (success == false) {
					m_CommDataFlow.CommErrorHandler.ShowReadErrorMessage();
					m_CommDataFlow.Busy		= false;
					m_CommDataFlow.Lock		= false;
					Dispose();
					return;
				}
				m_CommDataFlow.Lock		= false;

				list_ErrorCode.BeginUpdate();
				for (int i=0; i<list_ErrorCode.Items.Count; i++) {
					ListViewItem	itemLvw;

					itemLvw	= list_ErrorCode.Items[i];
					itemLvw.UseItemStyleForSubItems	= false;
					// Rows 4 and 5 come from the single-value reads of LASTCOMM and PACKET; rows 0
					// to 3 index the four SELFERROR values, so the setpoint cursor moves only on
					// those rows.
					if (i == 4) {
						itemLvw.SubItems.Add(data_1[i-4].ToString());
					} else if (i == 5) {
						itemLvw.SubItems.Add(data_2[i-5].ToString());
					} else {
						itemLvw.SubItems.Add(data[i].ToString());
						setpoint_y = setpoint_y.Next;
					}
					// set color for value
					itemLvw.SubItems[1].ForeColor	= Color.Blue;
				}
				list_ErrorCode.EndUpdate();

				//system counter
				data = new int[1];
				int[]	data_3 = new int[1];	

				setpoint_y	= m_Setpoints["ALARM"];
				CSetpoint	setpoint_y3	= m_Setpoints["POWERLOSS"];

				m_CommDataFlow.Lock		= true;
				m_CommDataFlow.Busy		= true;
				bool	success1		= true;
				if (m_CommDataFlow.Protocol.ReadData(setpoint_y.Register, data, 0, data.Length) == false) {
					success1		= false;
				}
				if (m_CommDataFlow.Protocol.ReadData(setpoint_y3.Register, data_3, 0, data_3.Length) == false) {
					success1		= false;
				}
				if (success1 == false) {
					m_CommDataFlow.CommErrorHandler.ShowReadErrorMessage();
					m_CommDataFlow.Busy		= false;
					m_CommDataFlow.Lock		= false;
					Dispose();
					return;
				}
				m_CommDataFlow.Lock		= false;

				list_Counter.BeginUpdate();
				for (int i=0; i<list_Counter.Items.Count; i++) {
					ListViewItem	itemLvw;

					itemLvw	= list_Counter.Items[i];
					itemLvw.UseItemStyleForSubItems	= false;
					// Row 0 shows the ALARM value; row 1 maps to data_3[0], the POWERLOSS value,
					// because i-1 is 0 there.
					if (i == 0) {
						itemLvw.SubItems.Add(data[i].ToString());
					} else {
						itemLvw.SubItems.Add(data_3[i-1].ToString());
					}
					// set color for value
					itemLvw.SubItems[1].ForeColor	= Color.Blue;
				}
				list_Counter.EndUpdate();

				// checksums
				label_Calibration.Text		= m_Setpoints["CALIB"].Value.ToString("X04");
				label_Setpoint.Text		= m_Setpoints["SP"].Value.ToString("X04");
			} 
			catch {
				// Any exception during loading closes the dialog instead of showing partial data.
				Close();
			}
		}

		/// <summary>
		/// clear error code
		/// </summary>
		private void button_ClearErrorCode_Click(object sender, EventArgs e) {
			// The flow is to require a checked row, ask for confirmation, reset each checked row,
			// and then reload the whole STATUS set to refresh the displayed values.
			try {
				// check
				bool	checked_yes = false;
				foreach (ListViewItem itemLvw in list_ErrorCode.Items) {
					if (itemLvw.Checked == true) {
						checked_yes		= true;
						break;
					}
				}
				// With nothing checked, there is no prompt and no device traffic.
				if (checked_yes == false) return;

				// ask
				if (CMessages.ShowQuestionYesNo("Do you want to clear the selected error codes? ", "Clear") != DialogResult.Yes) return;

				// Lets the question box finish closing and repaint before the blocking device
				// calls.
				Application.DoEvents();

				CSetpoint	setpoint_y;
				CSetpoint	setpoint_y1	= m_Setpoints["LASTCOMM"];
				CSetpoint	setpoint_y2	= m_Setpoints["PACKET"];

				// get setpoint
				setpoint_y	= m_Setpoints["SELFERROR"];
				
				// send
				m_CommDataFlow.Lock		= true;
				// Each early return below calls EndUpdate itself, so the list does not stay frozen
				// after a failed reset.
				list_ErrorCode.BeginUpdate();
				for (int i=0; i<list_ErrorCode.Items.Count; i++) {
					if (list_ErrorCode.Items[i].Checked == true) {
						if (i == 4) {
							if (!m_CommDataFlow.Protocol.ResetData(setpoint_y1.Register)) {
								CMessages.ShowErrorMessage("  Failed to clear the error codes.  ");
								m_CommDataFlow.Lock		= false;
								list_ErrorCode.EndUpdate();
								return;
							}
						} else if (i == 5) {
							if (!m_CommDataFlow.Protocol.ResetData(setpoint_y2.Register)) {
								CMessages.ShowErrorMessage("  Failed to clear the error codes.  ");
								m_CommDataFlow.Lock		= false;
								list_ErrorCode.EndUpdate();
								return;
							}
						} else {
							// Rows 0 to 3 reset the setpoint the cursor points to. For row 2 the
							// cursor has advanced twice from SELFERROR, so the reset targets
							// SELFERROR.Next.Next.
							if (!m_CommDataFlow.Protocol.ResetData(setpoint_y.Register)) {
								CMessages.ShowErrorMessage("  Failed to clear the error codes.  ");
								m_CommDataFlow.Lock		= false;
								list_ErrorCode.EndUpdate();
								return;
							}
						}
						// A row is unchecked only after its reset succeeded. On failure, the rows
						// still checked show what was not cleared.
						list_ErrorCode.Items[i].Checked = false;						
					}
					// The cursor moves on every row, but only rows 0 to 3 use it; rows 4 and 5
					// reset their own named setpoints.
					setpoint_y	= setpoint_y.Next;
				}
				list_ErrorCode.EndUpdate();

				// reload
				if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints)) {
					m_CommDataFlow.Lock		= false;
					return;
				}
				list_ErrorCode.BeginUpdate();
				// The setpoints are fetched again after the reload, and rows map to them the same
				// way as in Load.
				setpoint_y = m_Setpoints["SELFERROR"];
				setpoint_y1	= m_Setpoints["LASTCOMM"];
				setpoint_y2	= m_Setpoints["PACKET"];
				for (int i=0; i<list_ErrorCode.Items.Count; i++) {
					if (i == 4) {
						// After reloading, the values are taken from the setpoints rather than
						// from a direct register read.
						list_ErrorCode.Items[i].SubItems[1].Text = setpoint_y1.Value.ToString();
					} else if (i == 5) {
						list_ErrorCode.Items[i].SubItems[1].Text = setpoint_y2.Value.ToString();
					} else {
						list_ErrorCode.Items[i].SubItems[1].Text = setpoint_y.Value.ToString();
						setpoint_y = setpoint_y.Next;
					}
				}
				list_ErrorCode.EndUpdate();
			}
			catch {
			}
			// Reached after normal completion and after a swallowed exception, so the lock is
			// always released on those paths.
			m_CommDataFlow.Lock		= false;
		}

		/// <summary>
		/// clear output counters
		/// </summary>
		private void button_ClearAlarmCounter_Click(object sender, EventArgs e) {
			// The flow matches the error-code handler, but here each checked output is reset by
			// register offset, and the values are refreshed by a direct eight-register read rather
			// than by reloading the setpoint set.
			try {
				// check
				bool	checked_yes = false;
				foreach (ListViewItem itemLvw in list_OutputCounter.Items) {
					if (itemLvw.Checked == true) {
						checked_yes		= true;
						break;
					}
				}
				// With nothing checked, the handler returns before any prompt or device traffic.
				if (checked_yes == false) return;

				// ask
				if (CMessages.ShowQuestionYesNo("Do you want to clear the selected output counters? ", "Clear") != DialogResult.Yes) return;

				Application.DoEvents();

				CSetpoint	setpoint_y;
				setpoint_y	= m_Setpoints["OUTCOUNTER"];

				// send
				m_CommDataFlow.Lock		= true;
				list_OutputCounter.BeginUpdate();
				for (int i=0; i<list_OutputCounter.Items.Count; i++) {
					if (list_OutputCounter.Items[i].Checked == true) {
						// Output counter i is reset at its own register, offset i from OUTCOUNTER,
						// matching the eight consecutive registers read at load. For example, row
						// 2 ("Output 3") resets Register+2.
						if (m_CommDataFlow.Protocol.ResetData(setpoint_y.Register+i) == false) {
							// The 0-based row index becomes a 1-based output number in the
							// message, so row 0 reports output 1.
							CMessages.ShowErrorMessage("  Failed to clear output "+(i+1).ToString()+" counter ");
							m_CommDataFlow.Lock		= false;
							list_OutputCounter.EndUpdate();
							return;
						}
						list_OutputCounter.Items[i].Checked = false;
					}
				}
				list_OutputCounter.EndUpdate();

				//read output counter
				int[]	data = new int[8];
				setpoint_y	= m_Setpoints["OUTCOUNTER"];
				// Lock is still held from the reset loop at this point, and only Busy is raised
				// for the read.
				m_CommDataFlow.Busy		= true;
				if (m_CommDataFlow.Protocol.ReadData(setpoint_y.Register, data, 0, data.Length) == false) {
					m_CommDataFlow.CommErrorHandler.ShowReadErrorMessage();
					m_CommDataFlow.Busy		= false;
					m_CommDataFlow.Lock		= false;
					// If the counters cannot be read back after clearing, the dialog is closed.
					Dispose();
					return;
				}
				m_CommDataFlow.Busy		= false;
				m_CommDataFlow.Lock		= false;

				list_OutputCounter.BeginUpdate();
				for (int i=0; i<data.Length; i++) {
					// This writes to the sub-item that Load added. Replacing the text keeps the
					// blue colour set there.
					list_OutputCounter.Items[i].SubItems[1].Text = data[i].ToString();
				}
				list_OutputCounter.EndUpdate();
			}
			catch {
			}
			m_CommDataFlow.Lock		= false;
		}



		/// <summary>
		/// Attached to the output counter list's ItemChecked event. It does nothing, so checking a
		/// row has no effect until a clear button is pressed.
		/// </summary>
		private void list_Counter_ItemChecked(object sender, ItemCheckedEventArgs e) {

		}

		/// <summary>
		/// clear system counters
		/// </summary>
		private void button_ClearCounter_Click(object sender, EventArgs e) {
			// The handler follows the same pattern as the other clear handlers: require a checked
			// row, confirm, reset, then reload the STATUS set and refresh the list.
			try {
				// check
				bool	checked_yes = false;
				foreach (ListViewItem itemLvw in list_Counter.Items) {
					if (itemLvw.Checked == true) {
						checked_yes		= true;
						break;
					}
				}
				if (checked_yes == false) return;

				// ask
				if (CMessages.ShowQuestionYesNo("Do you really want to clear the selected system counters? ", "Clear") != DialogResult.Yes) return;

				Application.DoEvents();

				CSetpoint	setpoint_y;
				setpoint_y	= m_Setpoints["ALARM"];

				// send
				m_CommDataFlow.Lock		= true;
				list_Counter.BeginUpdate();
				for (int i=0; i<list_Counter.Items.Count; i++) {
					if (list_Counter.Items[i].Checked == true) {
						// Row 0 resets the ALARM register. The cursor then advances one setpoint
						// per row, so row 1 would use the setpoint after ALARM.
						if (m_CommDataFlow.Protocol.ResetData(setpoint_y.Register) == false) {
							CMessages.ShowErrorMessage("  Failed to clear the system counters.  ");
							m_CommDataFlow.Lock		= false;
							list_Counter.EndUpdate();
							return;
						}
						list_Counter.Items[i].Checked = false;
					}
					// Each system counter row is reset through the next setpoint after ALARM.
					setpoint_y	= setpoint_y.Next;
				}
				list_Counter.EndUpdate();

				// reload
				if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints)) {
					m_CommDataFlow.Lock		= false;
					return;
				}
				list_Counter.BeginUpdate();
				// After the reload, row 0 shows ALARM and row 1 shows the setpoint that follows it
				// in the set, since the cursor walks Next rather than looking up POWERLOSS by
				// name.
				setpoint_y = m_Setpoints["ALARM"];
				for (int i=0; i<list_Counter.Items.Count; i++) {
					list_Counter.Items[i].SubItems[1].Text = setpoint_y.Value.ToString();
					setpoint_y = setpoint_y.Next;
				}
				list_Counter.EndUpdate();
			}
			catch {
			}
			m_CommDataFlow.Lock		= false;
		}

		private void list_Counter_ItemCheck(object sender, ItemCheckEventArgs e) {
			// Row 1 is the Power Loss counter. Forcing the new state to Unchecked keeps it from
			// ever being selected, so the clear loop never resets it.
			if (e.Index == 1) {
                // Assigning NewValue inside ItemCheck replaces the state the click would have
                // applied, so the checkbox stays clear.
                e.NewValue = CheckState.Unchecked;
				CMessages.ShowInformationMessage("The Power Loss counter cannot be cleared.    ", "System Counter");
				return;
			}
		}

		/// <summary>
		/// component dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing ) {
			// The components container is released only for an explicit Dispose call, not from a
			// finalizer. The base call then disposes the form's child controls.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// designer support
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test-1"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test-2"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test-3"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Comm"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Received Packet"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 1"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 2"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 3"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 4"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 5"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 6"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 7"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 8"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "Alarm"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "Power Loss"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_ClearErrorCode = new System.Windows.Forms.Button();
			this.list_ErrorCode = new BasicControls.ExListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button_ClearAlarmCounter = new System.Windows.Forms.Button();
			this.list_OutputCounter = new BasicControls.ExListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label_Setpoint = new System.Windows.Forms.Label();
			this.label_Calibration = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.button_ClearCounter = new System.Windows.Forms.Button();
			this.list_Counter = new BasicControls.ExListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_ClearErrorCode);
			this.groupBox1.Controls.Add(this.list_ErrorCode);
			this.groupBox1.Location = new System.Drawing.Point(7, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(228, 183);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Error Codes";
			// 
			// button_ClearErrorCode
			// 
			this.button_ClearErrorCode.Location = new System.Drawing.Point(11, 156);
			this.button_ClearErrorCode.Name = "button_ClearErrorCode";
			this.button_ClearErrorCode.Size = new System.Drawing.Size(205, 21);
			this.button_ClearErrorCode.TabIndex = 3;
			this.button_ClearErrorCode.Text = "Clear Selected Error Codes";
			this.button_ClearErrorCode.UseVisualStyleBackColor = true;
			this.button_ClearErrorCode.Click += new System.EventHandler(this.button_ClearErrorCode_Click);
			// 
			// list_ErrorCode
			// 
			this.list_ErrorCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.list_ErrorCode.CheckBoxes = true;
			this.list_ErrorCode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.list_ErrorCode.FullRowSelect = true;
			this.list_ErrorCode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			listViewItem1.StateImageIndex = 0;
			listViewItem1.UseItemStyleForSubItems = false;
			listViewItem2.StateImageIndex = 0;
			listViewItem2.UseItemStyleForSubItems = false;
			listViewItem3.StateImageIndex = 0;
			listViewItem3.UseItemStyleForSubItems = false;
			listViewItem4.StateImageIndex = 0;
			listViewItem4.UseItemStyleForSubItems = false;
			listViewItem5.StateImageIndex = 0;
			listViewItem6.StateImageIndex = 0;
			this.list_ErrorCode.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6});
			this.list_ErrorCode.Location = new System.Drawing.Point(11, 19);
			this.list_ErrorCode.Name = "list_ErrorCode";
			this.list_ErrorCode.Scrollable = false;
			this.list_ErrorCode.ShowGroups = false;
			this.list_ErrorCode.Size = new System.Drawing.Size(205, 132);
			this.list_ErrorCode.TabIndex = 0;
			this.list_ErrorCode.UseCompatibleStateImageBehavior = false;
			this.list_ErrorCode.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Items";
			this.columnHeader1.Width = 122;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Error Code";
			this.columnHeader2.Width = 75;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button_ClearAlarmCounter);
			this.groupBox2.Controls.Add(this.list_OutputCounter);
			this.groupBox2.Location = new System.Drawing.Point(245, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(209, 220);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Output Counters";
			// 
			// button_ClearAlarmCounter
			// 
			this.button_ClearAlarmCounter.Location = new System.Drawing.Point(12, 190);
			this.button_ClearAlarmCounter.Name = "button_ClearAlarmCounter";
			this.button_ClearAlarmCounter.Size = new System.Drawing.Size(184, 21);
			this.button_ClearAlarmCounter.TabIndex = 5;
			this.button_ClearAlarmCounter.Text = "Clear Selected Output Counters";
			this.button_ClearAlarmCounter.UseVisualStyleBackColor = true;
			this.button_ClearAlarmCounter.Click += new System.EventHandler(this.button_ClearAlarmCounter_Click);
			// 
			// list_OutputCounter
			// 
			this.list_OutputCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.list_OutputCounter.CheckBoxes = true;
			this.list_OutputCounter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.list_OutputCounter.FullRowSelect = true;
			this.list_OutputCounter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			listViewItem7.StateImageIndex = 0;
			listViewItem7.UseItemStyleForSubItems = false;
			listViewItem8.StateImageIndex = 0;
			listViewItem8.UseItemStyleForSubItems = false;
			listViewItem9.StateImageIndex = 0;
			listViewItem9.UseItemStyleForSubItems = false;
			listViewItem10.StateImageIndex = 0;
			listViewItem10.UseItemStyleForSubItems = false;
			listViewItem11.StateImageIndex = 0;
			listViewItem11.UseItemStyleForSubItems = false;
			listViewItem12.StateImageIndex = 0;
			listViewItem12.UseItemStyleForSubItems = false;
			listViewItem13.StateImageIndex = 0;
			listViewItem13.UseItemStyleForSubItems = false;
			listViewItem14.StateImageIndex = 0;
			listViewItem14.UseItemStyleForSubItems = false;
			this.list_OutputCounter.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14});
			this.list_OutputCounter.Location = new System.Drawing.Point(12, 19);
			this.list_OutputCounter.MultiSelect = false;
			this.list_OutputCounter.Name = "list_OutputCounter";
			this.list_OutputCounter.ShowGroups = false;
			this.list_OutputCounter.Size = new System.Drawing.Size(184, 164);
			this.list_OutputCounter.TabIndex = 0;
			this.list_OutputCounter.UseCompatibleStateImageBehavior = false;
			this.list_OutputCounter.View = System.Windows.Forms.View.Details;
			this.list_OutputCounter.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.list_Counter_ItemChecked);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Items";
			this.columnHeader3.Width = 82;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Counter";
			this.columnHeader4.Width = 80;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label_Setpoint);
			this.groupBox3.Controls.Add(this.label_Calibration);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Location = new System.Drawing.Point(245, 232);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(209, 85);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Checksums (HEX)";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(15, 53);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Setpoint:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label_Setpoint
			// 
			this.label_Setpoint.BackColor = System.Drawing.Color.White;
			this.label_Setpoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_Setpoint.ForeColor = System.Drawing.Color.Blue;
			this.label_Setpoint.Location = new System.Drawing.Point(85, 52);
			this.label_Setpoint.Name = "label_Setpoint";
			this.label_Setpoint.Size = new System.Drawing.Size(71, 19);
			this.label_Setpoint.TabIndex = 3;
			this.label_Setpoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Calibration
			// 
			this.label_Calibration.BackColor = System.Drawing.Color.White;
			this.label_Calibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_Calibration.ForeColor = System.Drawing.Color.Blue;
			this.label_Calibration.Location = new System.Drawing.Point(85, 24);
			this.label_Calibration.Name = "label_Calibration";
			this.label_Calibration.Size = new System.Drawing.Size(71, 19);
			this.label_Calibration.TabIndex = 1;
			this.label_Calibration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(15, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Calibration:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.button_ClearCounter);
			this.groupBox4.Controls.Add(this.list_Counter);
			this.groupBox4.Location = new System.Drawing.Point(7, 198);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(228, 119);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "System Counters";
			// 
			// button_ClearCounter
			// 
			this.button_ClearCounter.Location = new System.Drawing.Point(11, 89);
			this.button_ClearCounter.Name = "button_ClearCounter";
			this.button_ClearCounter.Size = new System.Drawing.Size(205, 21);
			this.button_ClearCounter.TabIndex = 3;
			this.button_ClearCounter.Text = "Clear Selected Counters";
			this.button_ClearCounter.UseVisualStyleBackColor = true;
			this.button_ClearCounter.Click += new System.EventHandler(this.button_ClearCounter_Click);
			// 
			// list_Counter
			// 
			this.list_Counter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.list_Counter.CheckBoxes = true;
			this.list_Counter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
			this.list_Counter.FullRowSelect = true;
			this.list_Counter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			listViewItem15.StateImageIndex = 0;
			listViewItem15.UseItemStyleForSubItems = false;
			listViewItem16.StateImageIndex = 0;
			listViewItem16.UseItemStyleForSubItems = false;
			this.list_Counter.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem15,
            listViewItem16});
			this.list_Counter.Location = new System.Drawing.Point(11, 19);
			this.list_Counter.Name = "list_Counter";
			this.list_Counter.Scrollable = false;
			this.list_Counter.ShowGroups = false;
			this.list_Counter.Size = new System.Drawing.Size(205, 64);
			this.list_Counter.TabIndex = 0;
			this.list_Counter.UseCompatibleStateImageBehavior = false;
			this.list_Counter.View = System.Windows.Forms.View.Details;
			this.list_Counter.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.list_Counter_ItemCheck);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Items";
			this.columnHeader5.Width = 122;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Counter";
			this.columnHeader6.Width = 75;
			// 
			// FormCounterStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(466, 324);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCounterStatus";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Counters and Error Codes";
			this.Load += new System.EventHandler(this.FormStatus_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
