/*
 * Edits the breaker monitoring setpoint group "BM". OnInitialize loads the group, and
 * BindingSetpoint attaches each control to a setpoint found by key, then walks forward with Next
 * so the following control takes the next setpoint in the chain. The timing option switches the
 * unit shown on the pickup and accumulator fields between the I²T and IT forms. In local data-flow
 * mode the three accumulator presets are disabled, and their EnabledChanged handler keeps them
 * disabled. Save writes the edited values back through SaveSetpoints.
 */
namespace M3425AE
{
    using BasicControls;
    using DeviceDataSet;
    using Setpoint;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Utility;

    public class FormBM : FormSetpointsBase
    {
        private IContainer components;
        protected GroupBox groupBox1;
        protected EditControl edit_Delay;
        protected EditControl edit_Pickup;
        protected ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private OptionControl option_Timing;
        private Label label1;
        protected EditControl edit_AccumulatorC;
        protected EditControl edit_AccumulatorB;
        protected EditControl edit_AccumulatorA;
        protected Inputs inputs_Init;
        protected Outputs outputs_Init;

        public FormBM()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A true Value (I²T) gives "kA²Cycles" and false (IT) gives "kA Cycles"; the delay field
        /// keeps its "Cycles" unit.
        /// </summary>
        private void option_Timing_ControlChanged(Control control)
        {
            string str = this.option_Timing.Value ? "kA²Cycles" : "kA Cycles";
            this.edit_AccumulatorA.Unit = str;
            this.edit_AccumulatorB.Unit = str;
            this.edit_AccumulatorC.Unit = str;
            this.edit_Pickup.Unit = str;
        }

        protected override void OnInitialize()
        {
            // Any exception from loading or binding closes the form.
            try
            {
                this.LoadSetpoints("BM");
                this.BindingSetpoint(null);
            }
            catch
            {
                base.Close();
                return;
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // The initiate inputs use the initiate setting, and their fuse-loss checkbox is
            // hidden.
            this.inputs_Init.UseInitiateSetting();
            this.inputs_Init.FuseLossCheckBox.Visible = false;
            base.BindingIO(this.enable1, this.inputs1, this.outputs1, "1");
            this.option_Timing.BindingSetpoint(base.m_Setpoints["1.OPTION"]);
            CSetpoint setpoint = base.m_Setpoints["1.PU"];
            // The delay binds to the Next of the setpoint the pickup returns, so the delay
            // setpoint must follow 1.PU in the chain.
            setpoint = this.edit_Pickup.BindingSetpoint(setpoint);
            setpoint = this.edit_Delay.BindingSetpoint(setpoint.Next);
            this.inputs_Init.BindingSetpoint(base.m_Setpoints["1.IINIT"], base.m_Setpoints["1.IINITE"]);
            this.outputs_Init.BindingSetpoint(base.m_Setpoints["1.OINIT"], base.m_Setpoints["1.OINITE"]);
            // Accumulators A, B and C bind in that order from 1.ACCA, each taking the Next of the
            // one before it.
            setpoint = base.m_Setpoints["1.ACCA"];
            setpoint = this.edit_AccumulatorA.BindingSetpoint(setpoint);
            setpoint = this.edit_AccumulatorB.BindingSetpoint(setpoint.Next);
            setpoint = this.edit_AccumulatorC.BindingSetpoint(setpoint.Next);
            // In local mode the accumulator presets are bound, so they still show values, but they
            // are locked against editing.
            if (CDataSet.DataSet.DataFlow.IsLocalMode)
            {
                this.edit_AccumulatorA.Enabled = false;
                this.edit_AccumulatorB.Enabled = false;
                this.edit_AccumulatorC.Enabled = false;
            }
        }

        private void _Save_Click(object sender, System.EventArgs e)
        {
            this.SaveSetpoints();
        }

        private void edit_Accumulator_EnabledChanged(object sender, System.EventArgs e)
        {
            // This undoes any later enabling of an accumulator field while in local mode, so the
            // lock set in BindingSetpoint holds.
            if (CDataSet.DataSet.DataFlow.IsLocalMode)
            {
                ((Control)sender).Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, and the base form is
            // always disposed after it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.enable1 = new ButtonEnable();
            this.inputs_Init = new Inputs();
            this.outputs_Init = new Outputs();
            this.edit_AccumulatorC = new EditControl();
            this.edit_AccumulatorB = new EditControl();
            this.edit_AccumulatorA = new EditControl();
            this.label1 = new Label();
            this.option_Timing = new OptionControl();
            this.edit_Delay = new EditControl();
            this.edit_Pickup = new EditControl();
            this.inputs1 = new Inputs();
            this.outputs1 = new Outputs();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.save.Location = new System.Drawing.Point(0x193, 0x13e);
            this.save.Click += new System.EventHandler(this._Save_Click);
            this.cancel.Location = new System.Drawing.Point(0x1ed, 0x13e);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs_Init);
            this.groupBox1.Controls.Add(this.outputs_Init);
            this.groupBox1.Controls.Add(this.edit_AccumulatorC);
            this.groupBox1.Controls.Add(this.edit_AccumulatorB);
            this.groupBox1.Controls.Add(this.edit_AccumulatorA);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_Timing);
            this.groupBox1.Controls.Add(this.edit_Delay);
            this.groupBox1.Controls.Add(this.edit_Pickup);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x23b, 0x134);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(0x1ee, 12);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 0x1a);
            this.enable1.TabIndex = 7;
            this.enable1.UseVisualStyleBackColor = true;
            this.inputs_Init.Caption = "Input Initiate";
            this.inputs_Init.Location = new System.Drawing.Point(0x15c, 0x92);
            this.inputs_Init.Name = "inputs_Init";
            this.inputs_Init.Size = new System.Drawing.Size(0xd8, 0x4b);
            this.inputs_Init.TabIndex = 0x10;
            this.outputs_Init.Caption = "Output Initiate";
            this.outputs_Init.EnableEmptyWarning = false;
            this.outputs_Init.Location = new System.Drawing.Point(6, 0x92);
            this.outputs_Init.Name = "outputs_Init";
            this.outputs_Init.Size = new System.Drawing.Size(0x150, 0x4b);
            this.outputs_Init.TabIndex = 15;
            this.edit_AccumulatorC.Caption = "Preset Accumulator Phase C:";
            this.edit_AccumulatorC.Location = new System.Drawing.Point(0x10, 0x79);
            this.edit_AccumulatorC.MinimumUnitWidth = 120;
            this.edit_AccumulatorC.Name = "edit_AccumulatorC";
            this.edit_AccumulatorC.Size = new System.Drawing.Size(490, 0x15);
            this.edit_AccumulatorC.TabIndex = 14;
            this.edit_AccumulatorC.Unit = "A";
            this.edit_AccumulatorC.EnabledChanged += new System.EventHandler(this.edit_Accumulator_EnabledChanged);
            this.edit_AccumulatorB.Caption = "Preset Accumulator Phase B:";
            this.edit_AccumulatorB.Location = new System.Drawing.Point(0x10, 0x65);
            this.edit_AccumulatorB.MinimumUnitWidth = 120;
            this.edit_AccumulatorB.Name = "edit_AccumulatorB";
            this.edit_AccumulatorB.Size = new System.Drawing.Size(490, 0x15);
            this.edit_AccumulatorB.TabIndex = 13;
            this.edit_AccumulatorB.Unit = "A";
            this.edit_AccumulatorB.EnabledChanged += new System.EventHandler(this.edit_Accumulator_EnabledChanged);
            this.edit_AccumulatorA.Caption = "Preset Accumulator Phase A:";
            this.edit_AccumulatorA.Location = new System.Drawing.Point(0x10, 80);
            this.edit_AccumulatorA.MinimumUnitWidth = 120;
            this.edit_AccumulatorA.Name = "edit_AccumulatorA";
            this.edit_AccumulatorA.Size = new System.Drawing.Size(490, 0x15);
            this.edit_AccumulatorA.TabIndex = 12;
            this.edit_AccumulatorA.Unit = "kA^2 Cycles";
            this.edit_AccumulatorA.EnabledChanged += new System.EventHandler(this.edit_Accumulator_EnabledChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x24, 0x3e);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x7f, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Timing Method Selection:";
            this.option_Timing.DisableCaption = "IT";
            this.option_Timing.EnableCaption = "I²T";
            this.option_Timing.ForeColor = System.Drawing.Color.Navy;
            this.option_Timing.Location = new System.Drawing.Point(0xa9, 0x3d);
            this.option_Timing.Name = "option_Timing";
            this.option_Timing.Size = new System.Drawing.Size(0xeb, 15);
            this.option_Timing.TabIndex = 10;
            this.option_Timing.ControlChanged += new Event_ControlChanged(this.option_Timing_ControlChanged);
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(0x4c, 0x24);
            this.edit_Delay.MinimumUnitWidth = 120;
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.Size = new System.Drawing.Size(430, 0x15);
            this.edit_Delay.TabIndex = 9;
            this.edit_Delay.Unit = "Cycles";
            this.edit_Pickup.Caption = "Pickup:";
            this.edit_Pickup.Location = new System.Drawing.Point(0x26, 15);
            this.edit_Pickup.MinimumUnitWidth = 120;
            this.edit_Pickup.Name = "edit_Pickup";
            this.edit_Pickup.Size = new System.Drawing.Size(0x1d4, 0x15);
            this.edit_Pickup.TabIndex = 8;
            this.edit_Pickup.Unit = "kA";
            this.inputs1.Location = new System.Drawing.Point(0x15c, 0xe3);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(0xd8, 0x4b);
            this.inputs1.TabIndex = 6;
            this.outputs1.Location = new System.Drawing.Point(6, 0xe3);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(0x150, 0x4b);
            this.outputs1.TabIndex = 5;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(0x248, 0x15c);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormBM";
            this.Text = "BM: Breaker Monitoring";
            base.Controls.SetChildIndex(this.cancel, 0);
            base.Controls.SetChildIndex(this.save, 0);
            base.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
