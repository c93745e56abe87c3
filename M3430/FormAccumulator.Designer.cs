namespace M3430
{
    partial class FormAccumulator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccumulator));
            this._W1_Currents = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.metering_Freq6 = new MeteringBox();
            this.metering_FreqTime6 = new MeteringBox();
            this.metering_Freq1 = new MeteringBox();
            this.metering_Freq2 = new MeteringBox();
            this.metering_Freq3 = new MeteringBox();
            this.metering_Freq4 = new MeteringBox();
            this.metering_Freq5 = new MeteringBox();
            this.metering_FreqTime5 = new MeteringBox();
            this.metering_FreqTime4 = new MeteringBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.metering_FreqTime3 = new MeteringBox();
            this.metering_FreqTime1 = new MeteringBox();
            this.metering_FreqTime2 = new MeteringBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.group_BM = new System.Windows.Forms.GroupBox();
            this.metering_BMC = new MeteringBox();
            this.metering_BMB = new MeteringBox();
            this.metering_BMA = new MeteringBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this._W1_Currents.SuspendLayout();
            this.group_BM.SuspendLayout();
            this.SuspendLayout();
            // 
            // _W1_Currents
            // 
            this._W1_Currents.Controls.Add(this.label8);
            this._W1_Currents.Controls.Add(this.label7);
            this._W1_Currents.Controls.Add(this.metering_Freq6);
            this._W1_Currents.Controls.Add(this.metering_FreqTime6);
            this._W1_Currents.Controls.Add(this.metering_Freq5);
            this._W1_Currents.Controls.Add(this.metering_FreqTime5);
            this._W1_Currents.Controls.Add(this.metering_Freq4);
            this._W1_Currents.Controls.Add(this.metering_FreqTime4);
            this._W1_Currents.Controls.Add(this.label6);
            this._W1_Currents.Controls.Add(this.label5);
            this._W1_Currents.Controls.Add(this.label4);
            this._W1_Currents.Controls.Add(this.metering_Freq3);
            this._W1_Currents.Controls.Add(this.metering_Freq1);
            this._W1_Currents.Controls.Add(this.metering_Freq2);
            this._W1_Currents.Controls.Add(this.metering_FreqTime3);
            this._W1_Currents.Controls.Add(this.metering_FreqTime1);
            this._W1_Currents.Controls.Add(this.metering_FreqTime2);
            this._W1_Currents.Controls.Add(this.label3);
            this._W1_Currents.Controls.Add(this.label2);
            this._W1_Currents.Controls.Add(this.label1);
            this._W1_Currents.Location = new System.Drawing.Point(6, 2);
            this._W1_Currents.Name = "_W1_Currents";
            this._W1_Currents.Size = new System.Drawing.Size(341, 166);
            this._W1_Currents.TabIndex = 2;
            this._W1_Currents.TabStop = false;
            this._W1_Currents.Text = "Frequency Accumulator Status";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(218, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "Accumulator (Cycles)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(41, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 37;
            this.label7.Text = "Startup Time";
            // 
            // metering_Freq6
            // 
            this.metering_Freq6.BackColor = System.Drawing.Color.DimGray;
            this.metering_Freq6.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Freq6.FormatString = "D";
            this.metering_Freq6.Location = new System.Drawing.Point(220, 134);
            this.metering_Freq6.Name = "metering_Freq6";
            this.metering_Freq6.Size = new System.Drawing.Size(104, 19);
            this.metering_Freq6.TabIndex = 36;
            this.metering_Freq6.Text = "0";
            this.metering_Freq6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Freq6.ValueScale = 1;
            // 
            // metering_FreqTime6
            // 
            this.metering_FreqTime6.BackColor = System.Drawing.Color.DimGray;
            this.metering_FreqTime6.ForeColor = System.Drawing.Color.Yellow;
            this.metering_FreqTime6.FormatString = "D";
            this.metering_FreqTime6.Location = new System.Drawing.Point(39, 134);
            this.metering_FreqTime6.Name = "metering_FreqTime6";
            this.metering_FreqTime6.Next = this.metering_Freq1;
            this.metering_FreqTime6.Size = new System.Drawing.Size(180, 19);
            this.metering_FreqTime6.TabIndex = 35;
            this.metering_FreqTime6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_FreqTime6.ValueScale = 1;
            // 
            // metering_Freq1
            // 
            this.metering_Freq1.BackColor = System.Drawing.Color.DimGray;
            this.metering_Freq1.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Freq1.FormatString = "D";
            this.metering_Freq1.Location = new System.Drawing.Point(220, 34);
            this.metering_Freq1.Name = "metering_Freq1";
            this.metering_Freq1.Next = this.metering_Freq2;
            this.metering_Freq1.Size = new System.Drawing.Size(104, 19);
            this.metering_Freq1.TabIndex = 23;
            this.metering_Freq1.Text = "0";
            this.metering_Freq1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Freq1.ValueScale = 1;
            // 
            // metering_Freq2
            // 
            this.metering_Freq2.BackColor = System.Drawing.Color.DimGray;
            this.metering_Freq2.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Freq2.FormatString = "D";
            this.metering_Freq2.Location = new System.Drawing.Point(220, 54);
            this.metering_Freq2.Name = "metering_Freq2";
            this.metering_Freq2.Next = this.metering_Freq3;
            this.metering_Freq2.Size = new System.Drawing.Size(104, 19);
            this.metering_Freq2.TabIndex = 22;
            this.metering_Freq2.Text = "0";
            this.metering_Freq2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Freq2.ValueScale = 1;
            // 
            // metering_Freq3
            // 
            this.metering_Freq3.BackColor = System.Drawing.Color.DimGray;
            this.metering_Freq3.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Freq3.FormatString = "D";
            this.metering_Freq3.Location = new System.Drawing.Point(220, 74);
            this.metering_Freq3.Name = "metering_Freq3";
            this.metering_Freq3.Next = this.metering_Freq4;
            this.metering_Freq3.Size = new System.Drawing.Size(104, 19);
            this.metering_Freq3.TabIndex = 24;
            this.metering_Freq3.Text = "0";
            this.metering_Freq3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Freq3.ValueScale = 1;
            // 
            // metering_Freq4
            // 
            this.metering_Freq4.BackColor = System.Drawing.Color.DimGray;
            this.metering_Freq4.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Freq4.FormatString = "D";
            this.metering_Freq4.Location = new System.Drawing.Point(220, 94);
            this.metering_Freq4.Name = "metering_Freq4";
            this.metering_Freq4.Next = this.metering_Freq5;
            this.metering_Freq4.Size = new System.Drawing.Size(104, 19);
            this.metering_Freq4.TabIndex = 32;
            this.metering_Freq4.Text = "0";
            this.metering_Freq4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Freq4.ValueScale = 1;
            // 
            // metering_Freq5
            // 
            this.metering_Freq5.BackColor = System.Drawing.Color.DimGray;
            this.metering_Freq5.ForeColor = System.Drawing.Color.Yellow;
            this.metering_Freq5.FormatString = "D";
            this.metering_Freq5.Location = new System.Drawing.Point(220, 114);
            this.metering_Freq5.Name = "metering_Freq5";
            this.metering_Freq5.Next = this.metering_Freq6;
            this.metering_Freq5.Size = new System.Drawing.Size(104, 19);
            this.metering_Freq5.TabIndex = 34;
            this.metering_Freq5.Text = "0";
            this.metering_Freq5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_Freq5.ValueScale = 1;
            // 
            // metering_FreqTime5
            // 
            this.metering_FreqTime5.BackColor = System.Drawing.Color.DimGray;
            this.metering_FreqTime5.ForeColor = System.Drawing.Color.Yellow;
            this.metering_FreqTime5.FormatString = "D";
            this.metering_FreqTime5.Location = new System.Drawing.Point(39, 114);
            this.metering_FreqTime5.Name = "metering_FreqTime5";
            this.metering_FreqTime5.Next = this.metering_FreqTime6;
            this.metering_FreqTime5.Size = new System.Drawing.Size(180, 19);
            this.metering_FreqTime5.TabIndex = 33;
            this.metering_FreqTime5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_FreqTime5.ValueScale = 1;
            // 
            // metering_FreqTime4
            // 
            this.metering_FreqTime4.BackColor = System.Drawing.Color.DimGray;
            this.metering_FreqTime4.ForeColor = System.Drawing.Color.Yellow;
            this.metering_FreqTime4.FormatString = "D";
            this.metering_FreqTime4.Location = new System.Drawing.Point(39, 94);
            this.metering_FreqTime4.Name = "metering_FreqTime4";
            this.metering_FreqTime4.Next = this.metering_FreqTime5;
            this.metering_FreqTime4.Size = new System.Drawing.Size(180, 19);
            this.metering_FreqTime4.TabIndex = 31;
            this.metering_FreqTime4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_FreqTime4.ValueScale = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(13, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "#6";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(13, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "#5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(13, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "#4";
            // 
            // metering_FreqTime3
            // 
            this.metering_FreqTime3.BackColor = System.Drawing.Color.DimGray;
            this.metering_FreqTime3.ForeColor = System.Drawing.Color.Yellow;
            this.metering_FreqTime3.FormatString = "D";
            this.metering_FreqTime3.Location = new System.Drawing.Point(39, 74);
            this.metering_FreqTime3.Name = "metering_FreqTime3";
            this.metering_FreqTime3.Next = this.metering_FreqTime4;
            this.metering_FreqTime3.Size = new System.Drawing.Size(180, 19);
            this.metering_FreqTime3.TabIndex = 20;
            this.metering_FreqTime3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_FreqTime3.ValueScale = 1;
            // 
            // metering_FreqTime1
            // 
            this.metering_FreqTime1.BackColor = System.Drawing.Color.DimGray;
            this.metering_FreqTime1.ForeColor = System.Drawing.Color.Yellow;
            this.metering_FreqTime1.FormatString = "D";
            this.metering_FreqTime1.Location = new System.Drawing.Point(39, 34);
            this.metering_FreqTime1.Name = "metering_FreqTime1";
            this.metering_FreqTime1.Next = this.metering_FreqTime2;
            this.metering_FreqTime1.Size = new System.Drawing.Size(180, 19);
            this.metering_FreqTime1.TabIndex = 19;
            this.metering_FreqTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_FreqTime1.ValueScale = 1;
            // 
            // metering_FreqTime2
            // 
            this.metering_FreqTime2.BackColor = System.Drawing.Color.DimGray;
            this.metering_FreqTime2.ForeColor = System.Drawing.Color.Yellow;
            this.metering_FreqTime2.FormatString = "D";
            this.metering_FreqTime2.Location = new System.Drawing.Point(39, 54);
            this.metering_FreqTime2.Name = "metering_FreqTime2";
            this.metering_FreqTime2.Next = this.metering_FreqTime3;
            this.metering_FreqTime2.Size = new System.Drawing.Size(180, 19);
            this.metering_FreqTime2.TabIndex = 18;
            this.metering_FreqTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metering_FreqTime2.ValueScale = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(13, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "#3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(13, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "#2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(13, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "#1";
            // 
            // group_BM
            // 
            this.group_BM.Controls.Add(this.metering_BMC);
            this.group_BM.Controls.Add(this.metering_BMB);
            this.group_BM.Controls.Add(this.metering_BMA);
            this.group_BM.Controls.Add(this.label10);
            this.group_BM.Controls.Add(this.label11);
            this.group_BM.Controls.Add(this.label12);
            this.group_BM.Location = new System.Drawing.Point(6, 174);
            this.group_BM.Name = "group_BM";
            this.group_BM.Size = new System.Drawing.Size(341, 71);
            this.group_BM.TabIndex = 30;
            this.group_BM.TabStop = false;
            this.group_BM.Text = "Breaker Monitor Accumulators ";
            // 
            // metering_BMC
            // 
            this.metering_BMC.BackColor = System.Drawing.Color.DimGray;
            this.metering_BMC.ForeColor = System.Drawing.Color.Yellow;
            this.metering_BMC.Location = new System.Drawing.Point(225, 36);
            this.metering_BMC.Name = "metering_BMC";
            this.metering_BMC.Size = new System.Drawing.Size(98, 19);
            this.metering_BMC.TabIndex = 39;
            this.metering_BMC.Text = "0";
            this.metering_BMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_BMC.ValueScale = 1000;
            // 
            // metering_BMB
            // 
            this.metering_BMB.BackColor = System.Drawing.Color.DimGray;
            this.metering_BMB.ForeColor = System.Drawing.Color.Yellow;
            this.metering_BMB.Location = new System.Drawing.Point(126, 36);
            this.metering_BMB.Name = "metering_BMB";
            this.metering_BMB.Size = new System.Drawing.Size(98, 19);
            this.metering_BMB.TabIndex = 36;
            this.metering_BMB.Text = "0";
            this.metering_BMB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_BMB.ValueScale = 1000;
            // 
            // metering_BMA
            // 
            this.metering_BMA.BackColor = System.Drawing.Color.DimGray;
            this.metering_BMA.ForeColor = System.Drawing.Color.Yellow;
            this.metering_BMA.Location = new System.Drawing.Point(27, 36);
            this.metering_BMA.Name = "metering_BMA";
            this.metering_BMA.Size = new System.Drawing.Size(98, 19);
            this.metering_BMA.TabIndex = 24;
            this.metering_BMA.Text = "0";
            this.metering_BMA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metering_BMA.ValueScale = 1000;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(246, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Phase C";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(147, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Phase B";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(49, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Phase A";
            // 
            // FormAccumulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(354, 252);
            this.Controls.Add(this.group_BM);
            this.Controls.Add(this._W1_Currents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "FormAccumulator";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Accumulator Status";
            this.Load += new System.EventHandler(this.FormAccumulator_Load);
            this.SizeChanged += new System.EventHandler(this.FormAccumulator_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAccumulator_FormClosed);
            this._W1_Currents.ResumeLayout(false);
            this._W1_Currents.PerformLayout();
            this.group_BM.ResumeLayout(false);
            this.group_BM.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _W1_Currents;
        private MeteringBox metering_FreqTime3;
        private MeteringBox metering_FreqTime1;
        private MeteringBox metering_FreqTime2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MeteringBox metering_Freq3;
        private MeteringBox metering_Freq1;
        private MeteringBox metering_Freq2;
        private System.Windows.Forms.GroupBox group_BM;
        private MeteringBox metering_BMA;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private MeteringBox metering_BMC;
        private MeteringBox metering_BMB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private MeteringBox metering_Freq6;
        private MeteringBox metering_FreqTime6;
        private MeteringBox metering_Freq5;
        private MeteringBox metering_FreqTime5;
        private MeteringBox metering_Freq4;
        private MeteringBox metering_FreqTime4;
    }
}
