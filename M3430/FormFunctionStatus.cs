/*
 * A fixed-size dialog that wraps a FunctionStatus control and an OK button. Callers bind
 * setpoints, switch single entries on or off, and pick which disable mask the control applies;
 * each call goes straight to the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BasicControls;

namespace M3430
{
    public class FormFunctionStatus : Form
    {
        private System.ComponentModel.IContainer components;
        private Button _Save;
        private FunctionStatus m_Functions;
        /// <summary>
        /// Five-entry mask that DisableZeroDelayFunctions(true) passes to the control.
        /// </summary>
        int[] m_ZeroDelayFunctionsMask = { 0x400, 0x0, 0x0, 0x4080, 0x3C0 };
        /// <summary>
        /// Same length as m_ZeroDelayFunctionsMask; passed when disable is false.
        /// </summary>
        int[] m_Mask = new int[5];

        public FormFunctionStatus()
        {
            InitializeComponent();
            // Set after InitializeComponent, so child controls that don't set their own font
            // inherit it.
            Font = DeviceDataSet.CDeviceContext.SystemFont;
        }

        public FunctionStatus Functions { get { return m_Functions; } }

        public void BindingSetpoints( Setpoint.CSetpoint functionBegin )
        {
            // m_Functions exists only once InitializeComponent has run in the constructor.
            m_Functions.BindingSetpoint( functionBegin );
        }

        private void FormFunctionStatus_Load(object sender, EventArgs e)
        {

        }

        public void DisableZeroDelayFunctions( bool disable)
        {
            m_Functions.SetDisableMask( disable ? m_ZeroDelayFunctionsMask : m_Mask );
        }

        public void SetEnable(int index, bool enable)
        {
            m_Functions.SetEnable( index, enable );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this._Save = new System.Windows.Forms.Button();
            this.m_Functions = new BasicControls.FunctionStatus();
            this.SuspendLayout();
            // 
            // _Save
            // 
            this._Save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._Save.Location = new System.Drawing.Point(364, 273);
            this._Save.Name = "_Save";
            this._Save.Size = new System.Drawing.Size(84, 24);
            this._Save.TabIndex = 11;
            this._Save.Text = "&OK";
            this._Save.UseVisualStyleBackColor = true;
            // 
            // m_Functions
            // 
            this.m_Functions.Location = new System.Drawing.Point(8, 3);
            this.m_Functions.Name = "m_Functions";
            this.m_Functions.Size = new System.Drawing.Size(440, 264);
            this.m_Functions.TabIndex = 12;
            this.m_Functions.TabStop = false;
            this.m_Functions.Text = "Functions";
            // 
            // FormFunctionStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(455, 303);
            this.Controls.Add( this.m_Functions );
            this.Controls.Add( this._Save );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFunctionStatus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Function Status";
            this.Load += new System.EventHandler(this.FormFunctionStatus_Load);
            this.ResumeLayout( false );

        }
        #endregion
    }
}
