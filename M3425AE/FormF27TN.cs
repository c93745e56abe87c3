/*
 * Edits the 27TN setpoint groups in a dialog with two tabs that share one set of controls; each
 * tab's Tag ("1" or "2") names the group it shows. After the "27TN" setpoints load, the first tab
 * is bound, and each tab change rebinds the same controls to the other group. Binding gives the
 * option controls bits in the shared BLOCKCONFIG setpoint. It then walks the setpoint chain that
 * starts at the group's ".PU" entry into the edit controls. Clicking save calls SaveSetpoints.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


using M3425AE;


#endregion

namespace M3425AE
{
    public class FormF27TN : FormSetpointsBase
    {

        #region Constructor

        public FormF27TN()
        {
            InitializeComponent();
        }

        #endregion

        #region Data Fields

        private Container components = null;

        private TabControl pages;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private Panel group;

        private BasicControls.EditControl edit_Pickup;

        private BasicControls.ButtonEnable buttonEnable;

        private BasicControls.EditControl edit_ForwardPower;

        private BasicControls.EditControl edit_PSVoltage;

        private BasicControls.EditControl edit_HiBand;

        private BasicControls.OptionControl option_PSVoltage;

        private Inputs inputs1;

        private Outputs outputs1;

        private BasicControls.EditControl edit_LowBand;

        private BasicControls.EditControl edit_Lagvar;
        private BasicControls.EditControl edit_Leadvar;
        private BasicControls.EditControl edit_ReversePower;
        private BasicControls.EditControl edit_Delay;
        private BasicControls.EditControl edit_LagPowerFactor;
        private BasicControls.EditControl edit_LeadPowerFactor;
        private BasicControls.OptionControl option_LagPowerFactor;
        private BasicControls.OptionControl option_LeadPowerFactor;
        private BasicControls.OptionControl option_Lagvar;
        private BasicControls.OptionControl option_Leadvar;
        private BasicControls.OptionControl option_ReversePower;
        private BasicControls.OptionControl option_ForwardPower;
        private BasicControls.OptionControl option_Band;
        private Panel panel_Band;

        #endregion

        #region Initialize

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("27TN");

                // Binds the first tab's group by calling the tab handler directly; the handler
                // ignores its arguments, so null is passed.
                pages_SelectedIndexChanged(this, null);
            }
            catch
            {
                // Any failure while loading or binding closes the dialog instead of leaving it
                // partly bound.
                Close();
            }
        }

        #endregion

        #region Implementation

        protected override void BindingSetpoint(string id)
        {
            // The first tab starts at bit 0 and any other tab at bit 8. The Next chain runs
            // ForwardPower, ReversePower, Leadvar, Lagvar, LeadPowerFactor, LagPowerFactor,
            // PSVoltage, Band, so tab "1" uses bits 0–7 and tab "2" uses bits 8–15.
            int index = ((pages.SelectedIndex == 0) ? 0 : 8);

            Setpoint.CSetpoint enable = m_Setpoints["BLOCKCONFIG"];

            // The bits follow the Next chain, not the field order, and they replace the BitField
            // values set in the designer. Relinking Next changes which bit each option controls.
            for (BasicControls.OptionControl option = option_ForwardPower; option != null; option = option.Next)
            {
                option.BitField = index++;
                option.BindingSetpoint(enable);
            }

            BindingIO(buttonEnable, inputs1, outputs1, id);

            Setpoint.CSetpoint pu;

            // Each call returns the setpoint it bound, and that setpoint's Next is fed to the
            // following control. These lines must match the order in which the setpoints follow
            // ".PU"; moving one shifts every later control onto another value.
            pu = edit_Pickup.BindingSetpoint(m_Setpoints[id + ".PU"]);
            pu = edit_PSVoltage.BindingSetpoint(pu.Next);
            pu = edit_ForwardPower.BindingSetpoint(pu.Next);
            pu = edit_ReversePower.BindingSetpoint(pu.Next);
            pu = edit_Leadvar.BindingSetpoint(pu.Next);
            pu = edit_Lagvar.BindingSetpoint(pu.Next);
            pu = edit_LeadPowerFactor.BindingSetpoint(pu.Next);
            pu = edit_LagPowerFactor.BindingSetpoint(pu.Next);
            pu = edit_LowBand.BindingSetpoint(pu.Next);
            pu = edit_HiBand.BindingSetpoint(pu.Next);
            pu = edit_Delay.BindingSetpoint(pu.Next);
        }

        #endregion

        #region Event Handlers

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        private void pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Redraw of the panel stays off while all controls rebind and is restored before
                // one refresh.
                Utility.CAutoSize.EnableRedraw(group, false);
                BindingSetpoint((string)pages.TabPages[pages.SelectedIndex].Tag);
                Utility.CAutoSize.EnableRedraw(group, true);
                group.Refresh();
            }
            catch { }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.group = new System.Windows.Forms.Panel();
            this.option_Band = new BasicControls.OptionControl();
            this.panel_Band = new System.Windows.Forms.Panel();
            this.edit_HiBand = new BasicControls.EditControl();
            this.edit_LowBand = new BasicControls.EditControl();
            this.edit_Delay = new BasicControls.EditControl();
            this.option_LagPowerFactor = new BasicControls.OptionControl();
            this.edit_LagPowerFactor = new BasicControls.EditControl();
            this.option_PSVoltage = new BasicControls.OptionControl();
            this.edit_PSVoltage = new BasicControls.EditControl();
            this.option_LeadPowerFactor = new BasicControls.OptionControl();
            this.edit_LeadPowerFactor = new BasicControls.EditControl();
            this.option_Lagvar = new BasicControls.OptionControl();
            this.edit_Lagvar = new BasicControls.EditControl();
            this.option_Leadvar = new BasicControls.OptionControl();
            this.edit_Leadvar = new BasicControls.EditControl();
            this.option_ReversePower = new BasicControls.OptionControl();
            this.edit_ReversePower = new BasicControls.EditControl();
            this.option_ForwardPower = new BasicControls.OptionControl();
            this.edit_ForwardPower = new BasicControls.EditControl();
            this.edit_Pickup = new BasicControls.EditControl();
            this.inputs1 = new M3425AE.Inputs();
            this.outputs1 = new M3425AE.Outputs();
            this.buttonEnable = new BasicControls.ButtonEnable();
            this.pages.SuspendLayout();
            this.group.SuspendLayout();
            this.panel_Band.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(414, 363);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(504, 363);
            // 
            // pages
            // 
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Location = new System.Drawing.Point(6, 6);
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(582, 351);
            this.pages.TabIndex = 2;
            this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(574, 325);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = "  #1  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(574, 325);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "  #2  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // group
            // 
            this.group.Controls.Add(this.option_Band);
            this.group.Controls.Add(this.edit_Delay);
            this.group.Controls.Add(this.option_LagPowerFactor);
            this.group.Controls.Add(this.option_LeadPowerFactor);
            this.group.Controls.Add(this.option_Lagvar);
            this.group.Controls.Add(this.option_Leadvar);
            this.group.Controls.Add(this.option_ReversePower);
            this.group.Controls.Add(this.option_ForwardPower);
            this.group.Controls.Add(this.edit_LagPowerFactor);
            this.group.Controls.Add(this.edit_LeadPowerFactor);
            this.group.Controls.Add(this.edit_Lagvar);
            this.group.Controls.Add(this.edit_Leadvar);
            this.group.Controls.Add(this.edit_ReversePower);
            this.group.Controls.Add(this.edit_Pickup);
            this.group.Controls.Add(this.inputs1);
            this.group.Controls.Add(this.outputs1);
            this.group.Controls.Add(this.option_PSVoltage);
            this.group.Controls.Add(this.edit_ForwardPower);
            this.group.Controls.Add(this.edit_PSVoltage);
            this.group.Controls.Add(this.buttonEnable);
            this.group.Controls.Add(this.panel_Band);
            this.group.Location = new System.Drawing.Point(11, 35);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(572, 317);
            this.group.TabIndex = 3;
            // 
            // option_Band
            // 
            this.option_Band.AssociatedControl = this.panel_Band;
            this.option_Band.BitField = 7;
            this.option_Band.ForeColor = System.Drawing.Color.Navy;
            this.option_Band.Location = new System.Drawing.Point(448, 176);
            this.option_Band.Name = "option_Band";
            this.option_Band.Size = new System.Drawing.Size(122, 16);
            this.option_Band.TabIndex = 26;
            // 
            // panel_Band
            // 
            this.panel_Band.Controls.Add(this.edit_HiBand);
            this.panel_Band.Controls.Add(this.edit_LowBand);
            this.panel_Band.Location = new System.Drawing.Point(4, 173);
            this.panel_Band.Name = "panel_Band";
            this.panel_Band.Size = new System.Drawing.Size(462, 43);
            this.panel_Band.TabIndex = 27;
            // 
            // edit_HiBand
            // 
            this.edit_HiBand.Caption = "Hi Band Forward Power Block:";
            this.edit_HiBand.Location = new System.Drawing.Point(-2, 2);
            this.edit_HiBand.Name = "edit_HiBand";
            this.edit_HiBand.Size = new System.Drawing.Size(462, 20);
            this.edit_HiBand.TabIndex = 7;
            this.edit_HiBand.Unit = "PU";
            // 
            // edit_LowBand
            // 
            this.edit_LowBand.Caption = "Lo Band Forward Power Block:";
            this.edit_LowBand.Location = new System.Drawing.Point(3, 23);
            this.edit_LowBand.Name = "edit_LowBand";
            this.edit_LowBand.Size = new System.Drawing.Size(457, 20);
            this.edit_LowBand.TabIndex = 13;
            this.edit_LowBand.Unit = "PU";
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(25, 217);
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.Size = new System.Drawing.Size(439, 20);
            this.edit_Delay.TabIndex = 6;
            this.edit_Delay.Unit = "Cycles";
            // 
            // option_LagPowerFactor
            // 
            this.option_LagPowerFactor.AssociatedControl = this.edit_LagPowerFactor;
            this.option_LagPowerFactor.BitField = 5;
            this.option_LagPowerFactor.ForeColor = System.Drawing.Color.Navy;
            this.option_LagPowerFactor.Location = new System.Drawing.Point(448, 155);
            this.option_LagPowerFactor.Name = "option_LagPowerFactor";
            this.option_LagPowerFactor.Next = this.option_PSVoltage;
            this.option_LagPowerFactor.Size = new System.Drawing.Size(122, 16);
            this.option_LagPowerFactor.TabIndex = 25;
            // 
            // edit_LagPowerFactor
            // 
            this.edit_LagPowerFactor.Caption = "Lag Power Factor Block:";
            this.edit_LagPowerFactor.Location = new System.Drawing.Point(26, 154);
            this.edit_LagPowerFactor.Name = "edit_LagPowerFactor";
            this.edit_LagPowerFactor.Size = new System.Drawing.Size(438, 20);
            this.edit_LagPowerFactor.TabIndex = 19;
            this.edit_LagPowerFactor.Unit = "Lag";
            // 
            // option_PSVoltage
            // 
            this.option_PSVoltage.AssociatedControl = this.edit_PSVoltage;
            this.option_PSVoltage.BitField = 6;
            this.option_PSVoltage.ForeColor = System.Drawing.Color.Navy;
            this.option_PSVoltage.Location = new System.Drawing.Point(448, 30);
            this.option_PSVoltage.Name = "option_PSVoltage";
            this.option_PSVoltage.Next = this.option_Band;
            this.option_PSVoltage.Size = new System.Drawing.Size(122, 16);
            this.option_PSVoltage.TabIndex = 8;
            // 
            // edit_PSVoltage
            // 
            this.edit_PSVoltage.Caption = "Pos. Seq. Voltage Block:";
            this.edit_PSVoltage.Location = new System.Drawing.Point(32, 28);
            this.edit_PSVoltage.Name = "edit_PSVoltage";
            this.edit_PSVoltage.Size = new System.Drawing.Size(432, 20);
            this.edit_PSVoltage.TabIndex = 2;
            this.edit_PSVoltage.Unit = "V";
            // 
            // option_LeadPowerFactor
            // 
            this.option_LeadPowerFactor.AssociatedControl = this.edit_LeadPowerFactor;
            this.option_LeadPowerFactor.BitField = 4;
            this.option_LeadPowerFactor.ForeColor = System.Drawing.Color.Navy;
            this.option_LeadPowerFactor.Location = new System.Drawing.Point(448, 134);
            this.option_LeadPowerFactor.Name = "option_LeadPowerFactor";
            this.option_LeadPowerFactor.Next = this.option_LagPowerFactor;
            this.option_LeadPowerFactor.Size = new System.Drawing.Size(122, 16);
            this.option_LeadPowerFactor.TabIndex = 24;
            // 
            // edit_LeadPowerFactor
            // 
            this.edit_LeadPowerFactor.Caption = "Lead Power Factor Block:";
            this.edit_LeadPowerFactor.Location = new System.Drawing.Point(26, 133);
            this.edit_LeadPowerFactor.Name = "edit_LeadPowerFactor";
            this.edit_LeadPowerFactor.Size = new System.Drawing.Size(438, 20);
            this.edit_LeadPowerFactor.TabIndex = 18;
            this.edit_LeadPowerFactor.Unit = "Lead";
            // 
            // option_Lagvar
            // 
            this.option_Lagvar.AssociatedControl = this.edit_Lagvar;
            this.option_Lagvar.BitField = 3;
            this.option_Lagvar.ForeColor = System.Drawing.Color.Navy;
            this.option_Lagvar.Location = new System.Drawing.Point(448, 113);
            this.option_Lagvar.Name = "option_Lagvar";
            this.option_Lagvar.Next = this.option_LeadPowerFactor;
            this.option_Lagvar.Size = new System.Drawing.Size(122, 16);
            this.option_Lagvar.TabIndex = 23;
            // 
            // edit_Lagvar
            // 
            this.edit_Lagvar.Caption = "Lag var Block:";
            this.edit_Lagvar.Location = new System.Drawing.Point(32, 112);
            this.edit_Lagvar.Name = "edit_Lagvar";
            this.edit_Lagvar.Size = new System.Drawing.Size(432, 20);
            this.edit_Lagvar.TabIndex = 17;
            this.edit_Lagvar.Unit = "PU";
            // 
            // option_Leadvar
            // 
            this.option_Leadvar.AssociatedControl = this.edit_Leadvar;
            this.option_Leadvar.BitField = 2;
            this.option_Leadvar.ForeColor = System.Drawing.Color.Navy;
            this.option_Leadvar.Location = new System.Drawing.Point(448, 92);
            this.option_Leadvar.Name = "option_Leadvar";
            this.option_Leadvar.Next = this.option_Lagvar;
            this.option_Leadvar.Size = new System.Drawing.Size(122, 16);
            this.option_Leadvar.TabIndex = 22;
            // 
            // edit_Leadvar
            // 
            this.edit_Leadvar.Caption = "Lead var Block:";
            this.edit_Leadvar.Location = new System.Drawing.Point(26, 91);
            this.edit_Leadvar.Name = "edit_Leadvar";
            this.edit_Leadvar.Size = new System.Drawing.Size(438, 20);
            this.edit_Leadvar.TabIndex = 16;
            this.edit_Leadvar.Unit = "PU";
            // 
            // option_ReversePower
            // 
            this.option_ReversePower.AssociatedControl = this.edit_ReversePower;
            this.option_ReversePower.BitField = 1;
            this.option_ReversePower.ForeColor = System.Drawing.Color.Navy;
            this.option_ReversePower.Location = new System.Drawing.Point(448, 71);
            this.option_ReversePower.Name = "option_ReversePower";
            this.option_ReversePower.Next = this.option_Leadvar;
            this.option_ReversePower.Size = new System.Drawing.Size(122, 16);
            this.option_ReversePower.TabIndex = 21;
            // 
            // edit_ReversePower
            // 
            this.edit_ReversePower.Caption = "Reverse Power Block:";
            this.edit_ReversePower.Location = new System.Drawing.Point(25, 70);
            this.edit_ReversePower.Name = "edit_ReversePower";
            this.edit_ReversePower.Size = new System.Drawing.Size(439, 20);
            this.edit_ReversePower.TabIndex = 15;
            this.edit_ReversePower.Unit = "PU";
            // 
            // option_ForwardPower
            // 
            this.option_ForwardPower.AssociatedControl = this.edit_ForwardPower;
            this.option_ForwardPower.ForeColor = System.Drawing.Color.Navy;
            this.option_ForwardPower.Location = new System.Drawing.Point(448, 50);
            this.option_ForwardPower.Name = "option_ForwardPower";
            this.option_ForwardPower.Next = this.option_ReversePower;
            this.option_ForwardPower.Size = new System.Drawing.Size(122, 16);
            this.option_ForwardPower.TabIndex = 20;
            // 
            // edit_ForwardPower
            // 
            this.edit_ForwardPower.Caption = "Forward Power Block:";
            this.edit_ForwardPower.Location = new System.Drawing.Point(25, 49);
            this.edit_ForwardPower.Name = "edit_ForwardPower";
            this.edit_ForwardPower.Size = new System.Drawing.Size(439, 20);
            this.edit_ForwardPower.TabIndex = 3;
            this.edit_ForwardPower.Unit = "PU";
            // 
            // edit_Pickup
            // 
            this.edit_Pickup.Caption = "Pickup:";
            this.edit_Pickup.Location = new System.Drawing.Point(25, 7);
            this.edit_Pickup.Name = "edit_Pickup";
            this.edit_Pickup.Size = new System.Drawing.Size(439, 20);
            this.edit_Pickup.TabIndex = 1;
            this.edit_Pickup.Unit = "V";
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(345, 242);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(225, 72);
            this.inputs1.TabIndex = 12;
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(3, 242);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(336, 72);
            this.outputs1.TabIndex = 11;
            // 
            // buttonEnable
            // 
            this.buttonEnable.ForeColor = System.Drawing.Color.Navy;
            this.buttonEnable.Group = this.group;
            this.buttonEnable.Location = new System.Drawing.Point(506, 2);
            this.buttonEnable.Name = "buttonEnable";
            this.buttonEnable.Size = new System.Drawing.Size(64, 24);
            this.buttonEnable.TabIndex = 0;
            this.buttonEnable.UseVisualStyleBackColor = true;
            // 
            // FormF27TN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(595, 393);
            this.Controls.Add(this.group);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF27TN";
            this.Text = "27TN: Third Harmonic Undervoltage, Neutral";
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.pages, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.group, 0);
            this.pages.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.panel_Band.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
