/*
 * Edits the "25" setpoints in two groups, 25S (sync check) and 25D (dead voltage), and saves them
 * only after cross-function checks pass. OnInitialize loads group "25" first, then shows the
 * system NV value and binds every control, so BindingSetpoint always runs after LoadSetpoints.
 * Most controls are bound by walking a setpoint chain through Next. On save, save_Click looks for
 * changes in the 25D enable chain and blocks the save when 59D or 67N is set up in a way that
 * conflicts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using DeviceDataSet;
using Utility;

namespace M3425AE
{
    public class FormF25PhaseAngle : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        protected Inputs inputs_Initiate;
        private BasicControls.Checksbase checks_DeadVoltage;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        protected BasicControls.EditControl edit_DeadDelay;
        protected BasicControls.EditControl edit_DeadDV;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_NominalVolt;
        protected BasicControls.EditControl edit_PhaseAngle;
        private BasicControls.Radiosbase radios_SyncPhase;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label1;
        private BasicControls.OptionControl option_DF;
        protected BasicControls.EditControl edit_DF;
        private BasicControls.OptionControl option_SyncDV;
        protected BasicControls.EditControl edit_SyncDV;
        protected BasicControls.EditControl edit_SyncDelay;
        protected BasicControls.EditControl edit_LowerVoltage;
        protected BasicControls.EditControl edit_UpperVoltage;
        protected BasicControls.EditControl edit_PhaseAngleWindow;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        /// <summary>
        /// Holds the setpoint returned by BindingIO for "D". save_Click starts its six-link change
        /// scan here and ORs its Value with Next.Value to decide whether the function is enabled.
        /// </summary>
        private Setpoint.CSetpoint m_DEnable;
        private Label label3;
        private TextBox textBox_NomVolt;
        /// <summary>
        /// One wrapper per dead/hot check box, in Checks order, bound to D.D1HX and the two
        /// setpoints after it.
        /// </summary>
        private CCheckAssociation[] m_DeadHot;
        private Label label4;

        /// <summary>
        /// When VersionCheck is true, the Vx nominal-voltage and phase-compensation editors get
        /// bold copies of the fonts InitializeComponent gave them, so this must come after that
        /// call.
        /// </summary>
        public FormF25PhaseAngle(bool VersionCheck = false)
        {
            InitializeComponent();
            if (VersionCheck)
            {
                edit_NominalVolt.Font = new Font(edit_NominalVolt.Font, FontStyle.Bold);
                edit_PhaseAngle.Font = new Font(edit_PhaseAngle.Font, FontStyle.Bold);
            }
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("25");

                CDataSet.DataSet.DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["SYSTEM"]["NV"]);
                // Shows NV as Value divided by Scale with one decimal; for example, Value 1200 and
                // Scale 10 display "120.0".
                this.textBox_NomVolt.Text = ((double)CDataSet.DataSet.SetpointsSet["SYSTEM"]["NV"].Value / (double)CDataSet.DataSet.SetpointsSet["SYSTEM"]["NV"].Scale).ToString("F01");
                BindingSetpoint(null);
            }
            catch
            {
                // Any exception while loading or binding closes the dialog without a message.
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // Rebuilt on every binding call, so the wrappers always match the current check boxes.
            m_DeadHot = new CCheckAssociation[] { new CCheckAssociation(checks_DeadVoltage.Checks[0]),
                new CCheckAssociation(checks_DeadVoltage.Checks[1]),
                new CCheckAssociation(checks_DeadVoltage.Checks[2])};
            // When VTCONFIG is 0, the radios are relabelled as phase pairs; otherwise the
            // designer's Phase A/B/C labels stay.
            if (CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"].Value == 0)
            {
                radios_SyncPhase.Radios[0].Text = "Phase AB";
                radios_SyncPhase.Radios[1].Text = "Phase BC";
                radios_SyncPhase.Radios[2].Text = "Phase CA";
            }


            inputs_Initiate.UseInitiateWithoutFL(true);



            /*
               * 25S
               * */
            BindingIO(enable1, inputs1, outputs1, "S");

            /*
               * 25D
               * */
            m_DEnable = BindingIO(enable2, inputs2, outputs2, "D");

            CSetpoint current;
            // Each control binds current.Next, so these lines must keep the order of the setpoint
            // chain that starts at S.PHASEANGLE. Reordering them would put each value on the wrong
            // control.
            current = edit_PhaseAngleWindow.BindingSetpoint(m_Setpoints["S.PHASEANGLE"]);
            current = edit_UpperVoltage.BindingSetpoint(current.Next);
            current = edit_LowerVoltage.BindingSetpoint(current.Next);
            // Starts a second chain: delta-voltage option, delta voltage, delta-frequency option,
            // delta frequency.
            current = option_SyncDV.BindingSetpoint(m_Setpoints["S.DVENABLE"]);
            current = edit_SyncDV.BindingSetpoint(current.Next);
            current = option_DF.BindingSetpoint(current.Next);
            current = edit_DF.BindingSetpoint(current.Next);
            current = edit_SyncDelay.BindingSetpoint(m_Setpoints["S.DL"]);
            radios_SyncPhase.BindingSetpoint(m_Setpoints["S.PHASE"]);

            current = edit_DeadDV.BindingSetpoint(m_Setpoints["D.DV"]);
            current = edit_DeadDelay.BindingSetpoint(m_Setpoints["D.DL"]);
            this.inputs_Initiate.BindingSetpoint(m_Setpoints["D.ININIT"], m_Setpoints["D.ININITE"]);
            current = m_DeadHot[0].BindingSetpoint(m_Setpoints["D.D1HX"]);
            current = m_DeadHot[1].BindingSetpoint(current.Next);
            current = m_DeadHot[2].BindingSetpoint(current.Next);

            edit_NominalVolt.BindingSetpoint(m_Setpoints["NOMVOLT"]);
            edit_PhaseAngle.BindingSetpoint(m_Setpoints["PHASEANGLECOMP"]);
        }

        private void save_Click(object sender, EventArgs e)
        {
            // Scans m_DEnable and the next five setpoints and stops at the first change; if only
            // the third changed, the loop breaks at k = 2.
            CSetpoint setF25 = m_DEnable;
            bool bF25changed = false;
            for (int k = 0; k < 6; k++)
            {
                if (setF25.IsChanged)
                {
                    bF25changed = true;
                    break;
                }
                setF25 = setF25.Next;
            }

            // Conflict checks run only when something changed and the ORed enable values count as
            // enabled.
            if (bF25changed && CFunction.IsEnabled(m_DEnable.Value | m_DEnable.Next.Value))
            {
                CSetpoints s59D = CDataSet.DataSet.SetpointsSet["59D"];
                CSetpoint set59D1E = s59D["1.E"];
                CDataSet.DataSet.DataFlow.LoadData(set59D1E);
                if (CFunction.IsEnabled(set59D1E))
                {
                    setF25 = s59D["1.VOPTION"];
                    // If LoadData returns false, VOPTION is not tested and this check does not
                    // block the save.
                    if (CDataSet.DataSet.DataFlow.LoadData(setF25))
                    {
                        if (setF25.Value == 1)//Line voltage
                        {
                            CMessages.ShowErrorMessage("Sync (25) function cannot be enabled with 59D/Vx Line Side Voltage.    \n" + "Change 59D Line Side Voltage and try again. ");
                            return;
                        }
                    }
                }

                CSetpoints s67N = CDataSet.DataSet.SetpointsSet["67N"];
                CSetpoint set67NE = s67N["DT.E"];
                CDataSet.DataSet.DataFlow.LoadData(set67NE, 2);
                // Enabled if either DT.E or the setpoint after it is set.
                if (CFunction.IsEnabled(set67NE.Value | set67NE.Next.Value))
                {
                    setF25 = s67N["POLAR"];
                    if (CDataSet.DataSet.DataFlow.LoadData(setF25))
                    {
                        if (setF25.Value == 2)//Vx
                        {
                            CMessages.ShowErrorMessage("Sync (25) function cannot be enabled with 67N/Vx Polarization.    \n" + "Change 67N Polarization and try again. ");
                            return;
                        }
                    }
                }
            }
            // Reached when nothing in the scanned chain changed, the function is disabled, or
            // neither conflict applies.
            SaveSetpoints();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Disposes designer-owned components before the base form releases its own
                    // resources.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with 25S on top and 25D below, and wires save.Click to save_Click, so
        /// the conflict checks run only through that handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.inputs_Initiate = new M3425AE.Inputs();
            this.checks_DeadVoltage = new BasicControls.Checksbase();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.edit_DeadDelay = new BasicControls.EditControl();
            this.edit_DeadDV = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_NomVolt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edit_NominalVolt = new BasicControls.EditControl();
            this.edit_PhaseAngle = new BasicControls.EditControl();
            this.radios_SyncPhase = new BasicControls.Radiosbase();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.option_DF = new BasicControls.OptionControl();
            this.edit_DF = new BasicControls.EditControl();
            this.option_SyncDV = new BasicControls.OptionControl();
            this.edit_SyncDV = new BasicControls.EditControl();
            this.edit_SyncDelay = new BasicControls.EditControl();
            this.edit_LowerVoltage = new BasicControls.EditControl();
            this.edit_UpperVoltage = new BasicControls.EditControl();
            this.edit_PhaseAngleWindow = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2.SuspendLayout();
            this.checks_DeadVoltage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.radios_SyncPhase.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(388, 527);
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(478, 527);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.inputs_Initiate);
            this.groupBox2.Controls.Add(this.checks_DeadVoltage);
            this.groupBox2.Controls.Add(this.edit_DeadDelay);
            this.groupBox2.Controls.Add(this.edit_DeadDV);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(0, 314);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 211);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "25D";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Enable:";
            // 
            // inputs_Initiate
            // 
            this.inputs_Initiate.Caption = "Dead Input Enable";
            this.inputs_Initiate.CountPerRow = 14;
            this.inputs_Initiate.Location = new System.Drawing.Point(8, 85);
            this.inputs_Initiate.Name = "inputs_Initiate";
            this.inputs_Initiate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs_Initiate.Size = new System.Drawing.Size(558, 40);
            this.inputs_Initiate.TabIndex = 8;
            // 
            // checks_DeadVoltage
            // 
            this.checks_DeadVoltage.Checks = new System.Windows.Forms.CheckBox[] {
        this.checkBox1,
        this.checkBox2,
        this.checkBox3};
            this.checks_DeadVoltage.ControlAutoSize = false;
            this.checks_DeadVoltage.Controls.Add(this.checkBox3);
            this.checks_DeadVoltage.Controls.Add(this.checkBox2);
            this.checks_DeadVoltage.Controls.Add(this.checkBox1);
            this.checks_DeadVoltage.CountPerRow = 3;
            this.checks_DeadVoltage.Location = new System.Drawing.Point(131, 63);
            this.checks_DeadVoltage.Name = "checks_DeadVoltage";
            this.checks_DeadVoltage.Size = new System.Drawing.Size(362, 19);
            this.checks_DeadVoltage.TabIndex = 7;
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Navy;
            this.checkBox1.Location = new System.Drawing.Point(1, 1);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(121, 18);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Tag = "0";
            this.checkBox1.Text = "Dead V1 Hot VX";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            this.checkBox2.ForeColor = System.Drawing.Color.Navy;
            this.checkBox2.Location = new System.Drawing.Point(120, 1);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(121, 18);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Tag = "0";
            this.checkBox2.Text = "Hot V1 Dead VX";
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // checkBox3
            // 
            this.checkBox3.ForeColor = System.Drawing.Color.Navy;
            this.checkBox3.Location = new System.Drawing.Point(239, 1);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(156, 18);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Tag = "0";
            this.checkBox3.Text = "Dead V1 Dead VX";
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // edit_DeadDelay
            // 
            this.edit_DeadDelay.Caption = "Dead Time Delay:";
            this.edit_DeadDelay.Location = new System.Drawing.Point(33, 40);
            this.edit_DeadDelay.Name = "edit_DeadDelay";
            this.edit_DeadDelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_DeadDelay.Size = new System.Drawing.Size(425, 22);
            this.edit_DeadDelay.TabIndex = 1;
            this.edit_DeadDelay.Unit = "Cycles";
            // 
            // edit_DeadDV
            // 
            this.edit_DeadDV.Caption = "Dead Voltage Limit:";
            this.edit_DeadDV.Location = new System.Drawing.Point(33, 19);
            this.edit_DeadDV.Name = "edit_DeadDV";
            this.edit_DeadDV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_DeadDV.Size = new System.Drawing.Size(425, 20);
            this.edit_DeadDV.TabIndex = 0;
            this.edit_DeadDV.Unit = "V";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(495, 13);
            this.enable2.Name = "enable2";
            this.enable2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 4;
            this.enable2.UseVisualStyleBackColor = true;
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(350, 131);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 6;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 131);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_NomVolt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.edit_NominalVolt);
            this.groupBox1.Controls.Add(this.edit_PhaseAngle);
            this.groupBox1.Controls.Add(this.radios_SyncPhase);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.option_DF);
            this.groupBox1.Controls.Add(this.option_SyncDV);
            this.groupBox1.Controls.Add(this.edit_DF);
            this.groupBox1.Controls.Add(this.edit_SyncDV);
            this.groupBox1.Controls.Add(this.edit_SyncDelay);
            this.groupBox1.Controls.Add(this.edit_LowerVoltage);
            this.groupBox1.Controls.Add(this.edit_UpperVoltage);
            this.groupBox1.Controls.Add(this.edit_PhaseAngleWindow);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(0, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 307);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "25S";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "(V)";
            // 
            // textBox_NomVolt
            // 
            this.textBox_NomVolt.Location = new System.Drawing.Point(193, 164);
            this.textBox_NomVolt.Name = "textBox_NomVolt";
            this.textBox_NomVolt.ReadOnly = true;
            this.textBox_NomVolt.Size = new System.Drawing.Size(75, 20);
            this.textBox_NomVolt.TabIndex = 18;
            this.textBox_NomVolt.Text = "120.0";
            this.textBox_NomVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(103, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Nominal Voltage: ";
            // 
            // edit_NominalVolt
            // 
            this.edit_NominalVolt.Caption = "Vx Nominal Voltage:";
            this.edit_NominalVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edit_NominalVolt.Location = new System.Drawing.Point(61, 187);
            this.edit_NominalVolt.Max = 1400;
            this.edit_NominalVolt.Min = 500;
            this.edit_NominalVolt.Name = "edit_NominalVolt";
            this.edit_NominalVolt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_NominalVolt.Scaled = 10;
            this.edit_NominalVolt.Size = new System.Drawing.Size(434, 22);
            this.edit_NominalVolt.TabIndex = 16;
            this.edit_NominalVolt.Unit = "V";
            this.edit_NominalVolt.Value = 1000;
            // 
            // edit_PhaseAngle
            // 
            this.edit_PhaseAngle.Caption = "Vx Phase Angle Compensation:";
            this.edit_PhaseAngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edit_PhaseAngle.Location = new System.Drawing.Point(6, 209);
            this.edit_PhaseAngle.Max = 180;
            this.edit_PhaseAngle.Min = -180;
            this.edit_PhaseAngle.Name = "edit_PhaseAngle";
            this.edit_PhaseAngle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_PhaseAngle.Size = new System.Drawing.Size(489, 22);
            this.edit_PhaseAngle.TabIndex = 15;
            this.edit_PhaseAngle.Unit = "Degree";
            // 
            // radios_SyncPhase
            // 
            this.radios_SyncPhase.ControlAutoSize = false;
            this.radios_SyncPhase.Controls.Add(this.radioButton3);
            this.radios_SyncPhase.Controls.Add(this.radioButton2);
            this.radios_SyncPhase.Controls.Add(this.radioButton1);
            this.radios_SyncPhase.CountPerRow = 3;
            this.radios_SyncPhase.Location = new System.Drawing.Point(132, 144);
            this.radios_SyncPhase.Name = "radios_SyncPhase";
            this.radios_SyncPhase.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1,
        this.radioButton2,
        this.radioButton3};
            this.radios_SyncPhase.Size = new System.Drawing.Size(413, 20);
            this.radios_SyncPhase.TabIndex = 14;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = System.Drawing.Color.Navy;
            this.radioButton3.Location = new System.Drawing.Point(274, 0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(65, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Phase C";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Navy;
            this.radioButton2.Location = new System.Drawing.Point(137, 0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(65, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Phase B";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(65, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Phase A";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Sync Check Phase:";
            // 
            // option_DF
            // 
            this.option_DF.AssociatedControl = this.edit_DF;
            this.option_DF.ForeColor = System.Drawing.Color.Navy;
            this.option_DF.Location = new System.Drawing.Point(424, 121);
            this.option_DF.Name = "option_DF";
            this.option_DF.Size = new System.Drawing.Size(141, 19);
            this.option_DF.TabIndex = 12;
            // 
            // edit_DF
            // 
            this.edit_DF.Caption = "Delta Frequency:";
            this.edit_DF.Location = new System.Drawing.Point(8, 121);
            this.edit_DF.Name = "edit_DF";
            this.edit_DF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_DF.Size = new System.Drawing.Size(425, 22);
            this.edit_DF.TabIndex = 10;
            this.edit_DF.Unit = "Hz";
            // 
            // option_SyncDV
            // 
            this.option_SyncDV.AssociatedControl = this.edit_SyncDV;
            this.option_SyncDV.ForeColor = System.Drawing.Color.Navy;
            this.option_SyncDV.Location = new System.Drawing.Point(424, 100);
            this.option_SyncDV.Name = "option_SyncDV";
            this.option_SyncDV.Size = new System.Drawing.Size(141, 19);
            this.option_SyncDV.TabIndex = 11;
            // 
            // edit_SyncDV
            // 
            this.edit_SyncDV.Caption = "Delta Voltage:";
            this.edit_SyncDV.Location = new System.Drawing.Point(8, 100);
            this.edit_SyncDV.Name = "edit_SyncDV";
            this.edit_SyncDV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_SyncDV.Size = new System.Drawing.Size(425, 22);
            this.edit_SyncDV.TabIndex = 9;
            this.edit_SyncDV.Unit = "V";
            // 
            // edit_SyncDelay
            // 
            this.edit_SyncDelay.Caption = "Sync Check Delay:";
            this.edit_SyncDelay.Location = new System.Drawing.Point(8, 79);
            this.edit_SyncDelay.Name = "edit_SyncDelay";
            this.edit_SyncDelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_SyncDelay.Size = new System.Drawing.Size(425, 22);
            this.edit_SyncDelay.TabIndex = 8;
            this.edit_SyncDelay.Unit = "Cycles";
            // 
            // edit_LowerVoltage
            // 
            this.edit_LowerVoltage.Caption = "Lower Voltage Limit:";
            this.edit_LowerVoltage.Location = new System.Drawing.Point(8, 58);
            this.edit_LowerVoltage.Name = "edit_LowerVoltage";
            this.edit_LowerVoltage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_LowerVoltage.Size = new System.Drawing.Size(425, 22);
            this.edit_LowerVoltage.TabIndex = 7;
            this.edit_LowerVoltage.Unit = "V";
            // 
            // edit_UpperVoltage
            // 
            this.edit_UpperVoltage.Caption = "Upper Voltage Limit:";
            this.edit_UpperVoltage.Location = new System.Drawing.Point(8, 37);
            this.edit_UpperVoltage.Name = "edit_UpperVoltage";
            this.edit_UpperVoltage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_UpperVoltage.Size = new System.Drawing.Size(425, 23);
            this.edit_UpperVoltage.TabIndex = 1;
            this.edit_UpperVoltage.Unit = "V";
            // 
            // edit_PhaseAngleWindow
            // 
            this.edit_PhaseAngleWindow.Caption = "Phase Angle Limit:";
            this.edit_PhaseAngleWindow.Location = new System.Drawing.Point(8, 16);
            this.edit_PhaseAngleWindow.Name = "edit_PhaseAngleWindow";
            this.edit_PhaseAngleWindow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_PhaseAngleWindow.Size = new System.Drawing.Size(425, 21);
            this.edit_PhaseAngleWindow.TabIndex = 0;
            this.edit_PhaseAngleWindow.Unit = "Degree";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(495, 16);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 230);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 6;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 230);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 5;
            // 
            // FormF25PhaseAngle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(575, 552);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF25PhaseAngle";
            this.Text = "25: Sync Check";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.checks_DeadVoltage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.radios_SyncPhase.ResumeLayout(false);
            this.radios_SyncPhase.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
