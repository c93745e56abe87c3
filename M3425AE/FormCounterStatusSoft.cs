/*
 * Shows a device's output counters, error codes with time stamps, system counters and checksums,
 * and lets the user clear selected ones. On load it takes the comm data flow and three setpoint
 * groups from the shared data set and loads each group. It then reads each output counter by
 * writing an index register and reading one value back, with the data flow's Lock and Busy flags
 * raised. List rows are filled by walking setpoints with Next, so the row order must match the
 * setpoint chain. The clear handlers reset registers for checked rows, reload the groups and
 * rewrite the sub-item texts that Load created, so they depend on Load having run fully.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BasicControls;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    public partial class FormCounterStatusSoft : Form
    {
        /// <summary>
        /// Status group: it holds the output index and counter registers, error codes, the CPURESET
        /// counter chain, checksums and the clear-all-outputs register.
        /// </summary>
        CSetpoints m_Setpoints;
        /// <summary>
        /// Group that supplies the error-code time stamps (SELFERRORTIME chain) and the soft reset
        /// counter.
        /// </summary>
        CSetpoints m_SetpointSofReset;
        /// <summary>
        /// Group that holds LASTDNPERROR, which is shown and cleared only when the INIT
        /// ETHBOARDTYPE is 5 or 6.
        /// </summary>
        CSetpoints m_SetpointsDNP;
        /// <summary>
        /// Data flow whose Protocol is used for direct register reads, writes and resets; its Lock
        /// and Busy flags are raised around those exchanges.
        /// </summary>
        CCommDataFlow m_CommDataFlow;
        /// <summary>
        /// Index of the appended "Last DNP Error" row in list_ErrorCode, which is also the number
        /// of rows above it. Load sets it to Items.Count - 1 after appending that row, which gives
        /// 6 with the six designer rows.
        /// </summary>
        int ITEM_COUNT = 6;

        public FormCounterStatusSoft()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every list and label from the device when the form opens; any failed load or read
        /// ends the form before it shows partial data.
        /// </summary>
        private void FormStatus_Load(object sender, EventArgs e)
        {
            try
            {
                // The cast gives null when the data set's flow is not a CCommDataFlow, and the
                // Protocol calls below need that type.
                m_CommDataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
                if (null == m_CommDataFlow)
                {
                    Dispose();
                    return;
                }

                m_Setpoints = CDataSet.DataSet.SetpointsSet["STATUS"];
                m_SetpointsDNP = CDataSet.DataSet.SetpointsSet["ERROCODEDNP"];
                m_SetpointSofReset = CDataSet.DataSet.SetpointsSet["SOFTCOUNTER"];

                // Each group must load successfully before its values are read below; a failure
                // ends the form.
                if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints))
                {
                    Dispose();
                    return;
                }

                if (!CDataSet.DataSet.DataFlow.LoadData(m_SetpointsDNP))
                {
                    Dispose();
                    return;
                }

                if (!CDataSet.DataSet.DataFlow.LoadData(m_SetpointSofReset))
                {
                    Close();
                    return;
                }

                // Reads 23 output counters with extended IO and 8 without; the designer list
                // always has 23 rows.
                int[] OutCounter = new int[CIOExt.EnableExtendedIO?23:8];
                CSetpoint OutIndex = m_Setpoints["OUTINDEX"];
                CSetpoint OutSingleCounter = m_Setpoints["OUTCOUNTER"];

                // Both flags are lowered again on the read-failure path and after the loop
                // finishes.
                m_CommDataFlow.Lock = true;
                m_CommDataFlow.Busy = true;
                for (int i = 0; i < OutCounter.Length; i++)
                {
                    // Writing i + 1 selects the output, using 1-based numbers, and the read stores
                    // one value at OutCounter[i]. For example, i = 0 writes 1 and places output
                    // 1's count in OutCounter[0].
                    m_CommDataFlow.Protocol.WriteData(OutIndex.Register, i + 1);
                    if (!m_CommDataFlow.Protocol.ReadData(OutSingleCounter.Register, OutCounter, i, 1))
                    {
                        m_CommDataFlow.CommErrorHandler.ShowReadErrorMessage();
                        m_CommDataFlow.Busy = false;
                        m_CommDataFlow.Lock = false;
                        Dispose();
                        return;
                    }
                }
                m_CommDataFlow.Busy = false;
                m_CommDataFlow.Lock = false;

                list_OutputCounter.BeginUpdate();

                CSetpoint OutCounterReset = m_Setpoints["CPURESET"];

                // Without extended IO, rows at indexes 8 to 22 are greyed out and get no counter
                // sub-item, because the fill loop below stops at OutCounter.Length, which is 8.
                if (!CIOExt.EnableExtendedIO)
                {
                    for (int i = 8; i < 23; i++)
                    {
                        list_OutputCounter.Items[i].ForeColor = Color.LightGray;
                    }
                }
                for (int i = 0; i < OutCounter.Length; i++)
                {
                    ListViewItem item = list_OutputCounter.Items[i];

                    // Setting UseItemStyleForSubItems to false lets the blue sub-item colour
                    // differ from the item's navy text.
                    item.UseItemStyleForSubItems = false;
                    item.SubItems.Add(OutCounter[i].ToString());
                    item.SubItems[1].ForeColor = Color.Blue;
                }
                list_OutputCounter.EndUpdate();

                list_ErrorCode.BeginUpdate();

                // Row i shows the i-th setpoint after SELFERROR, because ErrorCode advances with
                // Next on every pass.
                CSetpoint ErrorCode = m_Setpoints["SELFERROR"];
                CSetpoint ErrorCodeTime = m_SetpointSofReset["SELFERRORTIME"];
                for (int i = 0; i < list_ErrorCode.Items.Count; i++)
                {
                    ListViewItem item = list_ErrorCode.Items[i];

                    item.UseItemStyleForSubItems = false;
                    item.SubItems.Add(ErrorCode.Value.ToString());
                    item.SubItems[1].ForeColor = Color.Blue;
                    // Only the first four rows, the self-test entries, carry time stamps, and each
                    // consumes the next SELFERRORTIME setpoint. The rows after them get "N/A" in
                    // the time column.
                    if (i <= 3)
                    {
                        // The stamp is formatted as four uppercase hex digits. It shows "None"
                        // when the stamp is zero or the error code itself is zero; otherwise
                        // DisplayTime parses it.
                        string TimeSamp = ErrorCodeTime.Value.ToString("X04");
                        string DisplayString;
                        if (TimeSamp == "0000" || ErrorCode.Value == 0)
                        {
                            DisplayString = "None";
                        }
                        else
                        {
                            DisplayString = DisplayTime(TimeSamp);
                        }

                        item.SubItems.Add(DisplayString);
                        item.SubItems[2].ForeColor = Color.Blue;

                        ErrorCodeTime = ErrorCodeTime.Next;
                    }
                    else
                    {
                        list_ErrorCode.Items[i].SubItems.Add("N/A");
                        item.SubItems[2].ForeColor = Color.Blue;
                    }

                    ErrorCode = ErrorCode.Next;
                }
                // The DNP row is added in code, not in the designer, so it exists only for board
                // type 5 or 6; ITEM_COUNT is changed only here.
                if ((CDataSet.DataSet.SetpointsSet["INIT"]["ETHBOARDTYPE"].Value == 5) || (CDataSet.DataSet.SetpointsSet["INIT"]["ETHBOARDTYPE"].Value == 6))
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = "Last DNP Error";
                    item.ForeColor = Color.Navy;
                    item.UseItemStyleForSubItems = false;

                    Int32 dnpValue = m_SetpointsDNP["LASTDNPERROR"].Value;
                    // The value is shown only when it is 0 or in the range 200 to 219. For
                    // example, 205 shows "205" and 150 shows "N/A".
                    if ((dnpValue >= 200 && dnpValue <= 219) || dnpValue == 0)
                    {
                        item.SubItems.Add(m_SetpointsDNP["LASTDNPERROR"].Value.ToString());
                    }
                    else
                    {
                        item.SubItems.Add("N/A");
                    }
                    item.SubItems[1].ForeColor = Color.Blue;

                    item.SubItems.Add("N/A");
                    item.SubItems[2].ForeColor = Color.Blue;

                    list_ErrorCode.Items.Add(item);
                    ITEM_COUNT = list_ErrorCode.Items.Count - 1;

                }

                // Column widths are refitted to the header text after the rows are filled.
                list_ErrorCode.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

                list_ErrorCode.EndUpdate();

                list_Counter.BeginUpdate();
                // The CPURESET chain feeds the Reset, Power Loss, Alarm and Self Test rows in that
                // order.
                OutCounterReset = m_Setpoints["CPURESET"];
                for (int i = 0; i < list_Counter.Items.Count; i++)
                {
                    ListViewItem item = list_Counter.Items[i];

                    item.UseItemStyleForSubItems = false;
                    item.SubItems.Add(OutCounterReset.Value.ToString());
                    item.SubItems[1].ForeColor = Color.Blue;

                    OutCounterReset = OutCounterReset.Next;
                }
                list_Counter.EndUpdate();

                // Checksums are shown as four hex digits; for example, 0x1A2F shows as "1A2F".
                label_Calibration.Text = m_Setpoints["CALIB"].Value.ToString("X04");
                label_Setpoint.Text = m_Setpoints["SP"].Value.ToString("X04");
                label_ROM.Text = m_Setpoints["ROM"].Value.ToString("X04");
                label_SoftReset.Text = m_SetpointSofReset["SOFTRESETCOUNTER"].Value.ToString();
            }
            catch (Exception exp)
            {
                // Any exception during loading is reported with its message and the form closes.
                MessageBox.Show(exp.Message);
                Close();
            }
        }

        /// <summary>
        /// Resets the error-code registers of the checked rows, then reloads the groups and redraws
        /// the code and time columns.
        /// </summary>
        private void button_ClearErrorCode_Click(object sender, EventArgs e)
        {
            try
            {
                // With no checked row the handler returns before prompting or touching the device.
                bool bselect = false;
                foreach (object item in list_ErrorCode.Items)
                {
                    if (((ListViewItem)item).Checked)
                    {
                        bselect = true;
                        break;
                    }
                }

                if (!bselect)
                {
                    return;
                }

                if (Utility.CMessages.ShowQuestionYesNo("Do you really want to clear the selected error codes? ", "Clear") != DialogResult.Yes)
                {
                    return;
                }
                // DoEvents processes pending window messages, such as repainting after the dialog
                // closes, before the device calls start.
                Application.DoEvents();
                CSetpoint ErrorCode = m_Setpoints["SELFERROR"];
                CSetpoint ErrorCodeTime = m_SetpointSofReset["SELFERRORTIME"];
                m_CommDataFlow.Lock = true;

                // In the DNP layout the loop stops at ITEM_COUNT, so the appended DNP row is
                // cleared through its own register and not through the SELFERROR chain.
                if ((CDataSet.DataSet.SetpointsSet["INIT"]["ETHBOARDTYPE"].Value == 5) || (CDataSet.DataSet.SetpointsSet["INIT"]["ETHBOARDTYPE"].Value == 6))
                {
                    CSetpoint LastDNPError = m_SetpointsDNP["LASTDNPERROR"];

                    list_ErrorCode.BeginUpdate();

                    for (int i = 0; i < ITEM_COUNT; i++)
                    {
                        if (list_ErrorCode.Items[i].Checked)
                        {
                            // ErrorCode advances on every row, whether checked or not, so row i
                            // always resets the register of the i-th setpoint after SELFERROR.
                            if (!m_CommDataFlow.Protocol.ResetData(ErrorCode.Register))
                            {
                                CMessages.ShowErrorMessage("  Failed to clear the error codes.  ");
                                m_CommDataFlow.Lock = false;
                                list_ErrorCode.EndUpdate();
                                return;
                            }
                            list_ErrorCode.Items[i].Checked = false;
                        }
                        ErrorCode = ErrorCode.Next;
                    }

                    // The DNP row sits at index ITEM_COUNT, just past the rows handled by the
                    // loop.
                    if (list_ErrorCode.Items[ITEM_COUNT].Checked)
                    {
                        if (!m_CommDataFlow.Protocol.ResetData(LastDNPError.Register))
                        {
                            CMessages.ShowErrorMessage("  Failed to clear the error codes.  ");
                            m_CommDataFlow.Lock = false;
                            list_ErrorCode.EndUpdate();
                            return;
                        }
                        list_ErrorCode.Items[ITEM_COUNT].Checked = false;
                    }

                    list_ErrorCode.EndUpdate();

                    // Reloading brings the values back from the device after the resets. On a load
                    // failure the old texts stay and only Lock is released.
                    if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints))
                    {
                        m_CommDataFlow.Lock = false;
                        return;
                    }

                    if (!CDataSet.DataSet.DataFlow.LoadData(m_SetpointsDNP))
                    {
                        m_CommDataFlow.Lock = false;
                        return;
                    }

                    if (!CDataSet.DataSet.DataFlow.LoadData(m_SetpointSofReset))
                    {
                        m_CommDataFlow.Lock = false;
                        return;
                    }
                    // The refresh writes to SubItems[1] and SubItems[2], which Load added, so it
                    // assumes Load completed.
                    list_ErrorCode.BeginUpdate();
                    ErrorCode = m_Setpoints["SELFERROR"];
                    for (int i = 0; i < ITEM_COUNT; i++)
                    {
                        list_ErrorCode.Items[i].SubItems[1].Text = ErrorCode.Value.ToString();
                        if (i <= 3)
                        {
                            string TimeSamp = ErrorCodeTime.Value.ToString("X04");
                            string DisplayString;
                            if (TimeSamp == "0000" || ErrorCode.Value == 0)
                            {
                                DisplayString = "None";
                            }
                            else
                            {
                                DisplayString = DisplayTime(TimeSamp);
                            }

                            list_ErrorCode.Items[i].SubItems[2].Text = DisplayString;

                            ErrorCodeTime = ErrorCodeTime.Next;
                        }
                        else
                        {
                            list_ErrorCode.Items[i].SubItems[2].Text = "N/A";
                        }
                        ErrorCode = ErrorCode.Next;
                    }

                    LastDNPError = m_SetpointsDNP["LASTDNPERROR"];

                    Int32 dnpValue = LastDNPError.Value;

                    // The same 0 or 200 to 219 filter as in Load decides whether the value or
                    // "N/A" is shown.
                    if ((dnpValue >= 200 && dnpValue <= 219) || dnpValue == 0)
                    {
                        list_ErrorCode.Items[ITEM_COUNT].SubItems[1].Text = LastDNPError.Value.ToString();
                    }
                    else
                    {
                        list_ErrorCode.Items[ITEM_COUNT].SubItems[1].Text = "N/A";
                    }

                    list_ErrorCode.Items[ITEM_COUNT].SubItems[2].Text = "N/A";
                    list_ErrorCode.EndUpdate();

                }

                else
                {
                    // Without the DNP row, every list row maps to the SELFERROR chain, and only
                    // the status and soft-reset groups are reloaded.
                    list_ErrorCode.BeginUpdate();
                    for (int i = 0; i < list_ErrorCode.Items.Count; i++)
                    {
                        if (list_ErrorCode.Items[i].Checked)
                        {
                            if (!m_CommDataFlow.Protocol.ResetData(ErrorCode.Register))
                            {
                                CMessages.ShowErrorMessage("  Failed to clear the error codes.  ");
                                m_CommDataFlow.Lock = false;
                                list_ErrorCode.EndUpdate();
                                return;
                            }
                            list_ErrorCode.Items[i].Checked = false;
                        }
                        ErrorCode = ErrorCode.Next;
                    }
                    list_ErrorCode.EndUpdate();


                    if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints))
                    {
                        m_CommDataFlow.Lock = false;
                        return;
                    }

                    if (!CDataSet.DataSet.DataFlow.LoadData(m_SetpointSofReset))
                    {
                        m_CommDataFlow.Lock = false;
                        return;
                    }
                    list_ErrorCode.BeginUpdate();
                    ErrorCode = m_Setpoints["SELFERROR"];
                    for (int i = 0; i < list_ErrorCode.Items.Count; i++)
                    {
                        list_ErrorCode.Items[i].SubItems[1].Text = ErrorCode.Value.ToString();
                        if (i <= 3)
                        {
                            string TimeSamp = ErrorCodeTime.Value.ToString("X04");
                            string DisplayString;
                            if (TimeSamp == "0000" || ErrorCode.Value == 0)
                            {
                                DisplayString = "None";
                            }
                            else
                            {
                                DisplayString = DisplayTime(TimeSamp);
                            }

                            list_ErrorCode.Items[i].SubItems[2].Text = DisplayString;

                            ErrorCodeTime = ErrorCodeTime.Next;
                        }
                        else
                        {
                            list_ErrorCode.Items[i].SubItems[2].Text = "N/A";
                        }
                        ErrorCode = ErrorCode.Next;
                    }


                    list_ErrorCode.EndUpdate();
                }
            }
            catch
            {
            }

            // The catch swallows exceptions silently, and control then falls through here to
            // release Lock.
            m_CommDataFlow.Lock = false;
        }




        /// <summary>
        /// Clears all output counters with one reset of the CLEARALLOUT register, then re-reads
        /// every counter as Load does.
        /// </summary>
        private void button_ClearAlarmCounter_Click(object sender, EventArgs e)
        {
            try
            {
                if (Utility.CMessages.ShowQuestionYesNo("Do you really want to clear all output counters? ", "Clear") != DialogResult.Yes)
                {
                    return;
                }

                CSetpoint ClearAllOut = m_Setpoints["CLEARALLOUT"];

                Application.DoEvents();
                m_CommDataFlow.Lock = true;
                if (!m_CommDataFlow.Protocol.ResetData(ClearAllOut.Register))
                {
                    CMessages.ShowErrorMessage("  Failed to clear all output counters.  ");
                    m_CommDataFlow.Lock = false;
                    return;
                }
                int[] OutCounter = new int[CIOExt.EnableExtendedIO ? 23 : 8];

                CSetpoint OutIndex = m_Setpoints["OUTINDEX"];
                // The counter register here is taken as the setpoint that follows OUTINDEX in the
                // chain, not looked up by name.
                CSetpoint OutCounterSetpoint = OutIndex.Next;

                m_CommDataFlow.Busy = true;
                for (int i = 0; i < OutCounter.Length; i++)
                {
                    m_CommDataFlow.Protocol.WriteData(OutIndex.Register, i + 1);
                    if (!m_CommDataFlow.Protocol.ReadData(OutCounterSetpoint.Register, OutCounter, i, 1))
                    {
                        m_CommDataFlow.CommErrorHandler.ShowReadErrorMessage();
                        m_CommDataFlow.Busy = false;
                        m_CommDataFlow.Lock = false;
                        // A read failure disposes the whole form, the same way a failure during
                        // loading does.
                        Dispose();
                        return;
                    }
                }
                m_CommDataFlow.Busy = false;
                m_CommDataFlow.Lock = false;

                list_OutputCounter.BeginUpdate();
                for (int i = 0; i < OutCounter.Length; i++)
                {
                    // This overwrites the sub-item added at load; without extended IO only the
                    // first 8 rows are rewritten.
                    list_OutputCounter.Items[i].SubItems[1].Text = OutCounter[i].ToString();
                }
                list_OutputCounter.EndUpdate();
            }
            catch
            {
            }
            m_CommDataFlow.Lock = false;
        }

        /// <summary>
        /// Attached to list_OutputCounter. Without extended IO it unchecks any item whose index is
        /// 9 through 22.
        /// </summary>
        private void list_Counter_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!CIOExt.EnableExtendedIO)
            {
                int index = list_OutputCounter.Items.IndexOf(e.Item);
                if (index > 8 && index < 23)
                {
                    e.Item.Checked = false;
                }
            }
        }

        /// <summary>
        /// Resets the checked system counters through the CPURESET chain, then reloads the status
        /// group and redraws the counter column.
        /// </summary>
        private void button_ClearCounter_Click(object sender, EventArgs e)
        {
            try
            {
                bool bselect = false;
                foreach (object item in list_Counter.Items)
                {
                    if (((ListViewItem)item).Checked)
                    {
                        bselect = true;
                        break;
                    }
                }

                if (!bselect)
                {
                    return;
                }

                if (Utility.CMessages.ShowQuestionYesNo("Do you really want to clear the selected system counters? ", "Clear") != DialogResult.Yes)
                {
                    return;
                }
                Application.DoEvents();
                CSetpoint OutCounter = m_Setpoints["CPURESET"];

                m_CommDataFlow.Lock = true;
                list_Counter.BeginUpdate();
                for (int i = 0; i < list_Counter.Items.Count; i++)
                {
                    if (list_Counter.Items[i].Checked)
                    {
                        // OutCounter advances on every row, so row i resets the register of the
                        // i-th setpoint after CPURESET.
                        if (!m_CommDataFlow.Protocol.ResetData(OutCounter.Register))
                        {
                            CMessages.ShowErrorMessage("  Failed to clear the system counters.  ");
                            m_CommDataFlow.Lock = false;
                            list_Counter.EndUpdate();
                            return;
                        }
                        list_Counter.Items[i].Checked = false;
                    }
                    OutCounter = OutCounter.Next;
                }
                list_Counter.EndUpdate();

                // Only the status group holds the CPURESET chain, so it is the only group reloaded
                // before the redraw.
                if (!CDataSet.DataSet.DataFlow.LoadData(m_Setpoints))
                {
                    m_CommDataFlow.Lock = false;
                    return;
                }

                list_Counter.BeginUpdate();
                OutCounter = m_Setpoints["CPURESET"];
                for (int i = 0; i < list_Counter.Items.Count; i++)
                {
                    list_Counter.Items[i].SubItems[1].Text = OutCounter.Value.ToString();

                    OutCounter = OutCounter.Next;
                }
                list_Counter.EndUpdate();
            }
            catch
            {
            }

            m_CommDataFlow.Lock = false;
        }

        /// <summary>
        /// Before the check applies, it forces row 3, the Self Test counter, back to unchecked and
        /// explains why, so that row is never part of a clear.
        /// </summary>
        private void list_Counter_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (3 == e.Index)
            {
                e.NewValue = CheckState.Unchecked;
                Utility.CMessages.ShowInformationMessage("The Self Test counter cannot be cleared.    ", "System Counter");
            }
        }

        /// <summary>
        /// Turns a four-character stamp into "MM/20YY" or "None". For example, "1125" gives
        /// "11/2025", while "1345" and "0A23" give "None".
        /// </summary>
        string DisplayTime(string TimeStamp)
        {
            // Hex letters A to F fail char.IsDigit, so any stamp containing one gives "None".
            if (TimeStamp.All(char.IsDigit))
            {
                int month = int.Parse(TimeStamp.Substring(0, 2));
                int year = int.Parse(TimeStamp.Substring(2, 2));
                // The first two digits must be a month from 1 to 12, and the last two a year from
                // 20 to 40.
                if (month >= 1 && month <= 12 && year >= 20 && year <= 40)
                {
                    return TimeStamp.Substring(0, 2) + "/20" + TimeStamp.Substring(2, 2);
                }
                else
                {
                    return "None";
                }
            }
            else
            {
                return "None";
            }
        }

    }    
}
