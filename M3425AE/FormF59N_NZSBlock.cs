/*
 * Edits the 59N neutral overvoltage setpoints for three elements. The three tabs share one panel
 * of controls, which is rebound to the chosen element. OnInitialize reads the 25 (sync) and
 * VT-configuration setpoints to decide whether VX or 3V0 can be picked as the zero-sequence
 * source. It then loads the 59N group and binds element 1. Changing tabs shifts the bit indices of
 * the shared NZSENABLE option controls and rebinds. The enable button and the ZS option handlers
 * keep the dependent controls enabled only when their prerequisites are on, and Save writes
 * everything back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DeviceDataSet;

using BaseCls = BasicControls;
using UtilityCls = Utility;

namespace M3425AE
{
    public class FormF59N_NZSBlock : FormSetpointsBase
    {
        /// <summary>
        /// Enable setpoints of elements 1–3. enable_Click reads them to decide whether the shared
        /// 20 Hz setting group is usable, so they must be set before it runs.
        /// </summary>
        private Setpoint.CSetpoint e1;
        private Setpoint.CSetpoint e2;
        private Setpoint.CSetpoint e3;

        /// <summary>
        /// Availability of each zero-sequence source, computed once in OnInitialize. They control
        /// the VX/3V0 radio buttons, the tooltip text and the check in
        /// option_ZSEnable_ControlChanged.
        /// </summary>
        private bool VX_Enable = false;
        private bool V0_Enable = false;
        private bool F64S_Enable = false;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        protected BaseCls.EditControl edit_Delay1;
        protected BaseCls.EditControl edit_Pickup1;
        protected BaseCls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private GroupBox group_Setting;
        private BasicControls.OptionControl option_20Hz;
        private Label label1;
        private TabControl pages;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Panel pannel;
        protected BaseCls.EditControl edit_NSBlock;
        protected BaseCls.EditControl edit_ZSBlock;
        private BasicControls.OptionControl option_ZSEnable;
        private BasicControls.OptionControl option_NSEnable;
        private Label label_ZSSelect;
        private BasicControls.OptionControl option_ZSSelect;
        private ToolTip toolTip;

        public FormF59N_NZSBlock()
        {
            InitializeComponent();

        }

        protected override void OnInitialize()
        {
            try
            {
                Setpoint.CSetpoint e64 = CDataSet.DataSet.SetpointsSet["25"]["D.E"];
                CDataSet.DataSet.DataFlow.LoadData(e64, 2);
                // The two 25 setpoints are ORed, so VX is available only when neither is enabled.
                VX_Enable = !CFunction.IsEnabled(e64.Value | e64.Next.Value);

                Setpoint.CSetpoint g94 = CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"];
                // Only a VTCONFIG value of 1 allows 3V0, which the tooltip describes as
                // Line-Ground.
                V0_Enable = (g94.Value == 1);

                LoadSetpoints("59N");

                BindingSetpoint("1");

                option_20Hz.BindingSetpoint(m_Setpoints["20HZINJ"]);

                e1 = m_Setpoints["1.E"];
                e2 = m_Setpoints["2.E"];
                e3 = m_Setpoints["3.E"];

                // Called only after e1–e3 are assigned and element 1 is bound, so the group and
                // the ZS controls start in the right state.
                enable_Click(null, null);

                option_ZSEnable_ControlChanged(null);

                // Greys out whichever source is unavailable. With both unavailable, the check in
                // option_ZSEnable_ControlChanged also turns ZS inhibit off.
                option_ZSSelect.RadioButtonEnable.Enabled = VX_Enable;
                option_ZSSelect.RadioButtonDisable.Enabled = V0_Enable;

                String str = "";
                if (!VX_Enable)
                {
                    str = "VX cannot be selected if 25 (Sync) function is enabled. ";
                }

                if (!V0_Enable)
                {
                    // Each reason that applies is added, with a newline between two. If both
                    // sources are available the string stays empty and the tooltips show no text.
                    str = str + (str.Length > 0 ? "\n" : "") + "3V0 can only be used with Line-Ground VT configuration.";
                }

                toolTip.SetToolTip(option_ZSSelect.RadioButtonDisable, str);
                toolTip.SetToolTip(option_ZSSelect.RadioButtonEnable, str);
                toolTip.SetToolTip(option_ZSEnable.RadioButtonDisable, str);
                toolTip.SetToolTip(option_ZSEnable.RadioButtonEnable, str);

                // Check F64S_Real exist or not
                if (CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"] != null)
                {
                    // Get 64S element setpoint
                    Setpoint.CSetpoint e64S = CDataSet.DataSet.SetpointsSet["64S"]["1.E"];
                    CDataSet.DataSet.DataFlow.LoadData(e64S, 1);
                    // A 64S enable state turns this flag false, which locks the 20 Hz injection
                    // "disable" choice.
                    F64S_Enable = !CFunction.IsEnabled(e64S.Value);

                    // Allow disabling 20Hz injection mode only while 64S is not enabled
                    option_20Hz.RadioButtonDisable.Enabled = F64S_Enable;
                }
            }
            catch
            {
                // Any failure while reading setpoints closes the form instead of leaving it
                // half-bound.
                Close();
            }
        }

        /// <summary>
        /// Each pair is read by position: the delay is the setpoint after id.PU, and ZS inhibit is
        /// the one after id.NS. The NS and ZS enable options both bind NZSENABLE and are told apart
        /// by their BitField. The ZS source selection uses the setpoint after NZSENABLE.
        /// </summary>
        protected override void BindingSetpoint(String id)
        {
            // Bingding IO
            BindingIO(enable1, inputs1, outputs1, id);

            Setpoint.CSetpoint setpoint;

            // Binding settings
            setpoint = edit_Pickup1.BindingSetpoint(m_Setpoints[id + ".PU"]);
            edit_Delay1.BindingSetpoint(setpoint.Next);

            setpoint = edit_NSBlock.BindingSetpoint(m_Setpoints[id + ".NS"]);
            edit_ZSBlock.BindingSetpoint(setpoint.Next);

            setpoint = option_NSEnable.BindingSetpoint(m_Setpoints["NZSENABLE"]);
            option_ZSEnable.BindingSetpoint(setpoint);
            option_ZSSelect.BindingSetpoint(setpoint.Next);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            // Save setpoints
            SaveSetpoints();
        }

        /// <summary>
        /// The 20 Hz group stays usable while any of the three elements has its enable bit set, not
        /// just the one on screen.
        /// </summary>
        private void enable_Click(object sender, EventArgs e)
        {
            // panel page1 setting's turn on/off
            group_Setting.Enabled = ((e1.Value & (1 << CFunction.SetpointEnableBitField)) != 0) ||
                                    ((e2.Value & (1 << CFunction.SetpointEnableBitField)) != 0) ||
                                    ((e3.Value & (1 << CFunction.SetpointEnableBitField)) != 0);

            // The ZS inhibit controls need both the current element enabled and ZS inhibit turned
            // on.
            edit_ZSBlock.Enabled = enable1.Value ? option_ZSEnable.Value : false;
            option_ZSSelect.Enabled = enable1.Value ? option_ZSEnable.Value : false;
            label_ZSSelect.Enabled = enable1.Value ? option_ZSEnable.Value : false;
        }

        /// <summary>
        /// The bit fields must change before rebinding so the options read the right element's
        /// bits. For example, tab #2 gives index 1: NS bit 1, ZS enable bit 4, select bit 1, and
        /// Tag "2" binds "2.PU" and "2.NS". The designer value of 3 for option_ZSEnable matches
        /// index 0.
        /// </summary>
        private void pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = pages.SelectedIndex;

            option_NSEnable.BitField = index;
            option_ZSEnable.BitField = index + 3;
            option_ZSSelect.BitField = index;

            BindingSetpoint((String)pages.TabPages[index].Tag);
        }

        private void option_ZSEnable_ControlChanged(Control control)
        {
            option_ZSSelect.Enabled = option_ZSEnable.Enabled ? option_ZSEnable.Value : false;
            label_ZSSelect.Enabled = option_ZSEnable.Enabled ? option_ZSEnable.Value : false;

            // Turning ZS inhibit on with no usable source is refused: the user gets an error and
            // the option is reset to off.
            if (!VX_Enable && !V0_Enable && option_ZSEnable.Value)
            {
                MessageBox.Show(this, "VX can only be used while 25 (Sync) function is enabled.   \n" +
                    "3V0 can only be used with Line-Ground VT configuration.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                option_ZSEnable.Value = false;
            }
        }

        /// <summary>
        /// Wired to EnabledChanged on both the label and the option. It reapplies the rule whenever
        /// something else, such as the enable button's group, re-enables them, so they never stay
        /// enabled while ZS inhibit is off. Setting Enabled to its current value raises no further
        /// event, so the two handlers settle.
        /// </summary>
        private void label_ZSSelect_EnabledChanged(object sender, EventArgs e)
        {
            label_ZSSelect.Enabled = option_ZSEnable.Enabled ? option_ZSEnable.Value : false;
            option_ZSSelect.Enabled = option_ZSEnable.Enabled ? option_ZSEnable.Value : false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.pannel = new System.Windows.Forms.Panel();
            this.label_ZSSelect = new System.Windows.Forms.Label();
            this.option_ZSSelect = new BasicControls.OptionControl();
            this.option_ZSEnable = new BasicControls.OptionControl();
            this.edit_ZSBlock = new BasicControls.EditControl();
            this.option_NSEnable = new BasicControls.OptionControl();
            this.edit_NSBlock = new BasicControls.EditControl();
            this.outputs1 = new M3425AE.Outputs();
            this.inputs1 = new M3425AE.Inputs();
            this.group_Setting = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.option_20Hz = new BasicControls.OptionControl();
            this.pages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pannel.SuspendLayout();
            this.group_Setting.SuspendLayout();
            this.pages.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(406, 276);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(496, 276);
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(37, 25);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(418, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(38, 4);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "V";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.pannel;
            this.enable1.Location = new System.Drawing.Point(492, 4);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable_Click);
            // 
            // pannel
            // 
            this.pannel.Controls.Add(this.label_ZSSelect);
            this.pannel.Controls.Add(this.option_ZSSelect);
            this.pannel.Controls.Add(this.option_ZSEnable);
            this.pannel.Controls.Add(this.option_NSEnable);
            this.pannel.Controls.Add(this.edit_NSBlock);
            this.pannel.Controls.Add(this.edit_ZSBlock);
            this.pannel.Controls.Add(this.edit_Delay1);
            this.pannel.Controls.Add(this.edit_Pickup1);
            this.pannel.Controls.Add(this.outputs1);
            this.pannel.Controls.Add(this.enable1);
            this.pannel.Controls.Add(this.inputs1);
            this.pannel.Location = new System.Drawing.Point(11, 34);
            this.pannel.Margin = new System.Windows.Forms.Padding(0);
            this.pannel.Name = "pannel";
            this.pannel.Size = new System.Drawing.Size(566, 185);
            this.pannel.TabIndex = 0;
            // 
            // label_ZSSelect
            // 
            this.label_ZSSelect.Location = new System.Drawing.Point(0, 90);
            this.label_ZSSelect.Name = "label_ZSSelect";
            this.label_ZSSelect.Size = new System.Drawing.Size(150, 18);
            this.label_ZSSelect.TabIndex = 12;
            this.label_ZSSelect.Text = "Zero Seq. Voltage Selection:";
            this.label_ZSSelect.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_ZSSelect.EnabledChanged += new System.EventHandler(this.label_ZSSelect_EnabledChanged);
            // 
            // option_ZSSelect
            // 
            this.option_ZSSelect.DisableCaption = "3V0";
            this.option_ZSSelect.EnableCaption = "VX";
            this.option_ZSSelect.ForeColor = System.Drawing.Color.Navy;
            this.option_ZSSelect.Location = new System.Drawing.Point(154, 90);
            this.option_ZSSelect.Name = "option_ZSSelect";
            this.option_ZSSelect.Size = new System.Drawing.Size(198, 16);
            this.option_ZSSelect.TabIndex = 11;
            this.option_ZSSelect.EnabledChanged += new System.EventHandler(this.label_ZSSelect_EnabledChanged);
            // 
            // option_ZSEnable
            // 
            this.option_ZSEnable.AssociatedControl = this.edit_ZSBlock;
            this.option_ZSEnable.BitField = 3;
            this.option_ZSEnable.ForeColor = System.Drawing.Color.Navy;
            this.option_ZSEnable.Location = new System.Drawing.Point(433, 70);
            this.option_ZSEnable.Name = "option_ZSEnable";
            this.option_ZSEnable.Size = new System.Drawing.Size(129, 17);
            this.option_ZSEnable.TabIndex = 10;
            this.option_ZSEnable.ControlChanged += new Utility.Event_ControlChanged(this.option_ZSEnable_ControlChanged);
            // 
            // edit_ZSBlock
            // 
            this.edit_ZSBlock.Caption = "Zero Seq. Voltage Inhibit (<):";
            this.edit_ZSBlock.Location = new System.Drawing.Point(1, 67);
            this.edit_ZSBlock.Name = "edit_ZSBlock";
            this.edit_ZSBlock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_ZSBlock.Size = new System.Drawing.Size(454, 20);
            this.edit_ZSBlock.TabIndex = 8;
            this.edit_ZSBlock.Unit = "%";
            // 
            // option_NSEnable
            // 
            this.option_NSEnable.AssociatedControl = this.edit_NSBlock;
            this.option_NSEnable.ForeColor = System.Drawing.Color.Navy;
            this.option_NSEnable.Location = new System.Drawing.Point(433, 48);
            this.option_NSEnable.Name = "option_NSEnable";
            this.option_NSEnable.Size = new System.Drawing.Size(129, 17);
            this.option_NSEnable.TabIndex = 9;
            // 
            // edit_NSBlock
            // 
            this.edit_NSBlock.Caption = "Neg. Seq. Voltage Inhibit (>):";
            this.edit_NSBlock.Location = new System.Drawing.Point(3, 46);
            this.edit_NSBlock.Name = "edit_NSBlock";
            this.edit_NSBlock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_NSBlock.Size = new System.Drawing.Size(452, 20);
            this.edit_NSBlock.TabIndex = 7;
            this.edit_NSBlock.Unit = "%";
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(3, 109);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 5;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(345, 109);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 6;
            // 
            // group_Setting
            // 
            this.group_Setting.Controls.Add(this.label1);
            this.group_Setting.Controls.Add(this.option_20Hz);
            this.group_Setting.Location = new System.Drawing.Point(8, 230);
            this.group_Setting.Name = "group_Setting";
            this.group_Setting.Size = new System.Drawing.Size(572, 40);
            this.group_Setting.TabIndex = 14;
            this.group_Setting.TabStop = false;
            this.group_Setting.Text = "Setting";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "20Hz Injection Mode:";
            // 
            // option_20Hz
            // 
            this.option_20Hz.ForeColor = System.Drawing.Color.Navy;
            this.option_20Hz.Location = new System.Drawing.Point(202, 16);
            this.option_20Hz.Name = "option_20Hz";
            this.option_20Hz.Size = new System.Drawing.Size(240, 18);
            this.option_20Hz.TabIndex = 0;
            // 
            // pages
            // 
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Controls.Add(this.tabPage3);
            this.pages.Location = new System.Drawing.Point(6, 8);
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(574, 216);
            this.pages.TabIndex = 15;
            this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(566, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = " #1 ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(566, 190);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = " #2 ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(566, 190);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "3";
            this.tabPage3.Text = " #3 ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Zero Sequence Voltage:";
            // 
            // FormF59N_NZSBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 305);
            this.Controls.Add(this.pannel);
            this.Controls.Add(this.pages);
            this.Controls.Add(this.group_Setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF59N_NZSBlock";
            this.Text = "59N: Neutral Overvoltage";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.group_Setting, 0);
            this.Controls.SetChildIndex(this.pages, 0);
            this.Controls.SetChildIndex(this.pannel, 0);
            this.pannel.ResumeLayout(false);
            this.group_Setting.ResumeLayout(false);
            this.group_Setting.PerformLayout();
            this.pages.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
