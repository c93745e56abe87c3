namespace M3430 {
    partial class FormPhaseDiagram {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPhaseDiagram));
            this._toolbar = new System.Windows.Forms.ToolStrip();
            this._tool_Reference = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._tool_HidePhasor = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuItem_Freeze = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.combo_ZeroSelect = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this._Graph = new System.Windows.Forms.PictureBox();
            this.split = new System.Windows.Forms.SplitContainer();
            this.label10 = new System.Windows.Forms.Label();
            this.metering_VN = new M3430.MeteringBox();
            this.metering_IA = new M3430.MeteringBox();
            this.metering_IB = new M3430.MeteringBox();
            this.metering_IC = new M3430.MeteringBox();
            this.metering_IN = new M3430.MeteringBox();
            this.metering_Isa = new M3430.MeteringBox();
            this.metering_Isb = new M3430.MeteringBox();
            this.metering_Isc = new M3430.MeteringBox();
            this.label9 = new System.Windows.Forms.Label();
            this.metering_VX = new M3430.MeteringBox();
            this.metering_VA = new M3430.MeteringBox();
            this.metering_VB = new M3430.MeteringBox();
            this.metering_VC = new M3430.MeteringBox();
            this.label_Vc = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_Vb = new System.Windows.Forms.Label();
            this.label_Va = new System.Windows.Forms.Label();
            this.checkBox_V = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_Current = new System.Windows.Forms.CheckBox();
            this._toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Graph)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolbar
            // 
            this._toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tool_Reference,
            this.toolStripSeparator1,
            this._tool_HidePhasor,
            this.MenuItem_Freeze,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.combo_ZeroSelect});
            this._toolbar.Location = new System.Drawing.Point(0, 0);
            this._toolbar.Name = "_toolbar";
            this._toolbar.Size = new System.Drawing.Size(490, 25);
            this._toolbar.TabIndex = 1;
            this._toolbar.Text = "toolStrip1";
            // 
            // _tool_Reference
            // 
            this._tool_Reference.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tool_Reference.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tool_Reference.Name = "_tool_Reference";
            this._tool_Reference.Size = new System.Drawing.Size(70, 22);
            this._tool_Reference.Text = "Reference";
            this._tool_Reference.ToolTipText = "Select a reference";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // _tool_HidePhasor
            // 
            this._tool_HidePhasor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tool_HidePhasor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tool_HidePhasor.Name = "_tool_HidePhasor";
            this._tool_HidePhasor.Size = new System.Drawing.Size(77, 22);
            this._tool_HidePhasor.Text = "Hide Phasor";
            this._tool_HidePhasor.ToolTipText = "Hide phasors ";
            this._tool_HidePhasor.Visible = false;
            // 
            // MenuItem_Freeze
            // 
            this.MenuItem_Freeze.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.MenuItem_Freeze.CheckOnClick = true;
            this.MenuItem_Freeze.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuItem_Freeze.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuItem_Freeze.Name = "MenuItem_Freeze";
            this.MenuItem_Freeze.Size = new System.Drawing.Size(53, 22);
            this.MenuItem_Freeze.Text = " Freeze  ";
            this.MenuItem_Freeze.ToolTipText = "Suspend updating phasors  ";
            this.MenuItem_Freeze.Click += new System.EventHandler(this.MenuItem_Freeze_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // combo_ZeroSelect
            // 
            this.combo_ZeroSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_ZeroSelect.Items.AddRange(new object[] {
            "Zero on Top",
            "Zero on Right"});
            this.combo_ZeroSelect.Name = "combo_ZeroSelect";
            this.combo_ZeroSelect.Size = new System.Drawing.Size(100, 25);
            this.combo_ZeroSelect.SelectedIndexChanged += new System.EventHandler(this.combo_ZeroSelect_SelectedIndexChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // _Graph
            // 
            this._Graph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._Graph.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Graph.Location = new System.Drawing.Point(0, 0);
            this._Graph.Name = "_Graph";
            this._Graph.Size = new System.Drawing.Size(338, 334);
            this._Graph.TabIndex = 5;
            this._Graph.TabStop = false;
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.IsSplitterFixed = true;
            this.split.Location = new System.Drawing.Point(0, 25);
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this._Graph);
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.label10);
            this.split.Panel2.Controls.Add(this.metering_VN);
            this.split.Panel2.Controls.Add(this.label9);
            this.split.Panel2.Controls.Add(this.metering_VX);
            this.split.Panel2.Controls.Add(this.label_Vc);
            this.split.Panel2.Controls.Add(this.metering_VC);
            this.split.Panel2.Controls.Add(this.label16);
            this.split.Panel2.Controls.Add(this.label6);
            this.split.Panel2.Controls.Add(this.label7);
            this.split.Panel2.Controls.Add(this.label8);
            this.split.Panel2.Controls.Add(this.label5);
            this.split.Panel2.Controls.Add(this.label4);
            this.split.Panel2.Controls.Add(this.label_Vb);
            this.split.Panel2.Controls.Add(this.label_Va);
            this.split.Panel2.Controls.Add(this.metering_IN);
            this.split.Panel2.Controls.Add(this.metering_VB);
            this.split.Panel2.Controls.Add(this.metering_VA);
            this.split.Panel2.Controls.Add(this.checkBox_V);
            this.split.Panel2.Controls.Add(this.label1);
            this.split.Panel2.Controls.Add(this.metering_Isc);
            this.split.Panel2.Controls.Add(this.metering_Isb);
            this.split.Panel2.Controls.Add(this.metering_Isa);
            this.split.Panel2.Controls.Add(this.metering_IC);
            this.split.Panel2.Controls.Add(this.metering_IB);
            this.split.Panel2.Controls.Add(this.metering_IA);
            this.split.Panel2.Controls.Add(this.checkBox_Current);
            this.split.Panel2.SizeChanged += new System.EventHandler(this.splitContainer1_Panel2_SizeChanged);
            this.split.Size = new System.Drawing.Size(490, 334);
            this.split.SplitterDistance = 338;
            this.split.SplitterWidth = 1;
            this.split.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 13);
            this.label10.TabIndex = 80;
            this.label10.Text = "VN";
            // 
            // metering_VN
            // 
            this.metering_VN.BackColor = System.Drawing.Color.White;
            this.metering_VN.FormatString = "F1";
            this.metering_VN.Location = new System.Drawing.Point(51, 85);
            this.metering_VN.Name = "metering_VN";
            this.metering_VN.Next = this.metering_IA;
            this.metering_VN.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_VN.Size = new System.Drawing.Size(84, 19);
            this.metering_VN.TabIndex = 4;
            this.metering_VN.Text = "0";
            this.metering_VN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_VN.ValueScale = 1;
            this.metering_VN.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_IA
            // 
            this.metering_IA.BackColor = System.Drawing.Color.White;
            this.metering_IA.FormatString = "F2";
            this.metering_IA.Location = new System.Drawing.Point(51, 166);
            this.metering_IA.Name = "metering_IA";
            this.metering_IA.Next = this.metering_IB;
            this.metering_IA.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_IA.Size = new System.Drawing.Size(84, 19);
            this.metering_IA.TabIndex = 5;
            this.metering_IA.Text = "0";
            this.metering_IA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_IA.ValueScale = 1;
            this.metering_IA.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_IB
            // 
            this.metering_IB.BackColor = System.Drawing.Color.White;
            this.metering_IB.FormatString = "F2";
            this.metering_IB.Location = new System.Drawing.Point(51, 186);
            this.metering_IB.Name = "metering_IB";
            this.metering_IB.Next = this.metering_IC;
            this.metering_IB.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_IB.Size = new System.Drawing.Size(84, 19);
            this.metering_IB.TabIndex = 6;
            this.metering_IB.Text = "0";
            this.metering_IB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_IB.ValueScale = 1;
            this.metering_IB.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_IC
            // 
            this.metering_IC.BackColor = System.Drawing.Color.White;
            this.metering_IC.FormatString = "F2";
            this.metering_IC.Location = new System.Drawing.Point(51, 206);
            this.metering_IC.Name = "metering_IC";
            this.metering_IC.Next = this.metering_IN;
            this.metering_IC.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_IC.Size = new System.Drawing.Size(84, 19);
            this.metering_IC.TabIndex = 7;
            this.metering_IC.Text = "0";
            this.metering_IC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_IC.ValueScale = 1;
            this.metering_IC.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_IN
            // 
            this.metering_IN.BackColor = System.Drawing.Color.White;
            this.metering_IN.FormatString = "F2";
            this.metering_IN.Location = new System.Drawing.Point(51, 226);
            this.metering_IN.Name = "metering_IN";
            this.metering_IN.Next = this.metering_Isa;
            this.metering_IN.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_IN.Size = new System.Drawing.Size(84, 19);
            this.metering_IN.TabIndex = 8;
            this.metering_IN.Text = "0";
            this.metering_IN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_IN.ValueScale = 1;
            this.metering_IN.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_Isa
            // 
            this.metering_Isa.BackColor = System.Drawing.Color.White;
            this.metering_Isa.FormatString = "F2";
            this.metering_Isa.Location = new System.Drawing.Point(51, 246);
            this.metering_Isa.Name = "metering_Isa";
            this.metering_Isa.Next = this.metering_Isb;
            this.metering_Isa.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_Isa.Size = new System.Drawing.Size(84, 19);
            this.metering_Isa.TabIndex = 9;
            this.metering_Isa.Text = "0";
            this.metering_Isa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_Isa.ValueScale = 1;
            this.metering_Isa.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_Isb
            // 
            this.metering_Isb.BackColor = System.Drawing.Color.White;
            this.metering_Isb.FormatString = "F2";
            this.metering_Isb.Location = new System.Drawing.Point(51, 266);
            this.metering_Isb.Name = "metering_Isb";
            this.metering_Isb.Next = this.metering_Isc;
            this.metering_Isb.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_Isb.Size = new System.Drawing.Size(84, 19);
            this.metering_Isb.TabIndex = 10;
            this.metering_Isb.Text = "0";
            this.metering_Isb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_Isb.ValueScale = 1;
            this.metering_Isb.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_Isc
            // 
            this.metering_Isc.BackColor = System.Drawing.Color.White;
            this.metering_Isc.FormatString = "F2";
            this.metering_Isc.Location = new System.Drawing.Point(51, 286);
            this.metering_Isc.Name = "metering_Isc";
            this.metering_Isc.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_Isc.Size = new System.Drawing.Size(84, 19);
            this.metering_Isc.TabIndex = 11;
            this.metering_Isc.Text = "0";
            this.metering_Isc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_Isc.ValueScale = 1;
            this.metering_Isc.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 78;
            this.label9.Text = "VX";
            // 
            // metering_VX
            // 
            this.metering_VX.BackColor = System.Drawing.Color.White;
            this.metering_VX.FormatString = "F1";
            this.metering_VX.Location = new System.Drawing.Point(51, 105);
            this.metering_VX.Name = "metering_VX";
            this.metering_VX.Next = this.metering_VA;
            this.metering_VX.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_VX.Size = new System.Drawing.Size(84, 19);
            this.metering_VX.TabIndex = 0;
            this.metering_VX.Text = "0";
            this.metering_VX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_VX.ValueScale = 1;
            this.metering_VX.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_VA
            // 
            this.metering_VA.BackColor = System.Drawing.Color.White;
            this.metering_VA.FormatString = "F1";
            this.metering_VA.Location = new System.Drawing.Point(51, 25);
            this.metering_VA.Name = "metering_VA";
            this.metering_VA.Next = this.metering_VB;
            this.metering_VA.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_VA.Size = new System.Drawing.Size(84, 19);
            this.metering_VA.TabIndex = 1;
            this.metering_VA.Text = "0";
            this.metering_VA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_VA.ValueScale = 1;
            this.metering_VA.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_VB
            // 
            this.metering_VB.BackColor = System.Drawing.Color.White;
            this.metering_VB.FormatString = "F1";
            this.metering_VB.Location = new System.Drawing.Point(51, 45);
            this.metering_VB.Name = "metering_VB";
            this.metering_VB.Next = this.metering_VC;
            this.metering_VB.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_VB.Size = new System.Drawing.Size(84, 19);
            this.metering_VB.TabIndex = 2;
            this.metering_VB.Text = "0";
            this.metering_VB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_VB.ValueScale = 1;
            this.metering_VB.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // metering_VC
            // 
            this.metering_VC.BackColor = System.Drawing.Color.White;
            this.metering_VC.FormatString = "F1";
            this.metering_VC.Location = new System.Drawing.Point(51, 65);
            this.metering_VC.Name = "metering_VC";
            this.metering_VC.Next = this.metering_VN;
            this.metering_VC.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.metering_VC.Size = new System.Drawing.Size(84, 19);
            this.metering_VC.TabIndex = 3;
            this.metering_VC.Text = "0";
            this.metering_VC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_VC.ValueScale = 1;
            this.metering_VC.Click += new System.EventHandler(this.meteringBox_Click);
            // 
            // label_Vc
            // 
            this.label_Vc.Location = new System.Drawing.Point(19, 67);
            this.label_Vc.Name = "label_Vc";
            this.label_Vc.Size = new System.Drawing.Size(29, 13);
            this.label_Vc.TabIndex = 76;
            this.label_Vc.Text = "VCA";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 228);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 13);
            this.label16.TabIndex = 74;
            this.label16.Text = "IN";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 288);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Ic";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 65;
            this.label7.Text = "Ib";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 249);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 64;
            this.label8.Text = "Ia";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "IC";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "IB";
            // 
            // label_Vb
            // 
            this.label_Vb.Location = new System.Drawing.Point(19, 47);
            this.label_Vb.Name = "label_Vb";
            this.label_Vb.Size = new System.Drawing.Size(29, 13);
            this.label_Vb.TabIndex = 61;
            this.label_Vb.Text = "VBC";
            // 
            // label_Va
            // 
            this.label_Va.Location = new System.Drawing.Point(19, 27);
            this.label_Va.Name = "label_Va";
            this.label_Va.Size = new System.Drawing.Size(29, 13);
            this.label_Va.TabIndex = 60;
            this.label_Va.Text = "VAB";
            // 
            // checkBox_V
            // 
            this.checkBox_V.Checked = true;
            this.checkBox_V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_V.ForeColor = System.Drawing.Color.Red;
            this.checkBox_V.Location = new System.Drawing.Point(7, 5);
            this.checkBox_V.Name = "checkBox_V";
            this.checkBox_V.Size = new System.Drawing.Size(72, 17);
            this.checkBox_V.TabIndex = 54;
            this.checkBox_V.Text = "Voltage";
            this.checkBox_V.UseVisualStyleBackColor = true;
            this.checkBox_V.CheckedChanged += new System.EventHandler(this.checkBoxVoltage_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "IA";
            // 
            // checkBox_Current
            // 
            this.checkBox_Current.Checked = true;
            this.checkBox_Current.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Current.ForeColor = System.Drawing.Color.Blue;
            this.checkBox_Current.Location = new System.Drawing.Point(7, 146);
            this.checkBox_Current.Name = "checkBox_Current";
            this.checkBox_Current.Size = new System.Drawing.Size(72, 17);
            this.checkBox_Current.TabIndex = 33;
            this.checkBox_Current.Text = "Current";
            this.checkBox_Current.UseVisualStyleBackColor = true;
            this.checkBox_Current.CheckedChanged += new System.EventHandler(this.checkBoxCurrent_CheckedChanged);
            // 
            // FormPhaseDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(490, 359);
            this.Controls.Add(this.split);
            this.Controls.Add(this._toolbar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormPhaseDiagram";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phasor Diagram";
            this.Load += new System.EventHandler(this.FormPhaseDiagram_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPhaseDiagram_FormClosed);
            this._toolbar.ResumeLayout(false);
            this._toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Graph)).EndInit();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.Panel2.PerformLayout();
            this.split.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip _toolbar;
        private System.Windows.Forms.ToolStripDropDownButton _tool_Reference;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton _tool_HidePhasor;
        private System.Windows.Forms.ToolStripButton MenuItem_Freeze;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.PictureBox _Graph;
        private System.Windows.Forms.ToolStripComboBox combo_ZeroSelect;
        private System.Windows.Forms.SplitContainer split;
        private MeteringBox metering_Isc;
        private MeteringBox metering_Isb;
        private MeteringBox metering_Isa;
        private MeteringBox metering_IC;
        private MeteringBox metering_IB;
        private MeteringBox metering_IA;
        private System.Windows.Forms.CheckBox checkBox_Current;
        private System.Windows.Forms.CheckBox checkBox_V;
        private System.Windows.Forms.Label label1;
        private MeteringBox metering_VB;
        private MeteringBox metering_VA;
        private MeteringBox metering_IN;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_Vb;
        private System.Windows.Forms.Label label_Va;
        private System.Windows.Forms.Label label10;
        private MeteringBox metering_VN;
        private System.Windows.Forms.Label label9;
        private MeteringBox metering_VX;
        private System.Windows.Forms.Label label_Vc;
        private MeteringBox metering_VC;
    }
}
