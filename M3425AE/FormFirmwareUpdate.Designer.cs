using Utility;

namespace M3425AE
{
    partial class FormFirmwareUpdate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFirmwareUpdate));
            this.button_Next = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.pages = new ExTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.check_SaveConfig = new System.Windows.Forms.CheckBox();
            this.check_SaveCalibration = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.check_SaveSetpoints = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.check_Initialize = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label_Status = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pages.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Next
            // 
            this.button_Next.Location = new System.Drawing.Point(206, 234);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(92, 28);
            this.button_Next.TabIndex = 1;
            this.button_Next.Text = "Next >>";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(304, 234);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 28);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // pages
            // 
            this.pages.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Location = new System.Drawing.Point(4, 4);
            this.pages.Multiline = true;
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(421, 228);
            this.pages.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.check_SaveConfig);
            this.tabPage1.Controls.Add(this.check_SaveCalibration);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.check_SaveSetpoints);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.check_Initialize);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(394, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // check_SaveConfig
            // 
            this.check_SaveConfig.AutoSize = true;
            this.check_SaveConfig.Checked = true;
            this.check_SaveConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_SaveConfig.Enabled = false;
            this.check_SaveConfig.Location = new System.Drawing.Point(30, 198);
            this.check_SaveConfig.Name = "check_SaveConfig";
            this.check_SaveConfig.Size = new System.Drawing.Size(195, 17);
            this.check_SaveConfig.TabIndex = 4;
            this.check_SaveConfig.Text = "Save/Restore System Configuration";
            this.check_SaveConfig.UseVisualStyleBackColor = true;
            // 
            // check_SaveCalibration
            // 
            this.check_SaveCalibration.AutoSize = true;
            this.check_SaveCalibration.Checked = true;
            this.check_SaveCalibration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_SaveCalibration.Enabled = false;
            this.check_SaveCalibration.Location = new System.Drawing.Point(30, 176);
            this.check_SaveCalibration.Name = "check_SaveCalibration";
            this.check_SaveCalibration.Size = new System.Drawing.Size(171, 17);
            this.check_SaveCalibration.TabIndex = 3;
            this.check_SaveCalibration.Text = "Save/Restore Calibration Data";
            this.check_SaveCalibration.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(377, 86);
            this.label1.TabIndex = 2;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // check_SaveSetpoints
            // 
            this.check_SaveSetpoints.AutoSize = true;
            this.check_SaveSetpoints.Checked = true;
            this.check_SaveSetpoints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_SaveSetpoints.Location = new System.Drawing.Point(30, 154);
            this.check_SaveSetpoints.Name = "check_SaveSetpoints";
            this.check_SaveSetpoints.Size = new System.Drawing.Size(140, 17);
            this.check_SaveSetpoints.TabIndex = 2;
            this.check_SaveSetpoints.Text = "Save/Restore Setpoints";
            this.check_SaveSetpoints.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Location = new System.Drawing.Point(4, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 2);
            this.label2.TabIndex = 1;
            // 
            // check_Initialize
            // 
            this.check_Initialize.AutoSize = true;
            this.check_Initialize.Checked = true;
            this.check_Initialize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Initialize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_Initialize.ForeColor = System.Drawing.Color.Blue;
            this.check_Initialize.Location = new System.Drawing.Point(11, 115);
            this.check_Initialize.Name = "check_Initialize";
            this.check_Initialize.Size = new System.Drawing.Size(148, 22);
            this.check_Initialize.TabIndex = 0;
            this.check_Initialize.Text = "Initialize EEPROM";
            this.check_Initialize.UseVisualStyleBackColor = true;
            this.check_Initialize.CheckedChanged += new System.EventHandler(this.check_Initialize_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label_Status);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(394, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label_Status
            // 
            this.label_Status.BackColor = System.Drawing.Color.White;
            this.label_Status.DetectUrls = false;
            this.label_Status.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Status.ForeColor = System.Drawing.Color.Navy;
            this.label_Status.Location = new System.Drawing.Point(4, 26);
            this.label_Status.Name = "label_Status";
            this.label_Status.ReadOnly = true;
            this.label_Status.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.label_Status.ShortcutsEnabled = false;
            this.label_Status.Size = new System.Drawing.Size(387, 188);
            this.label_Status.TabIndex = 2;
            this.label_Status.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Firmware Update Status:";
            // 
            // FormFirmwareUpdate
            // 
            this.AcceptButton = this.button_Next;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(406, 270);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirmwareUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.Load += new System.EventHandler(this.FormFirmwareUpdate_Load);
            this.pages.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_Cancel;
        private ExTabControl pages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox check_Initialize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox check_SaveSetpoints;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox check_SaveConfig;
        private System.Windows.Forms.CheckBox check_SaveCalibration;
        private System.Windows.Forms.Label label3;
        protected System.Windows.Forms.RichTextBox label_Status;
    }
}
