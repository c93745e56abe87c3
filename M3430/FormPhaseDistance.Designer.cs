namespace M3430
{
	partial class FormPhaseDistance
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormPhaseDistance ) );
			Utility.CAxis cAxis1 = new Utility.CAxis();
			Utility.CAxis cAxis2 = new Utility.CAxis();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.button_Zoomin = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.button_Zoomout = new System.Windows.Forms.ToolStripButton();
			this.button_Erase = new System.Windows.Forms.ToolStripButton();
			this.tool_Zoomin = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.split = new System.Windows.Forms.SplitContainer();
			this.chart = new Utility.ChartControl();
			this.para_Angle2 = new MeteringBox();
			this.para_Angle1 = new MeteringBox();
			this.para_Offset2 = new MeteringBox();
			this.para_Offset1 = new MeteringBox();
			this.para_Diameter2 = new MeteringBox();
			this.para_Diameter1 = new MeteringBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.metering_RCA = new MeteringBox();
			this.metering_RBC = new MeteringBox();
			this.label1 = new System.Windows.Forms.Label();
			this.metering_RAB = new MeteringBox();
			this.timer = new System.Windows.Forms.Timer( this.components );
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.tool_Zoomout = new System.Windows.Forms.ToolStripButton();
			this.tool_Erase = new System.Windows.Forms.ToolStripButton();
			this.toolStrip.SuspendLayout();
			this.split.Panel1.SuspendLayout();
			this.split.Panel2.SuspendLayout();
			this.split.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.button_Zoomin,
            this.toolStripSeparator2,
            this.button_Zoomout,
            this.button_Erase} );
			this.toolStrip.Location = new System.Drawing.Point( 0, 0 );
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size( 562, 25 );
			this.toolStrip.TabIndex = 1;
			this.toolStrip.Text = "toolStrip1";
			// 
			// button_Zoomin
			// 
			this.button_Zoomin.Image = ( (System.Drawing.Image)( resources.GetObject( "button_Zoomin.Image" ) ) );
			this.button_Zoomin.ImageTransparentColor = System.Drawing.Color.White;
			this.button_Zoomin.Name = "button_Zoomin";
			this.button_Zoomin.Size = new System.Drawing.Size( 72, 22 );
			this.button_Zoomin.Text = "Zoom In";
			this.button_Zoomin.Click += new System.EventHandler( this.tool_Zoomin_Click );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 25 );
			// 
			// button_Zoomout
			// 
			this.button_Zoomout.Image = ( (System.Drawing.Image)( resources.GetObject( "button_Zoomout.Image" ) ) );
			this.button_Zoomout.ImageTransparentColor = System.Drawing.Color.White;
			this.button_Zoomout.Name = "button_Zoomout";
			this.button_Zoomout.Size = new System.Drawing.Size( 82, 22 );
			this.button_Zoomout.Text = "Zoom Out";
			this.button_Zoomout.Click += new System.EventHandler( this.tool_Zoomout_Click );
			// 
			// button_Erase
			// 
			this.button_Erase.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.button_Erase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.button_Erase.Image = ( (System.Drawing.Image)( resources.GetObject( "button_Erase.Image" ) ) );
			this.button_Erase.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.button_Erase.Name = "button_Erase";
			this.button_Erase.Size = new System.Drawing.Size( 38, 22 );
			this.button_Erase.Text = "Erase";
			this.button_Erase.Visible = false;
			this.button_Erase.Click += new System.EventHandler( this.tool_Erase_Click );
			// 
			// tool_Zoomin
			// 
			this.tool_Zoomin.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Zoomin.Name = "tool_Zoomin";
			this.tool_Zoomin.Size = new System.Drawing.Size( 64, 22 );
			this.tool_Zoomin.Text = "Zoom in";
			this.tool_Zoomin.Click += new System.EventHandler( this.tool_Zoomin_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 25 );
			// 
			// split
			// 
			this.split.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split.IsSplitterFixed = true;
			this.split.Location = new System.Drawing.Point( 0, 25 );
			this.split.Name = "split";
			// 
			// split.Panel1
			// 
			this.split.Panel1.Controls.Add( this.chart );
			// 
			// split.Panel2
			// 
			this.split.Panel2.Controls.Add( this.para_Angle2 );
			this.split.Panel2.Controls.Add( this.para_Angle1 );
			this.split.Panel2.Controls.Add( this.para_Offset2 );
			this.split.Panel2.Controls.Add( this.para_Offset1 );
			this.split.Panel2.Controls.Add( this.para_Diameter2 );
			this.split.Panel2.Controls.Add( this.para_Diameter1 );
			this.split.Panel2.Controls.Add( this.label17 );
			this.split.Panel2.Controls.Add( this.label9 );
			this.split.Panel2.Controls.Add( this.label8 );
			this.split.Panel2.Controls.Add( this.label4 );
			this.split.Panel2.Controls.Add( this.label3 );
			this.split.Panel2.Controls.Add( this.label2 );
			this.split.Panel2.Controls.Add( this.metering_RCA );
			this.split.Panel2.Controls.Add( this.metering_RBC );
			this.split.Panel2.Controls.Add( this.label1 );
			this.split.Panel2.Controls.Add( this.metering_RAB );
			this.split.Panel2.SizeChanged += new System.EventHandler( this.splitContainer1_Panel2_SizeChanged );
			this.split.Size = new System.Drawing.Size( 562, 335 );
			this.split.SplitterDistance = 353;
			this.split.TabIndex = 2;
			// 
			// chart
			// 
			this.chart.AllowDrop = true;
			this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chart.Font = new System.Drawing.Font( "Microsoft Sans Serif", 7F );
			this.chart.LeftTopMargin = new System.Drawing.Point( 32, 10 );
			this.chart.Location = new System.Drawing.Point( 0, 0 );
			this.chart.MinimumSize = new System.Drawing.Size( 80, 80 );
			this.chart.Name = "chart";
			this.chart.RightBottomMargin = new System.Drawing.Point( 8, 20 );
			this.chart.Size = new System.Drawing.Size( 353, 335 );
			this.chart.TabIndex = 0;
			this.chart.Text = "chartControl1";
			cAxis1.Length = 313;
			cAxis1.Location = new System.Drawing.Point( 32, 315 );
			cAxis1.LogicMax = 330F;
			cAxis1.LogicMin = -330F;
			cAxis1.MinimumLogicStep = 0F;
			cAxis1.Vertical = false;
			this.chart.XAxis = cAxis1;
			this.chart.XLogicMax = 330F;
			this.chart.XLogicMin = -330F;
			this.chart.XTitle = "";
			cAxis2.Length = 305;
			cAxis2.Location = new System.Drawing.Point( 32, 315 );
			cAxis2.LogicMax = 313.131F;
			cAxis2.LogicMin = -330F;
			cAxis2.MinimumLogicStep = 0F;
			cAxis2.Vertical = true;
			this.chart.YAxis = cAxis2;
			this.chart.YAxisFollowXAxis = true;
			this.chart.YLogicMax = 313.131F;
			this.chart.YLogicMin = -330F;
			this.chart.YTitle = "";
			// 
			// para_Angle2
			// 
			this.para_Angle2.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.para_Angle2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.para_Angle2.ForeColor = System.Drawing.Color.Green;
			this.para_Angle2.FormatString = "F0";
			this.para_Angle2.Location = new System.Drawing.Point( 103, 216 );
			this.para_Angle2.Name = "para_Angle2";
			this.para_Angle2.Size = new System.Drawing.Size( 85, 20 );
			this.para_Angle2.TabIndex = 90;
			this.para_Angle2.Text = "0";
			this.para_Angle2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.para_Angle2.ValueScale = 1;
			// 
			// para_Angle1
			// 
			this.para_Angle1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.para_Angle1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.para_Angle1.ForeColor = System.Drawing.Color.Blue;
			this.para_Angle1.FormatString = "F0";
			this.para_Angle1.Location = new System.Drawing.Point( 17, 216 );
			this.para_Angle1.Name = "para_Angle1";
			this.para_Angle1.Size = new System.Drawing.Size( 85, 20 );
			this.para_Angle1.TabIndex = 89;
			this.para_Angle1.Text = "0";
			this.para_Angle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.para_Angle1.ValueScale = 1;
			// 
			// para_Offset2
			// 
			this.para_Offset2.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.para_Offset2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.para_Offset2.ForeColor = System.Drawing.Color.Green;
			this.para_Offset2.FormatString = "F1";
			this.para_Offset2.Location = new System.Drawing.Point( 103, 174 );
			this.para_Offset2.Name = "para_Offset2";
			this.para_Offset2.Next = this.para_Angle2;
			this.para_Offset2.Size = new System.Drawing.Size( 85, 20 );
			this.para_Offset2.TabIndex = 87;
			this.para_Offset2.Text = "0";
			this.para_Offset2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.para_Offset2.ValueScale = 10;
			// 
			// para_Offset1
			// 
			this.para_Offset1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.para_Offset1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.para_Offset1.ForeColor = System.Drawing.Color.Blue;
			this.para_Offset1.FormatString = "F1";
			this.para_Offset1.Location = new System.Drawing.Point( 17, 174 );
			this.para_Offset1.Name = "para_Offset1";
			this.para_Offset1.Next = this.para_Angle1;
			this.para_Offset1.Size = new System.Drawing.Size( 85, 20 );
			this.para_Offset1.TabIndex = 86;
			this.para_Offset1.Text = "0";
			this.para_Offset1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.para_Offset1.ValueScale = 10;
			// 
			// para_Diameter2
			// 
			this.para_Diameter2.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.para_Diameter2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.para_Diameter2.ForeColor = System.Drawing.Color.Green;
			this.para_Diameter2.FormatString = "F1";
			this.para_Diameter2.Location = new System.Drawing.Point( 103, 133 );
			this.para_Diameter2.Name = "para_Diameter2";
			this.para_Diameter2.Next = this.para_Offset2;
			this.para_Diameter2.Size = new System.Drawing.Size( 85, 20 );
			this.para_Diameter2.TabIndex = 84;
			this.para_Diameter2.Text = "0";
			this.para_Diameter2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.para_Diameter2.ValueScale = 10;
			// 
			// para_Diameter1
			// 
			this.para_Diameter1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
			this.para_Diameter1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.para_Diameter1.ForeColor = System.Drawing.Color.Blue;
			this.para_Diameter1.FormatString = "F1";
			this.para_Diameter1.Location = new System.Drawing.Point( 17, 133 );
			this.para_Diameter1.Name = "para_Diameter1";
			this.para_Diameter1.Next = this.para_Offset1;
			this.para_Diameter1.Size = new System.Drawing.Size( 85, 20 );
			this.para_Diameter1.TabIndex = 83;
			this.para_Diameter1.Text = "0";
			this.para_Diameter1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.para_Diameter1.ValueScale = 10;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point( 6, 199 );
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size( 166, 13 );
			this.label17.TabIndex = 78;
			this.label17.Text = "Circle Impedance Angle (Degree):";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point( 6, 158 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 98, 13 );
			this.label9.TabIndex = 74;
			this.label9.Text = "Circle Offset (Ohm):";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point( 5, 116 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 112, 13 );
			this.label8.TabIndex = 70;
			this.label8.Text = "Circle Diameter (Ohm):";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 23, 69 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 24, 13 );
			this.label4.TabIndex = 66;
			this.label4.Text = "CA:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 23, 49 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 24, 13 );
			this.label3.TabIndex = 65;
			this.label3.Text = "BC:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 23, 28 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 24, 13 );
			this.label2.TabIndex = 64;
			this.label2.Text = "AB:";
			// 
			// metering_RCA
			// 
			this.metering_RCA.BackColor = System.Drawing.Color.White;
			this.metering_RCA.ForeColor = System.Drawing.Color.Maroon;
			this.metering_RCA.FormatString = "F2";
			this.metering_RCA.Location = new System.Drawing.Point( 52, 66 );
			this.metering_RCA.Name = "metering_RCA";
			this.metering_RCA.Size = new System.Drawing.Size( 138, 20 );
			this.metering_RCA.TabIndex = 62;
			this.metering_RCA.Text = "0";
			this.metering_RCA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_RCA.ValueScale = 100;
			// 
			// metering_RBC
			// 
			this.metering_RBC.BackColor = System.Drawing.Color.White;
			this.metering_RBC.ForeColor = System.Drawing.Color.Teal;
			this.metering_RBC.FormatString = "F2";
			this.metering_RBC.Location = new System.Drawing.Point( 52, 46 );
			this.metering_RBC.Name = "metering_RBC";
			this.metering_RBC.Next = this.metering_RCA;
			this.metering_RBC.Size = new System.Drawing.Size( 138, 20 );
			this.metering_RBC.TabIndex = 60;
			this.metering_RBC.Text = "0";
			this.metering_RBC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_RBC.ValueScale = 100;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 5, 9 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 132, 13 );
			this.label1.TabIndex = 59;
			this.label1.Text = "Phase Impedances (Ohm):";
			// 
			// metering_RAB
			// 
			this.metering_RAB.BackColor = System.Drawing.Color.White;
			this.metering_RAB.ForeColor = System.Drawing.Color.Purple;
			this.metering_RAB.FormatString = "F2";
			this.metering_RAB.Location = new System.Drawing.Point( 52, 26 );
			this.metering_RAB.Name = "metering_RAB";
			this.metering_RAB.Next = this.metering_RBC;
			this.metering_RAB.Size = new System.Drawing.Size( 138, 20 );
			this.metering_RAB.TabIndex = 57;
			this.metering_RAB.Text = "0";
			this.metering_RAB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_RAB.ValueScale = 100;
			// 
			// timer
			// 
			this.timer.Interval = 500;
			this.timer.Tick += new System.EventHandler( this.timer_Tick );
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size( 105, 22 );
			this.toolStripButton1.Text = "toolStripButton1";
			// 
			// tool_Zoomout
			// 
			this.tool_Zoomout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tool_Zoomout.Image = ( (System.Drawing.Image)( resources.GetObject( "tool_Zoomout.Image" ) ) );
			this.tool_Zoomout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Zoomout.Name = "tool_Zoomout";
			this.tool_Zoomout.Size = new System.Drawing.Size( 56, 22 );
			this.tool_Zoomout.Text = "Zoom out";
			this.tool_Zoomout.Click += new System.EventHandler( this.tool_Zoomout_Click );
			// 
			// tool_Erase
			// 
			this.tool_Erase.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tool_Erase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tool_Erase.Image = ( (System.Drawing.Image)( resources.GetObject( "tool_Erase.Image" ) ) );
			this.tool_Erase.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Erase.Name = "tool_Erase";
			this.tool_Erase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tool_Erase.Size = new System.Drawing.Size( 38, 22 );
			this.tool_Erase.Text = "Erase";
			this.tool_Erase.Click += new System.EventHandler( this.tool_Erase_Click );
			// 
			// FormPhaseDistance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size( 562, 360 );
			this.Controls.Add( this.split );
			this.Controls.Add( this.toolStrip );
			this.MinimumSize = new System.Drawing.Size( 400, 300 );
			this.Name = "FormPhaseDistance";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Phase Distance";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.FormPhaseDistance_FormClosed );
			this.Load += new System.EventHandler( this.FormPhaseDistance_Load );
			this.toolStrip.ResumeLayout( false );
			this.toolStrip.PerformLayout();
			this.split.Panel1.ResumeLayout( false );
			this.split.Panel2.ResumeLayout( false );
			this.split.Panel2.PerformLayout();
			this.split.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tool_Zoomin;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tool_Zoomout;
		private System.Windows.Forms.SplitContainer split;
		private Utility.ChartControl chart;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private MeteringBox metering_RCA;
		private MeteringBox metering_RBC;
		private System.Windows.Forms.Label label1;
		private MeteringBox metering_RAB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label9;
		private MeteringBox para_Diameter1;
		private MeteringBox para_Diameter2;
		private MeteringBox para_Angle2;
		private MeteringBox para_Angle1;
		private MeteringBox para_Offset2;
		private MeteringBox para_Offset1;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.ToolStripButton tool_Erase;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton button_Zoomin;
		private System.Windows.Forms.ToolStripButton button_Zoomout;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton button_Erase;
	}
}
