namespace M3430
{
    partial class FormDSP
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Copy = new System.Windows.Forms.Button();
            this._num_Register = new System.Windows.Forms.NumericUpDown();
            this._num_Hex = new System.Windows.Forms.NumericUpDown();
            this.button_WriteDec = new System.Windows.Forms.Button();
            this._num_Dec = new BasicControls.ExUpDown();
            this.Button_WriteHex = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._num_Count = new BasicControls.ExUpDown();
            this.button_Read = new System.Windows.Forms.Button();
            this.m_List = new BasicControls.ExListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._num_Register)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._num_Hex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._num_Dec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._num_Count)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Copy);
            this.groupBox1.Controls.Add(this._num_Register);
            this.groupBox1.Controls.Add(this._num_Hex);
            this.groupBox1.Controls.Add(this.button_WriteDec);
            this.groupBox1.Controls.Add(this._num_Dec);
            this.groupBox1.Controls.Add(this.Button_WriteHex);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this._num_Count);
            this.groupBox1.Controls.Add(this.button_Read);
            this.groupBox1.Location = new System.Drawing.Point(225, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 290);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Command";
            // 
            // button_Copy
            // 
            this.button_Copy.Location = new System.Drawing.Point(68, 99);
            this.button_Copy.Name = "button_Copy";
            this.button_Copy.Size = new System.Drawing.Size(83, 22);
            this.button_Copy.TabIndex = 14;
            this.button_Copy.Text = "Copy";
            this.button_Copy.Click += new System.EventHandler(this.button_Copy_Click);
            // 
            // _num_Register
            // 
            this._num_Register.ForeColor = System.Drawing.Color.Blue;
            this._num_Register.Hexadecimal = true;
            this._num_Register.Location = new System.Drawing.Point(67, 18);
            this._num_Register.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this._num_Register.Name = "_num_Register";
            this._num_Register.Size = new System.Drawing.Size(84, 20);
            this._num_Register.TabIndex = 13;
            this._num_Register.Value = new decimal(new int[] { 3488, 0, 0, 0 });
            // 
            // _num_Hex
            // 
            this._num_Hex.ForeColor = System.Drawing.Color.Blue;
            this._num_Hex.Hexadecimal = true;
            this._num_Hex.Location = new System.Drawing.Point(67, 170);
            this._num_Hex.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this._num_Hex.Name = "_num_Hex";
            this._num_Hex.Size = new System.Drawing.Size(84, 20);
            this._num_Hex.TabIndex = 12;
            // 
            // button_WriteDec
            // 
            this.button_WriteDec.Location = new System.Drawing.Point(68, 258);
            this.button_WriteDec.Name = "button_WriteDec";
            this.button_WriteDec.Size = new System.Drawing.Size(83, 22);
            this.button_WriteDec.TabIndex = 11;
            this.button_WriteDec.Text = "Write Dec";
            this.button_WriteDec.Click += new System.EventHandler(this.button_WriteDec_Click);
            // 
            // _num_Dec
            // 
            this._num_Dec.ForeColor = System.Drawing.Color.Blue;
            this._num_Dec.Location = new System.Drawing.Point(68, 232);
            this._num_Dec.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this._num_Dec.Name = "_num_Dec";
            this._num_Dec.Size = new System.Drawing.Size(83, 20);
            this._num_Dec.TabIndex = 10;
            // 
            // Button_WriteHex
            // 
            this.Button_WriteHex.Location = new System.Drawing.Point(68, 198);
            this.Button_WriteHex.Name = "Button_WriteHex";
            this.Button_WriteHex.Size = new System.Drawing.Size(83, 22);
            this.Button_WriteHex.TabIndex = 9;
            this.Button_WriteHex.Text = "Write Hex";
            this.Button_WriteHex.Click += new System.EventHandler(this.Button_WriteHex_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Dec: ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Hex: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Count: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Address: ";
            // 
            // _num_Count
            // 
            this._num_Count.ForeColor = System.Drawing.Color.Blue;
            this._num_Count.Location = new System.Drawing.Point(68, 45);
            this._num_Count.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this._num_Count.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._num_Count.Name = "_num_Count";
            this._num_Count.Size = new System.Drawing.Size(83, 20);
            this._num_Count.TabIndex = 3;
            this._num_Count.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(68, 71);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(83, 22);
            this.button_Read.TabIndex = 1;
            this.button_Read.Text = "Read";
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // m_List
            // 
            this.m_List.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.m_List.FullRowSelect = true;
            this.m_List.GridLines = true;
            this.m_List.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_List.Location = new System.Drawing.Point(10, 10);
            this.m_List.Name = "m_List";
            this.m_List.Size = new System.Drawing.Size(209, 284);
            this.m_List.TabIndex = 11;
            this.m_List.UseCompatibleStateImageBehavior = false;
            this.m_List.View = System.Windows.Forms.View.Details;
            this.m_List.SelectedIndexChanged += new System.EventHandler(this.m_List_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "No.";
            this.columnHeader5.Width = 35;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Address";
            this.columnHeader6.Width = 56;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Hex";
            this.columnHeader7.Width = 47;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Dec";
            this.columnHeader8.Width = 48;
            // 
            // FormDSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(403, 303);
            this.Controls.Add(this.m_List);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDSP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "DSP Command";
            this.Load += new System.EventHandler(this.FormPack_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._num_Register)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._num_Hex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._num_Dec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._num_Count)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_Read;
        private BasicControls.ExListView m_List;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label1;
        private BasicControls.ExUpDown _num_Count;
        private System.Windows.Forms.Button button_WriteDec;
        private BasicControls.ExUpDown _num_Dec;
        private System.Windows.Forms.Button Button_WriteHex;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown _num_Hex;
        private System.Windows.Forms.NumericUpDown _num_Register;
        private System.Windows.Forms.Button button_Copy;
    }
}
