namespace M3425AE {
    partial class FormIOMapTarget {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIOMapTarget));
            this._Tools = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Reload = new System.Windows.Forms.ToolStripButton();
            this.Toolbar_Save = new System.Windows.Forms.ToolStripButton();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_TargetLED = new System.Windows.Forms.Label();
            this.label_Outputs = new System.Windows.Forms.Label();
            this.label_Inputs = new System.Windows.Forms.Label();
            this.io = new M3425AE.CIOControlM3425AE();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.ledControl1 = new BasicControls.LEDControl(this.components);
            this.ledControl2 = new BasicControls.LEDControl(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._Tools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.io)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tools
            // 
            this._Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonClose,
            this.toolStripButton_Reload,
            this.Toolbar_Save,
            this.MenuItem_Print,
            this.MenuItem_PrintPreview});
            this._Tools.Location = new System.Drawing.Point(0, 0);
            this._Tools.Name = "_Tools";
            this._Tools.Size = new System.Drawing.Size(903, 25);
            this._Tools.TabIndex = 5;
            this._Tools.Text = "toolStrip1";
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonClose.Text = "Close";
            this.toolStripButtonClose.Visible = false;
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // toolStripButton_Reload
            // 
            this.toolStripButton_Reload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Reload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Reload.Image")));
            this.toolStripButton_Reload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Reload.Name = "toolStripButton_Reload";
            this.toolStripButton_Reload.Size = new System.Drawing.Size(47, 22);
            this.toolStripButton_Reload.Text = "Reload";
            this.toolStripButton_Reload.Visible = false;
            this.toolStripButton_Reload.Click += new System.EventHandler(this.toolStripButton_Reload_Click);
            // 
            // Toolbar_Save
            // 
            this.Toolbar_Save.Enabled = false;
            this.Toolbar_Save.Image = ((System.Drawing.Image)(resources.GetObject("Toolbar_Save.Image")));
            this.Toolbar_Save.ImageTransparentColor = System.Drawing.Color.Black;
            this.Toolbar_Save.Name = "Toolbar_Save";
            this.Toolbar_Save.Size = new System.Drawing.Size(51, 22);
            this.Toolbar_Save.Text = "Save";
            this.Toolbar_Save.Click += new System.EventHandler(this.Toolbar_Save_Click);
            // 
            // MenuItem_Print
            // 
            this.MenuItem_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_Print.Image")));
            this.MenuItem_Print.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.MenuItem_Print.Size = new System.Drawing.Size(60, 25);
            this.MenuItem_Print.Text = "&Print";
            this.MenuItem_Print.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // MenuItem_PrintPreview
            // 
            this.MenuItem_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_PrintPreview.Image")));
            this.MenuItem_PrintPreview.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_PrintPreview.Name = "MenuItem_PrintPreview";
            this.MenuItem_PrintPreview.Size = new System.Drawing.Size(104, 25);
            this.MenuItem_PrintPreview.Text = "Print Pre&view";
            this.MenuItem_PrintPreview.Click += new System.EventHandler(this.MenuItem_PrintPreview_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer1.Panel1.Controls.Add(this.label_TargetLED);
            this.splitContainer1.Panel1.Controls.Add(this.label_Outputs);
            this.splitContainer1.Panel1.Controls.Add(this.label_Inputs);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.io);
            this.splitContainer1.Size = new System.Drawing.Size(903, 593);
            this.splitContainer1.SplitterDistance = 45;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 6;
            // 
            // label_TargetLED
            // 
            this.label_TargetLED.BackColor = System.Drawing.Color.Transparent;
            this.label_TargetLED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_TargetLED.Location = new System.Drawing.Point(104, 2);
            this.label_TargetLED.Name = "label_TargetLED";
            this.label_TargetLED.Size = new System.Drawing.Size(83, 41);
            this.label_TargetLED.TabIndex = 2;
            this.label_TargetLED.Text = "Target LEDs\r\nClick to \r\nDisable/Enable";
            this.label_TargetLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Outputs
            // 
            this.label_Outputs.BackColor = System.Drawing.Color.Transparent;
            this.label_Outputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Outputs.Location = new System.Drawing.Point(188, 2);
            this.label_Outputs.Name = "label_Outputs";
            this.label_Outputs.Size = new System.Drawing.Size(416, 41);
            this.label_Outputs.TabIndex = 4;
            this.label_Outputs.Text = "Outputs";
            this.label_Outputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_Outputs.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Outputs_Paint);
            // 
            // label_Inputs
            // 
            this.label_Inputs.BackColor = System.Drawing.Color.Transparent;
            this.label_Inputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Inputs.Location = new System.Drawing.Point(606, 2);
            this.label_Inputs.Name = "label_Inputs";
            this.label_Inputs.Size = new System.Drawing.Size(278, 41);
            this.label_Inputs.TabIndex = 3;
            this.label_Inputs.Text = "Blocking Inputs";
            this.label_Inputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_Inputs.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Inputs_Paint);
            // 
            // io
            // 
            this.io.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.io.ControlSize = new System.Drawing.Size(17, 15);
            this.io.Count = 73;
            this.io.IOChanged = false;
            this.io.Location = new System.Drawing.Point(188, 3);
            this.io.Name = "io";
            this.io.Size = new System.Drawing.Size(695, 1243);
            this.io.TabIndex = 1;
            this.io.TabStop = false;
            this.io.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.io_MouseDoubleClick);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(23, 4);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(93, 13);
            this.label38.TabIndex = 73;
            this.label38.Text = "Enable All Targets";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(137, 4);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(95, 13);
            this.label39.TabIndex = 74;
            this.label39.Text = "Disable All Targets";
            // 
            // ledControl1
            // 
            this.ledControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ledControl1.ForeColor = System.Drawing.Color.Red;
            this.ledControl1.Location = new System.Drawing.Point(6, 5);
            this.ledControl1.Name = "ledControl1";
            this.ledControl1.Size = new System.Drawing.Size(13, 13);
            this.ledControl1.TabIndex = 75;
            this.ledControl1.Text = "ledControl1";
            this.ledControl1.Value = true;
            // 
            // ledControl2
            // 
            this.ledControl2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ledControl2.ForeColor = System.Drawing.Color.Gray;
            this.ledControl2.Location = new System.Drawing.Point(120, 5);
            this.ledControl2.Name = "ledControl2";
            this.ledControl2.Size = new System.Drawing.Size(13, 13);
            this.ledControl2.TabIndex = 76;
            this.ledControl2.Text = "ledControl2";
            this.ledControl2.Value = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Menu;
            this.panel1.Controls.Add(this.ledControl2);
            this.panel1.Controls.Add(this.ledControl1);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Location = new System.Drawing.Point(241, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(241, 22);
            this.panel1.TabIndex = 76;
            this.panel1.Visible = false;
            // 
            // FormIOMapTarget
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(903, 618);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this._Tools);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormIOMapTarget";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "I/O/Targets";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormIOMapTarget_FormClosed);
            this.Load += new System.EventHandler(this.FormIOMapTarget_Load);
            this._Tools.ResumeLayout(false);
            this._Tools.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.io)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip _Tools;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripButton toolStripButton_Reload;
        private System.Windows.Forms.ToolStripButton Toolbar_Save;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintPreview;

        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.Label label_Outputs;
        private System.Windows.Forms.Label label_Inputs;

        private CIOControlM3425AE io;
        private System.Windows.Forms.Label label_TargetLED;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private BasicControls.LEDControl ledControl1;
        private BasicControls.LEDControl ledControl2;
        private System.Windows.Forms.Panel panel1;
    }
}
