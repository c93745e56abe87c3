/*
 * Lets the user edit which protection functions a relay has purchased, and writes that choice back
 * as a 32-bit mask. OnInitialize loads the status values and then calls BindingSetpoint, which
 * fills a checked list from the device's function table and moves 64S, 25 and 64F/B to their own
 * check boxes. Changes are turned into a mask by GetFunctionValue, which ORs one bit per BitField,
 * and SetFunctionValue shows that mask with its 16-bit halves swapped. Code that changes list
 * check states raises m_EnableChange first, because list_ItemCheck refuses changes while the flag
 * is down. Saving splits the mask into two setpoints, writes them, waits, reads them back and
 * compares the serial number.
 */
using DeviceDataSet;
using Setpoint;
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace M3430
{
    public class FormPurchasedFunctions : FormSetpointsBase
    {
        /// <summary>
        /// Reassigned from the device's Functions at the start of GetFunctionValue,
        /// SetFunctionValue and _Save_Click. CheckF64S looks up 64S and 50BF in it by name.
        /// </summary>
        private CFunctions m_Functions;
        /// <summary>
        /// Set in OnInitialize and used to load the status values, save the setpoints and read the
        /// settings that CheckF64S checks.
        /// </summary>
        private CCommDataFlow m_DataFlow;
        /// <summary>
        /// Holds the STATUS setpoint group. Its SP and CALIB values are loaded before binding and
        /// shown in hex as the two checksums.
        /// </summary>
        private CSetpoints m_StatusSetpoints;
        /// <summary>
        /// These three are filled in BindingSetpoint from the device's function table. They back
        /// the optional-package check boxes instead of list rows.
        /// </summary>
        private CFunction m_F64SFunction;
        private CFunction m_F25Function;
        private CFunction m_F64FBFunction;
        /// <summary>
        /// Set during binding to the value shown in the label. When 64S is ticked while conflicting
        /// rows are checked, it is set to the mask taken before those rows are cleared. It is read
        /// when 64S is unticked.
        /// </summary>
        private uint m_FunctionValue;
        /// <summary>
        /// Each method that raises this flag lowers it again at its end, so list changes are
        /// accepted only inside that method's body.
        /// </summary>
        private bool m_EnableChange;
        private IContainer components;
        private GroupBox groupFunctions;
        private ListView list;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label2;
        private BasicControls.ExUpDown num_SN;
        private Button button_ResetSelect;
        private Button button_Base;
        private Button button_Comprehensive;
        private GroupBox groupBox1;
        private Label label_FunctionValue;
        private Label label7;
        private Label label_Freq;
        private Label label5;
        private Label label_CT;
        private Label label1;
        private Label label_Setpoint;
        private Label label11;
        private Label label_Calibration;
        private Label label9;
        private Button button_Optional;
        private Button button_SelectAll;
        private Button button_ClearAll;
        private CheckBox checkBox_F64S;
        private GroupBox groupBox2;
        private CheckBox checkBox_F64FB;
        private CheckBox checkBox_F25;
        private Label label3;

        public FormPurchasedFunctions()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// If there is no communication data flow, the form stays unbound. Any failure while
        /// loading closes the form.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                this.m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
                if (this.m_DataFlow == null)
                {
                    return;
                }

                this.LoadSetpoints("INIT");

                // m_StatusSetpoints must be assigned and its SP and CALIB values loaded before
                // BindingSetpoint, which formats them into the checksum labels.
                this.m_StatusSetpoints = CDataSet.DataSet.SetpointsSet["STATUS"];
                this.m_DataFlow.LoadData(this.m_StatusSetpoints["SP"]);
                this.m_DataFlow.LoadData(this.m_StatusSetpoints["CALIB"]);
                this.BindingSetpoint(null);

                // The device number and the firmware string are joined with no separator between
                // them.
                this.Text = "Purchased Functions (Firmware version: " +
                    CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]
                    ["DNUMBER"] +
                    CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]
                    ["FIRMWARE"] + ")";

                // This is hooked only after BindingSetpoint has filled the list. Filling the list
                // therefore does not run the conflict check or recompute the label.
                list.ItemChecked += new ItemCheckedEventHandler(this.list_ItemChecked);
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// Ignores id and binds from the FUNC and SN setpoints in m_Setpoints. ActivateFunctions
        /// runs before device.Functions is read, so the Activated flags used below are read after
        /// that call. m_EnableChange is raised for the whole fill so that list_ItemCheck accepts
        /// the initial Checked values.
        /// </summary>
        protected override void BindingSetpoint(string id)
        {
            this.m_EnableChange = true;
            CDevice device = (CDevice)CDataSet.DataSet.Device;
            CSetpoint setpoint = this.m_Setpoints["FUNC"];
            device.ActivateFunctions(setpoint);

            this.num_SN.BindingSetpoint(this.m_Setpoints["SN"]);

            this.m_Functions = device.Functions;
            this.list.BeginUpdate();
            this.list.SuspendLayout();
            for (int i = 0; i < this.m_Functions.Count; i++)
            {
                CFunction function = this.m_Functions[i];
                // 64S, 25 and 64F/B are kept out of the list and shown as separate check boxes.
                // Later code dereferences these three fields, so the device must provide all three
                // functions.
                switch (function.Name)
                {
                    case "64S":
                        this.m_F64SFunction = function;
                        continue;
                    case "25":
                        this.m_F25Function = function;
                        continue;
                    case "64F/B":
                        this.m_F64FBFunction = function;
                        continue;
                }
                
                // Column 0 holds the name, and column 1 reads Purchased for activated functions
                // and is blank otherwise. The CFunction is kept in Tag, and later loops cast Tag
                // back to read BitField, Activated or Name.
                ListViewItem item = this.list.Items.Add(function.Name);

                item.SubItems.Add((function.Activated) ? "Purchased" : "");
                item.SubItems[0].ForeColor = Color.Blue;
                item.SubItems[1].ForeColor = Color.Purple;
                item.Checked = function.Activated;
                item.Tag = function;
            }

            this.list.ResumeLayout();

            
            // Setting F25 and F64FB fires their CheckedChanged handlers, which are wired in
            // InitializeComponent and already update the label; the bound value written below
            // replaces it. 64S has no handler yet at this point.
            this.checkBox_F64S.Checked = this.m_F64SFunction.Activated;
            this.checkBox_F25.Checked = this.m_F25Function.Activated;
            this.checkBox_F64FB.Checked = this.m_F64FBFunction.Activated;

            // The device keeps the mask in two 16-bit setpoints: FUNC holds the low half and
            // FUNC.Next the high half (see _Save_Click). Here FUNC is shifted into the high half,
            // so the shown value has its halves swapped relative to the mask. Example: FUNC =
            // 0x0002 and Next = 0x0001 give 0x00020001 = 131073.
            uint funcValue = (uint)(setpoint.Value << 16 | setpoint.Next.Value & 0xFFFF);

            this.m_FunctionValue = funcValue;
            this.label_FunctionValue.Text = funcValue.ToString();
            // Any NominalCurrent other than 1 is shown as 5A.
            this.label_CT.Text = (device.NominalCurrent == 1) ? "1A" : "5A";
            this.label_Freq.Text = device.NominalFrequency + "Hz";

            // X04 formats the value as at least four uppercase hex digits. For example, 4660 is
            // shown as 1234.
            this.label_Setpoint.Text = this.m_StatusSetpoints["SP"].Value.ToString("X04");
            this.label_Calibration.Text = this.m_StatusSetpoints["CALIB"].Value.ToString("X04");

            // This is subscribed only after the initial Checked value is set. Loading a device
            // that already has 64S does not show the warning or strip any functions.
            this.checkBox_F64S.CheckedChanged += new EventHandler(this.checkBox_F64S_CheckedChanged);

            // While 64S is purchased, rows for 50N, 51N, 59D and 87GD are shown in gray.
            // list_ItemChecked keeps them unchecked.
            if (this.checkBox_F64S.Checked)
            {
                for (int i = 0; i < this.list.Items.Count; i++)
                {
                    ListViewItem item = this.list.Items[i];
                    CFunction function = (CFunction)item.Tag;

                    if (function.Name == "50N" || function.Name == "51N" || function.Name == "59D" || function.Name == "87GD")
                    {
                        item.ForeColor = Color.Gray;
                    }
                }
            }
            this.list.EndUpdate();
            this.m_EnableChange = false;
        }

        /// <summary>
        /// Restores every control to the activation state the device reported. m_EnableChange is
        /// raised so list_ItemCheck accepts the changes.
        /// </summary>
        private void button_ResetSelect_Click(object sender, EventArgs e)
        {
            this.m_EnableChange = true;
            this.list.BeginUpdate();
            // Changing 64S here fires checkBox_F64S_CheckedChanged, which may show its notice and
            // clear or restore rows.
            this.checkBox_F64S.Checked = this.m_F64SFunction.Activated;
            this.checkBox_F25.Checked = this.m_F25Function.Activated;
            this.checkBox_F64FB.Checked = this.m_F64FBFunction.Activated;

            for (int i = 0; i < this.list.Items.Count; i++)
            {
                this.list.Items[i].Checked = ((CFunction)this.list.Items[i].Tag).Activated;
            }

            this.list.EndUpdate();
            this.SetFunctionValue();
            this.m_EnableChange = false;
        }

        /// <summary>
        /// Builds the mask from the checked list rows plus the three optional check boxes, one bit
        /// per BitField. The three optional functions are never list rows, so each bit comes from
        /// exactly one control.
        /// </summary>
        private uint GetFunctionValue()
        {
            this.m_Functions = CDataSet.DataSet.Device.Functions;
                        
            uint funcValue = 0;

            for (int i = 0; i < this.list.Items.Count; i++)
            {
                if (this.list.Items[i].Checked)
                {
                    // For a row with BitField 5, the OR adds 1u << 5 = 0x20. C# masks a uint shift
                    // count to five bits, so a BitField of 32 would set bit 0.
                    funcValue |= 1u << ((CFunction)this.list.Items[i].Tag).BitField;
                }
            }

            if (this.checkBox_F64S.Checked)
            {
                funcValue |= 1u << this.m_F64SFunction.BitField;
            }

            if (this.checkBox_F64FB.Checked)
            {
                funcValue |= 1u << this.m_F64FBFunction.BitField;
            }

            if (this.checkBox_F25.Checked)
            {
                funcValue |= 1u << this.m_F25Function.BitField;
            }

            return funcValue;
        }

        /// <summary>
        /// Refreshes only the label and leaves m_FunctionValue untouched.
        /// </summary>
        private void SetFunctionValue()
        {
            this.m_Functions = CDataSet.DataSet.Device.Functions;
            
            uint value = this.GetFunctionValue();
            // This swaps the two 16-bit halves so the label matches the word order shown at load.
            // Example: mask 0x00010002 becomes 0x00020001, shown as 131073.
            value = (uint)(value >> 16 | (value & 0xFFFF) << 16);

            this.label_FunctionValue.Text = value.ToString();
        }

        #region Save

        private void _Save_Click(object sender, EventArgs e)
        {
            this.m_Functions = CDataSet.DataSet.Device.Functions;
            
            // The uint mask is cast to int for the split below. num_SN is read now so the readback
            // can be compared with the value entered.
            int func = (int)this.GetFunctionValue();
            int sn = (int)this.num_SN.Value;

            // A 64S selection that conflicts with device settings aborts the save before anything
            // is written.
            if (!this.CheckF64S(func))
            {
                return;
            }

            CSetpoint fSetpoint = this.m_Setpoints["FUNC"];
            // The low 16 bits go to FUNC and the high 16 bits to FUNC.Next. This is the inverse of
            // the combination done when binding.
            fSetpoint.Value = func & 0xFFFF;
            fSetpoint.Next.Value = func >> 16;

            bool result = true;
            // Write errors are ignored for this save only. The readback below decides success, and
            // the flag is cleared right after so other writes still report errors.
            this.m_DataFlow.IgnoreWriteDataError = true;
            this.m_DataFlow.SaveData(this.m_Setpoints);
            this.m_DataFlow.IgnoreWriteDataError = false;
            // Busy is held for two seconds so the device can apply the new values before they are
            // read back.
            this.m_DataFlow.Busy = true;
            Thread.Sleep(2000);
            this.m_DataFlow.Busy = false;

            // Success needs both a good readback and the serial number the user entered. Functions
            // are re-activated from the readback values only when the load succeeded.
            if (!CDataSet.DataSet.DataFlow.LoadData(this.m_Setpoints))
            {
                result = false;
            }
            else
            {
                // result is set before ActivateFunctions runs, so functions are still re-activated
                // from the readback values when the serial number does not match.
                result = this.m_Setpoints["SN"].Value == sn;
                ((CDevice)CDataSet.DataSet.Device).ActivateFunctions(fSetpoint);
            }

            if (!result)
            {
                Utility.CMessages.ShowErrorMessage("Failed to change the setpoints in the relay.  ");
                return;
            }

            // Setting DialogResult closes a modal form. The failure path returns without setting
            // it, so the dialog stays open for another try.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// Replaces the list selection with exactly the bits in func. The optional check boxes are
        /// left as they are.
        /// </summary>
        private void SetFunctions(uint func)
        {
            this.m_EnableChange = true;
            this.list.BeginUpdate();

            for (int i = 0; i < this.list.Items.Count; i++)
            {
                // Example: a row with BitField 3 tests 1L << 3 = 8. With func 0x0A that bit is set
                // and the row is checked; with func 0x02 the row is cleared.
                this.list.Items[i].Checked = (func & (1L << ((CFunction)this.list.Items[i].Tag).BitField)) != 0;
            }

            this.list.EndUpdate();
            this.SetFunctionValue();
            this.m_EnableChange = false;
        }

        /// <summary>
        /// Sets only the rows whose bits are in func and leaves all other rows unchanged.
        /// </summary>
        private void AddFunctions(uint func)
        {
            this.m_EnableChange = true;
            this.list.BeginUpdate();

            for (int i = 0; i < this.list.Items.Count; i++)
            {
                if ((func & (1L << ((CFunction)this.list.Items[i].Tag).BitField)) != 0)
                {
                    this.list.Items[i].Checked = true;
                }
            }

            this.list.EndUpdate();
            this.SetFunctionValue();
            this.m_EnableChange = false;
        }

        /// <summary>
        /// Clears only the rows whose bits are in func and leaves all other rows unchanged.
        /// </summary>
        private void RemoveFunctions(uint func)
        {
            this.m_EnableChange = true;
            this.list.BeginUpdate();

            for (int i = 0; i < this.list.Items.Count; i++)
            {
                if ((func & (1L << ((CFunction)this.list.Items[i].Tag).BitField)) != 0)
                {
                    this.list.Items[i].Checked = false;
                }
            }

            this.list.EndUpdate();
            this.SetFunctionValue();
            this.m_EnableChange = false;
        }

       

        /// <summary>
        /// Runs for each accepted check change once OnInitialize has subscribed it, so the label
        /// follows row edits made by the helper methods too.
        /// </summary>
        private void list_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // A conflicting row that gets checked while 64S is on is unchecked again at once. That
            // nested change re-enters this handler with Checked false.
            if (this.checkBox_F64S.Checked)
            {
                CFunction func = (CFunction)e.Item.Tag;
                if (func.Name == "50N" || func.Name == "51N" || func.Name == "59D" || func.Name == "87GD")
                {
                    e.Item.Checked = false;
                    e.Item.ForeColor = Color.Gray;
                }
            }

            // Runs once per changed row, so a bulk helper refreshes the label for each row it
            // flips and once more at its end.
            this.SetFunctionValue();
        }

        private void button_Comprehensive_Click(object sender, EventArgs e)
        {
            // Replaces the row selection with a fixed package mask. Bits that match no row are
            // ignored, and the optional check boxes keep their state.
            this.SetFunctions(0xFFFFEE7F);
        }

        private void button_Base_Click(object sender, EventArgs e)
        {
            // Works like the comprehensive package button with a different fixed mask.
            this.SetFunctions(0xFEFFC61E);
        }

        private void button_Optional_Click(object sender, EventArgs e)
        {
            // Works like the other package buttons with its own fixed mask.
            this.SetFunctions(0x00001180);
        }

        private void button_SelectAll_Click(object sender, EventArgs e)
        {
            this.list.BeginUpdate();
            for (int i = 0; i < this.list.Items.Count; i++)
            {
                this.list.Items[i].Checked = true;
            }
            this.list.EndUpdate();
            this.SetFunctionValue();
        }

        private void button_ClearAll_Click(object sender, EventArgs e)
        {
            this.list.BeginUpdate();
            for (int i = 0; i < this.list.Items.Count; i++)
            {
                this.list.Items[i].Checked = false;
            }
            this.list.EndUpdate();
            this.SetFunctionValue();
        }

        /// <summary>
        /// Returns false when 64S is in the mask and the 50BF neutral element, 67N IN or 67N VN is
        /// active on the device. It also returns false when those settings could not be read. Any
        /// exception falls through and returns true.
        /// </summary>
        private bool CheckF64S(int func)
        {
            try
            {
                if ((func & (1 << this.m_Functions["64S"].BitField)) != 0)
                {
                    bool neutralEnable = false, IS = false, VN = false;
                    CSetpoint neutralElement = CDataSet.DataSet.SetpointsSet["50BF"]["1.NENABLE"];
                    bool result = true;

                    // The 50BF neutral enable is read only when 50BF is purchased. Otherwise it
                    // stays false.
                    if (this.m_Functions["50BF"].Activated)
                    {
                        if (!this.m_DataFlow.LoadData(neutralElement))
                        {
                            result = false;
                        }
                        else
                        {
                            neutralEnable = neutralElement.Value != 0;
                        }
                    }

                    if (result)
                    {
                        CSetpoint opt67N = CDataSet.DataSet.SetpointsSet["67N"]["CURRENTOPT"];

                        if (!this.m_DataFlow.LoadData(opt67N, 2))
                        {
                            result = false;
                        }
                        else
                        {
                            // Only a value of exactly 1 counts as IN or VN selected; any other
                            // value leaves the flag false.
                            IS = opt67N.Value == 1;
                            VN = opt67N.Next.Value == 1;
                            // When VN is set, the register after CURRENTOPT is written back and
                            // both values are reloaded. The message then reflects what the device
                            // reports after that write.
                            if (VN)
                            {
                                this.m_DataFlow.SaveData(opt67N.Next.Register, 2);
                                this.m_DataFlow.LoadData(opt67N, 2);
                                IS = opt67N.Value == 1;
                                VN = opt67N.Next.Value == 1;
                            }
                        }
                    }
                    
                    if (!result)
                    {
                        // A failed read shows the write error and blocks the save before any
                        // conflict message is built.
                        this.m_DataFlow.CommErrorHandler.ShowWriteErrorMessage();
                        return false;
                    }

                    // All active conflicts go into one message. For example, an enabled 50BF
                    // neutral element together with 67N IN gives two lines under the heading.
                    if (neutralEnable || IS || VN)
                    {
                        StringBuilder message = new StringBuilder();
                        message.AppendLine("64S cannot be Purchased when      ");
                        if (neutralEnable)
                        {
                            message.AppendLine("50BF / Neutral Enable enabled");
                        }
                        if (IS)
                        {
                            message.AppendLine("67N / IN selected");
                        }
                        if (VN)
                        {
                            message.AppendLine("67N / VN selected");
                        }
                        Utility.CMessages.ShowErrorMessage(message.ToString());
                        return false;
                    }
                }

                return true;
            }
            catch { }
            return true;
        }

        private void checkBox_F64S_CheckedChanged(object sender, EventArgs e)
        {
            // func is taken before any rows change. The restore branch below then combines the
            // selection from before this change with the saved conflicting bits.
            uint func = this.GetFunctionValue();
            // Ticking 64S stores the whole mask in m_FunctionValue before clearing the conflicting
            // bits. Unticking 64S later, at 467, restores only those bits from the stored mask and
            // keeps the rest of the current selection.
            if (this.checkBox_F64S.Checked && (func & 0x46000800) != 0)
            {
                this.m_FunctionValue = func;
                Utility.CMessages.ShowInformationMessage("If 64S is purchased, 50N, 51N, 59D and 87GD are unavailable. \n64S cannot be purchased if 67N polarizion is set to VN or \n67N operating current is set to IN or \n50BF neutral element is enabled. ", "Purchased Functions");

                this.RemoveFunctions(0x46000800);
                this.SetFunctionValue();
            }
            this.list.BeginUpdate();

            if (!this.checkBox_F64S.Checked && (this.m_FunctionValue & 0x46000800) != 0)
            {
                // Example: if the stored mask has 0x800 and the current mask lacks it,
                // SetFunctions receives current | 0x800 and checks that row again. Other rows
                // follow the current mask.
                this.SetFunctions(func | this.m_FunctionValue & 0x46000800);
            }

            // The loop below only recolors the four named rows to match the new 64S state: gray
            // while ticked and blue when unticked.
            this.m_EnableChange = true;
            for (int i = 0; i < this.list.Items.Count; i++)
            {
               
                ListViewItem item = this.list.Items[i];
                CFunction function = (CFunction)item.Tag;

                if (function.Name == "50N" || function.Name == "51N" || function.Name == "59D" || function.Name == "87GD")
                {
                    item.ForeColor = checkBox_F64S.Checked ? Color.Gray : Color.Blue;
                }
            }

            this.list.EndUpdate();
            this.m_EnableChange = false;
        }

        private void checkBox_F25_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFunctionValue();

        }

        private void checkBox_F64FB_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFunctionValue();
        }

        private void checkBox_F64FB_Click(object sender, EventArgs e)
        {
            // Click fires after the box has toggled, so Checked already holds the new state, and
            // the notice appears only when the function is turned on.
            if (this.checkBox_F64FB.Checked)
            {
                Utility.CMessages.ShowInformationMessage("Ensure field ground coupler module M-3921 is provided\nif the function is selected.", "Purchased Functions");
            }
        }

        /// <summary>
        /// Only lets a check state change while m_EnableChange is true. Otherwise the new value is
        /// reverted, so a direct click on the list never changes a selection. Code that sets
        /// Checked must raise the flag first.
        /// </summary>
        private void list_ItemCheck(object sender, ItemCheckEventArgs e)
        {
             if (!m_EnableChange)
             {
                 e.NewValue = e.CurrentValue;
             }
        }

        #region Window Form Designer

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not during finalization.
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
        /// Wires list_ItemCheck plus the F25 and F64FB handlers here. list_ItemChecked and the 64S
        /// handler are wired later, after binding. The Optional, Select All and Clear All buttons
        /// are created hidden. num_SN is capped at 65535, and the save button's Click goes to
        /// _Save_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupFunctions = new System.Windows.Forms.GroupBox();
            this.list = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.checkBox_F64S = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_SN = new BasicControls.ExUpDown();
            this.button_ResetSelect = new System.Windows.Forms.Button();
            this.button_Base = new System.Windows.Forms.Button();
            this.button_Comprehensive = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Setpoint = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_Calibration = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_FunctionValue = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_Freq = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_CT = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Optional = new System.Windows.Forms.Button();
            this.button_SelectAll = new System.Windows.Forms.Button();
            this.button_ClearAll = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_F64FB = new System.Windows.Forms.CheckBox();
            this.checkBox_F25 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SN)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // save
            //
            this.save.Location = new System.Drawing.Point(368, 379);
            this.save.Size = new System.Drawing.Size(92, 24);
            this.save.Click += new System.EventHandler(this._Save_Click);
            //
            // cancel
            //
            this.cancel.Location = new System.Drawing.Point(468, 379);
            this.cancel.Size = new System.Drawing.Size(92, 24);
            //
            // groupFunctions
            //
            this.groupFunctions.Controls.Add(this.list);
            this.groupFunctions.Location = new System.Drawing.Point(205, 4);
            this.groupFunctions.Name = "groupFunctions";
            this.groupFunctions.Size = new System.Drawing.Size(255, 358);
            this.groupFunctions.TabIndex = 2;
            this.groupFunctions.TabStop = false;
            this.groupFunctions.Text = "Regular Functions";
            //
            // list
            //
            this.list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list.CheckBoxes = true;
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.list.FullRowSelect = true;
            this.list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.list.Location = new System.Drawing.Point(8, 23);
            this.list.MultiSelect = false;
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(239, 325);
            this.list.TabIndex = 3;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            this.list.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.list_ItemCheck);

            //
            // columnHeader1
            // 
            this.columnHeader1.Text = "Functions";
            this.columnHeader1.Width = 138;
            //
            // columnHeader2
            // 
            this.columnHeader2.Text = "Status";
            this.columnHeader2.Width = 80;

            this.checkBox_F64S.AutoSize = true;
            this.checkBox_F64S.ForeColor = System.Drawing.Color.Blue;
            this.checkBox_F64S.Location = new System.Drawing.Point(18, 21);
            this.checkBox_F64S.Name = "checkBox_F64S";
            this.checkBox_F64S.Size = new System.Drawing.Size(86, 17);
            this.checkBox_F64S.TabIndex = 4;
            this.checkBox_F64S.Text = "64S function";
            this.checkBox_F64S.UseVisualStyleBackColor = false;

            
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Serial Number:";

            this.num_SN.ForeColor = System.Drawing.Color.Blue;
            this.num_SN.Location = new System.Drawing.Point(93, 21);
            this.num_SN.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_SN.Name = "num_SN";
            this.num_SN.Size = new System.Drawing.Size(87, 20);
            this.num_SN.TabIndex = 1;

            this.button_ResetSelect.Location = new System.Drawing.Point(8, 379);
            this.button_ResetSelect.Name = "button_ResetSelect";
            this.button_ResetSelect.Size = new System.Drawing.Size(189, 24);
            this.button_ResetSelect.TabIndex = 5;
            this.button_ResetSelect.Text = "Reset Purchased Functions";
            this.button_ResetSelect.UseVisualStyleBackColor = true;
            this.button_ResetSelect.Click += new System.EventHandler(this.button_ResetSelect_Click);

            this.button_Base.Location = new System.Drawing.Point(466, 10);
            this.button_Base.Name = "button_Base";
            this.button_Base.Size = new System.Drawing.Size(92, 51);
            this.button_Base.TabIndex = 4;
            this.button_Base.Text = "Base Protection Package";
            this.button_Base.UseVisualStyleBackColor = true;
            this.button_Base.Click += new System.EventHandler(this.button_Base_Click);

            this.button_Comprehensive.Location = new System.Drawing.Point(466, 69);
            this.button_Comprehensive.Name = "button_Comprehensive";
            this.button_Comprehensive.Size = new System.Drawing.Size(92, 53);
            this.button_Comprehensive.TabIndex = 7;
            this.button_Comprehensive.Text = "Comprehensive Protection Package";
            this.button_Comprehensive.UseVisualStyleBackColor = true;
            this.button_Comprehensive.Click += new System.EventHandler(this.button_Comprehensive_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label_Setpoint);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label_Calibration);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label_FunctionValue);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label_Freq);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label_CT);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.num_SN);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(189, 255);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "System";

            this.label_Setpoint.BackColor = System.Drawing.Color.White;
            this.label_Setpoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Setpoint.ForeColor = System.Drawing.Color.Navy;
            this.label_Setpoint.Location = new System.Drawing.Point(92, 223);
            this.label_Setpoint.Name = "label_Setpoint";
            this.label_Setpoint.Size = new System.Drawing.Size(87, 21);
            this.label_Setpoint.TabIndex = 12;
            this.label_Setpoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 219);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 26);
            this.label11.TabIndex = 11;
            this.label11.Text = "Setpoint\r\nChecksum:";

            this.label_Calibration.BackColor = System.Drawing.Color.White;
            this.label_Calibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Calibration.ForeColor = System.Drawing.Color.Navy;
            this.label_Calibration.Location = new System.Drawing.Point(92, 191);
            this.label_Calibration.Name = "label_Calibration";
            this.label_Calibration.Size = new System.Drawing.Size(87, 21);
            this.label_Calibration.TabIndex = 10;
            this.label_Calibration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 187);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 26);
            this.label9.TabIndex = 9;
            this.label9.Text = "Calibration\r\nChecksum:";

            this.label_FunctionValue.BackColor = System.Drawing.Color.White;
            this.label_FunctionValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_FunctionValue.ForeColor = System.Drawing.Color.Navy;
            this.label_FunctionValue.Location = new System.Drawing.Point(92, 97);
            this.label_FunctionValue.Name = "label_FunctionValue";
            this.label_FunctionValue.Size = new System.Drawing.Size(87, 21);
            this.label_FunctionValue.TabIndex = 8;
            this.label_FunctionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 26);
            this.label7.TabIndex = 7;
            this.label7.Text = "Purchased \r\nFunction Value:";
            
            this.label_Freq.BackColor = System.Drawing.Color.White;
            this.label_Freq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Freq.ForeColor = System.Drawing.Color.Navy;
            this.label_Freq.Location = new System.Drawing.Point(92, 158);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(87, 21);
            this.label_Freq.TabIndex = 6;
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 26);
            this.label5.TabIndex = 5;
            this.label5.Text = "Nominal\r\nFrequency:";
            
            this.label_CT.BackColor = System.Drawing.Color.White;
            this.label_CT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_CT.ForeColor = System.Drawing.Color.Navy;
            this.label_CT.Location = new System.Drawing.Point(92, 128);
            this.label_CT.Name = "label_CT";
            this.label_CT.Size = new System.Drawing.Size(87, 21);
            this.label_CT.TabIndex = 4;
            this.label_CT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "C.T.Rating:";

            
            this.button_Optional.Location = new System.Drawing.Point(466, 239);
            this.button_Optional.Name = "button_Optional";
            this.button_Optional.Size = new System.Drawing.Size(92, 51);
            this.button_Optional.TabIndex = 9;
            this.button_Optional.Text = "Optional Protection Package";
            this.button_Optional.UseVisualStyleBackColor = true;
            this.button_Optional.Visible = false;
            this.button_Optional.Click += new System.EventHandler(this.button_Optional_Click);
            //
            // button_SelectAll
            //
            this.button_SelectAll.Location = new System.Drawing.Point(466, 298);
            this.button_SelectAll.Name = "button_SelectAll";
            this.button_SelectAll.Size = new System.Drawing.Size(92, 28);
            this.button_SelectAll.TabIndex = 10;
            this.button_SelectAll.Text = "Select All";
            this.button_SelectAll.UseVisualStyleBackColor = true;
            this.button_SelectAll.Visible = false;
            this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
            //
            // button_ClearAll
            //
            this.button_ClearAll.Location = new System.Drawing.Point(466, 332);
            this.button_ClearAll.Name = "button_ClearAll";
            this.button_ClearAll.Size = new System.Drawing.Size(92, 28);
            this.button_ClearAll.TabIndex = 11;
            this.button_ClearAll.Text = "Clear All";
            this.button_ClearAll.UseVisualStyleBackColor = true;
            this.button_ClearAll.Visible = false;
            this.button_ClearAll.Click += new System.EventHandler(this.button_ClearAll_Click);

			this.groupBox2.Controls.Add(this.checkBox_F64FB);
			this.groupBox2.Controls.Add(this.checkBox_F25);
			this.groupBox2.Controls.Add(this.checkBox_F64S);
			this.groupBox2.Location = new System.Drawing.Point(8, 265);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(189, 97);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Optional Package";

			this.checkBox_F64FB.AutoSize = true;
			this.checkBox_F64FB.ForeColor = System.Drawing.Color.Blue;
			this.checkBox_F64FB.Location = new System.Drawing.Point(18, 67);
			this.checkBox_F64FB.Name = "checkBox_F64FB";
			this.checkBox_F64FB.Size = new System.Drawing.Size(97, 17);
			this.checkBox_F64FB.TabIndex = 6;
			this.checkBox_F64FB.Text = "64F/B function";
			this.checkBox_F64FB.UseVisualStyleBackColor = false;
			this.checkBox_F64FB.Click += new System.EventHandler(this.checkBox_F64FB_Click);
			this.checkBox_F64FB.CheckedChanged += new System.EventHandler(this.checkBox_F64FB_CheckedChanged);

			this.checkBox_F25.AutoSize = true;
                this.checkBox_F25.ForeColor = System.Drawing.Color.Blue;
			this.checkBox_F25.Location = new System.Drawing.Point(18, 44);
			this.checkBox_F25.Name = "checkBox_F25";
			this.checkBox_F25.Size = new System.Drawing.Size(79, 17);
			this.checkBox_F25.TabIndex = 5;
			this.checkBox_F25.Text = "25 function";
			this.checkBox_F25.UseVisualStyleBackColor = false;
			this.checkBox_F25.CheckedChanged += new System.EventHandler(this.checkBox_F25_CheckedChanged);
			//
			// label3
			//
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(1, 370);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(567, 2);
			this.label3.TabIndex = 13;
			//
			// FormPurchasedFunctions
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(567, 409);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.button_ClearAll);
			this.Controls.Add(this.button_SelectAll);
			this.Controls.Add(this.button_Optional);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupFunctions);
			this.Controls.Add(this.button_Base);
			this.Controls.Add(this.button_Comprehensive);
			this.Controls.Add(this.button_ResetSelect);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormPurchasedFunctions";
			this.Text = "Purchased Functions";
			this.Controls.SetChildIndex(this.button_ResetSelect, 0);
			this.Controls.SetChildIndex(this.button_Comprehensive, 0);
			this.Controls.SetChildIndex(this.button_Base, 0);
			this.Controls.SetChildIndex(this.save, 0);
			this.Controls.SetChildIndex(this.cancel, 0);
			this.Controls.SetChildIndex(this.groupFunctions, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.button_Optional, 0);
			this.Controls.SetChildIndex(this.button_SelectAll, 0);
			this.Controls.SetChildIndex(this.button_ClearAll, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.groupFunctions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.num_SN)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
        #endregion
    }
}
