/*
 * Edits the two external functions of setpoint group "EXT" in one dialog, built as two identical
 * group boxes. The constructor creates the controls, OnInitialize loads the group, then
 * BindingSetpoint ties each control to its setpoint by number prefix, and Save writes the group
 * back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace M3430
{
    /// <summary>
    /// External functions #1 and #2 of group "EXT": enable, time delay, input initiate, inputs
    /// and outputs.
    /// </summary>
    public class FormEXT : FormSetpointsBase
    {
        private ButtonEnable_3430[] enables = new ButtonEnable_3430[2];
        private BasicControls.EditControl[] edit_Delays = new BasicControls.EditControl[2];
        private Inputs[] inputs_Initiate = new Inputs[2];
        private Inputs[] inputs = new Inputs[2];
        private Outputs[] outputs = new Outputs[2];

        public FormEXT()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("EXT");
                BindingSetpoint(null);
            }
            catch
            {
                // A failure while loading or binding closes the dialog instead of showing unbound
                // controls.
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            for (int i = 0; i < 2; i++)
            {
                // Setpoint IDs of EXT #1 start with "1.", those of EXT #2 with "2.".
                string n = (i + 1).ToString();
                BindingIO(enables[i], inputs[i], outputs[i], n);
                edit_Delays[i].BindingSetpoint(m_Setpoints[n + ".DL"]);
                // This must run before binding: it recreates the check boxes in the initiate bit
                // layout, so binding first would lose the shown value.
                inputs_Initiate[i].UseInitiateSetting();
                inputs_Initiate[i].BindingSetpoint(m_Setpoints[n + ".ININIT"], null);
            }
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            this.SaveSetpoints();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < 2; i++)
            {
                GroupBox group = new GroupBox();
                group.Text = "EXT #" + (i + 1);
                group.Location = new Point(6, 3 + i * 174);
                group.Size = new Size(571, 168);
                enables[i] = new ButtonEnable_3430();
                enables[i].ForeColor = Color.Navy;
                enables[i].Group = group;
                enables[i].Location = new Point(494, 14);
                enables[i].Size = new Size(70, 26);
                edit_Delays[i] = new BasicControls.EditControl();
                edit_Delays[i].Caption = "Time Delay:";
                edit_Delays[i].Unit = "Cycles";
                edit_Delays[i].Location = new Point(28, 16);
                edit_Delays[i].Size = new Size(425, 24);
                inputs_Initiate[i] = new Inputs();
                inputs_Initiate[i].Caption = "Input Initiate";
                inputs_Initiate[i].Location = new Point(150, 54);
                inputs_Initiate[i].Size = new Size(277, 48);
                outputs[i] = new Outputs();
                outputs[i].Location = new Point(6, 109);
                outputs[i].Size = new Size(275, 48);
                inputs[i] = new Inputs();
                inputs[i].Location = new Point(287, 109);
                inputs[i].Size = new Size(277, 48);
                group.Controls.AddRange(new Control[] { enables[i], edit_Delays[i], inputs_Initiate[i], outputs[i], inputs[i] });
                this.Controls.Add(group);
            }
            this.save.Location = new Point(403, 354);
            this.save.Click += new EventHandler(this._Save_Click);
            this.cancel.Location = new Point(493, 354);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(584, 385);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormEXT";
            this.Text = "EXT: External";
            this.ResumeLayout(false);
        }
    }
}
