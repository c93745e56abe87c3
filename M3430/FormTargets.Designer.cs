namespace M3430
{
    partial class FormTarget
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTarget));
			this._Tools = new System.Windows.Forms.ToolStrip();
			this.Toolbar_Save = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tool_Comment = new System.Windows.Forms.ToolStripButton();
			this.group_Target = new System.Windows.Forms.GroupBox();
			this.label_IN = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.metering_IN = new M3430.MeteringBox();
			this.metering_Ib = new M3430.MeteringBox();
			this.metering_Ic = new M3430.MeteringBox();
			this.label1 = new System.Windows.Forms.Label();
			this.metering_Ia = new M3430.MeteringBox();
			this.functionList = new BasicControls.ExListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.outputs1 = new M3430.Outputs();
			this.inputs1 = new M3430.Inputs();
			this.targetList = new BasicControls.ExListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this._Tools.SuspendLayout();
			this.group_Target.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Tools
			// 
			this._Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Toolbar_Save,
            this.toolStripSeparator3,
            this.MenuItem_Print,
            this.toolStripSeparator2,
            this.MenuItem_PrintPreview,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.tool_Comment});
			this._Tools.Location = new System.Drawing.Point(0, 0);
			this._Tools.Name = "_Tools";
			this._Tools.Size = new System.Drawing.Size(553, 25);
			this._Tools.TabIndex = 0;
			this._Tools.Text = "toolStrip1";
			// 
			// Toolbar_Save
			// 
			this.Toolbar_Save.Image = ((System.Drawing.Image)(resources.GetObject("Toolbar_Save.Image")));
			this.Toolbar_Save.ImageTransparentColor = System.Drawing.Color.Black;
			this.Toolbar_Save.Name = "Toolbar_Save";
			this.Toolbar_Save.Size = new System.Drawing.Size(51, 22);
			this.Toolbar_Save.Text = "&Save";
			this.Toolbar_Save.Click += new System.EventHandler(this.Toolbar_Save_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
			// toolStripButton1
			// 
			this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(40, 22);
			this.toolStripButton1.Text = "Close";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tool_Comment
			// 
			this.tool_Comment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tool_Comment.Image = ((System.Drawing.Image)(resources.GetObject("tool_Comment.Image")));
			this.tool_Comment.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Comment.Name = "tool_Comment";
			this.tool_Comment.Size = new System.Drawing.Size(65, 22);
			this.tool_Comment.Text = "&Comment";
			this.tool_Comment.Click += new System.EventHandler(this.tool_Comment_Click);
			// 
			// group_Target
			// 
			this.group_Target.Controls.Add(this.label_IN);
			this.group_Target.Controls.Add(this.label4);
			this.group_Target.Controls.Add(this.label3);
			this.group_Target.Controls.Add(this.label2);
			this.group_Target.Controls.Add(this.metering_IN);
			this.group_Target.Controls.Add(this.metering_Ib);
			this.group_Target.Controls.Add(this.metering_Ic);
			this.group_Target.Controls.Add(this.label1);
			this.group_Target.Controls.Add(this.metering_Ia);
			this.group_Target.Controls.Add(this.functionList);
			this.group_Target.Controls.Add(this.outputs1);
			this.group_Target.Controls.Add(this.inputs1);
			this.group_Target.Location = new System.Drawing.Point(218, 28);
			this.group_Target.Name = "group_Target";
			this.group_Target.Size = new System.Drawing.Size(329, 363);
			this.group_Target.TabIndex = 2;
			this.group_Target.TabStop = false;
			this.group_Target.Text = "Target #1";
			// 
			// label_IN
			// 
			this.label_IN.Location = new System.Drawing.Point(265, 15);
			this.label_IN.Name = "label_IN";
			this.label_IN.Size = new System.Drawing.Size(44, 13);
			this.label_IN.TabIndex = 37;
			this.label_IN.Text = "Neutral";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(198, 15);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 13);
			this.label4.TabIndex = 36;
			this.label4.Text = "Phase c";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(130, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 13);
			this.label3.TabIndex = 35;
			this.label3.Text = "Phase b";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(61, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 13);
			this.label2.TabIndex = 34;
			this.label2.Text = "Phase a";
			// 
			// metering_IN
			// 
			this.metering_IN.BackColor = System.Drawing.Color.White;
			this.metering_IN.ForeColor = System.Drawing.Color.Navy;
			this.metering_IN.Location = new System.Drawing.Point(254, 32);
			this.metering_IN.Name = "metering_IN";
			this.metering_IN.Size = new System.Drawing.Size(67, 19);
			this.metering_IN.TabIndex = 33;
			this.metering_IN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_IN.ValueScale = 1000;
			// 
			// metering_Ib
			// 
			this.metering_Ib.BackColor = System.Drawing.Color.White;
			this.metering_Ib.ForeColor = System.Drawing.Color.Navy;
			this.metering_Ib.Location = new System.Drawing.Point(120, 32);
			this.metering_Ib.Name = "metering_Ib";
			this.metering_Ib.Size = new System.Drawing.Size(67, 19);
			this.metering_Ib.TabIndex = 32;
			this.metering_Ib.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_Ib.ValueScale = 1000;
			// 
			// metering_Ic
			// 
			this.metering_Ic.BackColor = System.Drawing.Color.White;
			this.metering_Ic.ForeColor = System.Drawing.Color.Navy;
			this.metering_Ic.Location = new System.Drawing.Point(187, 32);
			this.metering_Ic.Name = "metering_Ic";
			this.metering_Ic.Size = new System.Drawing.Size(67, 19);
			this.metering_Ic.TabIndex = 31;
			this.metering_Ic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_Ic.ValueScale = 1000;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = "Current:";
			// 
			// metering_Ia
			// 
			this.metering_Ia.BackColor = System.Drawing.Color.White;
			this.metering_Ia.ForeColor = System.Drawing.Color.Navy;
			this.metering_Ia.Location = new System.Drawing.Point(53, 32);
			this.metering_Ia.Name = "metering_Ia";
			this.metering_Ia.Size = new System.Drawing.Size(67, 19);
			this.metering_Ia.TabIndex = 27;
			this.metering_Ia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metering_Ia.ValueScale = 1000;
			// 
			// functionList
			// 
			this.functionList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.functionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader4});
			this.functionList.FullRowSelect = true;
			this.functionList.Location = new System.Drawing.Point(6, 61);
			this.functionList.MultiSelect = false;
			this.functionList.Name = "functionList";
			this.functionList.Size = new System.Drawing.Size(317, 156);
			this.functionList.TabIndex = 26;
			this.functionList.UseCompatibleStateImageBehavior = false;
			this.functionList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Function";
			this.columnHeader6.Width = 94;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Picked Up";
			this.columnHeader7.Width = 94;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Operated";
			this.columnHeader4.Width = 93;
			// 
			// outputs1
			// 
			this.outputs1.EnableEmptyWarning = false;
			this.outputs1.Location = new System.Drawing.Point(6, 284);
			this.outputs1.Name = "outputs1";
			this.outputs1.Size = new System.Drawing.Size(317, 47);
			this.outputs1.TabIndex = 24;
			// 
			// inputs1
			// 
			this.inputs1.Caption = "Inputs";
			this.inputs1.CountPerRow = 8;
			this.inputs1.Location = new System.Drawing.Point(6, 227);
			this.inputs1.Name = "inputs1";
			this.inputs1.Size = new System.Drawing.Size(317, 48);
			this.inputs1.TabIndex = 23;
			// 
			// targetList
			// 
			this.targetList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.targetList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.targetList.FullRowSelect = true;
			this.targetList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.targetList.Location = new System.Drawing.Point(6, 33);
			this.targetList.MultiSelect = false;
			this.targetList.Name = "targetList";
			this.targetList.ShowGroups = false;
			this.targetList.Size = new System.Drawing.Size(206, 358);
			this.targetList.TabIndex = 1;
			this.targetList.UseCompatibleStateImageBehavior = false;
			this.targetList.View = System.Windows.Forms.View.Details;
			this.targetList.SelectedIndexChanged += new System.EventHandler(this.targetList_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "No.";
			this.columnHeader1.Width = 37;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Date";
			this.columnHeader2.Width = 150;
			// 
			// FormTarget
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(553, 397);
			this.Controls.Add(this.group_Target);
			this.Controls.Add(this.targetList);
			this.Controls.Add(this._Tools);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTarget";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "View Targets";
			this.Load += new System.EventHandler(this.FormTarget_Load);
			this.Shown += new System.EventHandler(this.FormTarget_Shown);
			this._Tools.ResumeLayout(false);
			this._Tools.PerformLayout();
			this.group_Target.ResumeLayout(false);
			this.group_Target.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip _Tools;
        private System.Windows.Forms.ToolStripButton tool_Comment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Toolbar_Save;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintPreview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private BasicControls.ExListView targetList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox group_Target;
        private M3430.Outputs outputs1;
        private M3430.Inputs inputs1;
        private BasicControls.ExListView functionList;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private MeteringBox metering_Ia;
        private System.Windows.Forms.Label label_IN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private MeteringBox metering_IN;
        private MeteringBox metering_Ib;
        private MeteringBox metering_Ic;
        private System.Windows.Forms.Label label1;

    }
}
