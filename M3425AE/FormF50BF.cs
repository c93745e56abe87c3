/*
 * Dialog for editing the "50BF" setpoints. OnInitialize sets up the initiate-input control and
 * hides its fuse-loss checkbox, then loads the "50BF" setpoints and binds each control to a keyed
 * setpoint. If any of these steps throws, the dialog closes. The save button runs a check before
 * SaveSetpoints. When not in local mode and device function "64S" is activated, saving is refused
 * if "1.NENABLE" was changed to 1.
 */
namespace M3425AE
{
    public class FormF50BF : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;

        protected System.Windows.Forms.GroupBox groupBox1;
        protected Inputs inputs_Init;
        protected Outputs outputs_Init;
        protected BasicControls.EditControl edit_Pickup2;
        protected BasicControls.EditControl edit_Delay;
        protected BasicControls.EditControl edit_Pickup1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private BasicControls.OptionControl option_Neutral;
        private BasicControls.OptionControl option_Phase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public FormF50BF()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                // These four steps share one try block, so an exception in any of them, including
                // in BindingSetpoint, closes the dialog.
                inputs_Init.UseInitiateSetting();
                inputs_Init.FuseLossCheckBox.Visible = false;
                LoadSetpoints("50BF");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // Every key here uses the "1." prefix. Each initiate control takes a value key plus a
            // matching key ending in "E".
            BindingIO(enable1, inputs1, outputs1, "1");
            edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            edit_Pickup2.BindingSetpoint(m_Setpoints["1.NPU"]);
            edit_Delay.BindingSetpoint(m_Setpoints["1.DL"]);


            inputs_Init.BindingSetpoint(m_Setpoints["1.IINIT"], m_Setpoints["1.IINITE"]);
            outputs_Init.BindingSetpoint(m_Setpoints["1.OINIT"], m_Setpoints["1.OINITE"]);

            option_Phase.BindingSetpoint(m_Setpoints["1.PENABLE"]);
            option_Neutral.BindingSetpoint(m_Setpoints["1.NENABLE"]);
        }
        private void _Save_Click(object sender, System.EventArgs e)
        {
            // The check only runs when not in local mode; in local mode the value is saved with no
            // 64S check.
            if (DeviceDataSet.CDataSet.DataSet.DataFlow.IsLocalMode == false)
            {
                DeviceDataSet.CFunction f;
                f = DeviceDataSet.CDataSet.DataSet.Device.Functions["64S"];
                if (f.Activated)
                {
                    Setpoint.CSetpoint s = m_Setpoints["1.NENABLE"];
                    // Both conditions are needed. If NENABLE goes from 0 to 1 with 64S activated,
                    // an error shows and nothing is saved. If it was already 1 and untouched,
                    // IsChanged is false and the save goes ahead.
                    if (s.IsChanged && s.Value == 1)
                    {
                        Utility.CMessages.ShowErrorMessage("Neutral Current Select cannot be enabled when 64S function purchased. \nDisable Neutral Current Select and try again");
                        return;
                    }
                }
            }
            SaveSetpoints();
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Each option control's AssociatedControl is set to its pickup edit, and enable1.Group is
        /// set to the group box. The SetChildIndex calls bring save, cancel and the group box to
        /// the front.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            option_Neutral = new BasicControls.OptionControl();
            edit_Pickup2 = new BasicControls.EditControl();
            option_Phase = new BasicControls.OptionControl();
            edit_Pickup1 = new BasicControls.EditControl();
            inputs_Init = new Inputs();
            outputs_Init = new Outputs();
            edit_Delay = new BasicControls.EditControl();
            enable1 = new BasicControls.ButtonEnable();
            inputs1 = new Inputs();
            outputs1 = new Outputs();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // save
            // 
            save.Location = new System.Drawing.Point(406, 300);
            save.Click += new System.EventHandler(_Save_Click);
            // 
            // cancel
            // 
            cancel.Location = new System.Drawing.Point(496, 300);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(option_Neutral);
            groupBox1.Controls.Add(option_Phase);
            groupBox1.Controls.Add(inputs_Init);
            groupBox1.Controls.Add(outputs_Init);
            groupBox1.Controls.Add(edit_Pickup2);
            groupBox1.Controls.Add(edit_Delay);
            groupBox1.Controls.Add(edit_Pickup1);
            groupBox1.Controls.Add(enable1);
            groupBox1.Controls.Add(inputs1);
            groupBox1.Controls.Add(outputs1);
            groupBox1.Location = new System.Drawing.Point(6, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(574, 290);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(36, 82);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(114, 13);
            label2.TabIndex = 11;
            label2.Text = "Neutral Current Select:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(40, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(110, 13);
            label1.TabIndex = 10;
            label1.Text = "Phase Current Select:";
            // 
            // option_Neutral
            // 
            option_Neutral.AssociatedControl = edit_Pickup2;
            option_Neutral.ForeColor = System.Drawing.Color.Navy;
            option_Neutral.Location = new System.Drawing.Point(156, 81);
            option_Neutral.Name = "option_Neutral";
            option_Neutral.Size = new System.Drawing.Size(203, 15);
            option_Neutral.TabIndex = 9;
            // 
            // edit_Pickup2
            // 
            edit_Pickup2.Caption = "Neutral Current:";
            edit_Pickup2.Location = new System.Drawing.Point(39, 58);
            edit_Pickup2.Name = "edit_Pickup2";
            edit_Pickup2.Size = new System.Drawing.Size(417, 21);
            edit_Pickup2.TabIndex = 1;
            edit_Pickup2.Unit = "A";
            // 
            // option_Phase
            // 
            option_Phase.AssociatedControl = edit_Pickup1;
            option_Phase.ForeColor = System.Drawing.Color.Navy;
            option_Phase.Location = new System.Drawing.Point(156, 39);
            option_Phase.Name = "option_Phase";
            option_Phase.Size = new System.Drawing.Size(201, 15);
            option_Phase.TabIndex = 8;
            // 
            // edit_Pickup1
            // 
            edit_Pickup1.Caption = "Phase Current:";
            edit_Pickup1.Location = new System.Drawing.Point(39, 17);
            edit_Pickup1.Name = "edit_Pickup1";
            edit_Pickup1.Size = new System.Drawing.Size(417, 21);
            edit_Pickup1.TabIndex = 0;
            edit_Pickup1.Unit = "A";
            // 
            // inputs_Init
            // 
            inputs_Init.Caption = "Input Initiate";
            inputs_Init.Location = new System.Drawing.Point(350, 126);
            inputs_Init.Name = "inputs_Init";
            inputs_Init.Size = new System.Drawing.Size(216, 75);
            inputs_Init.TabIndex = 5;
            // 
            // outputs_Init
            // 
            outputs_Init.Caption = "Output Initiate";
            outputs_Init.EnableEmptyWarning = false;
            outputs_Init.Location = new System.Drawing.Point(8, 126);
            outputs_Init.Name = "outputs_Init";
            outputs_Init.Size = new System.Drawing.Size(336, 75);
            outputs_Init.TabIndex = 4;
            // 
            // edit_Delay
            // 
            edit_Delay.Caption = "Time Delay:";
            edit_Delay.Location = new System.Drawing.Point(39, 100);
            edit_Delay.Name = "edit_Delay";
            edit_Delay.Size = new System.Drawing.Size(417, 24);
            edit_Delay.TabIndex = 2;
            edit_Delay.Unit = "Cycles";
            // 
            // enable1
            // 
            enable1.ForeColor = System.Drawing.Color.Navy;
            enable1.Group = groupBox1;
            enable1.Location = new System.Drawing.Point(495, 15);
            enable1.Name = "enable1";
            enable1.Size = new System.Drawing.Size(70, 26);
            enable1.TabIndex = 3;
            enable1.Text = "Enabled";
            enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            inputs1.Location = new System.Drawing.Point(350, 207);
            inputs1.Name = "inputs1";
            inputs1.Size = new System.Drawing.Size(216, 75);
            inputs1.TabIndex = 7;
            // 
            // outputs1
            // 
            outputs1.Location = new System.Drawing.Point(8, 207);
            outputs1.Name = "outputs1";
            outputs1.Size = new System.Drawing.Size(336, 75);
            outputs1.TabIndex = 6;
            // 
            // FormF50BF
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(586, 331);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "FormF50BF";
            Text = "50BF: Breaker Failure";
            Controls.SetChildIndex(save, 0);
            Controls.SetChildIndex(cancel, 0);
            Controls.SetChildIndex(groupBox1, 0);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
