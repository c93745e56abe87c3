/*
 * Edits the six IPS logic elements, each on its own tab page with the same set of controls held in
 * parallel arrays indexed by element. InitializeComponent builds every page. OnInitialize loads
 * the IPS group, and BindingSetpoint ties each control to its element's setpoints through an ID
 * prefixed with the element number. Save writes them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using Setpoint;
using Utility;

namespace M3425AE
{
    /// <summary>
    /// IPSlogic setpoints of group "IPS": one page per element #1..#6 with enable, outputs,
    /// inputs, initiating outputs/inputs, logic gate, communication points, delays and profile
    /// switch.
    /// </summary>
    public class FormIPSLogic : FormSetpointsBase
    {
        private const int Count = 6;
        private TabControl tabs = new TabControl();
        private ButtonEnable[] enables = new ButtonEnable[Count];
        private Inputs[] inputs = new Inputs[Count], inputs_Init = new Inputs[Count];
        private Outputs[] outputs = new Outputs[Count], outputs_Init = new Outputs[Count];
        private Radiosbase[] radios_Gate = new Radiosbase[Count], radios_Profile = new Radiosbase[Count];
        private CheckBox[] checks_CommInit = new CheckBox[Count], checks_CommBlock = new CheckBox[Count], checks_Dropout = new CheckBox[Count];
        private EditControl[] edit_Delay = new EditControl[Count], edit_DropoutDelay = new EditControl[Count];

        public FormIPSLogic()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Any failure to load or bind closes the dialog instead of showing unbound controls.
            try
            {
                LoadSetpoints("IPS");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            for (int i = 0; i < Count; i++)
            {
                string n = (i + 1).ToString();
                BindingIO(enables[i], inputs[i], outputs[i], n);
                outputs_Init[i].BindingSetpoint(m_Setpoints[n + ".OINIT"], null);
                inputs_Init[i].UseInitiateWithoutFL(false);
                inputs_Init[i].BindingSetpoint(m_Setpoints[n + ".IINIT"], null);
                radios_Gate[i].BindingSetpoint(m_Setpoints[n + ".GATE"]);
                // Only COMMINIT is looked up by ID. Comm block, time delay, dropout delay and
                // profile switch are taken as the following setpoints in turn, so this chain
                // depends on the setpoint order in the group.
                CSetpoint current = new CCheckAssociation(checks_CommInit[i]).BindingSetpoint(m_Setpoints[n + ".COMMINIT"]);
                current = new CCheckAssociation(checks_CommBlock[i]).BindingSetpoint(current.Next);
                current = edit_Delay[i].BindingSetpoint(current.Next);
                current = edit_DropoutDelay[i].BindingSetpoint(current.Next);
                radios_Profile[i].BindingSetpoint(current.Next);
                // DROPTION is one setpoint shared by all elements; bit i holds the dropout delay
                // option of element i + 1.
                new CCheckAssociation(checks_Dropout[i]) { BitField = i }.BindingSetpoint(m_Setpoints["DROPTION"]);
            }
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        /// <summary>
        /// Builds one row of radio buttons, all on the same line, at the given vertical position.
        /// </summary>
        private static Radiosbase Radios(string caption, string[] texts, int y)
        {
            Radiosbase radios = new Radiosbase();
            radios.Radios = Array.ConvertAll(texts, t => new RadioButton { Text = t });
            radios.Controls.AddRange(radios.Radios);
            radios.Caption = caption;
            radios.CountPerRow = texts.Length;
            radios.Location = new Point(8, y);
            radios.Size = new Size(552, 40);
            return radios;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            tabs.Location = new Point(0, 1);
            tabs.Size = new Size(574, 420);
            for (int i = 0; i < Count; i++)
            {
                TabPage page = new TabPage("IPS #" + (i + 1));
                enables[i] = new ButtonEnable { ForeColor = Color.Navy, Location = new Point(488, 6), Size = new Size(70, 26) };
                enables[i].Group = page;
                outputs_Init[i] = new Outputs { Caption = "Initiating Outputs", Location = new Point(8, 36), Size = new Size(336, 60) };
                inputs_Init[i] = new Inputs { Caption = "Initiating Inputs", Location = new Point(350, 36), Size = new Size(208, 60) };
                radios_Gate[i] = Radios("Initiating Logic Gate", new[] { "AND", "OR", "NAND", "NOR" }, 100);
                checks_CommInit[i] = new CheckBox { Text = "Initiate via Communication Point", Location = new Point(8, 146), Size = new Size(270, 18) };
                checks_CommBlock[i] = new CheckBox { Text = "Block via Communication Point", Location = new Point(290, 146), Size = new Size(270, 18) };
                edit_Delay[i] = new EditControl { Caption = "Time Delay:", Unit = "Cycles", Location = new Point(8, 170), Size = new Size(420, 20) };
                edit_DropoutDelay[i] = new EditControl { Caption = "Reset/Dropout Delay:", Unit = "Cycles", Location = new Point(8, 192), Size = new Size(420, 20) };
                checks_Dropout[i] = new CheckBox { Text = "Dropout Delay", Location = new Point(440, 192), Size = new Size(120, 18) };
                radios_Profile[i] = Radios("Profile Switch", new[] { "None", "Profile 1", "Profile 2", "Profile 3", "Profile 4" }, 216);
                outputs[i] = new Outputs { Location = new Point(8, 262), Size = new Size(336, 72) };
                inputs[i] = new Inputs { Location = new Point(350, 262), Size = new Size(208, 72) };
                page.Controls.AddRange(new Control[] { enables[i], outputs_Init[i], inputs_Init[i], radios_Gate[i], checks_CommInit[i],
                    checks_CommBlock[i], edit_Delay[i], edit_DropoutDelay[i], checks_Dropout[i], radios_Profile[i], outputs[i], inputs[i] });
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
            save.Location = new Point(388, 428);
            save.Click += new EventHandler(_Save_Click);
            cancel.Location = new Point(478, 428);
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(575, 456);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormIPSLogic";
            Text = "IPS: IPSlogic";
            ResumeLayout(false);
        }
    }
}
