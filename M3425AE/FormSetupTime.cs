/*
 * Edits the relay clock as six numeric fields bound to the CLOCK setpoints, with a button that
 * copies the computer's local time into them.
 */
using System;
using System.Windows.Forms;
using BasicControls;

namespace M3425AE
{
    /// <summary>
    /// The relay's date and time (CLOCK group); "PC Time" fills in the computer's clock.
    /// </summary>
    public class FormSetupTime : FormToolSetpoints
    {
        private static readonly string[] Ids = { "YEAR", "MONTH", "DAY", "HOUR", "MINUTE", "SECOND" };

        public FormSetupTime() : base("Set Date & Time", "CLOCK")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            EditControl[] edits = new EditControl[Ids.Length];
            for (int i = 0; i < Ids.Length; i++)
            {
                // Turns an ID into its caption, so MINUTE becomes Minute.
                edits[i] = Edit(Ids[i].Substring(0, 1) + Ids[i].Substring(1).ToLower(), m_Setpoints[Ids[i]], "");
            }
            Button now = new Button();
            now.Text = "PC Time";
            now.Bounds = new System.Drawing.Rectangle(197, 12, 84, 24);
            now.Click += delegate
            {
                DateTime t = DateTime.Now;
                // The values follow the order of Ids, so each lands in the matching edit field.
                int[] values = { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                for (int i = 0; i < values.Length; i++)
                {
                    edits[i].Value = values[i];
                }
            };
            Controls.Add(now);
        }
    }
}
