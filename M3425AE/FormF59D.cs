/*
 * A dialog that edits the "59D" setpoints of a device. OnInitialize loads the setpoint group and
 * binds each control to its setpoint, and it closes the form if either step throws. The Save
 * handler checks the line-side voltage choice against the "25" enable setpoints and the SYSTEM
 * VTCONFIG value before it calls SaveSetpoints. BindingSetpoint must run before Save, because it
 * sets the m_Enable field that the handler reads.
 */
using System;

namespace M3425AE
{
    public class FormF59D : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private System.Windows.Forms.Label label1;
        private BasicControls.OptionControl option_Voltage;
        protected BasicControls.EditControl edit_VoltageBlock;
        private BasicControls.OptionControl option_Block;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Set by BindingIO in BindingSetpoint and read with its next two setpoints on Save, so it
        /// stays null until binding has run.
        /// </summary>
        private Setpoint.CSetpoint m_Enable;

        public FormF59D()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("59D");

                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            /* voltage option */
            Setpoint.CSetpoint setpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["25"]["D.E"];
            DeviceDataSet.CDataSet.DataSet.DataFlow.LoadData(setpoint, 2);
            // Function 25 counts as enabled when its setpoint value OR-ed with the next setpoint's
            // value passes IsEnabled, and in that case the VX radio button is disabled.
            option_Voltage.RadioButtonEnable.Enabled = !DeviceDataSet.CFunction.IsEnabled(setpoint.Value | setpoint.Next.Value);

            m_Enable = BindingIO(enable1, inputs1, outputs1, "1");

            // Each BindingSetpoint returns the setpoint it bound, so its Next is the adjacent
            // setpoint: the delay follows 1.RATIO and the voltage block follows 1.PSBLOCK.
            setpoint = edit_Pickup1.BindingSetpoint(m_Setpoints["1.RATIO"]);
            setpoint = edit_Delay1.BindingSetpoint(setpoint.Next);
            option_Voltage.BindingSetpoint(m_Setpoints["1.VOPTION"]);
            setpoint = option_Block.BindingSetpoint(m_Setpoints["1.PSBLOCK"]);
            edit_VoltageBlock.BindingSetpoint(setpoint.Next);
        }

        #region Overrides
        private void _Save_Click(object sender, EventArgs e)
        {
            Setpoint.CSetpoint voption = m_Setpoints["1.VOPTION"];
            // True if the enable setpoint or either of the two setpoints after it changed.
            bool changed = m_Enable.IsChanged || m_Enable.Next.IsChanged || m_Enable.Next.Next.IsChanged;
            bool enabled = DeviceDataSet.CFunction.IsEnabled(m_Enable);
            if (!CheckVOption(voption, voption.IsChanged & enabled | changed))
            {
                // A failed check returns before SaveSetpoints, so nothing is saved.
                return;
            }

            SaveSetpoints();
        }

        private bool CheckVOption(Setpoint.CSetpoint voption, bool enabled)
        {
            // Value 1 is the VX choice, which is rejected while function 25 is enabled.
            if (voption.Value == 1)
            {
                Setpoint.CSetpoint setpoint = DeviceDataSet.CDataSet.DataSet.SetpointsSet["25"]["D.E"];
                // The 25 setpoints are reloaded here, so the check uses current data rather than
                // the state seen at binding time.
                DeviceDataSet.CDataSet.DataSet.DataFlow.LoadData(setpoint, 2);
                if (DeviceDataSet.CFunction.IsEnabled(setpoint.Value | setpoint.Next.Value))
                {
                    Utility.CMessages.ShowErrorMessage(
"59D/Vx Line Side Voltage cannot be used when 25 function is enabled.    \nDisable 25 function and try again. ");
                    return false;
                }
            }
            else if (DeviceDataSet.CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"].Value != 1)
            {
                Utility.CMessages.ShowErrorMessage(
"59D/3V0 Line Side Voltage can be used only with Line to Ground configuration.    \nChange VT configuration and try again. ");
                return false;
            }
            
            return true;
        }
        #endregion

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.option_Block = new BasicControls.OptionControl();
            this.edit_VoltageBlock = new BasicControls.EditControl();
            this.label1 = new System.Windows.Forms.Label();
            this.option_Voltage = new BasicControls.OptionControl();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(405, 195);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(495, 195);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.option_Block);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_Voltage);
            this.groupBox1.Controls.Add(this.edit_VoltageBlock);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 185);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // option_Block
            // 
            this.option_Block.AssociatedControl = this.edit_VoltageBlock;
            this.option_Block.ForeColor = System.Drawing.Color.Navy;
            this.option_Block.Location = new System.Drawing.Point(425, 79);
            this.option_Block.Name = "option_Block";
            this.option_Block.Size = new System.Drawing.Size(140, 17);
            this.option_Block.TabIndex = 9;
            // 
            // edit_VoltageBlock
            // 
            this.edit_VoltageBlock.Caption = "Pos. Seq. Voltage Block:";
            this.edit_VoltageBlock.Location = new System.Drawing.Point(8, 78);
            this.edit_VoltageBlock.Name = "edit_VoltageBlock";
            this.edit_VoltageBlock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_VoltageBlock.Size = new System.Drawing.Size(439, 21);
            this.edit_VoltageBlock.TabIndex = 6;
            this.edit_VoltageBlock.Unit = "V";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Line Side Voltage:";
            // 
            // option_Voltage
            // 
            this.option_Voltage.DisableCaption = "3V0";
            this.option_Voltage.EnableCaption = "VX";
            this.option_Voltage.ForeColor = System.Drawing.Color.Navy;
            this.option_Voltage.Location = new System.Drawing.Point(147, 16);
            this.option_Voltage.Name = "option_Voltage";
            this.option_Voltage.Size = new System.Drawing.Size(234, 16);
            this.option_Voltage.TabIndex = 7;
            this.toolTip.SetToolTip(this.option_Voltage, "VX cannot be selected if 25 (Sync) function is enabled.");
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(35, 57);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(412, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Ratio (VX/VN):";
            this.edit_Pickup1.Location = new System.Drawing.Point(29, 36);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(418, 22);
            this.edit_Pickup1.TabIndex = 0;
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(494, 16);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 102);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 102);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTip.ToolTipTitle = "Note:";
            // 
            // FormF59D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(585, 225);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF59D";
            this.Text = "59D: Third Harmonic Voltage Differential";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
