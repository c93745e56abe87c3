/*
 * Edits the function 32 setpoints for three elements and one shared sensing option. OnInitialize
 * loads the "32" setpoints and binds them to the controls. If either step throws, the form closes.
 * Binding walks a linked chain: it starts at each element's "PU" entry and follows Next, so the
 * order of the controls must follow the order of the setpoints. On save, the target LED bits are
 * written into a separate TARGETLED set before SaveSetpoints runs. The pickup editors flag or
 * reject values of 0.0, 1.0 and -1.0.
 */
namespace M3425AE
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BasicControls;
    using Setpoint;

    public class FormF32 : FormSetpointsBase
    {
        private IContainer components;
        protected GroupBox groupBox1;
        protected EditControl edit_Delay1;
        protected EditControl edit_Pickup1;
        protected ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected GroupBox groupBox2;
        protected EditControl edit_Delay2;
        protected EditControl edit_Pickup2;
        protected ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected GroupBox groupBox3;
        protected EditControl edit_Delay3;
        protected EditControl edit_Pickup3;
        protected ButtonEnable enable3;
        protected Inputs inputs3;
        protected Outputs outputs3;
        private Label label2;
        private Label label1;
        private OptionControl option_LED1;
        private OptionControl option_Power1;
        private Label label3;
        private Label label4;
        private OptionControl option_LED2;
        private OptionControl option_Power2;
        private OptionControl option_Sensing;
        private Label label7;
        private Label label5;
        private Label label6;
        private OptionControl option_LED3;
        private OptionControl option_Power3;

        public FormF32()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Any exception from loading or binding is swallowed and the form closes, so the
            // dialog never opens half bound.
            try
            {
                //
                // Load Setpoints
                //
                LoadSetpoints("32");

                //
                // Capture Setpoint
                //
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // Each element's enable button, inputs and outputs are bound by the suffix "1", "2" or
            // "3".
            BindingIO(enable1, inputs1, outputs1, "1");
            BindingIO(enable2, inputs2, outputs2, "2");
            BindingIO(enable3, inputs3, outputs3, "3");

            // Source 1
            CSetpoint setpoint = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            // Each control takes the Next of the setpoint returned before it, in the order Pickup,
            // Power, LED, Delay. Reordering these lines would attach controls to the wrong values.
            setpoint = option_Power1.BindingSetpoint(setpoint.Next);
            setpoint = option_LED1.BindingSetpoint(setpoint.Next);
            setpoint = edit_Delay1.BindingSetpoint(setpoint.Next);

            // Source 2
            setpoint = edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
            setpoint = option_Power2.BindingSetpoint(setpoint.Next);
            setpoint = option_LED2.BindingSetpoint(setpoint.Next);
            setpoint = edit_Delay2.BindingSetpoint(setpoint.Next);

            // Source 3
            setpoint = edit_Pickup3.BindingSetpoint(m_Setpoints["3.PU"]);
            setpoint = option_Power3.BindingSetpoint(setpoint.Next);
            setpoint = option_LED3.BindingSetpoint(setpoint.Next);
            // The sensing option is bound to the entry after element 3's delay, so it depends on
            // that chain too.
            setpoint = edit_Delay3.BindingSetpoint(setpoint.Next);

            // Common
            setpoint = option_Sensing.BindingSetpoint(setpoint.Next);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            // LED bits are touched only when the SETPOINTS/DOWNLOAD setting lists "TARGETLED".
            if (DeviceDataSet.CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"].Contains("TARGETLED"))
            {
                DeviceDataSet.CFunctions Functions = DeviceDataSet.CDataSet.DataSet.Device.Functions.SubFunctions;
                if (this.option_LED1.RadioButtonDisable.Checked)
                {
                    // The bit index is BitField & 0xF, which keeps it in 0–15. For example,
                    // BitField 0x23 gives 3 and the mask 8. The Disable choice clears the bit and
                    // any other choice sets it.
                    DeviceDataSet.CDataSet.DataSet.SetpointsSet["TARGETLED"]["TARGET.1"].Value &= ~(1 << (((DeviceDataSet.CDigitalChannel)(Functions["32 #1"])).BitField & 0xF));
                }
                else
                {
                    DeviceDataSet.CDataSet.DataSet.SetpointsSet["TARGETLED"]["TARGET.1"].Value |= (1 << (((DeviceDataSet.CDigitalChannel)(Functions["32 #1"])).BitField & 0xF));
                }
                if (this.option_LED2.RadioButtonDisable.Checked)
                {
                    DeviceDataSet.CDataSet.DataSet.SetpointsSet["TARGETLED"]["TARGET.1"].Value &= ~(1 << (((DeviceDataSet.CDigitalChannel)(Functions["32 #2"])).BitField & 0xF));
                }
                else
                {
                    DeviceDataSet.CDataSet.DataSet.SetpointsSet["TARGETLED"]["TARGET.1"].Value |= (1 << (((DeviceDataSet.CDigitalChannel)(Functions["32 #2"])).BitField & 0xF));
                }
                if (this.option_LED3.RadioButtonDisable.Checked)
                {
                    // Element 3's bit goes into TARGET.3, while elements 1 and 2 both write
                    // TARGET.1.
                    DeviceDataSet.CDataSet.DataSet.SetpointsSet["TARGETLED"]["TARGET.3"].Value &= ~(1 << (((DeviceDataSet.CDigitalChannel)(Functions["32 #3"])).BitField & 0xF));
                }
                else
                {
                    DeviceDataSet.CDataSet.DataSet.SetpointsSet["TARGETLED"]["TARGET.3"].Value |= (1 << (((DeviceDataSet.CDigitalChannel)(Functions["32 #3"])).BitField & 0xF));
                }
                // The whole TARGETLED set is sent through DataFlow even when no bit changed.
                DeviceDataSet.CDataSet.DataSet.DataFlow.SaveData(DeviceDataSet.CDataSet.DataSet.SetpointsSet["TARGETLED"]);
            }
            // Runs whether or not the TARGETLED branch ran.
            SaveSetpoints();
        }

        private void OnPickupValidating(object sender, CancelEventArgs e)
        {
            // The three pickup editors share this handler and compare exact doubles. Setting
            // Cancel keeps focus in the editor until the value changes.
            if (((EditControl)(Control)sender).Value == 0.0 || ((EditControl)(Control)sender).Value == 1.0 || ((EditControl)(Control)sender).Value == -1.0)
            {
                Utility.CMessages.ShowErrorMessage("  Error: Pickup cannot be -0.001, 0 or 0.001.  ");
                e.Cancel = true;
            }
            
        }
        private void OnPickupChanged(Control control)
        {
            // This only turns the text red. Nothing here restores the color once the value becomes
            // valid.
            if (((EditControl)(Control)control).Value == 0.0 || ((EditControl)(Control)control).Value == 1.0 || ((EditControl)(Control)control).Value == -1.0)
            {
                ((EditControl)(Control)control).GetTextBox().ForeColor = System.Drawing.Color.Red;
            }
        }

        
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.option_LED1 = new BasicControls.OptionControl();
            this.option_Power1 = new BasicControls.OptionControl();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new Inputs();
            this.outputs1 = new Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.option_LED2 = new BasicControls.OptionControl();
            this.option_Power2 = new BasicControls.OptionControl();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new Inputs();
            this.outputs2 = new Outputs();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.option_Sensing = new BasicControls.OptionControl();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.option_LED3 = new BasicControls.OptionControl();
            this.option_Power3 = new BasicControls.OptionControl();
            this.edit_Delay3 = new BasicControls.EditControl();
            this.edit_Pickup3 = new BasicControls.EditControl();
            this.enable3 = new BasicControls.ButtonEnable();
            this.inputs3 = new Inputs();
            this.outputs3 = new Outputs();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(408, 516);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 516);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_LED1);
            this.groupBox1.Controls.Add(this.option_Power1);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 157);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Target LED:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Over/Under Power:";
            // 
            // option_LED1
            // 
            this.option_LED1.ForeColor = System.Drawing.Color.Navy;
            this.option_LED1.Location = new System.Drawing.Point(353, 59);
            this.option_LED1.Name = "option_LED1";
            this.option_LED1.Size = new System.Drawing.Size(140, 16);
            this.option_LED1.TabIndex = 8;
            // 
            // option_Power1
            // 
            this.option_Power1.DisableCaption = "Over";
            this.option_Power1.EnableCaption = "Under";
            this.option_Power1.ForeColor = System.Drawing.Color.Navy;
            this.option_Power1.Location = new System.Drawing.Point(127, 59);
            this.option_Power1.Name = "option_Power1";
            this.option_Power1.Size = new System.Drawing.Size(140, 15);
            this.option_Power1.TabIndex = 7;
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "PU";
            this.edit_Pickup1.Validating += new System.ComponentModel.CancelEventHandler(this.OnPickupValidating);
            this.edit_Pickup1.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 78);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 6;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 78);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.option_LED2);
            this.groupBox2.Controls.Add(this.option_Power2);
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(8, 169);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 159);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(283, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Target LED:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Over/Under Power:";
            // 
            // option_LED2
            // 
            this.option_LED2.ForeColor = System.Drawing.Color.Navy;
            this.option_LED2.Location = new System.Drawing.Point(353, 59);
            this.option_LED2.Name = "option_LED2";
            this.option_LED2.Size = new System.Drawing.Size(140, 16);
            this.option_LED2.TabIndex = 12;
            // 
            // option_Power2
            // 
            this.option_Power2.DisableCaption = "Over";
            this.option_Power2.EnableCaption = "Under";
            this.option_Power2.ForeColor = System.Drawing.Color.Navy;
            this.option_Power2.Location = new System.Drawing.Point(127, 60);
            this.option_Power2.Name = "option_Power2";
            this.option_Power2.Size = new System.Drawing.Size(140, 15);
            this.option_Power2.TabIndex = 11;
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "PU";
            this.edit_Pickup2.Validating += new System.ComponentModel.CancelEventHandler(this.OnPickupValidating);
            this.edit_Pickup2.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 4;
            this.enable2.UseVisualStyleBackColor = true;
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(350, 79);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 6;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 79);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.option_Sensing);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.option_LED3);
            this.groupBox3.Controls.Add(this.option_Power3);
            this.groupBox3.Controls.Add(this.edit_Delay3);
            this.groupBox3.Controls.Add(this.edit_Pickup3);
            this.groupBox3.Controls.Add(this.enable3);
            this.groupBox3.Controls.Add(this.inputs3);
            this.groupBox3.Controls.Add(this.outputs3);
            this.groupBox3.Location = new System.Drawing.Point(8, 334);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(574, 176);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "#3";
            // 
            // option_Sensing
            // 
            this.option_Sensing.DisableCaption = "Real";
            this.option_Sensing.EnableCaption = "Reactive";
            this.option_Sensing.ForeColor = System.Drawing.Color.Navy;
            this.option_Sensing.Location = new System.Drawing.Point(162, 78);
            this.option_Sensing.Name = "option_Sensing";
            this.option_Sensing.Size = new System.Drawing.Size(186, 15);
            this.option_Sensing.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Directional Power Sensing:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(283, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Target LED:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Over/Under Power:";
            // 
            // option_LED3
            // 
            this.option_LED3.ForeColor = System.Drawing.Color.Navy;
            this.option_LED3.Location = new System.Drawing.Point(353, 60);
            this.option_LED3.Name = "option_LED3";
            this.option_LED3.Size = new System.Drawing.Size(140, 16);
            this.option_LED3.TabIndex = 12;
            // 
            // option_Power3
            // 
            this.option_Power3.DisableCaption = "Over";
            this.option_Power3.EnableCaption = "Under";
            this.option_Power3.ForeColor = System.Drawing.Color.Navy;
            this.option_Power3.Location = new System.Drawing.Point(127, 60);
            this.option_Power3.Name = "option_Power3";
            this.option_Power3.Size = new System.Drawing.Size(140, 15);
            this.option_Power3.TabIndex = 11;
            // 
            // edit_Delay3
            // 
            this.edit_Delay3.Caption = "Time Delay:";
            this.edit_Delay3.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay3.Name = "edit_Delay3";
            this.edit_Delay3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay3.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay3.TabIndex = 1;
            this.edit_Delay3.Unit = "Cycles";
            // 
            // edit_Pickup3
            // 
            this.edit_Pickup3.Caption = "Pickup:";
            this.edit_Pickup3.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup3.Name = "edit_Pickup3";
            this.edit_Pickup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup3.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup3.TabIndex = 0;
            this.edit_Pickup3.Unit = "PU";
            this.edit_Pickup3.Validating += new System.ComponentModel.CancelEventHandler(this.OnPickupValidating);
            this.edit_Pickup3.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            // 
            // enable3
            // 
            this.enable3.ForeColor = System.Drawing.Color.Navy;
            this.enable3.Group = this.groupBox3;
            this.enable3.Location = new System.Drawing.Point(496, 15);
            this.enable3.Name = "enable3";
            this.enable3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable3.Size = new System.Drawing.Size(70, 26);
            this.enable3.TabIndex = 4;
            this.enable3.UseVisualStyleBackColor = true;
            // 
            // inputs3
            // 
            this.inputs3.Location = new System.Drawing.Point(350, 96);
            this.inputs3.Name = "inputs3";
            this.inputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs3.Size = new System.Drawing.Size(216, 72);
            this.inputs3.TabIndex = 6;
            // 
            // outputs3
            // 
            this.outputs3.Location = new System.Drawing.Point(8, 96);
            this.outputs3.Name = "outputs3";
            this.outputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs3.Size = new System.Drawing.Size(336, 72);
            this.outputs3.TabIndex = 5;
            // 
            // FormF32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 546);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF32";
            this.Text = "32: Directional Power";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
