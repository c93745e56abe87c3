/*
 * Shows and saves the sequence-of-events recorder settings held in the "SERSETUP" setpoint group.
 * After the base form calls OnInitialize, the group is loaded into m_Setpoints and split across
 * four input and output grids. Three function buttons share one click handler, which rebinds a
 * single reused dialog to the FPU, FDR or FTO group. Save writes the setpoints back through the
 * base class. The constructor reads ETHBOARDTYPE from the INIT group to decide whether Save stays
 * enabled and what the red notice says.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
using M3430;

namespace M3425AE
{
    /// <summary>
    /// Dialog for choosing which functions, inputs and outputs the sequence-of-events recorder logs
    /// on pickup and dropout. It reads and writes the "SERSETUP" setpoint group.
    /// </summary>
    public class FormSERSetup : FormSetpointsBase
    {
        public FormSERSetup()
        {
            // This must run before the board-type check below, because that check writes to
            // label_iec61850Enabled, which is created here.
            this.InitializeComponent();
            m_Functions = new FormFunctionStatus();

            // In local mode this whole check is skipped, so the notice keeps its designer text and
            // stays visible, and Save stays enabled.
            if (false == DeviceDataSet.CDataSet.DataSet.DataFlow.IsLocalMode)
            {
                // Board types 4, 5 and 6 configure SOE events themselves, so Save is turned off
                // and the notice names what does the configuring.
                if ((((CCollection<CSetpoints>) DeviceDataSet.CDataSet.DataSet.SetpointsSet)["INIT"])["ETHBOARDTYPE"].Value == 4)
                {
                    // Only Save is turned off. Cancel and the grids are left as they are.
                    this.save.Enabled = false;
                    this.label_iec61850Enabled.Text = "Note: If IEC 61850 is enabled, SOE settings will be automatically configured by the Report Control Block";
                }
                else if ((((CCollection<CSetpoints>)DeviceDataSet.CDataSet.DataSet.SetpointsSet)["INIT"])["ETHBOARDTYPE"].Value == 5)
                {
                    this.save.Enabled = false;
                    this.label_iec61850Enabled.Text = "Note: If DNP is enabled, SOE settings will be automatically configured by the DNP map";
                }
                else if ((((CCollection<CSetpoints>)DeviceDataSet.CDataSet.DataSet.SetpointsSet)["INIT"])["ETHBOARDTYPE"].Value == 6)
                {
                    this.save.Enabled = false;
                    this.label_iec61850Enabled.Text = "Note: If DNP or IEC 61850 is enabled, SOE settings will be automatically configured by the DNP map or the Report Control Block";
                }
                else
                {
                    // Every other board type hides the notice and leaves Save enabled.
                    if ((((CCollection<CSetpoints>)DeviceDataSet.CDataSet.DataSet.SetpointsSet)["INIT"])["ETHBOARDTYPE"].Value != 4
                     || (((CCollection<CSetpoints>)DeviceDataSet.CDataSet.DataSet.SetpointsSet)["INIT"])["ETHBOARDTYPE"].Value != 5
                     || (((CCollection<CSetpoints>)DeviceDataSet.CDataSet.DataSet.SetpointsSet)["INIT"])["ETHBOARDTYPE"].Value != 6)
                        this.label_iec61850Enabled.Visible = false;
                }
            }

        }

        /// <summary>
        /// One dialog instance is reused for every function button and is rebound to a new setpoint
        /// group on each click.
        /// </summary>
        private FormFunctionStatus m_Functions;

        /// <summary>
        /// All three function buttons are wired to this handler in InitializeComponent. It reads
        /// groups from m_Setpoints, so it needs OnInitialize to have loaded them. For example, the
        /// Trip button's Tag "Trip" matches neither name and binds FTO.
        /// </summary>
        void Functions_Click(object sender, EventArgs e)
        {
            // The button Tag selects the group. "Pickup" and "Dropout" are matched, and any other
            // tag falls through to the trip group.
            string id = (string) ((System.Windows.Forms.Button) sender).Tag;
            this.m_Functions.Text = id;

            if (id == "Pickup")
            {
                this.m_Functions.Text = "Function Pickup";
                this.m_Functions.BindingSetpoints(this.m_Setpoints["FPU"]);
            }
            else if (id == "Dropout")
            {
                this.m_Functions.Text = "Function Dropout";
                this.m_Functions.BindingSetpoints(this.m_Setpoints["FDR"]);
            }
            else
            {
                this.m_Functions.Text = "Function Trip";
                this.m_Functions.BindingSetpoints(this.m_Setpoints["FTO"]);
            }

            // The dialog is modal, so this blocks until it closes. A form shown with ShowDialog is
            // hidden rather than disposed on close, which lets the same instance be shown again on
            // the next click.
            this.m_Functions.ShowDialog(this);
        }


        /// <summary>
        /// Loading has to come before binding, since BindingSetpoint looks up its groups by name in
        /// m_Setpoints.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                // Any failure while loading or binding closes the form, so it never shows with
                // unbound controls.
                this.LoadSetpoints("SERSETUP");
                // The id is ignored here, and all four input and output grids are bound together.
                this.BindingSetpoint(null);
            }
            catch
            {
                // The exception is swallowed, and no message is shown before closing.
                this.Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // Both input grids get this call before they are bound. The output grids get no such
            // call.
            this.inputs1.UseInitiateWithoutFL(true);
            this.inputs2.UseInitiateWithoutFL(true);

            // Each grid takes a pair of setpoint groups. The pickup grids use the PU pair and the
            // dropout grids use the DR pair.
            this.outputs1.BindingSetpoint(this.m_Setpoints["OUTPU"], this.m_Setpoints["OUTPUE"]);
            this.outputs2.BindingSetpoint(this.m_Setpoints["OUTDR"], this.m_Setpoints["OUTDRE"]);

            this.inputs1.BindingSetpoint(this.m_Setpoints["INPU"], this.m_Setpoints["INPUE"]);
            this.inputs2.BindingSetpoint(this.m_Setpoints["INDR"], this.m_Setpoints["INDRE"]);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            // For board types 4, 5 and 6 outside local mode, Save is disabled, so this runs only
            // in local mode or for other board types.
            this.SaveSetpoints();
        }

        #region Windows 窗体设计器生成的代码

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
            // components is never assigned in InitializeComponent, so it stays null and nothing is
            // disposed here. Cleanup is left to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// save and cancel are not created here. They come from the base form and are only
        /// positioned, and save's click is hooked up here. The label's default text is the
        /// board-type-6 notice, and local mode shows it unchanged. The button Tags "Pickup", "Trip"
        /// and "Dropout" are what Functions_Click compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Drop = new System.Windows.Forms.Button();
            this.button_Trip = new System.Windows.Forms.Button();
            this.button_Pickup = new System.Windows.Forms.Button();
            this.inputs1 = new Inputs();
            this.outputs1 = new Outputs();
            this.outputs2 = new Outputs();
            this.inputs2 = new Inputs();
            this.label_iec61850Enabled = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(291, 610);
            this.save.Margin = new System.Windows.Forms.Padding(6);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(426, 610);
            this.cancel.Margin = new System.Windows.Forms.Padding(6);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Drop);
            this.groupBox1.Controls.Add(this.button_Trip);
            this.groupBox1.Controls.Add(this.button_Pickup);
            this.groupBox1.Location = new System.Drawing.Point(12, 64);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(540, 87);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Functions";
            // 
            // button_Drop
            // 
            this.button_Drop.Location = new System.Drawing.Point(358, 33);
            this.button_Drop.Margin = new System.Windows.Forms.Padding(4);
            this.button_Drop.Name = "button_Drop";
            this.button_Drop.Size = new System.Drawing.Size(156, 38);
            this.button_Drop.TabIndex = 2;
            this.button_Drop.Tag = "Dropout";
            this.button_Drop.Text = "Dropout";
            this.button_Drop.UseVisualStyleBackColor = true;
            this.button_Drop.Click += new System.EventHandler(this.Functions_Click);
            // 
            // button_Trip
            // 
            this.button_Trip.Location = new System.Drawing.Point(190, 33);
            this.button_Trip.Margin = new System.Windows.Forms.Padding(4);
            this.button_Trip.Name = "button_Trip";
            this.button_Trip.Size = new System.Drawing.Size(156, 38);
            this.button_Trip.TabIndex = 1;
            this.button_Trip.Tag = "Trip";
            this.button_Trip.Text = "Trip";
            this.button_Trip.UseVisualStyleBackColor = true;
            this.button_Trip.Click += new System.EventHandler(this.Functions_Click);
            // 
            // button_Pickup
            // 
            this.button_Pickup.Location = new System.Drawing.Point(22, 33);
            this.button_Pickup.Margin = new System.Windows.Forms.Padding(4);
            this.button_Pickup.Name = "button_Pickup";
            this.button_Pickup.Size = new System.Drawing.Size(156, 38);
            this.button_Pickup.TabIndex = 0;
            this.button_Pickup.Tag = "Pickup";
            this.button_Pickup.Text = "Pickup";
            this.button_Pickup.UseVisualStyleBackColor = true;
            this.button_Pickup.Click += new System.EventHandler(this.Functions_Click);
            // 
            // inputs1
            // 
            this.inputs1.Caption = "Inputs Pickup";
            this.inputs1.CountPerRow = 8;
            this.inputs1.Location = new System.Drawing.Point(12, 160);
            this.inputs1.Margin = new System.Windows.Forms.Padding(9);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(540, 90);
            this.inputs1.TabIndex = 1;
            // 
            // outputs1
            // 
            this.outputs1.Caption = "Outputs Pickup";
            this.outputs1.EnableEmptyWarning = false;
            this.outputs1.Location = new System.Drawing.Point(12, 358);
            this.outputs1.Margin = new System.Windows.Forms.Padding(9);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(540, 112);
            this.outputs1.TabIndex = 2;
            // 
            // outputs2
            // 
            this.outputs2.Caption = "Outputs Drop";
            this.outputs2.EnableEmptyWarning = false;
            this.outputs2.Location = new System.Drawing.Point(12, 480);
            this.outputs2.Margin = new System.Windows.Forms.Padding(9);
            this.outputs2.Name = "outputs2";
            this.outputs2.Size = new System.Drawing.Size(540, 112);
            this.outputs2.TabIndex = 4;
            // 
            // inputs2
            // 
            this.inputs2.Caption = "Inputs Drop";
            this.inputs2.CountPerRow = 8;
            this.inputs2.Location = new System.Drawing.Point(12, 259);
            this.inputs2.Margin = new System.Windows.Forms.Padding(9);
            this.inputs2.Name = "inputs2";
            this.inputs2.Size = new System.Drawing.Size(540, 90);
            this.inputs2.TabIndex = 3;
            // 
            // label_iec61850Enabled
            // 
            this.label_iec61850Enabled.ForeColor = System.Drawing.Color.Red;
            this.label_iec61850Enabled.Location = new System.Drawing.Point(26, 8);
            this.label_iec61850Enabled.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_iec61850Enabled.Name = "label_iec61850Enabled";
            this.label_iec61850Enabled.Size = new System.Drawing.Size(496, 56);
            this.label_iec61850Enabled.TabIndex = 5;
            this.label_iec61850Enabled.Text = "Note: If DNP or IEC 61850 is enabled, SOE settings will be automatically configur" +
    "ed by the DNP map or the Report Control Block";
            this.label_iec61850Enabled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSERSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(566, 654);
            this.Controls.Add(this.label_iec61850Enabled);
            this.Controls.Add(this.outputs2);
            this.Controls.Add(this.inputs2);
            this.Controls.Add(this.outputs1);
            this.Controls.Add(this.inputs1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormSERSetup";
            this.Text = "Setup Sequence of Events Recorder";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.inputs1, 0);
            this.Controls.SetChildIndex(this.outputs1, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.inputs2, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.outputs2, 0);
            this.Controls.SetChildIndex(this.label_iec61850Enabled, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_Drop;
        private System.Windows.Forms.Button button_Trip;
        private System.Windows.Forms.Button button_Pickup;
        /// <summary>
        /// The grids captioned Pickup (inputs1, outputs1) are bound to the PU pairs. The grids
        /// captioned Drop (inputs2, outputs2) are bound to the DR pairs.
        /// </summary>
        private Inputs inputs1;
        private Outputs outputs1;
        private Outputs outputs2;
        private Inputs inputs2;
        /// <summary>
        /// The constructor hides this label or rewrites its text according to the board type.
        /// </summary>
        private System.Windows.Forms.Label label_iec61850Enabled;
    }
}
