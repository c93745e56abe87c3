namespace M3425AE
{
    partial class FormIOMap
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIOMap));
            this._Tools = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Reload = new System.Windows.Forms.ToolStripButton();
            this.Toolbar_Save = new System.Windows.Forms.ToolStripButton();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Inputs = new System.Windows.Forms.Label();
            this.label_Outputs = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.io = new CIOControlM3425AE();
            this._Tools.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.io)).BeginInit();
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
            this._Tools.Size = new System.Drawing.Size(826, 25);
            this._Tools.TabIndex = 4;
            this._Tools.Text = "toolStrip1";
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(37, 22);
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
            this.toolStripButton_Reload.Size = new System.Drawing.Size(44, 22);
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
            this.MenuItem_Print.Size = new System.Drawing.Size(57, 25);
            this.MenuItem_Print.Text = "&Print";
            this.MenuItem_Print.Click += new System.EventHandler(this.MenuItem_Print_Click);
            // 
            // MenuItem_PrintPreview
            // 
            this.MenuItem_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MenuItem_PrintPreview.Image")));
            this.MenuItem_PrintPreview.ImageTransparentColor = System.Drawing.Color.Black;
            this.MenuItem_PrintPreview.Name = "MenuItem_PrintPreview";
            this.MenuItem_PrintPreview.Size = new System.Drawing.Size(98, 25);
            this.MenuItem_PrintPreview.Text = "Print Pre&view";
            this.MenuItem_PrintPreview.Click += new System.EventHandler(this.MenuItem_PrintPreview_Click);
            // 
            // label_Inputs
            // 
            this.label_Inputs.BackColor = System.Drawing.Color.Transparent;
            this.label_Inputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Inputs.Location = new System.Drawing.Point(527, 2);
            this.label_Inputs.Name = "label_Inputs";
            this.label_Inputs.Size = new System.Drawing.Size(278, 36);
            this.label_Inputs.TabIndex = 1;
            this.label_Inputs.Text = "Blocking Inputs";
            this.label_Inputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_Inputs.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Inputs_Paint);
            // 
            // label_Outputs
            // 
            this.label_Outputs.BackColor = System.Drawing.Color.Transparent;
            this.label_Outputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Outputs.Location = new System.Drawing.Point(109, 2);
            this.label_Outputs.Name = "label_Outputs";
            this.label_Outputs.Size = new System.Drawing.Size(416, 36);
            this.label_Outputs.TabIndex = 2;
            this.label_Outputs.Text = "Outputs";
            this.label_Outputs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_Outputs.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Outputs_Paint);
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
            this.splitContainer1.Panel1.Controls.Add(this.label_Outputs);
            this.splitContainer1.Panel1.Controls.Add(this.label_Inputs);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.io);
            this.splitContainer1.Size = new System.Drawing.Size(824, 593);
            this.splitContainer1.SplitterDistance = 38;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 3;
            // 
            // io
            // 
            this.io.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.io.ControlSize = new System.Drawing.Size(17, 15);
            this.io.Count = 73;
            this.io.IOChanged = false;
            this.io.Location = new System.Drawing.Point(109, 3);
            this.io.Name = "io";
            this.io.Size = new System.Drawing.Size(695, 1243);
            this.io.TabIndex = 0;
            this.io.TabStop = false;
            this.io.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.io_MouseClick);
            // 
            // FormIOMap
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(826, 618);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this._Tools);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormIOMap";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "I/O Map";
            this.Load += new System.EventHandler(this.FormIOMap_Load);
            this._Tools.ResumeLayout(false);
            this._Tools.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.io)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CIOControlM3425AE io;
        private System.Windows.Forms.Label label_Inputs;
        private System.Windows.Forms.Label label_Outputs;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripButton toolStripButton_Reload;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintPreview;
        private System.Windows.Forms.ToolStrip _Tools;
        private System.Windows.Forms.ToolStripButton Toolbar_Save;
    }
}
