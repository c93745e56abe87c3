/*
 * Edits the "64S" setpoint group, a single element whose keys all start with "1.": pickup, delay,
 * an inhibit option and the undervoltage inhibit level. Saving first writes this group through the
 * base class. If the element's "1.E" setpoint is then enabled, it also sets "20HZINJ" in the "59N"
 * group to 1 and saves it. Disabling the element never resets that other setting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BasicControls;
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    public class FormF64S : FormSetpointsBase
    {
        #region Constructors...
        /// <summary>
        ///    Initialize the instance.
        /// </summary>
        public FormF64S()
        {
            InitializeComponent();
        }
        #endregion

        #region Defaults...
        /// <summary>Set controls to default value.</summary>
        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("64S");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // The returned enable setpoint is discarded, since no control here depends on the
            // enable state.
            BindingIO(enable1, inputs1, outputs1, "1");
            edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            edit_Delay1.BindingSetpoint(m_Setpoints["1.DL"]);
            // The designer makes edit_Pickup2 the option's AssociatedControl, so this option pairs
            // with the inhibit level bound on the next line.
            option_Inhibit.BindingSetpoint(m_Setpoints["1.OPTION"]);
            edit_Pickup2.BindingSetpoint(m_Setpoints["1.INHIBIT"]);
        }
        #endregion

        #region Event Handlers...

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
            // Checked after SaveSetpoints, so it tests the value just saved for this form.
            if (CFunction.IsEnabled(m_Setpoints["1.E"].Value))
            {
                CSetpoint s;
                s = (CSetpoint)CDataSet.DataSet.SetpointsSet["59N"]["20HZINJ"];
                s.Value = 1;
                // That setpoint belongs to another group, outside m_Setpoints, so it is saved by a
                // call of its own.
                CDataSet.DataSet.DataFlow.SaveData(s);
            }
        }

        #endregion

        #region VS form designer's code...

        protected System.Windows.Forms.GroupBox groupBox1;
        protected EditControl edit_Delay1;
        protected EditControl edit_Pickup1;
        protected ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected EditControl edit_Pickup2;
        private OptionControl option_Inhibit;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.option_Inhibit = new BasicControls.OptionControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(405, 176);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(495, 176);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.option_Inhibit);
            this.groupBox1.Controls.Add(this.edit_Pickup2);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 167);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // option_Inhibit
            // 
            this.option_Inhibit.AssociatedControl = this.edit_Pickup2;
            this.option_Inhibit.ForeColor = System.Drawing.Color.Navy;
            this.option_Inhibit.Location = new System.Drawing.Point(433, 41);
            this.option_Inhibit.Name = "option_Inhibit";
            this.option_Inhibit.Size = new System.Drawing.Size(128, 17);
            this.option_Inhibit.TabIndex = 9;
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Undervoltage Inhibit:";
            this.edit_Pickup2.Location = new System.Drawing.Point(6, 40);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(438, 21);
            this.edit_Pickup2.TabIndex = 6;
            this.edit_Pickup2.Unit = "V";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(32, 61);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(412, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(21, 19);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(423, 21);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "mA";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 13);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(349, 85);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(7, 85);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // FormF64S
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(586, 206);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF64S";
            this.Text = "64S: 100% Stator Ground";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
