/*
 * Lays out the 25S and 25D group boxes in code and binds their controls to the group 25 setpoints
 * loaded in OnInitialize. Several controls take the Next setpoint of the one bound before them, so
 * the group's setpoints must stay in that sequence. Save writes the edited setpoints back. Any
 * exception during loading or binding closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    /// <summary>
    /// Sync check setpoints of group "25" where it holds no Vx settings (no NOMVOLT): 25S sync
    /// check and 25D dead line/bus check.
    /// </summary>
    public class FormF25 : FormSetpointsBase
    {
        private GroupBox groupBox1 = new GroupBox(), groupBox2 = new GroupBox();
        private ButtonEnable enable1 = new ButtonEnable(), enable2 = new ButtonEnable();
        private Inputs inputs1 = new Inputs(), inputs2 = new Inputs(), inputs_Initiate = new Inputs();
        private Outputs outputs1 = new Outputs(), outputs2 = new Outputs();
        private EditControl edit_PhaseAngleWindow, edit_UpperVoltage, edit_LowerVoltage, edit_SyncDV, edit_DF, edit_SyncDelay, edit_DeadDV, edit_DeadDelay;
        private OptionControl option_SyncDV = new OptionControl(), option_DF = new OptionControl();
        private Radiosbase radios_SyncPhase = new Radiosbase();
        private CheckBox[] checks_DeadVoltage = new CheckBox[3];

        public FormF25()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("25");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            if (CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"].Value == 0)
            {
                radios_SyncPhase.Radios[0].Text = "Phase AB";
                radios_SyncPhase.Radios[1].Text = "Phase BC";
                radios_SyncPhase.Radios[2].Text = "Phase CA";
            }
            inputs_Initiate.UseInitiateWithoutFL(true);
            // Binds the 25S enable, inputs and outputs with prefix S, and the 25D ones with D.
            BindingIO(enable1, inputs1, outputs1, "S");
            BindingIO(enable2, inputs2, outputs2, "D");
            // BindingSetpoint returns the setpoint it bound, so Next gives the upper and then the
            // lower voltage limit after S.PHASEANGLE.
            CSetpoint current = edit_PhaseAngleWindow.BindingSetpoint(m_Setpoints["S.PHASEANGLE"]);
            current = edit_UpperVoltage.BindingSetpoint(current.Next);
            edit_LowerVoltage.BindingSetpoint(current.Next);
            // The same chain runs from S.DVENABLE: delta voltage, the delta-frequency option, then
            // delta frequency.
            current = option_SyncDV.BindingSetpoint(m_Setpoints["S.DVENABLE"]);
            current = edit_SyncDV.BindingSetpoint(current.Next);
            current = option_DF.BindingSetpoint(current.Next);
            edit_DF.BindingSetpoint(current.Next);
            edit_SyncDelay.BindingSetpoint(m_Setpoints["S.DL"]);
            radios_SyncPhase.BindingSetpoint(m_Setpoints["S.PHASE"]);
            edit_DeadDV.BindingSetpoint(m_Setpoints["D.DV"]);
            edit_DeadDelay.BindingSetpoint(m_Setpoints["D.DL"]);
            // The dead input enable is bound to two setpoints, D.ININIT and D.ININITE.
            inputs_Initiate.BindingSetpoint(m_Setpoints["D.ININIT"], m_Setpoints["D.ININITE"]);
            // Three consecutive setpoints from D.D1HX map to the three dead-voltage check boxes in
            // caption order.
            current = m_Setpoints["D.D1HX"];
            for (int i = 0; i < 3; i++, current = current.Next)
            {
                new CCheckAssociation(checks_DeadVoltage[i]).BindingSetpoint(current);
            }
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        /// <summary>
        /// Places a caption-and-unit edit at x 33 and row y inside parent. The callers space rows
        /// 21 pixels apart.
        /// </summary>
        private static EditControl Edit(Control parent, string caption, string unit, int y)
        {
            EditControl edit = new EditControl();
            edit.Caption = caption;
            edit.Unit = unit;
            edit.Location = new Point(33, y);
            edit.Size = new Size(390, 20);
            parent.Controls.Add(edit);
            return edit;
        }

        /// <summary>
        /// Each group's outputs and inputs are placed 80 pixels above its bottom, so they move with
        /// the group heights set here.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            groupBox1.Text = "25S";
            groupBox1.Location = new Point(0, 1);
            groupBox1.Size = new Size(574, 270);
            edit_PhaseAngleWindow = Edit(groupBox1, "Phase Angle Limit:", "Degree", 19);
            edit_UpperVoltage = Edit(groupBox1, "Upper Voltage Limit:", "V", 40);
            edit_LowerVoltage = Edit(groupBox1, "Lower Voltage Limit:", "V", 61);
            edit_SyncDelay = Edit(groupBox1, "Sync Check Delay:", "Cycles", 82);
            edit_SyncDV = Edit(groupBox1, "Delta Voltage:", "V", 103);
            edit_DF = Edit(groupBox1, "Delta Frequency:", "Hz", 124);
            option_SyncDV.AssociatedControl = edit_SyncDV;
            option_SyncDV.Location = new Point(424, 103);
            option_DF.AssociatedControl = edit_DF;
            option_DF.Location = new Point(424, 124);
            foreach (OptionControl option in new[] { option_SyncDV, option_DF })
            {
                option.ForeColor = Color.Navy;
                option.Size = new Size(141, 19);
            }
            radios_SyncPhase.Radios = new RadioButton[] { new RadioButton { Text = "Phase AB" }, new RadioButton { Text = "Phase BC" }, new RadioButton { Text = "Phase CA" } };
            radios_SyncPhase.Controls.AddRange(radios_SyncPhase.Radios);
            radios_SyncPhase.Caption = "Sync Check Phase";
            radios_SyncPhase.CountPerRow = 3;
            radios_SyncPhase.Location = new Point(33, 148);
            radios_SyncPhase.Size = new Size(390, 40);
            groupBox2.Text = "25D";
            groupBox2.Location = new Point(0, 277);
            groupBox2.Size = new Size(574, 211);
            edit_DeadDV = Edit(groupBox2, "Dead Voltage Limit:", "V", 19);
            edit_DeadDelay = Edit(groupBox2, "Dead Time Delay:", "Cycles", 40);
            string[] dead = { "Dead V1 Hot VX", "Hot V1 Dead VX", "Dead V1 Dead VX" };
            for (int i = 0; i < 3; i++)
            {
                checks_DeadVoltage[i] = new CheckBox { Text = dead[i], ForeColor = Color.Navy, Location = new Point(33 + i * 130, 63), Size = new Size(128, 18) };
                groupBox2.Controls.Add(checks_DeadVoltage[i]);
            }
            inputs_Initiate.Caption = "Dead Input Enable";
            inputs_Initiate.CountPerRow = 14;
            inputs_Initiate.Location = new Point(8, 85);
            inputs_Initiate.Size = new Size(558, 40);
            groupBox2.Controls.Add(inputs_Initiate);
            foreach (GroupBox group in new[] { groupBox1, groupBox2 })
            {
                ButtonEnable enable = group == groupBox1 ? enable1 : enable2;
                Outputs outputs = group == groupBox1 ? outputs1 : outputs2;
                Inputs inputs = group == groupBox1 ? inputs1 : inputs2;
                enable.ForeColor = Color.Navy;
                enable.Group = group;
                enable.Location = new Point(495, 13);
                enable.Size = new Size(70, 26);
                outputs.Location = new Point(8, group.Height - 80);
                outputs.Size = new Size(336, 72);
                inputs.Location = new Point(350, group.Height - 80);
                inputs.Size = new Size(216, 72);
                group.Controls.AddRange(new Control[] { enable, outputs, inputs });
                Controls.Add(group);
            }
            groupBox1.Controls.AddRange(new Control[] { option_SyncDV, option_DF, radios_SyncPhase });
            save.Location = new Point(388, 494);
            save.Click += new EventHandler(_Save_Click);
            cancel.Location = new Point(478, 494);
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(575, 520);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormF25";
            Text = "25: Sync Check";
            ResumeLayout(false);
        }
    }
}
