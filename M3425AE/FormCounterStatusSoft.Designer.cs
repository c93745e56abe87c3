namespace M3425AE
{
    partial class FormCounterStatusSoft
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.ListViewItem listViewItem54 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem55 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test-1"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem56 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test-2"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem57 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Self Test-3"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem78 = new System.Windows.Forms.ListViewItem(new string[] {
            "Last Comm"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem81 = new System.Windows.Forms.ListViewItem(new string[] {
            "Received Packet"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem58 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 1"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem59 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 2"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem60 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 3"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem61 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 4"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem62 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 5"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem63 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 6"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem64 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 7"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem65 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 8"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem66 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 9"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem67 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 10"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem68 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 11"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem69 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 12"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem71 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 13"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem72 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 14"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem73 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 15"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem74 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 16"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem75 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 17"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem70 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 18"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem76 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 19"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem77 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 20"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem79 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 21"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem80 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 22"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem82 = new System.Windows.Forms.ListViewItem(new string[] {
            "Output 23"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem83 = new System.Windows.Forms.ListViewItem(new string[] {
            "Reset"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem84 = new System.Windows.Forms.ListViewItem(new string[] {
            "Power Loss"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem85 = new System.Windows.Forms.ListViewItem(new string[] {
            "Alarm"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem86 = new System.Windows.Forms.ListViewItem(new string[] {
            "Self Test"}, -1, System.Drawing.Color.Navy, System.Drawing.Color.Empty, null);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_SoftReset = new System.Windows.Forms.Label();
            this.label_SoftResetCounter = new System.Windows.Forms.Label();
            this.button_ClearErrorCode = new System.Windows.Forms.Button();
            this.list_ErrorCode = new BasicControls.ExListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_ClearAlarmCounter = new System.Windows.Forms.Button();
            this.list_OutputCounter = new BasicControls.ExListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label_ROM = new System.Windows.Forms.Label();
            this.label_Setpoint = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Calibration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_ClearCounter = new System.Windows.Forms.Button();
            this.list_Counter = new BasicControls.ExListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_SoftReset);
            this.groupBox1.Controls.Add(this.label_SoftResetCounter);
            this.groupBox1.Controls.Add(this.button_ClearErrorCode);
            this.groupBox1.Controls.Add(this.list_ErrorCode);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(443, 324);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Error Codes";
            // 
            // label_SoftReset
            // 
            this.label_SoftReset.BackColor = System.Drawing.Color.White;
            this.label_SoftReset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_SoftReset.ForeColor = System.Drawing.Color.Blue;
            this.label_SoftReset.Location = new System.Drawing.Point(236, 289);
            this.label_SoftReset.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_SoftReset.Name = "label_SoftReset";
            this.label_SoftReset.Size = new System.Drawing.Size(106, 28);
            this.label_SoftReset.TabIndex = 11;
            this.label_SoftReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SoftResetCounter
            // 
            this.label_SoftResetCounter.AutoSize = true;
            this.label_SoftResetCounter.Location = new System.Drawing.Point(78, 291);
            this.label_SoftResetCounter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_SoftResetCounter.Name = "label_SoftResetCounter";
            this.label_SoftResetCounter.Size = new System.Drawing.Size(151, 20);
            this.label_SoftResetCounter.TabIndex = 10;
            this.label_SoftResetCounter.Text = "Soft Reset Counter:";
            // 
            // button_ClearErrorCode
            // 
            this.button_ClearErrorCode.Location = new System.Drawing.Point(62, 249);
            this.button_ClearErrorCode.Margin = new System.Windows.Forms.Padding(4);
            this.button_ClearErrorCode.Name = "button_ClearErrorCode";
            this.button_ClearErrorCode.Size = new System.Drawing.Size(308, 32);
            this.button_ClearErrorCode.TabIndex = 3;
            this.button_ClearErrorCode.Text = "Clear Selected Error Codes";
            this.button_ClearErrorCode.UseVisualStyleBackColor = true;
            this.button_ClearErrorCode.Click += new System.EventHandler(this.button_ClearErrorCode_Click);
            // 
            // list_ErrorCode
            // 
            this.list_ErrorCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list_ErrorCode.CheckBoxes = true;
            this.list_ErrorCode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader7});
            this.list_ErrorCode.FullRowSelect = true;
            this.list_ErrorCode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem54.StateImageIndex = 0;
            listViewItem54.UseItemStyleForSubItems = false;
            listViewItem55.StateImageIndex = 0;
            listViewItem55.UseItemStyleForSubItems = false;
            listViewItem56.StateImageIndex = 0;
            listViewItem56.UseItemStyleForSubItems = false;
            listViewItem57.StateImageIndex = 0;
            listViewItem57.UseItemStyleForSubItems = false;
            listViewItem78.StateImageIndex = 0;
            listViewItem81.StateImageIndex = 0;
            this.list_ErrorCode.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem54,
            listViewItem55,
            listViewItem56,
            listViewItem57,
            listViewItem78,
            listViewItem81});
            this.list_ErrorCode.Location = new System.Drawing.Point(16, 28);
            this.list_ErrorCode.Margin = new System.Windows.Forms.Padding(4);
            this.list_ErrorCode.Name = "list_ErrorCode";
            this.list_ErrorCode.Scrollable = false;
            this.list_ErrorCode.ShowGroups = false;
            this.list_ErrorCode.Size = new System.Drawing.Size(406, 212);
            this.list_ErrorCode.TabIndex = 0;
            this.list_ErrorCode.UseCompatibleStateImageBehavior = false;
            this.list_ErrorCode.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Items";
            this.columnHeader1.Width = 152;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Error Code";
            this.columnHeader2.Width = 99;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Time Stamp";
            this.columnHeader7.Width = 142;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_ClearAlarmCounter);
            this.groupBox2.Controls.Add(this.list_OutputCounter);
            this.groupBox2.Location = new System.Drawing.Point(468, 9);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(314, 687);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output Counters";
            // 
            // button_ClearAlarmCounter
            // 
            this.button_ClearAlarmCounter.Location = new System.Drawing.Point(18, 642);
            this.button_ClearAlarmCounter.Margin = new System.Windows.Forms.Padding(4);
            this.button_ClearAlarmCounter.Name = "button_ClearAlarmCounter";
            this.button_ClearAlarmCounter.Size = new System.Drawing.Size(276, 32);
            this.button_ClearAlarmCounter.TabIndex = 5;
            this.button_ClearAlarmCounter.Text = "Clear All Counters";
            this.button_ClearAlarmCounter.UseVisualStyleBackColor = true;
            this.button_ClearAlarmCounter.Click += new System.EventHandler(this.button_ClearAlarmCounter_Click);
            // 
            // list_OutputCounter
            // 
            this.list_OutputCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list_OutputCounter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.list_OutputCounter.FullRowSelect = true;
            this.list_OutputCounter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem58.StateImageIndex = 0;
            listViewItem58.UseItemStyleForSubItems = false;
            listViewItem59.StateImageIndex = 0;
            listViewItem59.UseItemStyleForSubItems = false;
            listViewItem60.StateImageIndex = 0;
            listViewItem60.UseItemStyleForSubItems = false;
            listViewItem61.StateImageIndex = 0;
            listViewItem61.UseItemStyleForSubItems = false;
            listViewItem62.StateImageIndex = 0;
            listViewItem62.UseItemStyleForSubItems = false;
            listViewItem63.StateImageIndex = 0;
            listViewItem63.UseItemStyleForSubItems = false;
            listViewItem64.StateImageIndex = 0;
            listViewItem64.UseItemStyleForSubItems = false;
            listViewItem65.StateImageIndex = 0;
            listViewItem65.UseItemStyleForSubItems = false;
            listViewItem66.StateImageIndex = 0;
            listViewItem66.UseItemStyleForSubItems = false;
            listViewItem67.StateImageIndex = 0;
            listViewItem67.UseItemStyleForSubItems = false;
            listViewItem68.StateImageIndex = 0;
            listViewItem68.UseItemStyleForSubItems = false;
            listViewItem69.StateImageIndex = 0;
            listViewItem69.UseItemStyleForSubItems = false;
            listViewItem71.StateImageIndex = 0;
            listViewItem71.UseItemStyleForSubItems = false;
            listViewItem72.StateImageIndex = 0;
            listViewItem72.UseItemStyleForSubItems = false;
            listViewItem73.StateImageIndex = 0;
            listViewItem73.UseItemStyleForSubItems = false;
            listViewItem74.StateImageIndex = 0;
            listViewItem74.UseItemStyleForSubItems = false;
            listViewItem75.StateImageIndex = 0;
            listViewItem70.StateImageIndex = 0;
            listViewItem76.StateImageIndex = 0;
            listViewItem77.StateImageIndex = 0;
            listViewItem79.StateImageIndex = 0;
            listViewItem80.StateImageIndex = 0;
            listViewItem82.StateImageIndex = 0;
            this.list_OutputCounter.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem58,
            listViewItem59,
            listViewItem60,
            listViewItem61,
            listViewItem62,
            listViewItem63,
            listViewItem64,
            listViewItem65,
            listViewItem66,
            listViewItem67,
            listViewItem68,
            listViewItem69,
            listViewItem71,
            listViewItem72,
            listViewItem73,
            listViewItem74,
            listViewItem75,
            listViewItem70,
            listViewItem76,
            listViewItem77,
            listViewItem79,
            listViewItem80,
            listViewItem82});
            this.list_OutputCounter.Location = new System.Drawing.Point(18, 28);
            this.list_OutputCounter.Margin = new System.Windows.Forms.Padding(4);
            this.list_OutputCounter.MultiSelect = false;
            this.list_OutputCounter.Name = "list_OutputCounter";
            this.list_OutputCounter.ShowGroups = false;
            this.list_OutputCounter.Size = new System.Drawing.Size(275, 603);
            this.list_OutputCounter.TabIndex = 0;
            this.list_OutputCounter.UseCompatibleStateImageBehavior = false;
            this.list_OutputCounter.View = System.Windows.Forms.View.Details;
            this.list_OutputCounter.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.list_Counter_ItemChecked);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Items";
            this.columnHeader3.Width = 82;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Counter";
            this.columnHeader4.Width = 80;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label_ROM);
            this.groupBox3.Controls.Add(this.label_Setpoint);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label_Calibration);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(53, 563);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(342, 140);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Checksums (HEX)";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(22, 99);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "Setpoint:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_ROM
            // 
            this.label_ROM.BackColor = System.Drawing.Color.White;
            this.label_ROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ROM.ForeColor = System.Drawing.Color.Blue;
            this.label_ROM.Location = new System.Drawing.Point(128, 62);
            this.label_ROM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ROM.Name = "label_ROM";
            this.label_ROM.Size = new System.Drawing.Size(106, 28);
            this.label_ROM.TabIndex = 4;
            this.label_ROM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Setpoint
            // 
            this.label_Setpoint.BackColor = System.Drawing.Color.White;
            this.label_Setpoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Setpoint.ForeColor = System.Drawing.Color.Blue;
            this.label_Setpoint.Location = new System.Drawing.Point(128, 94);
            this.label_Setpoint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Setpoint.Name = "label_Setpoint";
            this.label_Setpoint.Size = new System.Drawing.Size(106, 28);
            this.label_Setpoint.TabIndex = 3;
            this.label_Setpoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(22, 66);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "ROM:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Calibration
            // 
            this.label_Calibration.BackColor = System.Drawing.Color.White;
            this.label_Calibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Calibration.ForeColor = System.Drawing.Color.Blue;
            this.label_Calibration.Location = new System.Drawing.Point(128, 28);
            this.label_Calibration.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Calibration.Name = "label_Calibration";
            this.label_Calibration.Size = new System.Drawing.Size(106, 28);
            this.label_Calibration.TabIndex = 1;
            this.label_Calibration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(22, 32);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Calibration:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_ClearCounter);
            this.groupBox4.Controls.Add(this.list_Counter);
            this.groupBox4.Location = new System.Drawing.Point(53, 333);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(342, 226);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "System Counters";
            // 
            // button_ClearCounter
            // 
            this.button_ClearCounter.Location = new System.Drawing.Point(16, 186);
            this.button_ClearCounter.Margin = new System.Windows.Forms.Padding(4);
            this.button_ClearCounter.Name = "button_ClearCounter";
            this.button_ClearCounter.Size = new System.Drawing.Size(308, 32);
            this.button_ClearCounter.TabIndex = 3;
            this.button_ClearCounter.Text = "Clear Selected Counters";
            this.button_ClearCounter.UseVisualStyleBackColor = true;
            this.button_ClearCounter.Click += new System.EventHandler(this.button_ClearCounter_Click);
            // 
            // list_Counter
            // 
            this.list_Counter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.list_Counter.CheckBoxes = true;
            this.list_Counter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.list_Counter.FullRowSelect = true;
            this.list_Counter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem83.StateImageIndex = 0;
            listViewItem83.UseItemStyleForSubItems = false;
            listViewItem84.StateImageIndex = 0;
            listViewItem84.UseItemStyleForSubItems = false;
            listViewItem85.StateImageIndex = 0;
            listViewItem85.UseItemStyleForSubItems = false;
            listViewItem86.StateImageIndex = 0;
            this.list_Counter.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem83,
            listViewItem84,
            listViewItem85,
            listViewItem86});
            this.list_Counter.Location = new System.Drawing.Point(16, 28);
            this.list_Counter.Margin = new System.Windows.Forms.Padding(4);
            this.list_Counter.Name = "list_Counter";
            this.list_Counter.Scrollable = false;
            this.list_Counter.ShowGroups = false;
            this.list_Counter.Size = new System.Drawing.Size(306, 148);
            this.list_Counter.TabIndex = 0;
            this.list_Counter.UseCompatibleStateImageBehavior = false;
            this.list_Counter.View = System.Windows.Forms.View.Details;
            this.list_Counter.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.list_Counter_ItemCheck);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Items";
            this.columnHeader5.Width = 122;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Counter";
            this.columnHeader6.Width = 75;
            // 
            // FormCounterStatusSoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(794, 709);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCounterStatusSoft";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Counters and Error Codes";
            this.Load += new System.EventHandler(this.FormStatus_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private BasicControls.ExListView list_ErrorCode;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox groupBox2;
        private BasicControls.ExListView list_OutputCounter;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_ClearErrorCode;
        private System.Windows.Forms.Button button_ClearAlarmCounter;
        private System.Windows.Forms.Label label_Calibration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Setpoint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_ROM;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_ClearCounter;
        private BasicControls.ExListView list_Counter;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label_SoftReset;
        private System.Windows.Forms.Label label_SoftResetCounter;
        private System.Windows.Forms.ColumnHeader columnHeader7;
    }
}
