/*
 * Shows and edits three numbered groups of phase-undervoltage setpoints. Each group has a pickup
 * in volts, a time delay in cycles, an enable button, and input and output selectors. OnInitialize
 * loads the "27" setpoint group into m_Setpoints and then calls BindingSetpoint, which ties each
 * control to its entry by key. Loading must come before binding. The save button writes the values
 * back through SaveSetpoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;
namespace M3425AE
{
    public class FormF27 : FormSetpointsBase
    {
        /// <summary>
        /// Designer container. InitializeComponent never assigns it here, so the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BasicControls.EditControl edit_Delay1;
        protected BasicControls.EditControl edit_Pickup1;
        /// <summary>
        /// InitializeComponent sets this button's Group to groupBox1, which links it to the box
        /// that holds the rest of element #1.
        /// </summary>
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_Delay2;
        protected BasicControls.EditControl edit_Pickup2;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected BasicControls.EditControl edit_Delay3;
        protected BasicControls.EditControl edit_Pickup3;
        protected BasicControls.ButtonEnable enable3;
        protected Inputs inputs3;
        protected Outputs outputs3;

        
        /// <summary>
        /// Only builds and lays out the controls. No setpoint is attached to any of them until
        /// OnInitialize runs BindingSetpoint.
        /// </summary>
        public FormF27()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                // The "27" group key must match the element number in the dialog title, since
                // every key bound later is looked up in the setpoints this call loads.
                LoadSetpoints("27");
                
                // The id argument is ignored here, because all three elements are bound by fixed
                // keys, so null is passed.
                BindingSetpoint(null);
            }
            catch 
            {
                // Any failure while loading or binding closes the dialog rather than showing it
                // with unbound controls.
                this.Close();
            }
        }
       
        protected override void BindingSetpoint(string id)
        {
            // The suffix passed here must equal the key prefix used below for the same group, so
            // that the group's enable, inputs and outputs belong to the same element as its pickup
            // and delay.
            BindingIO(enable1, inputs1, outputs1, "1");
            BindingIO(enable2, inputs2, outputs2, "2");
            BindingIO(enable3, inputs3, outputs3, "3");

            // Keys are built as "<element>.PU" and "<element>.DL"; for example "2.DL" is the delay
            // of element #2.
            edit_Pickup1.BindingSetpoint(this.m_Setpoints["1.PU"]);
            edit_Delay1.BindingSetpoint(this.m_Setpoints["1.DL"]);

            edit_Pickup2.BindingSetpoint(this.m_Setpoints["2.PU"]);
            edit_Delay2.BindingSetpoint(this.m_Setpoints["2.DL"]);

            edit_Pickup3.BindingSetpoint(this.m_Setpoints["3.PU"]);
            edit_Delay3.BindingSetpoint(this.m_Setpoints["3.DL"]);
        }
        /// <summary>
        /// Wired to the base form's save button in InitializeComponent. It hands the bound
        /// setpoints to SaveSetpoints.
        /// </summary>
        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            // Runs for both values of disposing, so the base form can still release its own
            // resources.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_Delay1 = new BasicControls.EditControl();
            this.edit_Pickup1 = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_Delay2 = new BasicControls.EditControl();
            this.edit_Pickup2 = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.edit_Delay3 = new BasicControls.EditControl();
            this.edit_Pickup3 = new BasicControls.EditControl();
            this.enable3 = new BasicControls.ButtonEnable();
            this.inputs3 = new M3425AE.Inputs();
            this.outputs3 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(408, 448);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 448);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_Delay1);
            this.groupBox1.Controls.Add(this.edit_Pickup1);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 142);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "#1";
            // 
            // edit_Delay1
            // 
            this.edit_Delay1.Caption = "Time Delay:";
            this.edit_Delay1.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay1.Name = "edit_Delay1";
            this.edit_Delay1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay1.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay1.TabIndex = 1;
            this.edit_Delay1.Unit = "Cycles";
            // 
            // edit_Pickup1
            // 
            this.edit_Pickup1.Caption = "Pickup:";
            this.edit_Pickup1.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup1.Name = "edit_Pickup1";
            this.edit_Pickup1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup1.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup1.TabIndex = 0;
            this.edit_Pickup1.Unit = "V";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 4;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 61);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 6;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 61);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_Delay2);
            this.groupBox2.Controls.Add(this.edit_Pickup2);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(8, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 142);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "#2";
            // 
            // edit_Delay2
            // 
            this.edit_Delay2.Caption = "Time Delay:";
            this.edit_Delay2.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay2.Name = "edit_Delay2";
            this.edit_Delay2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay2.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay2.TabIndex = 1;
            this.edit_Delay2.Unit = "Cycles";
            // 
            // edit_Pickup2
            // 
            this.edit_Pickup2.Caption = "Pickup:";
            this.edit_Pickup2.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup2.Name = "edit_Pickup2";
            this.edit_Pickup2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup2.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup2.TabIndex = 0;
            this.edit_Pickup2.Unit = "V";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 4;
            this.enable2.UseVisualStyleBackColor = true;
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(350, 62);
            this.inputs2.Name = "inputs2";
            this.inputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 6;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 62);
            this.outputs2.Name = "outputs2";
            this.outputs2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.edit_Delay3);
            this.groupBox3.Controls.Add(this.edit_Pickup3);
            this.groupBox3.Controls.Add(this.enable3);
            this.groupBox3.Controls.Add(this.inputs3);
            this.groupBox3.Controls.Add(this.outputs3);
            this.groupBox3.Location = new System.Drawing.Point(8, 301);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(574, 141);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "#3";
            // 
            // edit_Delay3
            // 
            this.edit_Delay3.Caption = "Time Delay:";
            this.edit_Delay3.Location = new System.Drawing.Point(10, 36);
            this.edit_Delay3.Name = "edit_Delay3";
            this.edit_Delay3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay3.Size = new System.Drawing.Size(417, 22);
            this.edit_Delay3.TabIndex = 1;
            this.edit_Delay3.Unit = "Cycles";
            // 
            // edit_Pickup3
            // 
            this.edit_Pickup3.Caption = "Pickup:";
            this.edit_Pickup3.Location = new System.Drawing.Point(10, 15);
            this.edit_Pickup3.Name = "edit_Pickup3";
            this.edit_Pickup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Pickup3.Size = new System.Drawing.Size(417, 20);
            this.edit_Pickup3.TabIndex = 0;
            this.edit_Pickup3.Unit = "V";
            // 
            // enable3
            // 
            this.enable3.ForeColor = System.Drawing.Color.Navy;
            this.enable3.Group = this.groupBox3;
            this.enable3.Location = new System.Drawing.Point(496, 15);
            this.enable3.Name = "enable3";
            this.enable3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable3.Size = new System.Drawing.Size(70, 26);
            this.enable3.TabIndex = 4;
            this.enable3.UseVisualStyleBackColor = true;
            // 
            // inputs3
            // 
            this.inputs3.Location = new System.Drawing.Point(350, 61);
            this.inputs3.Name = "inputs3";
            this.inputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs3.Size = new System.Drawing.Size(216, 72);
            this.inputs3.TabIndex = 6;
            // 
            // outputs3
            // 
            this.outputs3.Location = new System.Drawing.Point(8, 61);
            this.outputs3.Name = "outputs3";
            this.outputs3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs3.Size = new System.Drawing.Size(336, 72);
            this.outputs3.TabIndex = 5;
            // 
            // FormF27
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 478);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF27";
            this.Text = "27: Phase Undervoltage";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
