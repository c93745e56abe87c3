using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace BasicControls
{
    /// <summary>
    /// A text box for a scaled integer: the text shows value / Scaled, and leaving the box is
    /// refused while the text is not a number in Min..Max.
    /// </summary>
    public class EditBox : TextBox
    {
        public int Min { get; set; } = 0;
        public int Max { get; set; } = 65535;
        public int Scaled { get; set; } = 1;

        public static string Format(int value, int scale)
        {
            int decimals = 0;
            for (int s = 1; s < scale; s *= 10) decimals++;
            return ((decimal)value / scale).ToString("F" + decimals);
        }

        /// <summary>
        /// Parses the text into a raw value; false when it is no number, has more decimals than
        /// the scale allows, or lies outside Min..Max.
        /// </summary>
        public bool TryGetValue(out int value)
        {
            value = 0;
            decimal number;
            if (!decimal.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)) return false;
            number *= Scaled;
            if (number != decimal.Round(number) || number < Min || number > Max) return false;
            value = (int)number;
            return true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            int value;
            if (TryGetValue(out value))
            {
                Text = Format(value, Scaled);
            }
            else
            {
                e.Cancel = true;
                SelectAll();
            }
            base.OnValidating(e);
        }
    }
}
