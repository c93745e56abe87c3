namespace M3430
{
	partial class FormMeteringPrimary
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMeteringPrimary));
			this._Misc = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this._VG_Name = new System.Windows.Forms.Label();
			this._Vx_Name = new System.Windows.Forms.Label();
			this._W4_Currents = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label_VC = new System.Windows.Forms.Label();
			this.label_VB = new System.Windows.Forms.Label();
			this.label_VA = new System.Windows.Forms.Label();
			this.label103 = new System.Windows.Forms.Label();
			this.label102 = new System.Windows.Forms.Label();
			this.label101 = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.group_Outputs = new System.Windows.Forms.GroupBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label_IG = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this._W2_Currents = new System.Windows.Forms.GroupBox();
			this.group_Inputs = new System.Windows.Forms.GroupBox();
			this.label93 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.label84 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this._statusGroup = new System.Windows.Forms.GroupBox();
			this.label_FreqEna = new System.Windows.Forms.Label();
			this.label_Breaker = new System.Windows.Forms.Label();
			this.metering_VHZ = new MeteringBox();
			this.metering_Freq = new MeteringBox();
			this.metering_VX_3rd = new MeteringBox();
			this.metering_VPS = new MeteringBox();
			this.metering_VNS = new MeteringBox();
			this.metering_VZS = new MeteringBox();
			this.metering_VG = new MeteringBox();
			this.metering_VC = new MeteringBox();
			this.metering_VB = new MeteringBox();
			this.metering_VA = new MeteringBox();
			this.metering_Isc = new MeteringBox();
			this.metering_IPS = new MeteringBox();
			this.metering_INS = new MeteringBox();
			this.metering_IZS = new MeteringBox();
			this.metering_Isa = new MeteringBox();
			this.metering_Isb = new MeteringBox();
			this.metering_IG = new MeteringBox();
			this.metering_IC = new MeteringBox();
			this.metering_IB = new MeteringBox();
			this.metering_IA = new MeteringBox();
			this.metering_PowerFactor = new MeteringBox();
			this.metering_ReactivePower = new MeteringBox();
			this.metering_RealPower = new MeteringBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this._Misc.SuspendLayout();
			this._W4_Currents.SuspendLayout();
			this.group_Outputs.SuspendLayout();
			this._W2_Currents.SuspendLayout();
			this.group_Inputs.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this._statusGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Misc
			// 
			this._Misc.Controls.Add(this.metering_PowerFactor);
			this._Misc.Controls.Add(this.label3);
			this._Misc.Controls.Add(this.metering_ReactivePower);
			this._Misc.Controls.Add(this._VG_Name);
			this._Misc.Controls.Add(this.metering_RealPower);
			this._Misc.Controls.Add(this._Vx_Name);
			this._Misc.Location = new System.Drawing.Point(310, 4);
			this._Misc.Name = "_Misc";
			this._Misc.Size = new System.Drawing.Size(220, 82);
			this._Misc.TabIndex = 0;
			this._Misc.TabStop = false;
			this._Misc.Text = "Power";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(14, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 13);
			this.label3.TabIndex = 33;
			this.label3.Text = "Power Factor";
			// 
			// _VG_Name
			// 
			this._VG_Name.AutoSize = true;
			this._VG_Name.ForeColor = System.Drawing.Color.Navy;
			this._VG_Name.Location = new System.Drawing.Point(12, 38);
			this._VG_Name.Name = "_VG_Name";
			this._VG_Name.Size = new System.Drawing.Size(74, 13);
			this._VG_Name.TabIndex = 31;
			this._VG_Name.Text = "Reactive (var)";
			// 
			// _Vx_Name
			// 
			this._Vx_Name.AutoSize = true;
			this._Vx_Name.ForeColor = System.Drawing.Color.Navy;
			this._Vx_Name.Location = new System.Drawing.Point(37, 19);
			this._Vx_Name.Name = "_Vx_Name";
			this._Vx_Name.Size = new System.Drawing.Size(49, 13);
			this._Vx_Name.TabIndex = 25;
			this._Vx_Name.Text = "Real (W)";
			// 
			// _W4_Currents
			// 
			this._W4_Currents.Controls.Add(this.metering_VX_3rd);
			this._W4_Currents.Controls.Add(this.label2);
			this._W4_Currents.Controls.Add(this.metering_VZS);
			this._W4_Currents.Controls.Add(this.metering_VNS);
			this._W4_Currents.Controls.Add(this.metering_VPS);
			this._W4_Currents.Controls.Add(this.metering_VG);
			this._W4_Currents.Controls.Add(this.metering_VC);
			this._W4_Currents.Controls.Add(this.metering_VB);
			this._W4_Currents.Controls.Add(this.metering_VA);
			this._W4_Currents.Controls.Add(this.label42);
			this._W4_Currents.Controls.Add(this.label43);
			this._W4_Currents.Controls.Add(this.label45);
			this._W4_Currents.Controls.Add(this.label46);
			this._W4_Currents.Controls.Add(this.label_VC);
			this._W4_Currents.Controls.Add(this.label_VB);
			this._W4_Currents.Controls.Add(this.label_VA);
			this._W4_Currents.Location = new System.Drawing.Point(154, 4);
			this._W4_Currents.Name = "_W4_Currents";
			this._W4_Currents.Size = new System.Drawing.Size(150, 184);
			this._W4_Currents.TabIndex = 4;
			this._W4_Currents.TabStop = false;
			this._W4_Currents.Text = "Voltages (V)";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(17, 161);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 13);
			this.label2.TabIndex = 49;
			this.label2.Text = "3rd Harm.";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.ForeColor = System.Drawing.Color.Navy;
			this.label42.Location = new System.Drawing.Point(31, 141);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(41, 13);
			this.label42.TabIndex = 13;
			this.label42.Text = "Neutral";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.ForeColor = System.Drawing.Color.Navy;
			this.label43.Location = new System.Drawing.Point(20, 121);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(54, 13);
			this.label43.TabIndex = 12;
			this.label43.Text = "Zero Seq.";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.ForeColor = System.Drawing.Color.Navy;
			this.label45.Location = new System.Drawing.Point(19, 101);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(55, 13);
			this.label45.TabIndex = 10;
			this.label45.Text = "Neg. Seq.";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.ForeColor = System.Drawing.Color.Navy;
			this.label46.Location = new System.Drawing.Point(20, 81);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(53, 13);
			this.label46.TabIndex = 9;
			this.label46.Text = "Pos. Seq.";
			// 
			// label_VC
			// 
			this.label_VC.ForeColor = System.Drawing.Color.Navy;
			this.label_VC.Location = new System.Drawing.Point(18, 61);
			this.label_VC.Name = "label_VC";
			this.label_VC.Size = new System.Drawing.Size(54, 13);
			this.label_VC.TabIndex = 2;
			this.label_VC.Text = "Phase C";
			this.label_VC.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label_VB
			// 
			this.label_VB.ForeColor = System.Drawing.Color.Navy;
			this.label_VB.Location = new System.Drawing.Point(18, 41);
			this.label_VB.Name = "label_VB";
			this.label_VB.Size = new System.Drawing.Size(54, 13);
			this.label_VB.TabIndex = 1;
			this.label_VB.Text = "Phase B";
			this.label_VB.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label_VA
			// 
			this.label_VA.ForeColor = System.Drawing.Color.Navy;
			this.label_VA.Location = new System.Drawing.Point(18, 21);
			this.label_VA.Name = "label_VA";
			this.label_VA.Size = new System.Drawing.Size(54, 13);
			this.label_VA.TabIndex = 0;
			this.label_VA.Text = "Phase A";
			this.label_VA.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label103
			// 
			this.label103.BackColor = System.Drawing.Color.LightGray;
			this.label103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label103.ForeColor = System.Drawing.Color.Navy;
			this.label103.Location = new System.Drawing.Point(359, 18);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(50, 18);
			this.label103.TabIndex = 7;
			this.label103.Text = "8";
			this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label102
			// 
			this.label102.BackColor = System.Drawing.Color.LightGray;
			this.label102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label102.ForeColor = System.Drawing.Color.Navy;
			this.label102.Location = new System.Drawing.Point(309, 18);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(50, 18);
			this.label102.TabIndex = 6;
			this.label102.Text = "7";
			this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label101
			// 
			this.label101.BackColor = System.Drawing.Color.LightGray;
			this.label101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label101.ForeColor = System.Drawing.Color.Navy;
			this.label101.Location = new System.Drawing.Point(259, 18);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(50, 18);
			this.label101.TabIndex = 5;
			this.label101.Text = "6";
			this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label100
			// 
			this.label100.BackColor = System.Drawing.Color.LightGray;
			this.label100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label100.ForeColor = System.Drawing.Color.Navy;
			this.label100.Location = new System.Drawing.Point(209, 18);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(50, 18);
			this.label100.TabIndex = 4;
			this.label100.Text = "5";
			this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label89
			// 
			this.label89.BackColor = System.Drawing.Color.LightGray;
			this.label89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label89.ForeColor = System.Drawing.Color.Navy;
			this.label89.Location = new System.Drawing.Point(159, 18);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(50, 18);
			this.label89.TabIndex = 3;
			this.label89.Text = "4";
			this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label80
			// 
			this.label80.BackColor = System.Drawing.Color.LightGray;
			this.label80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label80.ForeColor = System.Drawing.Color.Navy;
			this.label80.Location = new System.Drawing.Point(109, 18);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(50, 18);
			this.label80.TabIndex = 2;
			this.label80.Text = "3";
			this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label79
			// 
			this.label79.BackColor = System.Drawing.Color.LightGray;
			this.label79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label79.ForeColor = System.Drawing.Color.Navy;
			this.label79.Location = new System.Drawing.Point(59, 18);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(50, 18);
			this.label79.TabIndex = 1;
			this.label79.Text = "2";
			this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label78
			// 
			this.label78.BackColor = System.Drawing.Color.LightGray;
			this.label78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label78.ForeColor = System.Drawing.Color.Navy;
			this.label78.Location = new System.Drawing.Point(9, 18);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(50, 18);
			this.label78.TabIndex = 0;
			this.label78.Text = "1";
			this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// group_Outputs
			// 
			this.group_Outputs.Controls.Add(this.label103);
			this.group_Outputs.Controls.Add(this.label102);
			this.group_Outputs.Controls.Add(this.label101);
			this.group_Outputs.Controls.Add(this.label80);
			this.group_Outputs.Controls.Add(this.label100);
			this.group_Outputs.Controls.Add(this.label78);
			this.group_Outputs.Controls.Add(this.label79);
			this.group_Outputs.Controls.Add(this.label89);
			this.group_Outputs.Location = new System.Drawing.Point(6, 289);
			this.group_Outputs.Name = "group_Outputs";
			this.group_Outputs.Size = new System.Drawing.Size(416, 45);
			this.group_Outputs.TabIndex = 48;
			this.group_Outputs.TabStop = false;
			this.group_Outputs.Text = "Outputs";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.ForeColor = System.Drawing.Color.Navy;
			this.label24.Location = new System.Drawing.Point(14, 21);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(47, 13);
			this.label24.TabIndex = 0;
			this.label24.Text = "Phase A";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.ForeColor = System.Drawing.Color.Navy;
			this.label23.Location = new System.Drawing.Point(14, 40);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(47, 13);
			this.label23.TabIndex = 1;
			this.label23.Text = "Phase B";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ForeColor = System.Drawing.Color.Navy;
			this.label22.Location = new System.Drawing.Point(14, 61);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(47, 13);
			this.label22.TabIndex = 2;
			this.label22.Text = "Phase C";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.Navy;
			this.label16.Location = new System.Drawing.Point(10, 103);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(53, 13);
			this.label16.TabIndex = 9;
			this.label16.Text = "Pos. Seq.";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.ForeColor = System.Drawing.Color.Navy;
			this.label15.Location = new System.Drawing.Point(9, 123);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(55, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = "Neg. Seq.";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.Navy;
			this.label13.Location = new System.Drawing.Point(10, 143);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(54, 13);
			this.label13.TabIndex = 12;
			this.label13.Text = "Zero Seq.";
			// 
			// label_IG
			// 
			this.label_IG.AutoSize = true;
			this.label_IG.ForeColor = System.Drawing.Color.Navy;
			this.label_IG.Location = new System.Drawing.Point(21, 81);
			this.label_IG.Name = "label_IG";
			this.label_IG.Size = new System.Drawing.Size(41, 13);
			this.label_IG.TabIndex = 13;
			this.label_IG.Text = "Neutral";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.ForeColor = System.Drawing.Color.Navy;
			this.label60.Location = new System.Drawing.Point(16, 163);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(46, 13);
			this.label60.TabIndex = 31;
			this.label60.Text = "Phase a";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.ForeColor = System.Drawing.Color.Navy;
			this.label59.Location = new System.Drawing.Point(16, 183);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(46, 13);
			this.label59.TabIndex = 32;
			this.label59.Text = "Phase b";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.ForeColor = System.Drawing.Color.Navy;
			this.label58.Location = new System.Drawing.Point(16, 203);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(46, 13);
			this.label58.TabIndex = 33;
			this.label58.Text = "Phase c";
			// 
			// _W2_Currents
			// 
			this._W2_Currents.Controls.Add(this.metering_Isc);
			this._W2_Currents.Controls.Add(this.metering_Isa);
			this._W2_Currents.Controls.Add(this.metering_Isb);
			this._W2_Currents.Controls.Add(this.label58);
			this._W2_Currents.Controls.Add(this.label59);
			this._W2_Currents.Controls.Add(this.label60);
			this._W2_Currents.Controls.Add(this.metering_IZS);
			this._W2_Currents.Controls.Add(this.metering_IG);
			this._W2_Currents.Controls.Add(this.label_IG);
			this._W2_Currents.Controls.Add(this.metering_INS);
			this._W2_Currents.Controls.Add(this.metering_IPS);
			this._W2_Currents.Controls.Add(this.metering_IC);
			this._W2_Currents.Controls.Add(this.metering_IB);
			this._W2_Currents.Controls.Add(this.metering_IA);
			this._W2_Currents.Controls.Add(this.label13);
			this._W2_Currents.Controls.Add(this.label15);
			this._W2_Currents.Controls.Add(this.label16);
			this._W2_Currents.Controls.Add(this.label22);
			this._W2_Currents.Controls.Add(this.label23);
			this._W2_Currents.Controls.Add(this.label24);
			this._W2_Currents.Location = new System.Drawing.Point(6, 4);
			this._W2_Currents.Name = "_W2_Currents";
			this._W2_Currents.Size = new System.Drawing.Size(142, 225);
			this._W2_Currents.TabIndex = 2;
			this._W2_Currents.TabStop = false;
			this._W2_Currents.Text = "Currents (A)";
			// 
			// group_Inputs
			// 
			this.group_Inputs.Controls.Add(this.label93);
			this.group_Inputs.Controls.Add(this.label86);
			this.group_Inputs.Controls.Add(this.label85);
			this.group_Inputs.Controls.Add(this.label84);
			this.group_Inputs.Controls.Add(this.label83);
			this.group_Inputs.Controls.Add(this.label82);
			this.group_Inputs.Controls.Add(this.label81);
			this.group_Inputs.Location = new System.Drawing.Point(6, 238);
			this.group_Inputs.Name = "group_Inputs";
			this.group_Inputs.Size = new System.Drawing.Size(416, 45);
			this.group_Inputs.TabIndex = 49;
			this.group_Inputs.TabStop = false;
			this.group_Inputs.Text = "Inputs";
			// 
			// label93
			// 
			this.label93.BackColor = System.Drawing.Color.LightGray;
			this.label93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label93.ForeColor = System.Drawing.Color.Navy;
			this.label93.Location = new System.Drawing.Point(308, 16);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(50, 18);
			this.label93.TabIndex = 6;
			this.label93.Text = "FL";
			this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label86
			// 
			this.label86.BackColor = System.Drawing.Color.LightGray;
			this.label86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label86.ForeColor = System.Drawing.Color.Navy;
			this.label86.Location = new System.Drawing.Point(258, 16);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(50, 18);
			this.label86.TabIndex = 5;
			this.label86.Text = "6";
			this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label85
			// 
			this.label85.BackColor = System.Drawing.Color.LightGray;
			this.label85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label85.ForeColor = System.Drawing.Color.Navy;
			this.label85.Location = new System.Drawing.Point(208, 16);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(50, 18);
			this.label85.TabIndex = 4;
			this.label85.Text = "5";
			this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label84
			// 
			this.label84.BackColor = System.Drawing.Color.LightGray;
			this.label84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label84.ForeColor = System.Drawing.Color.Navy;
			this.label84.Location = new System.Drawing.Point(158, 16);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(50, 18);
			this.label84.TabIndex = 3;
			this.label84.Text = "4";
			this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label83
			// 
			this.label83.BackColor = System.Drawing.Color.LightGray;
			this.label83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label83.ForeColor = System.Drawing.Color.Navy;
			this.label83.Location = new System.Drawing.Point(108, 16);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(50, 18);
			this.label83.TabIndex = 2;
			this.label83.Text = "3";
			this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label82
			// 
			this.label82.BackColor = System.Drawing.Color.LightGray;
			this.label82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label82.ForeColor = System.Drawing.Color.Navy;
			this.label82.Location = new System.Drawing.Point(58, 16);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(50, 18);
			this.label82.TabIndex = 1;
			this.label82.Text = "2";
			this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label81
			// 
			this.label81.BackColor = System.Drawing.Color.LightGray;
			this.label81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label81.ForeColor = System.Drawing.Color.Navy;
			this.label81.Location = new System.Drawing.Point(8, 16);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(50, 18);
			this.label81.TabIndex = 0;
			this.label81.Text = "1";
			this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label_FreqEna);
			this.groupBox2.Controls.Add(this.metering_VHZ);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.metering_Freq);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Location = new System.Drawing.Point(310, 94);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(220, 94);
			this.groupBox2.TabIndex = 51;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Frequency";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new System.Drawing.Point(37, 40);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 31;
			this.label5.Text = "V/Hz (%)";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.Color.Navy;
			this.label18.Location = new System.Drawing.Point(7, 20);
			this.label18.Margin = new System.Windows.Forms.Padding(0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(79, 13);
			this.label18.TabIndex = 25;
			this.label18.Text = "Frequency (Hz)";
			// 
			// _statusGroup
			// 
			this._statusGroup.Controls.Add(this.label6);
			this._statusGroup.Controls.Add(this.label4);
			this._statusGroup.Controls.Add(this.label1);
			this._statusGroup.Controls.Add(this.label_Breaker);
			this._statusGroup.Location = new System.Drawing.Point(430, 194);
			this._statusGroup.Name = "_statusGroup";
			this._statusGroup.Size = new System.Drawing.Size(102, 140);
			this._statusGroup.TabIndex = 52;
			this._statusGroup.TabStop = false;
			this._statusGroup.Text = "Status";
			// 
			// label_FreqEna
			// 
			this.label_FreqEna.BackColor = System.Drawing.Color.LightGray;
			this.label_FreqEna.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_FreqEna.ForeColor = System.Drawing.Color.Navy;
			this.label_FreqEna.Location = new System.Drawing.Point(90, 58);
			this.label_FreqEna.Name = "label_FreqEna";
			this.label_FreqEna.Size = new System.Drawing.Size(117, 29);
			this.label_FreqEna.TabIndex = 2;
			this.label_FreqEna.Text = "Frequency Enabled";
			this.label_FreqEna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Breaker
			// 
			this.label_Breaker.BackColor = System.Drawing.Color.LightGray;
			this.label_Breaker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_Breaker.ForeColor = System.Drawing.Color.Navy;
			this.label_Breaker.Location = new System.Drawing.Point(8, 19);
			this.label_Breaker.Name = "label_Breaker";
			this.label_Breaker.Size = new System.Drawing.Size(86, 29);
			this.label_Breaker.TabIndex = 1;
			this.label_Breaker.Text = "Breaker Closed";
			this.label_Breaker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// metering_VHZ
			// 
			this.metering_VHZ.BackColor = System.Drawing.Color.DimGray;
			this.metering_VHZ.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VHZ.FormatString = "F1";
			this.metering_VHZ.Location = new System.Drawing.Point(90, 37);
			this.metering_VHZ.Name = "metering_VHZ";
			this.metering_VHZ.Size = new System.Drawing.Size(117, 19);
			this.metering_VHZ.TabIndex = 32;
			this.metering_VHZ.Text = "0";
			this.metering_VHZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VHZ.ValueScale = 10;
			// 
			// metering_Freq
			// 
			this.metering_Freq.BackColor = System.Drawing.Color.DimGray;
			this.metering_Freq.ForeColor = System.Drawing.Color.Yellow;
			this.metering_Freq.FormatString = "F2";
			this.metering_Freq.Location = new System.Drawing.Point(90, 17);
			this.metering_Freq.Name = "metering_Freq";
			this.metering_Freq.Size = new System.Drawing.Size(117, 19);
			this.metering_Freq.TabIndex = 29;
			this.metering_Freq.Text = "0";
			this.metering_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_Freq.ValueScale = 100;
			// 
			// metering_VX_3rd
			// 
			this.metering_VX_3rd.BackColor = System.Drawing.Color.DimGray;
			this.metering_VX_3rd.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VX_3rd.FormatString = "F2";
			this.metering_VX_3rd.Location = new System.Drawing.Point(76, 158);
			this.metering_VX_3rd.Name = "metering_VX_3rd";
			this.metering_VX_3rd.Next = this.metering_VPS;
			this.metering_VX_3rd.Size = new System.Drawing.Size(64, 19);
			this.metering_VX_3rd.TabIndex = 50;
			this.metering_VX_3rd.Text = "0";
			this.metering_VX_3rd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VX_3rd.ValueScale = 100;
			// 
			// metering_VPS
			// 
			this.metering_VPS.BackColor = System.Drawing.Color.DimGray;
			this.metering_VPS.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VPS.FormatString = "F1";
			this.metering_VPS.Location = new System.Drawing.Point(76, 78);
			this.metering_VPS.Name = "metering_VPS";
			this.metering_VPS.Next = this.metering_VNS;
			this.metering_VPS.Size = new System.Drawing.Size(64, 19);
			this.metering_VPS.TabIndex = 42;
			this.metering_VPS.Text = "0";
			this.metering_VPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VPS.ValueScale = 10;
			// 
			// metering_VNS
			// 
			this.metering_VNS.BackColor = System.Drawing.Color.DimGray;
			this.metering_VNS.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VNS.FormatString = "F1";
			this.metering_VNS.Location = new System.Drawing.Point(76, 98);
			this.metering_VNS.Name = "metering_VNS";
			this.metering_VNS.Next = this.metering_VZS;
			this.metering_VNS.Size = new System.Drawing.Size(64, 19);
			this.metering_VNS.TabIndex = 43;
			this.metering_VNS.Text = "0";
			this.metering_VNS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VNS.ValueScale = 10;
			// 
			// metering_VZS
			// 
			this.metering_VZS.BackColor = System.Drawing.Color.DimGray;
			this.metering_VZS.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VZS.FormatString = "F1";
			this.metering_VZS.Location = new System.Drawing.Point(76, 118);
			this.metering_VZS.Name = "metering_VZS";
			this.metering_VZS.Size = new System.Drawing.Size(64, 19);
			this.metering_VZS.TabIndex = 44;
			this.metering_VZS.Text = "0";
			this.metering_VZS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VZS.ValueScale = 10;
			// 
			// metering_VG
			// 
			this.metering_VG.BackColor = System.Drawing.Color.DimGray;
			this.metering_VG.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VG.FormatString = "F1";
			this.metering_VG.Location = new System.Drawing.Point(76, 138);
			this.metering_VG.Name = "metering_VG";
			this.metering_VG.Next = this.metering_VPS;
			this.metering_VG.Size = new System.Drawing.Size(64, 19);
			this.metering_VG.TabIndex = 41;
			this.metering_VG.Text = "0";
			this.metering_VG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VG.ValueScale = 10;
			// 
			// metering_VC
			// 
			this.metering_VC.BackColor = System.Drawing.Color.DimGray;
			this.metering_VC.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VC.FormatString = "F1";
			this.metering_VC.Location = new System.Drawing.Point(76, 58);
			this.metering_VC.Name = "metering_VC";
			this.metering_VC.Next = this.metering_VG;
			this.metering_VC.Size = new System.Drawing.Size(64, 19);
			this.metering_VC.TabIndex = 40;
			this.metering_VC.Text = "0";
			this.metering_VC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VC.ValueScale = 10;
			// 
			// metering_VB
			// 
			this.metering_VB.BackColor = System.Drawing.Color.DimGray;
			this.metering_VB.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VB.FormatString = "F1";
			this.metering_VB.Location = new System.Drawing.Point(76, 38);
			this.metering_VB.Name = "metering_VB";
			this.metering_VB.Next = this.metering_VC;
			this.metering_VB.Size = new System.Drawing.Size(64, 19);
			this.metering_VB.TabIndex = 39;
			this.metering_VB.Text = "0";
			this.metering_VB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VB.ValueScale = 10;
			// 
			// metering_VA
			// 
			this.metering_VA.BackColor = System.Drawing.Color.DimGray;
			this.metering_VA.ForeColor = System.Drawing.Color.Yellow;
			this.metering_VA.FormatString = "F1";
			this.metering_VA.Location = new System.Drawing.Point(76, 18);
			this.metering_VA.Name = "metering_VA";
			this.metering_VA.Next = this.metering_VB;
			this.metering_VA.Size = new System.Drawing.Size(64, 19);
			this.metering_VA.TabIndex = 38;
			this.metering_VA.Text = "0";
			this.metering_VA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_VA.ValueScale = 10;
			// 
			// metering_Isc
			// 
			this.metering_Isc.BackColor = System.Drawing.Color.DimGray;
			this.metering_Isc.ForeColor = System.Drawing.Color.Yellow;
			this.metering_Isc.Location = new System.Drawing.Point(66, 200);
			this.metering_Isc.Name = "metering_Isc";
			this.metering_Isc.Next = this.metering_IPS;
			this.metering_Isc.Size = new System.Drawing.Size(64, 19);
			this.metering_Isc.TabIndex = 36;
			this.metering_Isc.Text = "0";
			this.metering_Isc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_Isc.ValueScale = 1000;
			// 
			// metering_IPS
			// 
			this.metering_IPS.BackColor = System.Drawing.Color.DimGray;
			this.metering_IPS.ForeColor = System.Drawing.Color.Yellow;
			this.metering_IPS.Location = new System.Drawing.Point(66, 100);
			this.metering_IPS.Name = "metering_IPS";
			this.metering_IPS.Next = this.metering_INS;
			this.metering_IPS.Size = new System.Drawing.Size(64, 19);
			this.metering_IPS.TabIndex = 28;
			this.metering_IPS.Text = "0";
			this.metering_IPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_IPS.ValueScale = 1000;
			// 
			// metering_INS
			// 
			this.metering_INS.BackColor = System.Drawing.Color.DimGray;
			this.metering_INS.ForeColor = System.Drawing.Color.Yellow;
			this.metering_INS.Location = new System.Drawing.Point(66, 120);
			this.metering_INS.Name = "metering_INS";
			this.metering_INS.Next = this.metering_IZS;
			this.metering_INS.Size = new System.Drawing.Size(64, 19);
			this.metering_INS.TabIndex = 29;
			this.metering_INS.Text = "0";
			this.metering_INS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_INS.ValueScale = 1000;
			// 
			// metering_IZS
			// 
			this.metering_IZS.BackColor = System.Drawing.Color.DimGray;
			this.metering_IZS.ForeColor = System.Drawing.Color.Yellow;
			this.metering_IZS.Location = new System.Drawing.Point(66, 140);
			this.metering_IZS.Name = "metering_IZS";
			this.metering_IZS.Size = new System.Drawing.Size(64, 19);
			this.metering_IZS.TabIndex = 30;
			this.metering_IZS.Text = "0";
			this.metering_IZS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_IZS.ValueScale = 1000;
			// 
			// metering_Isa
			// 
			this.metering_Isa.BackColor = System.Drawing.Color.DimGray;
			this.metering_Isa.ForeColor = System.Drawing.Color.Yellow;
			this.metering_Isa.Location = new System.Drawing.Point(66, 160);
			this.metering_Isa.Name = "metering_Isa";
			this.metering_Isa.Next = this.metering_Isb;
			this.metering_Isa.Size = new System.Drawing.Size(64, 19);
			this.metering_Isa.TabIndex = 35;
			this.metering_Isa.Text = "0";
			this.metering_Isa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_Isa.ValueScale = 1000;
			// 
			// metering_Isb
			// 
			this.metering_Isb.BackColor = System.Drawing.Color.DimGray;
			this.metering_Isb.ForeColor = System.Drawing.Color.Yellow;
			this.metering_Isb.Location = new System.Drawing.Point(66, 180);
			this.metering_Isb.Name = "metering_Isb";
			this.metering_Isb.Next = this.metering_Isc;
			this.metering_Isb.Size = new System.Drawing.Size(64, 19);
			this.metering_Isb.TabIndex = 34;
			this.metering_Isb.Text = "0";
			this.metering_Isb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_Isb.ValueScale = 1000;
			// 
			// metering_IG
			// 
			this.metering_IG.BackColor = System.Drawing.Color.DimGray;
			this.metering_IG.ForeColor = System.Drawing.Color.Yellow;
			this.metering_IG.Location = new System.Drawing.Point(66, 78);
			this.metering_IG.Name = "metering_IG";
			this.metering_IG.Next = this.metering_Isa;
			this.metering_IG.Size = new System.Drawing.Size(64, 19);
			this.metering_IG.TabIndex = 27;
			this.metering_IG.Text = "0";
			this.metering_IG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_IG.ValueScale = 1000;
			// 
			// metering_IC
			// 
			this.metering_IC.BackColor = System.Drawing.Color.DimGray;
			this.metering_IC.ForeColor = System.Drawing.Color.Yellow;
			this.metering_IC.Location = new System.Drawing.Point(66, 58);
			this.metering_IC.Name = "metering_IC";
			this.metering_IC.Next = this.metering_IG;
			this.metering_IC.Size = new System.Drawing.Size(64, 19);
			this.metering_IC.TabIndex = 26;
			this.metering_IC.Text = "0";
			this.metering_IC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_IC.ValueScale = 1000;
			// 
			// metering_IB
			// 
			this.metering_IB.BackColor = System.Drawing.Color.DimGray;
			this.metering_IB.ForeColor = System.Drawing.Color.Yellow;
			this.metering_IB.Location = new System.Drawing.Point(66, 38);
			this.metering_IB.Name = "metering_IB";
			this.metering_IB.Next = this.metering_IC;
			this.metering_IB.Size = new System.Drawing.Size(64, 19);
			this.metering_IB.TabIndex = 25;
			this.metering_IB.Text = "0";
			this.metering_IB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_IB.ValueScale = 1000;
			// 
			// metering_IA
			// 
			this.metering_IA.BackColor = System.Drawing.Color.DimGray;
			this.metering_IA.ForeColor = System.Drawing.Color.Yellow;
			this.metering_IA.Location = new System.Drawing.Point(66, 18);
			this.metering_IA.Name = "metering_IA";
			this.metering_IA.Next = this.metering_IB;
			this.metering_IA.Size = new System.Drawing.Size(64, 19);
			this.metering_IA.TabIndex = 24;
			this.metering_IA.Text = "0";
			this.metering_IA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_IA.ValueScale = 1000;
			// 
			// metering_PowerFactor
			// 
			this.metering_PowerFactor.BackColor = System.Drawing.Color.DimGray;
			this.metering_PowerFactor.ForeColor = System.Drawing.Color.Yellow;
			this.metering_PowerFactor.Location = new System.Drawing.Point(90, 56);
			this.metering_PowerFactor.Name = "metering_PowerFactor";
			this.metering_PowerFactor.Size = new System.Drawing.Size(117, 19);
			this.metering_PowerFactor.TabIndex = 34;
			this.metering_PowerFactor.Text = "0";
			this.metering_PowerFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_PowerFactor.ValueScale = 10000;
			// 
			// metering_ReactivePower
			// 
			this.metering_ReactivePower.BackColor = System.Drawing.Color.DimGray;
			this.metering_ReactivePower.ForeColor = System.Drawing.Color.Yellow;
			this.metering_ReactivePower.Location = new System.Drawing.Point(90, 36);
			this.metering_ReactivePower.Name = "metering_ReactivePower";
			this.metering_ReactivePower.Size = new System.Drawing.Size(117, 19);
			this.metering_ReactivePower.TabIndex = 32;
			this.metering_ReactivePower.Text = "0";
			this.metering_ReactivePower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_ReactivePower.ValueScale = 10000;
			// 
			// metering_RealPower
			// 
			this.metering_RealPower.BackColor = System.Drawing.Color.DimGray;
			this.metering_RealPower.ForeColor = System.Drawing.Color.Yellow;
			this.metering_RealPower.Location = new System.Drawing.Point(90, 16);
			this.metering_RealPower.Name = "metering_RealPower";
			this.metering_RealPower.Next = this.metering_ReactivePower;
			this.metering_RealPower.Size = new System.Drawing.Size(117, 19);
			this.metering_RealPower.TabIndex = 29;
			this.metering_RealPower.Text = "0";
			this.metering_RealPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_RealPower.ValueScale = 10000;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightGray;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(8, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 29);
			this.label1.TabIndex = 2;
			this.label1.Text = "OSC Triggered";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.LightGray;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(8, 77);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(86, 29);
			this.label4.TabIndex = 3;
			this.label4.Text = "Targets";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.LightGray;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.ForeColor = System.Drawing.Color.Navy;
			this.label6.Location = new System.Drawing.Point(8, 106);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 29);
			this.label6.TabIndex = 0;
			this.label6.Text = "IRIGB Sync";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormMeteringPrimary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(544, 342);
			this.Controls.Add(this._statusGroup);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.group_Inputs);
			this.Controls.Add(this.group_Outputs);
			this.Controls.Add(this._W4_Currents);
			this.Controls.Add(this._W2_Currents);
			this.Controls.Add(this._Misc);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(320, 240);
			this.Name = "FormMeteringPrimary";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Primary Metering";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMetering_FormClosed);
			this.Load += new System.EventHandler(this.FormMetering_Load);
			this.SizeChanged += new System.EventHandler(this.FormMetering_SizeChanged);
			this._Misc.ResumeLayout(false);
			this._Misc.PerformLayout();
			this._W4_Currents.ResumeLayout(false);
			this._W4_Currents.PerformLayout();
			this.group_Outputs.ResumeLayout(false);
			this._W2_Currents.ResumeLayout(false);
			this._W2_Currents.PerformLayout();
			this.group_Inputs.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this._statusGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox _Misc;
		private System.Windows.Forms.GroupBox _W4_Currents;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label_VC;
		private System.Windows.Forms.Label label_VB;
		private System.Windows.Forms.Label label_VA;
		private System.Windows.Forms.Label _Vx_Name;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.Label label100;
		private MeteringBox metering_RealPower;
		private MeteringBox metering_VZS;
		private MeteringBox metering_VNS;
		private MeteringBox metering_VPS;
		private MeteringBox metering_VG;
		private MeteringBox metering_VC;
		private MeteringBox metering_VB;
		private MeteringBox metering_VA;
		private System.Windows.Forms.GroupBox group_Outputs;
		private MeteringBox metering_ReactivePower;
		private System.Windows.Forms.Label _VG_Name;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label_IG;
		private MeteringBox metering_IA;
		private MeteringBox metering_IB;
		private MeteringBox metering_IC;
		private MeteringBox metering_IG;
		private MeteringBox metering_Isa;
		private MeteringBox metering_Isb;
		private MeteringBox metering_Isc;
		private MeteringBox metering_IPS;
		private MeteringBox metering_INS;
		private MeteringBox metering_IZS;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.GroupBox _W2_Currents;
		private System.Windows.Forms.GroupBox group_Inputs;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label81;
		private MeteringBox metering_PowerFactor;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox2;
		private MeteringBox metering_VHZ;
		private System.Windows.Forms.Label label5;
		private MeteringBox metering_Freq;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.GroupBox _statusGroup;
		private System.Windows.Forms.Label label_FreqEna;
		private System.Windows.Forms.Label label_Breaker;
		private MeteringBox metering_VX_3rd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
	}
}
