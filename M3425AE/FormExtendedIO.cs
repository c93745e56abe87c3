/*
 * Dialog for the expanded I/O option. It binds one option control to the EIO setpoint of the INIT
 * group and loads that value through the data flow on initialize. When Save is clicked, it saves
 * through the base form's SaveSetpoints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using Communication;
using DeviceDataSet;
using BasicControls;

namespace M3425AE
{
    public class FormExtendedIO : FormSetpointsBase
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private BasicControls.OptionControl option;
        private System.ComponentModel.IContainer components;
        public FormExtendedIO()
        {
            InitializeComponent();
            // Sets the message text the base form uses when saving, worded as a confirmation
            // question.
            SetMessageTextForSave(" Do you really want to change the expanded I/O setting? ");
        }
        protected override void OnInitialize()
        {
            try
            {
                m_Setpoints = CDataSet.DataSet.SetpointsSet["INIT"];
                // The value is loaded before binding, so the control starts from the loaded value;
                // any failure in the lookup, load or binding closes the dialog.
                CDataSet.DataSet.DataFlow.LoadData(m_Setpoints["EIO"], 1);
                option.BindingSetpoint(m_Setpoints["EIO"]);
            }
            catch
            {
                Close();
            }
        }

        private void _Save_Click(object sender, System.EventArgs e)
        {
            SaveSetpoints();
        }

        /// <summary>
        /// Releases the designer component container before the base form's own disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.option = new BasicControls.OptionControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(115, 65);
            this.save.Click += new EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(205, 65);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.option);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(281, 53);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Expanded I/O";
            // 
            // option
            //
            this.option.ForeColor = System.Drawing.Color.Navy;
            this.option.Location = new System.Drawing.Point(36, 21);
            this.option.Name = "option";
            this.option.Size = new System.Drawing.Size(218, 20);
            this.option.TabIndex = 0;
            // 
            // FormExtendedIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(297, 95);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormExtendedIO";
            this.Text = "Expanded I/O";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
