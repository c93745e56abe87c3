/*
 * Shows three two-way choices for a new file's system configuration. Each is bound to one INIT
 * setpoint when the dialog initializes, and OK saves them through the setpoint base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using DeviceDataSet;

namespace M3425AE
{
    /// <summary>
    /// The system configuration of a new file (CT rating, frequency, expanded I/O), bound to the
    /// INIT setpoints. The purchased functions stay as the file says.
    /// </summary>
    public class FormSystemConfig : FormSetpointsBase
    {
        private OptionControl option_Frequency = new OptionControl();
        private OptionControl option_CT = new OptionControl();
        private OptionControl option_ExpandedIO = new OptionControl();

        public FormSystemConfig()
        {
            GroupBox group = new GroupBox();
            group.Text = "System Configuration";
            group.Bounds = new Rectangle(9, 8, 338, 106);
            // Rows sit 26 pixels apart inside the group box, at 24, 50 and 76.
            AddOption(group, option_Frequency, "Nominal Frequency:", "50 Hz", "60 Hz", 24);
            AddOption(group, option_CT, "CT Secondary Rating:", "1 A", "5 A", 50);
            AddOption(group, option_ExpandedIO, "Expanded I/O:", "Disable", "Enable", 76);
            Controls.Add(group);
            // The save button acts as OK and is the accept button, so Enter saves.
            save.Text = "OK";
            AcceptButton = save;
            save.Location = new Point(174, 120);
            save.Click += delegate { SaveSetpoints(); };
            cancel.Location = new Point(263, 120);
            ClientSize = new Size(356, 152);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Font = CDeviceContext.SystemFont;
            Text = "System Configuration";
        }

        /// <summary>
        /// The first caption names the option's disabled state and the second its enabled state, so
        /// 50 Hz, 1 A and Disable are the off values.
        /// </summary>
        private static void AddOption(GroupBox group, OptionControl option, string caption, string off, string on, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.Bounds = new Rectangle(12, top, 134, 19);
            option.DisableCaption = off;
            option.EnableCaption = on;
            option.ForeColor = Color.Navy;
            option.Bounds = new Rectangle(148, top, 170, 19);
            group.Controls.Add(label);
            group.Controls.Add(option);
        }

        protected override void OnInitialize()
        {
            // Binding comes after LoadSetpoints so the options refer to the loaded INIT group.
            LoadSetpoints("INIT");
            option_Frequency.BindingSetpoint(m_Setpoints["FREQ"]);
            option_CT.BindingSetpoint(m_Setpoints["CT"]);
            option_ExpandedIO.BindingSetpoint(m_Setpoints["EIO"]);
        }
    }
}
