/*
 * Setpoint dialog for the "64S" setpoint group. OnInitialize loads that group and binds the edit,
 * option, enable and I/O controls to its entries, then runs enable1_Click so the enabled states
 * match the loaded values. The alarm outputs follow the two 20Hz minimum option buttons, and
 * saving also writes "59N" "20HZINJ" when "1.E" is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DeviceDataSet;
using Setpoint;

using BasicControls;

namespace M3425AE
{
    public class FormF64SNew : FormSetpointsBase
    {
        private IContainer components;
        protected GroupBox groupBox1;
        private OptionControl option_Inhibit;
        protected EditControl edit_Pickup2;
        protected EditControl edit_Delay1;
        protected EditControl edit_Pickup1;
        protected ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private GroupBox group_20Hz;
        private OptionControl optionControl_VN20min;
        protected EditControl editControl_VN20min;
        protected Outputs outputs_Alarm;
        private OptionControl optionControl_IN20min;
        protected EditControl editControl_IN20min;
        private Label label1;
        private OptionControl option_UnderFrequency;

        public FormF64SNew()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // If loading or binding throws, the dialog closes instead of staying open half bound.
            try
            {
                LoadSetpoints("64S");
                BindingSetpoint(null);
            }
            catch
            {
                this.Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            base.BindingIO(enable1, inputs1, outputs1, "1");
            edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            edit_Delay1.BindingSetpoint(m_Setpoints["1.DL"]);

            option_Inhibit.BindingSetpoint(m_Setpoints["1.OPTION"]);
            edit_Pickup2.BindingSetpoint(m_Setpoints["1.INHIBIT"]);

            // Four option controls share the single "1.OPTION" setpoint, and InitializeComponent
            // gives three of them distinct BitField values (1, 4 and 5). Here the setpoint that
            // option_Inhibit returns is handed on to option_UnderFrequency.
            CSetpoint sp=option_Inhibit.BindingSetpoint(m_Setpoints["1.OPTION"]);
            option_UnderFrequency.BindingSetpoint(sp);

            optionControl_IN20min.BindingSetpoint(m_Setpoints["1.OPTION"]);
            optionControl_VN20min.BindingSetpoint(m_Setpoints["1.OPTION"]);
            editControl_VN20min.BindingSetpoint(m_Setpoints["VNMIN"]);
            editControl_IN20min.BindingSetpoint(m_Setpoints["INMIN"]);
            outputs_Alarm.BindingSetpoint(m_Setpoints["ALARM.O"], m_Setpoints["ALARM.OE"]);

            // The handler ignores its arguments, so null is passed here.
            enable1_Click(null, null);
        }

        private void save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
            // Only when "1.E" reads as enabled is "20HZINJ" in the "59N" set forced to 1 and saved
            // as well.
            if (CFunction.IsEnabled(m_Setpoints["1.E"].Value))
            {
                CDataSet.DataSet.SetpointsSet["59N"]["20HZINJ"].Value = 1;
                CDataSet.DataSet.DataFlow.SaveData(CDataSet.DataSet.SetpointsSet["59N"]["20HZINJ"]);
            }
        }

        private void enable1_Click(object sender, EventArgs e)
        {
            // These two controls are disabled every time the handler runs, whatever the enable
            // button shows.
            option_Inhibit.Enabled = false;
            edit_Pickup2.Enabled = false;
            optionControl_VN20min_ControlChanged(null);
        }

        private void optionControl_VN20min_ControlChanged(Control control)
        {
            // Both 20Hz option controls raise this handler, so the alarm outputs stay enabled
            // while either VN20min or IN20min is checked.
            if (optionControl_IN20min.RadioButtonEnable.Checked || optionControl_VN20min.RadioButtonEnable.Checked)
                outputs_Alarm.Enabled = true;
            else
                outputs_Alarm.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.option_Inhibit = new BasicControls.OptionControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.group_20Hz = new System.Windows.Forms.GroupBox();
            this.optionControl_VN20min = new BasicControls.OptionControl();
            this.editControl_VN20min = new BasicControls.EditControl();
            this.outputs_Alarm = new M3425AE.Outputs();
            this.optionControl_IN20min = new BasicControls.OptionControl();
            this.editControl_IN20min = new BasicControls.EditControl();
            this.option_UnderFrequency = new BasicControls.OptionControl();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.group_20Hz.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(662, 558);
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(796, 558);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_Inhibit);
            this.groupBox1.Controls.Add(this.option_UnderFrequency);
            this.groupBox1.Controls.Add(this.edit_Pickup2);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(915, 284);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(127, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 21);
            this.label1.TabIndex = 18;
            this.label1.Text = "Frequency Inhibit (10-40Hz): ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // option_Inhibit
            // 
            this.option_Inhibit.AssociatedControl = this.edit_Pickup2;
            this.option_Inhibit.ForeColor = System.Drawing.Color.Navy;
            this.option_Inhibit.Location = new System.Drawing.Point(650, 88);
            this.option_Inhibit.Margin = new System.Windows.Forms.Padding(6);
            this.option_Inhibit.Name = "option_Inhibit";
            this.option_Inhibit.Size = new System.Drawing.Size(192, 26);
            this.option_Inhibit.TabIndex = 9;
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Undervoltage Inhibit:";
            this.edit_Pickup2.EditboxWidth = 90;
            this.edit_Pickup2.Location = new System.Drawing.Point(40, 86);
            this.edit_Pickup2.Margin = new System.Windows.Forms.Padding(6);
            this.edit_Pickup2.MinmumTextWidth = 30;
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(649, 32);
            this.edit_Pickup2.TabIndex = 6;
            this.edit_Pickup2.Unit = "V";
            // 
            // group_20Hz
            // 
            this.group_20Hz.Controls.Add(this.optionControl_VN20min);
            this.group_20Hz.Controls.Add(this.outputs_Alarm);
            this.group_20Hz.Controls.Add(this.optionControl_IN20min);
            this.group_20Hz.Controls.Add(this.editControl_VN20min);
            this.group_20Hz.Controls.Add(this.editControl_IN20min);
            this.group_20Hz.Location = new System.Drawing.Point(13, 325);
            this.group_20Hz.Name = "group_20Hz";
            this.group_20Hz.Size = new System.Drawing.Size(915, 225);
            this.group_20Hz.TabIndex = 16;
            this.group_20Hz.TabStop = false;
            this.group_20Hz.Text = "20Hz Gen Output Fuse Failure";
            // 
            // optionControl_VN20min
            // 
            this.optionControl_VN20min.AssociatedControl = this.editControl_VN20min;
            this.optionControl_VN20min.BitField = ((ushort)(4));
            this.optionControl_VN20min.ForeColor = System.Drawing.Color.Navy;
            this.optionControl_VN20min.Location = new System.Drawing.Point(654, 33);
            this.optionControl_VN20min.Margin = new System.Windows.Forms.Padding(6);
            this.optionControl_VN20min.Name = "optionControl_VN20min";
            this.optionControl_VN20min.Size = new System.Drawing.Size(190, 24);
            this.optionControl_VN20min.TabIndex = 19;
            this.optionControl_VN20min.ControlChanged += new Utility.Event_ControlChanged(this.optionControl_VN20min_ControlChanged);
            // 
            // editControl_VN20min
            // 
            this.editControl_VN20min.Caption = "VN20min:";
            this.editControl_VN20min.EditboxWidth = 90;
            this.editControl_VN20min.Location = new System.Drawing.Point(85, 31);
            this.editControl_VN20min.Margin = new System.Windows.Forms.Padding(6);
            this.editControl_VN20min.MinmumTextWidth = 30;
            this.editControl_VN20min.Name = "editControl_VN20min";
            this.editControl_VN20min.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editControl_VN20min.Size = new System.Drawing.Size(608, 32);
            this.editControl_VN20min.TabIndex = 16;
            this.editControl_VN20min.Unit = "V";
            // 
            // outputs_Alarm
            // 
            this.outputs_Alarm.Caption = "Alarm Outputs";
            this.outputs_Alarm.Location = new System.Drawing.Point(6, 94);
            this.outputs_Alarm.Margin = new System.Windows.Forms.Padding(9);
            this.outputs_Alarm.Name = "outputs_Alarm";
            this.outputs_Alarm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs_Alarm.Size = new System.Drawing.Size(504, 117);
            this.outputs_Alarm.TabIndex = 16;
            // 
            // optionControl_IN20min
            // 
            this.optionControl_IN20min.AssociatedControl = this.editControl_IN20min;
            this.optionControl_IN20min.BitField = ((ushort)(5));
            this.optionControl_IN20min.ForeColor = System.Drawing.Color.Navy;
            this.optionControl_IN20min.Location = new System.Drawing.Point(654, 65);
            this.optionControl_IN20min.Margin = new System.Windows.Forms.Padding(6);
            this.optionControl_IN20min.Name = "optionControl_IN20min";
            this.optionControl_IN20min.Size = new System.Drawing.Size(192, 26);
            this.optionControl_IN20min.TabIndex = 18;
            this.optionControl_IN20min.ControlChanged += new Utility.Event_ControlChanged(this.optionControl_VN20min_ControlChanged);
            // 
            // editControl_IN20min
            // 
            this.editControl_IN20min.Caption = "IN20min:";
            this.editControl_IN20min.EditboxWidth = 90;
            this.editControl_IN20min.Location = new System.Drawing.Point(85, 63);
            this.editControl_IN20min.Margin = new System.Windows.Forms.Padding(6);
            this.editControl_IN20min.MinmumTextWidth = 30;
            this.editControl_IN20min.Name = "editControl_IN20min";
            this.editControl_IN20min.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editControl_IN20min.Size = new System.Drawing.Size(608, 32);
            this.editControl_IN20min.TabIndex = 17;
            this.editControl_IN20min.Unit = "mA";
            // 
            // option_UnderFrequency
            // 
            this.option_UnderFrequency.BitField = ((ushort)(1));
            this.option_UnderFrequency.ForeColor = System.Drawing.Color.Navy;
            this.option_UnderFrequency.Location = new System.Drawing.Point(419, 20);
            this.option_UnderFrequency.Margin = new System.Windows.Forms.Padding(6);
            this.option_UnderFrequency.Name = "option_UnderFrequency";
            this.option_UnderFrequency.Size = new System.Drawing.Size(296, 26);
            this.option_UnderFrequency.TabIndex = 17;
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.EditboxWidth = 90;
            this.edit_Delay1.Location = new System.Drawing.Point(40, 118);
            this.edit_Delay1.Margin = new System.Windows.Forms.Padding(6);
            this.edit_Delay1.MinmumTextWidth = 30;
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(649, 32);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.EditboxWidth = 90;
            this.edit_Pickup1.Location = new System.Drawing.Point(40, 54);
            this.edit_Pickup1.Margin = new System.Windows.Forms.Padding(6);
            this.edit_Pickup1.MinmumTextWidth = 30;
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(649, 32);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "mA";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(744, 20);
            this.enable1.Margin = new System.Windows.Forms.Padding(4);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(105, 39);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable1_Click);
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(527, 154);
            this.inputs1.Margin = new System.Windows.Forms.Padding(9);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(324, 112);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(13, 152);
            this.outputs1.Margin = new System.Windows.Forms.Padding(9);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(504, 117);
            this.outputs1.TabIndex = 4;
            // 
            // FormF64SNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(941, 607);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.group_20Hz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF64SNew";
            this.Text = "64S: 100% Stator Ground";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.group_20Hz, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.groupBox1.ResumeLayout(false);
            this.group_20Hz.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
