namespace M3425AE
{
    partial class FormSystemSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected BasicControls.EditControl edit_Voltage;
        protected System.Windows.Forms.GroupBox groupBox4;
        protected BasicControls.OptionControl option_Rotation;
        protected System.Windows.Forms.Label label13;
        protected System.Windows.Forms.GroupBox groupBox5;
        protected BasicControls.EditControl edit_VTVX;
        protected BasicControls.EditControl edit_VTPhase;
        protected BasicControls.EditControl edit_CTNeutral;
        protected BasicControls.EditControl edit_CTPhase;
        protected System.Windows.Forms.GroupBox group_Sealin;
        protected System.Windows.Forms.TabPage tabPage3;
        protected Inputs inputs_Close;
        protected Inputs inputs_Open;
        private BasicControls.Radiosbase radios_DYTransformer;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton15;
        protected System.Windows.Forms.Label label16;
        protected BasicControls.EditControl edit_VTNeutral;
        protected BasicControls.EditControl edit_Current;
        private BasicControls.Radiosbase radios_VTConfig;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton1;
        protected BasicControls.OptionControl option_59_27;
        protected System.Windows.Forms.Label label1;
        protected BasicControls.OptionControl option_50DT;
        protected System.Windows.Forms.Label label2;
        private Outputs outputs_Pulse;
        private Outputs outputs_Latch;
        protected BasicControls.EditControl editControl1;
        protected BasicControls.EditControl editControl18;
        protected BasicControls.EditControl editControl17;
        protected BasicControls.EditControl editControl16;
        protected BasicControls.EditControl editControl15;
        protected BasicControls.EditControl editControl14;
        protected BasicControls.EditControl editControl13;
        protected BasicControls.EditControl editControl12;
        protected BasicControls.EditControl editControl11;
        protected BasicControls.EditControl editControl10;
        protected BasicControls.EditControl editControl9;
        protected BasicControls.EditControl editControl8;
        protected BasicControls.EditControl editControl7;
        protected BasicControls.EditControl editControl6;
        protected BasicControls.EditControl editControl5;
        protected BasicControls.EditControl editControl4;
        protected BasicControls.EditControl editControl3;
        protected BasicControls.EditControl editControl2;
        protected BasicControls.EditControl editControl23;
        protected BasicControls.EditControl editControl22;
        protected BasicControls.EditControl editControl21;
        protected BasicControls.EditControl editControl20;
        protected BasicControls.EditControl editControl19;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.edit_VTNeutral = new BasicControls.EditControl();
            this.edit_CTNeutral = new BasicControls.EditControl();
            this.edit_CTPhase = new BasicControls.EditControl();
            this.edit_VTVX = new BasicControls.EditControl();
            this.edit_VTPhase = new BasicControls.EditControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.option_50DT = new BasicControls.OptionControl();
            this.label2 = new System.Windows.Forms.Label();
            this.option_59_27 = new BasicControls.OptionControl();
            this.label1 = new System.Windows.Forms.Label();
            this.radios_VTConfig = new BasicControls.Radiosbase();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.edit_Current = new BasicControls.EditControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.radios_DYTransformer = new BasicControls.Radiosbase();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.option_Rotation = new BasicControls.OptionControl();
            this.edit_Voltage = new BasicControls.EditControl();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.outputs_Pulse = new M3425AE.Outputs();
            this.outputs_Latch = new M3425AE.Outputs();
            this.inputs_Close = new M3425AE.Inputs();
            this.inputs_Open = new M3425AE.Inputs();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.group_Sealin = new System.Windows.Forms.GroupBox();
            this.editControl23 = new BasicControls.EditControl();
            this.editControl22 = new BasicControls.EditControl();
            this.editControl21 = new BasicControls.EditControl();
            this.editControl20 = new BasicControls.EditControl();
            this.editControl19 = new BasicControls.EditControl();
            this.editControl18 = new BasicControls.EditControl();
            this.editControl17 = new BasicControls.EditControl();
            this.editControl16 = new BasicControls.EditControl();
            this.editControl15 = new BasicControls.EditControl();
            this.editControl14 = new BasicControls.EditControl();
            this.editControl13 = new BasicControls.EditControl();
            this.editControl12 = new BasicControls.EditControl();
            this.editControl11 = new BasicControls.EditControl();
            this.editControl10 = new BasicControls.EditControl();
            this.editControl9 = new BasicControls.EditControl();
            this.editControl8 = new BasicControls.EditControl();
            this.editControl7 = new BasicControls.EditControl();
            this.editControl6 = new BasicControls.EditControl();
            this.editControl5 = new BasicControls.EditControl();
            this.editControl4 = new BasicControls.EditControl();
            this.editControl3 = new BasicControls.EditControl();
            this.editControl2 = new BasicControls.EditControl();
            this.editControl1 = new BasicControls.EditControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.radios_VTConfig.SuspendLayout();
            this.radios_DYTransformer.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.group_Sealin.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(360, 336);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(450, 336);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 325);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(520, 299);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "  System  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.edit_VTNeutral);
            this.groupBox5.Controls.Add(this.edit_CTNeutral);
            this.groupBox5.Controls.Add(this.edit_CTPhase);
            this.groupBox5.Controls.Add(this.edit_VTVX);
            this.groupBox5.Controls.Add(this.edit_VTPhase);
            this.groupBox5.Location = new System.Drawing.Point(3, 164);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(514, 132);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "V.T. and C.T. Ratio";
            // 
            // edit_VTNeutral
            // 
            this.edit_VTNeutral.Caption = "V.T. Neutral Ratio:";
            this.edit_VTNeutral.Location = new System.Drawing.Point(3, 40);
            this.edit_VTNeutral.Name = "edit_VTNeutral";
            this.edit_VTNeutral.Size = new System.Drawing.Size(439, 20);
            this.edit_VTNeutral.TabIndex = 1;
            this.edit_VTNeutral.Unit = ":1";
            // 
            // edit_CTNeutral
            // 
            this.edit_CTNeutral.Caption = "C.T. Neutral Ratio:";
            this.edit_CTNeutral.Location = new System.Drawing.Point(3, 103);
            this.edit_CTNeutral.Name = "edit_CTNeutral";
            this.edit_CTNeutral.Size = new System.Drawing.Size(439, 20);
            this.edit_CTNeutral.TabIndex = 4;
            this.edit_CTNeutral.Unit = ":1";
            // 
            // edit_CTPhase
            // 
            this.edit_CTPhase.Caption = "C.T. Phase Ratio:";
            this.edit_CTPhase.Location = new System.Drawing.Point(3, 82);
            this.edit_CTPhase.Name = "edit_CTPhase";
            this.edit_CTPhase.Size = new System.Drawing.Size(439, 20);
            this.edit_CTPhase.TabIndex = 3;
            this.edit_CTPhase.Unit = ":1";
            // 
            // edit_VTVX
            // 
            this.edit_VTVX.Caption = "V.T. VX Ratio:";
            this.edit_VTVX.Location = new System.Drawing.Point(3, 61);
            this.edit_VTVX.Name = "edit_VTVX";
            this.edit_VTVX.Size = new System.Drawing.Size(439, 20);
            this.edit_VTVX.TabIndex = 2;
            this.edit_VTVX.Unit = ":1";
            // 
            // edit_VTPhase
            // 
            this.edit_VTPhase.Caption = "V.T. Phase Ratio:";
            this.edit_VTPhase.Location = new System.Drawing.Point(6, 19);
            this.edit_VTPhase.Name = "edit_VTPhase";
            this.edit_VTPhase.Size = new System.Drawing.Size(436, 21);
            this.edit_VTPhase.TabIndex = 0;
            this.edit_VTPhase.Unit = ":1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.option_50DT);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.option_59_27);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.radios_VTConfig);
            this.groupBox4.Controls.Add(this.edit_Current);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.radios_DYTransformer);
            this.groupBox4.Controls.Add(this.option_Rotation);
            this.groupBox4.Controls.Add(this.edit_Voltage);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(514, 154);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // option_50DT
            // 
            this.option_50DT.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.option_50DT.Location = new System.Drawing.Point(142, 94);
            this.option_50DT.Name = "option_50DT";
            this.option_50DT.Size = new System.Drawing.Size(202, 15);
            this.option_50DT.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "50DT Split Phase Diff:";
            // 
            // option_59_27
            // 
            this.option_59_27.DisableCaption = "RMS";
            this.option_59_27.EnableCaption = "DFT";
            this.option_59_27.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.option_59_27.Location = new System.Drawing.Point(142, 77);
            this.option_59_27.Name = "option_59_27";
            this.option_59_27.Size = new System.Drawing.Size(202, 18);
            this.option_59_27.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "59/27 Magnitude Select:";
            // 
            // radios_VTConfig
            // 
            this.radios_VTConfig.ControlAutoSize = false;
            this.radios_VTConfig.Controls.Add(this.radioButton5);
            this.radios_VTConfig.Controls.Add(this.radioButton4);
            this.radios_VTConfig.Controls.Add(this.radioButton1);
            this.radios_VTConfig.CountPerRow = 3;
            this.radios_VTConfig.Location = new System.Drawing.Point(142, 129);
            this.radios_VTConfig.Name = "radios_VTConfig";
            this.radios_VTConfig.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton1,
        this.radioButton4,
        this.radioButton5};
            this.radios_VTConfig.Size = new System.Drawing.Size(346, 18);
            this.radios_VTConfig.TabIndex = 18;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.ForeColor = System.Drawing.Color.Navy;
            this.radioButton5.Location = new System.Drawing.Point(201, 0);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(141, 17);
            this.radioButton5.TabIndex = 2;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Line-Ground to Line-Line";
            this.radioButton5.UseVisualStyleBackColor = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.ForeColor = System.Drawing.Color.Navy;
            this.radioButton4.Location = new System.Drawing.Point(101, 0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(95, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Line to Ground";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Line to Line";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // edit_Current
            // 
            this.edit_Current.Caption = "Nominal Current:";
            this.edit_Current.Location = new System.Drawing.Point(7, 38);
            this.edit_Current.Name = "edit_Current";
            this.edit_Current.Size = new System.Drawing.Size(436, 20);
            this.edit_Current.TabIndex = 17;
            this.edit_Current.Unit = "A";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(39, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Delta-Y Transform:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(41, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "V.T. Configuration:";
            // 
            // radios_DYTransformer
            // 
            this.radios_DYTransformer.ControlAutoSize = false;
            this.radios_DYTransformer.Controls.Add(this.radioButton15);
            this.radios_DYTransformer.Controls.Add(this.radioButton3);
            this.radios_DYTransformer.Controls.Add(this.radioButton2);
            this.radios_DYTransformer.CountPerRow = 3;
            this.radios_DYTransformer.Location = new System.Drawing.Point(142, 112);
            this.radios_DYTransformer.Name = "radios_DYTransformer";
            this.radios_DYTransformer.Radios = new System.Windows.Forms.RadioButton[] {
        this.radioButton2,
        this.radioButton3,
        this.radioButton15};
            this.radios_DYTransformer.Size = new System.Drawing.Size(306, 16);
            this.radios_DYTransformer.TabIndex = 2;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.ForeColor = System.Drawing.Color.Navy;
            this.radioButton15.Location = new System.Drawing.Point(201, 0);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(67, 17);
            this.radioButton15.TabIndex = 2;
            this.radioButton15.TabStop = true;
            this.radioButton15.Text = "Delta-AC";
            this.radioButton15.UseVisualStyleBackColor = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = System.Drawing.Color.Navy;
            this.radioButton3.Location = new System.Drawing.Point(101, 0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(67, 17);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Delta-AB";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Navy;
            this.radioButton2.Location = new System.Drawing.Point(0, 0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(60, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Disable";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // option_Rotation
            // 
            this.option_Rotation.DisableCaption = "ACB";
            this.option_Rotation.EnableCaption = "ABC";
            this.option_Rotation.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.option_Rotation.Location = new System.Drawing.Point(142, 60);
            this.option_Rotation.Name = "option_Rotation";
            this.option_Rotation.Size = new System.Drawing.Size(202, 18);
            this.option_Rotation.TabIndex = 1;
            this.option_Rotation.ControlChanged += new Utility.Event_ControlChanged(this.option_Rotation_ControlChanged);
            // 
            // edit_Voltage
            // 
            this.edit_Voltage.Caption = "Nominal Voltage: ";
            this.edit_Voltage.Location = new System.Drawing.Point(7, 17);
            this.edit_Voltage.Name = "edit_Voltage";
            this.edit_Voltage.Size = new System.Drawing.Size(436, 21);
            this.edit_Voltage.TabIndex = 0;
            this.edit_Voltage.Unit = "V";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(53, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Phase Rotation:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.outputs_Pulse);
            this.tabPage3.Controls.Add(this.outputs_Latch);
            this.tabPage3.Controls.Add(this.inputs_Close);
            this.tabPage3.Controls.Add(this.inputs_Open);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(520, 299);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = " I/O Setup ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // outputs_Pulse
            // 
            this.outputs_Pulse.Caption = "Pulsed Outputs";
            this.outputs_Pulse.EnableEmptyWarning = false;
            this.outputs_Pulse.Location = new System.Drawing.Point(3, 214);
            this.outputs_Pulse.Name = "outputs_Pulse";
            this.outputs_Pulse.Size = new System.Drawing.Size(378, 75);
            this.outputs_Pulse.TabIndex = 5;
            this.outputs_Pulse.ControlChanged += new Utility.Event_ControlChanged(this.outputs2_ControlChanged);
            // 
            // outputs_Latch
            // 
            this.outputs_Latch.Caption = "Latched Outputs";
            this.outputs_Latch.EnableEmptyWarning = false;
            this.outputs_Latch.Location = new System.Drawing.Point(3, 133);
            this.outputs_Latch.Name = "outputs_Latch";
            this.outputs_Latch.Size = new System.Drawing.Size(378, 75);
            this.outputs_Latch.TabIndex = 4;
            this.outputs_Latch.ControlChanged += new Utility.Event_ControlChanged(this.outputs1_ControlChanged);
            // 
            // inputs_Close
            // 
            this.inputs_Close.Caption = "Input Active State (Close)";
            this.inputs_Close.CountPerRow = 8;
            this.inputs_Close.Location = new System.Drawing.Point(3, 69);
            this.inputs_Close.Name = "inputs_Close";
            this.inputs_Close.Size = new System.Drawing.Size(378, 58);
            this.inputs_Close.TabIndex = 1;
            this.inputs_Close.ControlChanged += new Utility.Event_ControlChanged(this.inputs_Close_ControlChanged);
            // 
            // inputs_Open
            // 
            this.inputs_Open.Caption = "Input Active State (Open)";
            this.inputs_Open.CountPerRow = 8;
            this.inputs_Open.Location = new System.Drawing.Point(3, 4);
            this.inputs_Open.Name = "inputs_Open";
            this.inputs_Open.Size = new System.Drawing.Size(378, 59);
            this.inputs_Open.TabIndex = 0;
            this.inputs_Open.ControlChanged += new Utility.Event_ControlChanged(this.inputs_Open_ControlChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.group_Sealin);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(520, 299);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = " Output Seal-in Time ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // group_Sealin
            // 
            this.group_Sealin.Controls.Add(this.editControl23);
            this.group_Sealin.Controls.Add(this.editControl22);
            this.group_Sealin.Controls.Add(this.editControl21);
            this.group_Sealin.Controls.Add(this.editControl20);
            this.group_Sealin.Controls.Add(this.editControl19);
            this.group_Sealin.Controls.Add(this.editControl18);
            this.group_Sealin.Controls.Add(this.editControl17);
            this.group_Sealin.Controls.Add(this.editControl16);
            this.group_Sealin.Controls.Add(this.editControl15);
            this.group_Sealin.Controls.Add(this.editControl14);
            this.group_Sealin.Controls.Add(this.editControl13);
            this.group_Sealin.Controls.Add(this.editControl12);
            this.group_Sealin.Controls.Add(this.editControl11);
            this.group_Sealin.Controls.Add(this.editControl10);
            this.group_Sealin.Controls.Add(this.editControl9);
            this.group_Sealin.Controls.Add(this.editControl8);
            this.group_Sealin.Controls.Add(this.editControl7);
            this.group_Sealin.Controls.Add(this.editControl6);
            this.group_Sealin.Controls.Add(this.editControl5);
            this.group_Sealin.Controls.Add(this.editControl4);
            this.group_Sealin.Controls.Add(this.editControl3);
            this.group_Sealin.Controls.Add(this.editControl2);
            this.group_Sealin.Controls.Add(this.editControl1);
            this.group_Sealin.Location = new System.Drawing.Point(3, 4);
            this.group_Sealin.Name = "group_Sealin";
            this.group_Sealin.Size = new System.Drawing.Size(514, 290);
            this.group_Sealin.TabIndex = 2;
            this.group_Sealin.TabStop = false;
            this.group_Sealin.Text = "Relay Output Seal-in Time (Cycles)";
            // 
            // editControl23
            // 
            this.editControl23.Caption = "23:";
            this.editControl23.EditboxWidth = 60;
            this.editControl23.Location = new System.Drawing.Point(262, 231);
            this.editControl23.MinimumUnitWidth = 40;
            this.editControl23.MinmumTextWidth = 16;
            this.editControl23.Name = "editControl23";
            this.editControl23.ScrollbarWidth = 80;
            this.editControl23.Size = new System.Drawing.Size(233, 22);
            this.editControl23.TabIndex = 39;
            // 
            // editControl22
            // 
            this.editControl22.Caption = "22:";
            this.editControl22.EditboxWidth = 60;
            this.editControl22.Location = new System.Drawing.Point(262, 210);
            this.editControl22.MinimumUnitWidth = 40;
            this.editControl22.MinmumTextWidth = 16;
            this.editControl22.Name = "editControl22";
            this.editControl22.ScrollbarWidth = 80;
            this.editControl22.Size = new System.Drawing.Size(233, 22);
            this.editControl22.TabIndex = 38;
            // 
            // editControl21
            // 
            this.editControl21.Caption = "21:";
            this.editControl21.EditboxWidth = 60;
            this.editControl21.Location = new System.Drawing.Point(262, 189);
            this.editControl21.MinimumUnitWidth = 40;
            this.editControl21.MinmumTextWidth = 16;
            this.editControl21.Name = "editControl21";
            this.editControl21.ScrollbarWidth = 80;
            this.editControl21.Size = new System.Drawing.Size(233, 22);
            this.editControl21.TabIndex = 37;
            // 
            // editControl20
            // 
            this.editControl20.Caption = "20:";
            this.editControl20.EditboxWidth = 60;
            this.editControl20.Location = new System.Drawing.Point(262, 168);
            this.editControl20.MinimumUnitWidth = 40;
            this.editControl20.MinmumTextWidth = 16;
            this.editControl20.Name = "editControl20";
            this.editControl20.ScrollbarWidth = 80;
            this.editControl20.Size = new System.Drawing.Size(233, 22);
            this.editControl20.TabIndex = 36;
            // 
            // editControl19
            // 
            this.editControl19.Caption = "19:";
            this.editControl19.EditboxWidth = 60;
            this.editControl19.Location = new System.Drawing.Point(262, 147);
            this.editControl19.MinimumUnitWidth = 40;
            this.editControl19.MinmumTextWidth = 16;
            this.editControl19.Name = "editControl19";
            this.editControl19.ScrollbarWidth = 80;
            this.editControl19.Size = new System.Drawing.Size(233, 22);
            this.editControl19.TabIndex = 35;
            // 
            // editControl18
            // 
            this.editControl18.Caption = "18:";
            this.editControl18.EditboxWidth = 60;
            this.editControl18.Location = new System.Drawing.Point(262, 126);
            this.editControl18.MinimumUnitWidth = 40;
            this.editControl18.MinmumTextWidth = 16;
            this.editControl18.Name = "editControl18";
            this.editControl18.ScrollbarWidth = 80;
            this.editControl18.Size = new System.Drawing.Size(233, 22);
            this.editControl18.TabIndex = 34;
            // 
            // editControl17
            // 
            this.editControl17.Caption = "17:";
            this.editControl17.EditboxWidth = 60;
            this.editControl17.Location = new System.Drawing.Point(262, 105);
            this.editControl17.MinimumUnitWidth = 40;
            this.editControl17.MinmumTextWidth = 16;
            this.editControl17.Name = "editControl17";
            this.editControl17.ScrollbarWidth = 80;
            this.editControl17.Size = new System.Drawing.Size(233, 22);
            this.editControl17.TabIndex = 33;
            // 
            // editControl16
            // 
            this.editControl16.Caption = "16:";
            this.editControl16.EditboxWidth = 60;
            this.editControl16.Location = new System.Drawing.Point(262, 84);
            this.editControl16.MinimumUnitWidth = 40;
            this.editControl16.MinmumTextWidth = 16;
            this.editControl16.Name = "editControl16";
            this.editControl16.ScrollbarWidth = 80;
            this.editControl16.Size = new System.Drawing.Size(233, 22);
            this.editControl16.TabIndex = 32;
            // 
            // editControl15
            // 
            this.editControl15.Caption = "15:";
            this.editControl15.EditboxWidth = 60;
            this.editControl15.Location = new System.Drawing.Point(262, 63);
            this.editControl15.MinimumUnitWidth = 40;
            this.editControl15.MinmumTextWidth = 16;
            this.editControl15.Name = "editControl15";
            this.editControl15.ScrollbarWidth = 80;
            this.editControl15.Size = new System.Drawing.Size(233, 22);
            this.editControl15.TabIndex = 31;
            // 
            // editControl14
            // 
            this.editControl14.Caption = "14:";
            this.editControl14.EditboxWidth = 60;
            this.editControl14.Location = new System.Drawing.Point(262, 42);
            this.editControl14.MinimumUnitWidth = 40;
            this.editControl14.MinmumTextWidth = 16;
            this.editControl14.Name = "editControl14";
            this.editControl14.ScrollbarWidth = 80;
            this.editControl14.Size = new System.Drawing.Size(233, 22);
            this.editControl14.TabIndex = 30;
            // 
            // editControl13
            // 
            this.editControl13.Caption = "13:";
            this.editControl13.EditboxWidth = 60;
            this.editControl13.Location = new System.Drawing.Point(262, 21);
            this.editControl13.MinimumUnitWidth = 40;
            this.editControl13.MinmumTextWidth = 16;
            this.editControl13.Name = "editControl13";
            this.editControl13.ScrollbarWidth = 80;
            this.editControl13.Size = new System.Drawing.Size(233, 22);
            this.editControl13.TabIndex = 29;
            // 
            // editControl12
            // 
            this.editControl12.Caption = "12:";
            this.editControl12.EditboxWidth = 60;
            this.editControl12.Location = new System.Drawing.Point(8, 254);
            this.editControl12.MinimumUnitWidth = 40;
            this.editControl12.MinmumTextWidth = 16;
            this.editControl12.Name = "editControl12";
            this.editControl12.ScrollbarWidth = 80;
            this.editControl12.Size = new System.Drawing.Size(232, 22);
            this.editControl12.TabIndex = 28;
            // 
            // editControl11
            // 
            this.editControl11.Caption = "11:";
            this.editControl11.EditboxWidth = 60;
            this.editControl11.Location = new System.Drawing.Point(8, 231);
            this.editControl11.MinimumUnitWidth = 40;
            this.editControl11.MinmumTextWidth = 16;
            this.editControl11.Name = "editControl11";
            this.editControl11.ScrollbarWidth = 80;
            this.editControl11.Size = new System.Drawing.Size(232, 22);
            this.editControl11.TabIndex = 27;
            // 
            // editControl10
            // 
            this.editControl10.Caption = "10:";
            this.editControl10.EditboxWidth = 60;
            this.editControl10.Location = new System.Drawing.Point(8, 210);
            this.editControl10.MinimumUnitWidth = 40;
            this.editControl10.MinmumTextWidth = 16;
            this.editControl10.Name = "editControl10";
            this.editControl10.ScrollbarWidth = 80;
            this.editControl10.Size = new System.Drawing.Size(232, 22);
            this.editControl10.TabIndex = 26;
            // 
            // editControl9
            // 
            this.editControl9.Caption = "9:";
            this.editControl9.EditboxWidth = 60;
            this.editControl9.Location = new System.Drawing.Point(8, 189);
            this.editControl9.MinimumUnitWidth = 40;
            this.editControl9.MinmumTextWidth = 16;
            this.editControl9.Name = "editControl9";
            this.editControl9.ScrollbarWidth = 80;
            this.editControl9.Size = new System.Drawing.Size(232, 22);
            this.editControl9.TabIndex = 25;
            // 
            // editControl8
            // 
            this.editControl8.Caption = "8:";
            this.editControl8.EditboxWidth = 60;
            this.editControl8.Location = new System.Drawing.Point(8, 168);
            this.editControl8.MinimumUnitWidth = 40;
            this.editControl8.MinmumTextWidth = 16;
            this.editControl8.Name = "editControl8";
            this.editControl8.ScrollbarWidth = 80;
            this.editControl8.Size = new System.Drawing.Size(232, 22);
            this.editControl8.TabIndex = 24;
            // 
            // editControl7
            // 
            this.editControl7.Caption = "7:";
            this.editControl7.EditboxWidth = 60;
            this.editControl7.Location = new System.Drawing.Point(8, 147);
            this.editControl7.MinimumUnitWidth = 40;
            this.editControl7.MinmumTextWidth = 16;
            this.editControl7.Name = "editControl7";
            this.editControl7.ScrollbarWidth = 80;
            this.editControl7.Size = new System.Drawing.Size(232, 22);
            this.editControl7.TabIndex = 23;
            // 
            // editControl6
            // 
            this.editControl6.Caption = "6:";
            this.editControl6.EditboxWidth = 60;
            this.editControl6.Location = new System.Drawing.Point(8, 126);
            this.editControl6.MinimumUnitWidth = 40;
            this.editControl6.MinmumTextWidth = 16;
            this.editControl6.Name = "editControl6";
            this.editControl6.ScrollbarWidth = 80;
            this.editControl6.Size = new System.Drawing.Size(232, 22);
            this.editControl6.TabIndex = 22;
            // 
            // editControl5
            // 
            this.editControl5.Caption = "5:";
            this.editControl5.EditboxWidth = 60;
            this.editControl5.Location = new System.Drawing.Point(8, 105);
            this.editControl5.MinimumUnitWidth = 40;
            this.editControl5.MinmumTextWidth = 16;
            this.editControl5.Name = "editControl5";
            this.editControl5.ScrollbarWidth = 80;
            this.editControl5.Size = new System.Drawing.Size(232, 22);
            this.editControl5.TabIndex = 21;
            // 
            // editControl4
            // 
            this.editControl4.Caption = "4:";
            this.editControl4.EditboxWidth = 60;
            this.editControl4.Location = new System.Drawing.Point(8, 84);
            this.editControl4.MinimumUnitWidth = 40;
            this.editControl4.MinmumTextWidth = 16;
            this.editControl4.Name = "editControl4";
            this.editControl4.ScrollbarWidth = 80;
            this.editControl4.Size = new System.Drawing.Size(232, 22);
            this.editControl4.TabIndex = 20;
            // 
            // editControl3
            // 
            this.editControl3.Caption = "3:";
            this.editControl3.EditboxWidth = 60;
            this.editControl3.Location = new System.Drawing.Point(8, 63);
            this.editControl3.MinimumUnitWidth = 40;
            this.editControl3.MinmumTextWidth = 16;
            this.editControl3.Name = "editControl3";
            this.editControl3.ScrollbarWidth = 80;
            this.editControl3.Size = new System.Drawing.Size(232, 22);
            this.editControl3.TabIndex = 19;
            // 
            // editControl2
            // 
            this.editControl2.Caption = "2:";
            this.editControl2.EditboxWidth = 60;
            this.editControl2.Location = new System.Drawing.Point(8, 42);
            this.editControl2.MinimumUnitWidth = 40;
            this.editControl2.MinmumTextWidth = 16;
            this.editControl2.Name = "editControl2";
            this.editControl2.ScrollbarWidth = 80;
            this.editControl2.Size = new System.Drawing.Size(232, 22);
            this.editControl2.TabIndex = 18;
            // 
            // editControl1
            // 
            this.editControl1.Caption = "1:";
            this.editControl1.EditboxWidth = 60;
            this.editControl1.Location = new System.Drawing.Point(8, 21);
            this.editControl1.MinimumUnitWidth = 40;
            this.editControl1.MinmumTextWidth = 16;
            this.editControl1.Name = "editControl1";
            this.editControl1.ScrollbarWidth = 80;
            this.editControl1.Size = new System.Drawing.Size(232, 22);
            this.editControl1.TabIndex = 17;
            // 
            // FormSystemSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(542, 366);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSystemSetup";
            this.Text = "Setup System";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.radios_VTConfig.ResumeLayout(false);
            this.radios_VTConfig.PerformLayout();
            this.radios_DYTransformer.ResumeLayout(false);
            this.radios_DYTransformer.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.group_Sealin.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
