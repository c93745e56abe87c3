/*
 * Dialog for the "60FL" setpoints: on initialize it loads that setpoint set, then binds the delay
 * editor, the three-phase option, the initiate inputs and the enable/input/output controls to
 * entries in m_Setpoints. The Save button writes the values back through SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;

namespace M3425AE
{
    public class FormF60FL : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        private OptionControl option_3Phase;
        private Label label1;
        protected Inputs inputs_Initiate;

        public FormF60FL()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                // Loading has to come first because binding reads m_Setpoints by key.
                LoadSetpoints("60FL");
                BindingSetpoint(null);
            }
            catch
            {
                // Any exception from loading or binding closes the dialog instead of showing
                // unbound controls.
                this.Close();
            }
        }

        /// <summary>
        /// The id argument is ignored; every key is read from the fixed "1" prefix.
        /// </summary>
        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, "1");
            edit_Delay1.BindingSetpoint(this.m_Setpoints["1.DL"]);
            option_3Phase.BindingSetpoint(this.m_Setpoints["1.3PHASE"]);
            this.inputs_Initiate.UseInitiateSetting();
            this.inputs_Initiate.BindingSetpoint(this.m_Setpoints["1.IINIT"], this.m_Setpoints["1.IINITE"]);
        }

        /// <summary>
        /// Wired to the save button in InitializeComponent.
        /// </summary>
        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required method for Designer support - do not modify 
        //the contents of this method with the code editor.

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.option_3Phase = new BasicControls.OptionControl();
            this.label1 = new System.Windows.Forms.Label();
            this.inputs_Initiate = new M3425AE.Inputs();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(403, 200);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(493, 200);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.option_3Phase);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.inputs_Initiate);
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(571, 191);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // option_3Phase
            // 
            this.option_3Phase.ForeColor = System.Drawing.Color.Navy;
            this.option_3Phase.Location = new System.Drawing.Point(195, 40);
            this.option_3Phase.Name = "option_3Phase";
            this.option_3Phase.Size = new System.Drawing.Size(187, 17);
            this.option_3Phase.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Three Phase Fuse Loss Detection:";
            // 
            // inputs_Initiate
            // 
            this.inputs_Initiate.Caption = "Input Initiate";
            this.inputs_Initiate.CountPerRow = 15;
            this.inputs_Initiate.Location = new System.Drawing.Point(6, 61);
            this.inputs_Initiate.Name = "inputs_Initiate";
            this.inputs_Initiate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs_Initiate.Size = new System.Drawing.Size(558, 42);
            this.inputs_Initiate.TabIndex = 6;
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(28, 16);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(425, 24);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(494, 14);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 3;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(348, 109);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 5;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(6, 109);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 4;
            // 
            // FormF60FL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(584, 229);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF60FL";
            this.Text = "60FL: VT Fuse Loss Detection";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
