/*
 * Provides the settings dialog for the 67N function, with definite-time and inverse-time groups
 * plus a shared Setting group for angle, operating current and polarizing quantity. OnInitialize
 * loads the "67N" setpoints and then binds every control. Binding also reads the 25 function's
 * enable setpoint into F25. enable_Click reads F25 to decide whether the VX radio may be chosen.
 * On save, the operating-current and polarization checks run in order against other device
 * functions, and setpoints are written only if both pass.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Setpoint;
using DataSetObj = DeviceDataSet.CDataSet;
using DeviceDataSet;
using Utility;

#endregion

namespace M3425AE
{
    /// <summary>
    /// Summary description for FormF67N.
    /// </summary>
    public class FormF67N : FormSetpointsBase
    {
        #region Constructor / Initialize / Binding
        
        /// <summary>
        /// Constructor
        /// </summary>
        public FormF67N()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Any exception while loading or binding closes the form instead of showing it half bound.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("67N");

                BindingSetpoint(null);
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// Bind the setpoint data
        /// </summary>
        protected override void BindingSetpoint(string id)
        {
            // F25 and its Next are read by enable_Click at the end of this method, so they must be
            // loaded first.
            F25 = DataSetObj.DataSet.SetpointsSet["25"]["D.E"];
            DataSetObj.DataSet.DataFlow.LoadData(F25, 2);

            // Keeps the enable setpoints returned by BindingIO; enable_Click and _Save_Click
            // combine their values later.
            m_DTEnable = BindingIO(enable1, inputs1, outputs1, "DT");
            m_ITEnable = BindingIO(enable2, inputs2, outputs2, "IT");

            CSetpoint nextSP;

            // Definite
            nextSP = edit_DT_Pickup.BindingSetpoint(m_Setpoints["DT.PU"]);
            // Each BindingSetpoint returns the setpoint it bound, and Next steps to the following
            // one. So DT.PU leads to the directional option, and that leads to the delay.
            nextSP = option_DT_Directional.BindingSetpoint(nextSP.Next);
            nextSP = edit_DT_Delay.BindingSetpoint(nextSP.Next);

            // Inverse
            nextSP = edit_IT_Pickup.BindingSetpoint(m_Setpoints["IT.PU"]);
            // The curve control takes the setpoint after IT.PU. The IT option is then looked up by
            // key rather than reached through the chain.
            inverseTime.BindingSetpointWithTimeDial(nextSP.Next);
            nextSP = option_IT_Directional.BindingSetpoint(m_Setpoints["IT.OPTION"]);

            //Sensitive Angle Settings
            nextSP = edit_MaxAngle.BindingSetpoint(m_Setpoints["ANGLE"]);

            //Polarization source
            option_Current.BindingSetpoint(m_Setpoints["CURRENTOPT"]);
            //Polarization Quantity
            radios_Polarizing.BindingSetpoint(m_Setpoints["POLAR"]);

            // Applies the loaded enable states to the Setting group and the VX radio before the
            // user touches anything.
            enable_Click(null, null);
        }

        #endregion

        #region Controls

        private void _Save_Click(object sender, EventArgs e)
        {
            // True only when the function is on after OR-ing both enables and one of them changed.
            // For example, DT unchanged and off, IT switched on, gives true. The checks then rerun
            // even if the settings below were left alone.
            bool functionStatus = CFunction.IsEnabled(m_DTEnable.Value | m_ITEnable.Value) && (m_DTEnable.IsChanged || m_ITEnable.IsChanged);

            // The first failing check shows its message and stops the save. Nothing is written
            // unless both checks pass.
            if (!CheckCurrentOption(functionStatus)) return;

            if (!CheckPolarization(functionStatus)) return;

            SaveSetpoints();
        }

        private bool CheckCurrentOption(bool functionStatus)
        {
            CSetpoint op = m_Setpoints["CURRENTOPT"];
            // Value 1 is the choice captioned "IN" on option_Current; "3I0" passes without checks.
            if ((functionStatus || op.IsChanged) && (op.Value == 1))
            {//67N/VN 或 67N/IN
                if (DataSetObj.DataSet.Device.Functions["64S"].Activated)
                {
                    CMessages.ShowErrorMessage("67N/VN or 67N/IN selections cannot be used when 64S function Purchased.   \nChange 67N polarization, operating current and try again.");
                    return false;
                }
                else
                {
                    CSetpoint enable87GDsetp = DataSetObj.DataSet.SetpointsSet["87GD"]["1.E"];
                    // Blocks only if the 87GD enable loads successfully and reads as enabled. A
                    // failed load lets the save go on.
                    if (DataSetObj.DataSet.DataFlow.LoadData(enable87GDsetp) && CFunction.IsEnabled(enable87GDsetp))
                    {
                        CMessages.ShowErrorMessage("67N/IN selection cannot be used when 87GD function Enabled.     \nChange 67N operating current and try again.");
                        return false;
                    }
                }
            }
            return true;
        }

        private bool CheckPolarization(bool functionStatus)
        {
            CSetpoint pol = m_Setpoints["POLAR"];
            // The checks below treat 0, 1 and 2 as the three polarizing radios in Radios order:
            // 3V0, VN, VX.
            if ((functionStatus || pol.IsChanged) && (pol.Value == 0))
            {//67N/3V0
                // 3V0 passes only when the system VT configuration value equals exactly 1.
                if (DataSetObj.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"].Value != 1)
                {
                    CMessages.ShowErrorMessage("67N/3V0 polarizing quantity can be used only with Line to Ground configuration.    \nChange VT configuration and try again. ");
                    return false;
                }
            }
            if ((functionStatus || pol.IsChanged) && (pol.Value == 1))
            {//67N/VN 或 67N/IN
                if (DataSetObj.DataSet.Device.Functions["64S"].Activated)
                {
                    CMessages.ShowErrorMessage("67N/VN or 67N/IN selections cannot be used when 64S function Purchased.   \nChange 67N polarization or operating current and try again.");
                    return false;
                }
            }
            // Like the 3V0 and VN checks, the VX check runs when the polarizing choice was changed
            // or when the function was just enabled.
            if ((functionStatus || pol.IsChanged) && pol.Value == 2)
            {//67N /VX
                CSetpoint fun25 = DataSetObj.DataSet.SetpointsSet["25"]["D.E"];
                // Reloads the 25 setpoints here so the test sees current device data, not what was
                // loaded at binding time.
                DataSetObj.DataSet.DataFlow.LoadData(fun25, 2);
                // Fails if the enable bit is set in either the 25 setpoint or its Next.
                if (((fun25.Value & (1 << CFunction.SetpointEnableBitField)) != 0) || (fun25.Next.Value & (1 << CFunction.SetpointEnableBitField)) != 0)
                {
                    CMessages.ShowErrorMessage("67N/Vx polarizing quantity cannot be used when 25 function is enabled.    \nDisable 25 function and try again. ");
                    return false;
                }

            }

            return true;
        }

        private void Setting_MouseHover(object sender, System.EventArgs e)
        {
            // Shows the same note as the static tooltip set on the Setting group, on demand at
            // hover.
            toolTip.Show("VX cannot be selected if 25 (Sync) function is enabled.\n3V0 can only be used with Line-Ground VT configuration.", this);
        }

        private void enable_Click(object sender, System.EventArgs e)
        {
            // Both enable buttons share this handler, so the Setting group stays usable while
            // either element is enabled.
            Setting.Enabled = CFunction.IsEnabled(m_DTEnable.Value | m_ITEnable.Value);
            // The VX radio stays usable only when the group is enabled and 25 is not. This mirrors
            // the rule CheckPolarization enforces at save.
            radios_Polarizing.Radios[2].Enabled = (Setting.Enabled && !CFunction.IsEnabled(F25.Value | F25.Next.Value));
        }

        #endregion

        #region Dispose / InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container, which owns the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.option_DT_Directional = new BasicControls.OptionControl();
            this.edit_DT_Delay = new BasicControls.EditControl();
            this.edit_DT_Pickup = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.inverseTime = new M3425AE.InverseTimeCurves();
            this.edit_IT_Dial = new BasicControls.EditControl();
            this.label2 = new System.Windows.Forms.Label();
            this.option_IT_Directional = new BasicControls.OptionControl();
            this.edit_IT_Pickup = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.edit_MaxAngle = new BasicControls.EditControl();
            this.Setting = new System.Windows.Forms.GroupBox();
            this.radios_Polarizing = new BasicControls.Radiosbase();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.option_Current = new BasicControls.OptionControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Setting.SuspendLayout();
            this.radios_Polarizing.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(408, 487);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 487);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_DT_Directional);
            this.groupBox1.Controls.Add(this.edit_DT_Delay);
            this.groupBox1.Controls.Add(this.edit_DT_Pickup);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 163);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Definite Time";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Directional Element:";
            // 
            // option_DT_Directional
            // 
            this.option_DT_Directional.ForeColor = System.Drawing.Color.Navy;
            this.option_DT_Directional.Location = new System.Drawing.Point(149, 63);
            this.option_DT_Directional.Name = "option_DT_Directional";
            this.option_DT_Directional.Size = new System.Drawing.Size(234, 16);
            this.option_DT_Directional.TabIndex = 5;
            // 
            // edit_DT_Delay
            // 
            this.edit_DT_Delay.Caption = "Time Delay:";
            this.edit_DT_Delay.Location = new System.Drawing.Point(32, 39);
            this.edit_DT_Delay.Name = "edit_DT_Delay";
            this.edit_DT_Delay.Size = new System.Drawing.Size(417, 24);
            this.edit_DT_Delay.TabIndex = 1;
            this.edit_DT_Delay.Unit = "Cycles";
            // 
            // edit_DT_Pickup
            // 
            this.edit_DT_Pickup.Caption = "Pickup:";
            this.edit_DT_Pickup.Location = new System.Drawing.Point(32, 18);
            this.edit_DT_Pickup.Name = "edit_DT_Pickup";
            this.edit_DT_Pickup.Size = new System.Drawing.Size(417, 20);
            this.edit_DT_Pickup.TabIndex = 0;
            this.edit_DT_Pickup.Unit = "A";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 2;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable_Click);
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 82);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 4;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 82);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.inverseTime);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.option_IT_Directional);
            this.groupBox2.Controls.Add(this.edit_IT_Dial);
            this.groupBox2.Controls.Add(this.edit_IT_Pickup);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(7, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 236);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inverse Time";
            // 
            // inverseTime
            // 
            this.inverseTime.Caption = "Inverse Time Curves";
            this.inverseTime.ControlAutoSize = false;
            this.inverseTime.CountPerRow = 4;
            this.inverseTime.Location = new System.Drawing.Point(8, 81);
            this.inverseTime.Name = "inverseTime";
            this.inverseTime.RightMargin = 8;
            this.inverseTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inverseTime.Size = new System.Drawing.Size(558, 73);
            this.inverseTime.TabIndex = 9;
            this.inverseTime.TimeDialControl = this.edit_IT_Dial;
            this.inverseTime.TopMargin = 16;
            // 
            // edit_IT_Dial
            // 
            this.edit_IT_Dial.Caption = "Time Dial:";
            this.edit_IT_Dial.Location = new System.Drawing.Point(32, 39);
            this.edit_IT_Dial.Name = "edit_IT_Dial";
            this.edit_IT_Dial.Size = new System.Drawing.Size(417, 24);
            this.edit_IT_Dial.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Directional Element:";
            // 
            // option_IT_Directional
            // 
            this.option_IT_Directional.ForeColor = System.Drawing.Color.Navy;
            this.option_IT_Directional.Location = new System.Drawing.Point(149, 62);
            this.option_IT_Directional.Name = "option_IT_Directional";
            this.option_IT_Directional.Size = new System.Drawing.Size(234, 16);
            this.option_IT_Directional.TabIndex = 7;
            // 
            // edit_IT_Pickup
            // 
            this.edit_IT_Pickup.Caption = "Pickup:";
            this.edit_IT_Pickup.Location = new System.Drawing.Point(32, 18);
            this.edit_IT_Pickup.Name = "edit_IT_Pickup";
            this.edit_IT_Pickup.Next = this.edit_IT_Dial;
            this.edit_IT_Pickup.Size = new System.Drawing.Size(417, 21);
            this.edit_IT_Pickup.TabIndex = 0;
            this.edit_IT_Pickup.Unit = "A";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 2;
            this.enable2.UseVisualStyleBackColor = true;
            this.enable2.Click += new System.EventHandler(this.enable_Click);
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(350, 155);
            this.inputs2.Name = "inputs2";
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 5;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 155);
            this.outputs2.Name = "outputs2";
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 4;
            // 
            // edit_MaxAngle
            // 
            this.edit_MaxAngle.Caption = "Max Sensitivity Angle:";
            this.edit_MaxAngle.Location = new System.Drawing.Point(8, 17);
            this.edit_MaxAngle.Name = "edit_MaxAngle";
            this.edit_MaxAngle.Size = new System.Drawing.Size(441, 24);
            this.edit_MaxAngle.TabIndex = 6;
            this.edit_MaxAngle.Unit = "Degree";
            // 
            // Setting
            // 
            this.Setting.Controls.Add(this.radios_Polarizing);
            this.Setting.Controls.Add(this.label4);
            this.Setting.Controls.Add(this.label3);
            this.Setting.Controls.Add(this.option_Current);
            this.Setting.Controls.Add(this.edit_MaxAngle);
            this.Setting.Location = new System.Drawing.Point(7, 414);
            this.Setting.Name = "Setting";
            this.Setting.Size = new System.Drawing.Size(575, 67);
            this.Setting.TabIndex = 12;
            this.Setting.TabStop = false;
            this.Setting.Text = "Setting";
            this.toolTip.SetToolTip(this.Setting, "  VX cannot be selected if 25 (Sync) function is enabled.\r\n  3V0 can only be used with Line-Ground VT configuration. \r\n");
            this.Setting.MouseHover += new System.EventHandler(this.Setting_MouseHover);
            // 
            // radios_Polarizing
            // 
            this.radios_Polarizing.ControlAutoSize = false;
            this.radios_Polarizing.Controls.Add(this.radioButton3);
            this.radios_Polarizing.Controls.Add(this.radioButton2);
            this.radios_Polarizing.Controls.Add(this.radioButton1);
            this.radios_Polarizing.CountPerRow = 3;
            this.radios_Polarizing.Location = new System.Drawing.Point(352, 41);
            this.radios_Polarizing.Name = "radios_Polarizing";
            this.radios_Polarizing.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1,
        this.radioButton2,
        this.radioButton3};
            this.radios_Polarizing.Size = new System.Drawing.Size(214, 17);
            this.radios_Polarizing.TabIndex = 10;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = System.Drawing.Color.Navy;
            this.radioButton3.Location = new System.Drawing.Point(155, 0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(39, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "VX";
            this.toolTip.SetToolTip(this.radioButton3, "VX cannot be selected if 25 (Sync) function is enabled.");
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Navy;
            this.radioButton2.Location = new System.Drawing.Point(107, 0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(40, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "VN";
            this.toolTip.SetToolTip(this.radioButton2, "VX cannot be selected if 25 (Sync) function is enabled.");
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(103, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "3V0 (Calculated)";
            this.toolTip.SetToolTip(this.radioButton1, "VX cannot be selected if 25 (Sync) function is enabled.");
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(249, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Polarizing Quantity:";
            this.toolTip.SetToolTip(this.label4, "VX cannot be selected if 25 (Sync) function is enabled.");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(51, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Operating Current:";
            // 
            // option_Current
            // 
            this.option_Current.DisableCaption = "3I0";
            this.option_Current.EnableCaption = "IN";
            this.option_Current.ForeColor = System.Drawing.Color.Navy;
            this.option_Current.Location = new System.Drawing.Point(149, 41);
            this.option_Current.Name = "option_Current";
            this.option_Current.Size = new System.Drawing.Size(90, 20);
            this.option_Current.TabIndex = 7;
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTip.ToolTipTitle = "Note:";
            // 
            // FormF67N
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 517);
            this.Controls.Add(this.Setting);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF67N";
            this.Text = "67N: Residual Directional Overcurrent";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.Setting, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Setting.ResumeLayout(false);
            this.Setting.PerformLayout();
            this.radios_Polarizing.ResumeLayout(false);
            this.radios_Polarizing.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        
        #endregion

        #region Private Memebers

        /// <summary>
        /// Filled by BindingIO in BindingSetpoint, so it is null until binding succeeds.
        /// </summary>
        private CSetpoint m_DTEnable;
        private CSetpoint m_ITEnable;
        /// <summary>
        /// The 25 enable setpoint; enable_Click reads its Value and Next.Value.
        /// </summary>
        private CSetpoint F25;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected Outputs outputs1;
        protected Inputs inputs1;
        protected BasicControls.ButtonEnable enable1;
        protected BasicControls.EditControl edit_DT_Delay;
        protected BasicControls.EditControl edit_DT_Pickup;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_IT_Pickup;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected BasicControls.EditControl edit_IT_Dial;
        protected BasicControls.EditControl edit_MaxAngle;
        private System.Windows.Forms.Label label1;
        private BasicControls.OptionControl option_DT_Directional;
        private System.Windows.Forms.Label label2;
        private BasicControls.OptionControl option_IT_Directional;
        /// <summary>
        /// Turned on or off as a whole by enable_Click.
        /// </summary>
        private System.Windows.Forms.GroupBox Setting;
        protected InverseTimeCurves inverseTime;
        private BasicControls.OptionControl option_Current;
        private BasicControls.Radiosbase radios_Polarizing;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip;

        #endregion
    }
}
