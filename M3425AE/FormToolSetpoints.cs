/*
 * Lays out a tool dialog as a single column of rows. A subclass adds rows in BindingSetpoint,
 * where each helper takes the next row from NextRow and binds its control. OnInitialize then sizes
 * the window to the rows used, and Save writes the group through SaveSetpoints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using M3430;
using Setpoint;

namespace M3425AE
{
    /// <summary>
    /// A tools dialog on one relay setpoint group: the subclass binds its rows in BindingSetpoint
    /// through Edit, Option and TextRun; Save writes the changed setpoints through the data flow.
    /// </summary>
    public class FormToolSetpoints : FormSetpointsBase
    {
        private readonly string m_Group;
        /// <summary>
        /// The y position of the next row; each row adds 28.
        /// </summary>
        private int m_Top = 48;

        public FormToolSetpoints(string title, string group)
        {
            Text = title;
            m_Group = group;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            save.Click += delegate { SaveSetpoints(); };
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints(m_Group);
                BindingSetpoint(null);
                // Height follows the last row: three rows move m_Top from 48 to 132, giving a
                // client height of 144.
                ClientSize = new Size(420, m_Top + 12);
            }
            catch
            {
                Close();
            }
        }

        private Rectangle NextRow(Control label, string caption)
        {
            if (label != null)
            {
                label.Text = caption;
                label.Bounds = new Rectangle(17, m_Top + 4, 170, 20);
                Controls.Add(label);
            }
            m_Top += 28;
            // With a label, the control sits to its right at x 190 and is 217 wide; without one,
            // it spans 390 from x 17.
            return new Rectangle(label == null ? 17 : 190, m_Top - 28, label == null ? 390 : 217, 24);
        }

        protected EditControl Edit(string caption, CSetpoint setpoint, string unit)
        {
            EditControl edit = new EditControl();
            edit.Bounds = NextRow(null, null);
            edit.Caption = caption;
            edit.Unit = unit;
            edit.MinmumTextWidth = 170;
            edit.BindingSetpoint(setpoint);
            Controls.Add(edit);
            return edit;
        }

        protected OptionControl Option(string caption, CSetpoint setpoint, int bit, string off, string on)
        {
            OptionControl option = new OptionControl();
            option.Bounds = NextRow(new Label(), caption);
            option.BitField = bit;
            option.DisableCaption = off;
            option.EnableCaption = on;
            option.BindingSetpoint(setpoint);
            Controls.Add(option);
            return option;
        }

        /// <summary>A text over count registers from first on (.Next), two characters each, high byte first.</summary>
        protected TextBox TextRun(string caption, CSetpoint first, int count, char pad)
        {
            TextBox box = new TextBox();
            box.Bounds = NextRow(new Label(), caption);
            box.MaxLength = 2 * count;
            string text = "";
            for (CSetpoint sp = first; sp != null && text.Length < 2 * count; sp = sp.Next)
            {
                // Each register gives two characters, high byte first; a value of 0x4142 gives AB.
                text += new string(new[] { (char)((sp.Value >> 8) & 0xFF), (char)(sp.Value & 0xFF) });
            }
            // Trailing spaces and NULs used as padding are not shown.
            box.Text = text.TrimEnd(' ', '\0');
            box.TextChanged += delegate
            {
                // Padding fills every register: with a count of 2 and a space pad, ABC becomes ABC
                // plus a space, stored as 0x4142 and 0x4320.
                string value = box.Text.PadRight(2 * count, pad);
                CSetpoint sp = first;
                for (int i = 0; i < count && sp != null; i++, sp = sp.Next)
                {
                    sp.Value = (value[2 * i] & 0xFF) << 8 | (value[2 * i + 1] & 0xFF);
                }
            };
            Controls.Add(box);
            return box;
        }
    }
}
