/*
 * Shows and edits negative-sequence overcurrent setpoints for two elements: a definite-time
 * element and an inverse-time element. Each element has an enable button, input selectors and
 * output selectors. OnInitialize loads the "46" setpoint group and then binds the controls. Each
 * element's first control is found by key, and every later control takes the setpoint after it
 * through Next. The save button passes the edits to SaveSetpoints.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Setpoint;
namespace M3425AE
{
	public class FormF46 : FormSetpointsBase
	{
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected Outputs outputs1;
        protected Inputs inputs1;
        protected BasicControls.ButtonEnable enable1;
        protected BasicControls.EditControl edit_DT_Delay;
        protected BasicControls.EditControl edit_DT_Pickup;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected BasicControls.EditControl edit_IT_Pickup;
        protected BasicControls.ButtonEnable enable2;
        protected Inputs inputs2;
        protected Outputs outputs2;
        /// <summary>
        /// No Unit is assigned to this field in InitializeComponent, unlike the other edit fields.
        /// </summary>
        protected BasicControls.EditControl edit_IT_Dial;
        protected BasicControls.EditControl edit_IT_ResetTime;
        protected BasicControls.EditControl edit_IT_MaximumTime;

        

        /// <summary>
        /// Only creates the controls. Binding to setpoints waits for OnInitialize.
        /// </summary>
        public FormF46()
		{
		    InitializeComponent();
	    }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("46");

                // The "DT" argument has no effect, since the method binds both elements regardless
                // of id.
                BindingSetpoint("DT");
            }
            catch 
            {
                // Any failure while loading or binding closes the dialog instead of leaving it
                // partly bound.
                this.Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // The suffixes "DT" and "IT" match the key prefixes used for the pickups below. For
            // example, "IT" pairs enable2 with the element whose pickup key is "IT.PU".
            BindingIO(enable1, inputs1, outputs1, "DT");
            BindingIO(enable2, inputs2, outputs2, "IT");

            // Holds the setpoint that each binding call returns. The next call reads its Next, so
            // the value carries the chain forward from one line to the next.
            Setpoint.CSetpoint sp;
            // Only the pickup of each element is looked up by key; each following field takes the
            // setpoint after the previous one, so the control order here must match the setpoint
            // order.
            sp = edit_DT_Pickup.BindingSetpoint(this.m_Setpoints["DT.PU"]);
            sp = edit_DT_Delay.BindingSetpoint(sp.Next);

            // The inverse-time chain runs pickup, dial, maximum time, reset time; reordering these
            // calls would bind each control to the wrong value.
            sp = edit_IT_Pickup.BindingSetpoint(this.m_Setpoints["IT.PU"]);
            sp = edit_IT_Dial.BindingSetpoint(sp.Next);
            sp = edit_IT_MaximumTime.BindingSetpoint(sp.Next);
            sp = edit_IT_ResetTime.BindingSetpoint(sp.Next);
        }

        /// <summary>
        /// Wired to the base save button in InitializeComponent.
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
            // Designer components are disposed only when disposing is true.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            // Called whether or not disposing is true.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edit_DT_Delay = new BasicControls.EditControl();
            this.edit_DT_Pickup = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edit_IT_ResetTime = new BasicControls.EditControl();
            this.edit_IT_MaximumTime = new BasicControls.EditControl();
            this.edit_IT_Dial = new BasicControls.EditControl();
            this.edit_IT_Pickup = new BasicControls.EditControl();
            this.enable2 = new BasicControls.ButtonEnable();
            this.inputs2 = new M3425AE.Inputs();
            this.outputs2 = new M3425AE.Outputs();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(408, 349);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(498, 349);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edit_DT_Delay);
            this.groupBox1.Controls.Add(this.edit_DT_Pickup);
            this.groupBox1.Controls.Add(this.enable1);
            this.groupBox1.Controls.Add(this.inputs1);
            this.groupBox1.Controls.Add(this.outputs1);
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 145);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Definite Time";
            // 
            // edit_DT_Delay
            // 
            this.edit_DT_Delay.Caption = "Time Delay:";
            this.edit_DT_Delay.Location = new System.Drawing.Point(32, 39);
            this.edit_DT_Delay.Name = "edit_DT_Delay";
            this.edit_DT_Delay.Size = new System.Drawing.Size(417, 24);
            this.edit_DT_Delay.TabIndex = 1;
            this.edit_DT_Delay.Unit = "Cycles";
            // 
            // edit_DT_Pickup
            // 
            this.edit_DT_Pickup.Caption = "Pickup:";
            this.edit_DT_Pickup.Location = new System.Drawing.Point(32, 18);
            this.edit_DT_Pickup.Name = "edit_DT_Pickup";
            this.edit_DT_Pickup.Size = new System.Drawing.Size(417, 20);
            this.edit_DT_Pickup.TabIndex = 0;
            this.edit_DT_Pickup.Unit = "%";
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.groupBox1;
            this.enable1.Location = new System.Drawing.Point(496, 15);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 2;
            this.enable1.UseVisualStyleBackColor = true;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(350, 65);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(216, 72);
            this.inputs1.TabIndex = 4;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(8, 65);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edit_IT_ResetTime);
            this.groupBox2.Controls.Add(this.edit_IT_MaximumTime);
            this.groupBox2.Controls.Add(this.edit_IT_Dial);
            this.groupBox2.Controls.Add(this.edit_IT_Pickup);
            this.groupBox2.Controls.Add(this.enable2);
            this.groupBox2.Controls.Add(this.inputs2);
            this.groupBox2.Controls.Add(this.outputs2);
            this.groupBox2.Location = new System.Drawing.Point(8, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 187);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inverse Time";
            // 
            // edit_IT_ResetTime
            // 
            this.edit_IT_ResetTime.Caption = "Reset Time:";
            this.edit_IT_ResetTime.Location = new System.Drawing.Point(32, 81);
            this.edit_IT_ResetTime.Name = "edit_IT_ResetTime";
            this.edit_IT_ResetTime.Size = new System.Drawing.Size(417, 24);
            this.edit_IT_ResetTime.TabIndex = 7;
            this.edit_IT_ResetTime.Unit = "Second";
            // 
            // edit_IT_MaximumTime
            // 
            this.edit_IT_MaximumTime.Caption = "Maximum Time:";
            this.edit_IT_MaximumTime.Location = new System.Drawing.Point(32, 60);
            this.edit_IT_MaximumTime.Name = "edit_IT_MaximumTime";
            this.edit_IT_MaximumTime.Size = new System.Drawing.Size(417, 24);
            this.edit_IT_MaximumTime.TabIndex = 6;
            this.edit_IT_MaximumTime.Unit = "Cycles";
            // 
            // edit_IT_Dial
            // 
            this.edit_IT_Dial.Caption = "Time Dial:";
            this.edit_IT_Dial.Location = new System.Drawing.Point(32, 39);
            this.edit_IT_Dial.Name = "edit_IT_Dial";
            this.edit_IT_Dial.Size = new System.Drawing.Size(417, 24);
            this.edit_IT_Dial.TabIndex = 1;
            // 
            // edit_IT_Pickup
            // 
            this.edit_IT_Pickup.Caption = "Pickup:";
            this.edit_IT_Pickup.Location = new System.Drawing.Point(32, 18);
            this.edit_IT_Pickup.Name = "edit_IT_Pickup";
            this.edit_IT_Pickup.Size = new System.Drawing.Size(417, 21);
            this.edit_IT_Pickup.TabIndex = 0;
            this.edit_IT_Pickup.Unit = "%";
            // 
            // enable2
            // 
            this.enable2.ForeColor = System.Drawing.Color.Navy;
            this.enable2.Group = this.groupBox2;
            this.enable2.Location = new System.Drawing.Point(496, 15);
            this.enable2.Name = "enable2";
            this.enable2.Size = new System.Drawing.Size(70, 26);
            this.enable2.TabIndex = 2;
            this.enable2.UseVisualStyleBackColor = true;
            // 
            // inputs2
            // 
            this.inputs2.Location = new System.Drawing.Point(350, 107);
            this.inputs2.Name = "inputs2";
            this.inputs2.Size = new System.Drawing.Size(216, 72);
            this.inputs2.TabIndex = 5;
            // 
            // outputs2
            // 
            this.outputs2.Location = new System.Drawing.Point(8, 107);
            this.outputs2.Name = "outputs2";
            this.outputs2.Size = new System.Drawing.Size(336, 72);
            this.outputs2.TabIndex = 4;
            // 
            // FormF46
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 381);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF46";
            this.Text = "46: Negative Sequence Overcurrent";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
	}
}
