/*
 * Dialog for editing the "51N" setpoints. OnInitialize loads them and binds the enable button,
 * inputs, outputs, pickup and inverse-time curve controls. Any exception during loading is
 * swallowed, so the dialog stays open. Save writes the setpoints with no further checks.
 */
namespace M3425AE
{
    public class FormF51N : FormSetpointsBase
    {
        private System.ComponentModel.IContainer components;

        protected System.Windows.Forms.GroupBox groupBox2;
        protected InverseTimeCurves inverseTime;
        protected BasicControls.EditControl edit_Dial;
        protected BasicControls.EditControl edit_Pickup;
        protected BasicControls.ButtonEnable enable;
        protected Inputs inputs;
        protected Outputs outputs;

        public FormF51N()
        {
            InitializeComponent();
        }
      protected override void OnInitialize()
      {
         try
         {
            LoadSetpoints("51N");
            BindingSetpoint(null);
         }
         catch
         {

         }
      }

        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable, inputs, outputs, "1");
            Setpoint.CSetpoint s;
            // BindingSetpoint returns the bound setpoint. Its Next is used below, so the curve
            // binding depends on the setpoint that follows "1.PU".
            s = edit_Pickup.BindingSetpoint(m_Setpoints["1.PU"]);
            // edit_Dial is never bound directly; InitializeComponent sets it as
            // inverseTime.TimeDialControl, so it is bound through this call.
            s = inverseTime.BindingSetpointWithTimeDial(s.Next);
        }
        private void _Save_Click(object sender, System.EventArgs e)
        {
            SaveSetpoints();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            groupBox2 = new System.Windows.Forms.GroupBox();
            inverseTime = new InverseTimeCurves();
            edit_Dial = new BasicControls.EditControl();
            edit_Pickup = new BasicControls.EditControl();
            enable = new BasicControls.ButtonEnable();
            inputs = new Inputs();
            outputs = new Outputs();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // save
            // 
            save.Location = new System.Drawing.Point(408, 237);
            save.Click += new System.EventHandler(_Save_Click);
            // 
            // cancel
            // 
            cancel.Location = new System.Drawing.Point(498, 237);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(inverseTime);
            groupBox2.Controls.Add(edit_Dial);
            groupBox2.Controls.Add(edit_Pickup);
            groupBox2.Controls.Add(enable);
            groupBox2.Controls.Add(inputs);
            groupBox2.Controls.Add(outputs);
            groupBox2.Location = new System.Drawing.Point(7, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(575, 228);
            groupBox2.TabIndex = 12;
            groupBox2.TabStop = false;
            // 
            // inverseTime
            // 
            inverseTime.Caption = "Inverse Time Curves";
            inverseTime.ControlAutoSize = false;
            inverseTime.CountPerRow = 4;
            inverseTime.Location = new System.Drawing.Point(8, 66);
            inverseTime.Name = "inverseTime";
            inverseTime.RightMargin = 8;
            inverseTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            inverseTime.Size = new System.Drawing.Size(559, 73);
            inverseTime.TabIndex = 4;
            inverseTime.TimeDialControl = edit_Dial;
            inverseTime.TopMargin = 16;
            // 
            // edit_Dial
            // 
            edit_Dial.Caption = "Time Dial:";
            edit_Dial.Location = new System.Drawing.Point(10, 38);
            edit_Dial.Name = "edit_Dial";
            edit_Dial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            edit_Dial.Size = new System.Drawing.Size(441, 24);
            edit_Dial.TabIndex = 1;
            // 
            // edit_Pickup
            // 
            edit_Pickup.Caption = "Pickup:";
            edit_Pickup.Location = new System.Drawing.Point(24, 17);
            edit_Pickup.Name = "edit_Pickup";
            edit_Pickup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            edit_Pickup.Size = new System.Drawing.Size(427, 24);
            edit_Pickup.TabIndex = 0;
            edit_Pickup.Unit = "A";
            // 
            // enable
            // 
            enable.ForeColor = System.Drawing.Color.Navy;
            enable.Group = groupBox2;
            enable.Location = new System.Drawing.Point(497, 15);
            enable.Name = "enable";
            enable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enable.Size = new System.Drawing.Size(70, 26);
            enable.TabIndex = 3;
            // 
            // inputs
            // 
            inputs.Location = new System.Drawing.Point(351, 145);
            inputs.Name = "inputs";
            inputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            inputs.Size = new System.Drawing.Size(216, 75);
            inputs.TabIndex = 6;
            // 
            // outputs
            // 
            outputs.Location = new System.Drawing.Point(8, 145);
            outputs.Name = "outputs";
            outputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            outputs.Size = new System.Drawing.Size(336, 75);
            outputs.TabIndex = 5;
            // 
            // FormF51N
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(590, 268);
            Controls.Add(groupBox2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "FormF51N";
            Text = "51N: Inverse Time Neutral Overcurrent";
            Controls.SetChildIndex(cancel, 0);
            Controls.SetChildIndex(save, 0);
            Controls.SetChildIndex(groupBox2, 0);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
