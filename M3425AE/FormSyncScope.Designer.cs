namespace M3425AE
{
  partial class FormSyncScope
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    } // Dispose

    #region Windows Form Designer generated code
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSyncScope));
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this._Graph = new System.Windows.Forms.PictureBox();
      this.split = new System.Windows.Forms.SplitContainer();
      this.metering_DF = new M3425AE.MeteringBox();
      this.label3 = new System.Windows.Forms.Label();
      this.metering_DV = new M3425AE.MeteringBox();
      this.label2 = new System.Windows.Forms.Label();
      this.metering_Angle = new M3425AE.MeteringBox();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this._Graph)).BeginInit();
      this.split.Panel1.SuspendLayout();
      this.split.Panel2.SuspendLayout();
      this.split.SuspendLayout();
      this.SuspendLayout();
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
      this._Graph.Size = new System.Drawing.Size(338, 336);
      this._Graph.TabIndex = 5;
      this._Graph.TabStop = false;
      // 
      // split
      // 
      this.split.Dock = System.Windows.Forms.DockStyle.Fill;
      this.split.IsSplitterFixed = true;
      this.split.Location = new System.Drawing.Point(0, 0);
      this.split.Name = "split";
      // 
      // split.Panel1
      // 
      this.split.Panel1.Controls.Add(this._Graph);
      // 
      // split.Panel2
      // 
      this.split.Panel2.Controls.Add(this.metering_DF);
      this.split.Panel2.Controls.Add(this.label3);
      this.split.Panel2.Controls.Add(this.metering_DV);
      this.split.Panel2.Controls.Add(this.label2);
      this.split.Panel2.Controls.Add(this.metering_Angle);
      this.split.Panel2.Controls.Add(this.label1);
      this.split.Panel2.SizeChanged += new System.EventHandler(this.splitContainer1_Panel2_SizeChanged);
      this.split.Size = new System.Drawing.Size(490, 336);
      this.split.SplitterDistance = 338;
      this.split.SplitterWidth = 1;
      this.split.TabIndex = 0;
      // 
      // metering_DF
      // 
      this.metering_DF.BackColor = System.Drawing.Color.DimGray;
      this.metering_DF.ForeColor = System.Drawing.Color.Yellow;
      this.metering_DF.Location = new System.Drawing.Point(46, 115);
      this.metering_DF.Name = "metering_DF";
      this.metering_DF.Size = new System.Drawing.Size(91, 19);
      this.metering_DF.TabIndex = 60;
      this.metering_DF.Text = "0";
      this.metering_DF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.metering_DF.ValueScale = 10000;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(6, 98);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(110, 13);
      this.label3.TabIndex = 59;
      this.label3.Text = "Delta Frequency (Hz):";
      // 
      // metering_DV
      // 
      this.metering_DV.BackColor = System.Drawing.Color.DimGray;
      this.metering_DV.ForeColor = System.Drawing.Color.Yellow;
      this.metering_DV.FormatString = "F1";
      this.metering_DV.Location = new System.Drawing.Point(46, 70);
      this.metering_DV.Name = "metering_DV";
      this.metering_DV.Size = new System.Drawing.Size(91, 19);
      this.metering_DV.TabIndex = 58;
      this.metering_DV.Text = "0";
      this.metering_DV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.metering_DV.ValueScale = 10;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 53);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(90, 13);
      this.label2.TabIndex = 57;
      this.label2.Text = "Delta Voltage (V):";
      // 
      // metering_Angle
      // 
      this.metering_Angle.BackColor = System.Drawing.Color.DimGray;
      this.metering_Angle.ForeColor = System.Drawing.Color.Yellow;
      this.metering_Angle.FormatString = "F1";
      this.metering_Angle.Location = new System.Drawing.Point(46, 27);
      this.metering_Angle.Name = "metering_Angle";
      this.metering_Angle.Size = new System.Drawing.Size(91, 19);
      this.metering_Angle.TabIndex = 56;
      this.metering_Angle.Text = "0";
      this.metering_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.metering_Angle.ValueScale = 10;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 10);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(114, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Phase Angle (Degree):";
      // 
      // FormSyncScope
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(490, 336);
      this.Controls.Add(this.split);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(400, 300);
      this.Name = "FormSyncScope";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Sync Scope";
      this.Load += new System.EventHandler(this.FormPhaseDiagram_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPhaseDiagram_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this._Graph)).EndInit();
      this.split.Panel1.ResumeLayout(false);
      this.split.Panel2.ResumeLayout(false);
      this.split.Panel2.PerformLayout();
      this.split.ResumeLayout(false);
      this.ResumeLayout(false);

    } // InitializeComponent
    #endregion

    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.PictureBox _Graph;
    private System.Windows.Forms.SplitContainer split;
    private System.Windows.Forms.Label label1;
    private MeteringBox metering_DF;
    private System.Windows.Forms.Label label3;
    private MeteringBox metering_DV;
    private System.Windows.Forms.Label label2;
    private MeteringBox metering_Angle;
  } // FormSyncScope
} // M3425AE
