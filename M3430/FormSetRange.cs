/*
 * Runs a dialog with two spinners for choosing a lower and an upper bound inside fixed limits, and
 * hands the choice back through the public MinValue and MaxValue fields. The constructor limits
 * both spinners and preloads them. When the form closes with OK, the closing handler reads the
 * spinners back, puts the pair in order and clamps it, and reports an unchanged range as Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace M3430
{
    public class FormSetRange : Form
    {
        private int m_Max;
        private int m_Min;
        private IContainer components;
        private Button button_OK;
        private Button button_Cancel;
        private Label label1;
        private NumericUpDown num_Min;
        private NumericUpDown num_Max;

        public int MinValue;
        public int MaxValue;
        public FormSetRange(int min, int max, int minValue, int maxValue)
        {
            // The limits are set after InitializeComponent creates the spinners and before Value
            // is set, because NumericUpDown rejects a Value outside Minimum..Maximum. So minValue
            // and maxValue must lie within min..max.
            m_Min = min;
            m_Max = max;
            InitializeComponent();
            num_Min.Minimum = m_Min;
            num_Min.Maximum = m_Max;
            num_Max.Minimum = m_Min;
            num_Max.Maximum = m_Max;
            MinValue = minValue;
            MaxValue = maxValue;
            num_Min.Value = minValue;
            num_Max.Value = maxValue;

        }

        private void FormSetRange_Load(object sender, EventArgs e)
        {
        }

        private void FormSetRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // Pressing OK without changing either spinner is reported as Cancel, and MinValue
                // and MaxValue keep the values passed in.
                if (MaxValue == (int)num_Max.Value && MinValue == (int)num_Min.Value)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                MaxValue = (int)num_Max.Value;
                MinValue = (int)num_Min.Value;
                // The spinners are independent, so the user can enter them reversed: for example 7
                // and 3 become MinValue 3 and MaxValue 7.
                if (MinValue > MaxValue)
                {
                    int temp = MaxValue;
                    MaxValue = MinValue;
                    MinValue = temp;
                }

                if (MaxValue > m_Max)
                {
                    MaxValue = m_Max;
                }

                if (MinValue < m_Min)
                {
                    MinValue = m_Min;
                }
            }
        }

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
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.num_Min = new System.Windows.Forms.NumericUpDown();
            this.num_Max = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.num_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Max)).BeginInit();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(49, 101);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(84, 24);
            this.button_OK.TabIndex = 12;
            this.button_OK.Text = "&OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(139, 101);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(84, 24);
            this.button_Cancel.TabIndex = 13;
            this.button_Cancel.Text = "&Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Please Select a range:";
            // 
            // num_Min
            // 
            this.num_Min.ForeColor = System.Drawing.Color.Blue;
            this.num_Min.Location = new System.Drawing.Point(17, 47);
            this.num_Min.Name = "num_Min";
            this.num_Min.Size = new System.Drawing.Size(116, 20);
            this.num_Min.TabIndex = 15;
            // 
            // num_Max
            // 
            this.num_Max.ForeColor = System.Drawing.Color.Blue;
            this.num_Max.Location = new System.Drawing.Point(139, 47);
            this.num_Max.Name = "num_Max";
            this.num_Max.Size = new System.Drawing.Size(116, 20);
            this.num_Max.TabIndex = 16;
            // 
            // FormSetRange
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(270, 133);
            this.Controls.Add(this.num_Max);
            this.Controls.Add(this.num_Min);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetRange";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Range";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetRange_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.num_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Max)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
