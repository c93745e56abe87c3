// RelayStandIn: a stand-in relay for the program's tests and manual tries.
// It is not a device implementation. This file loads the program's setpoint
// database XML into the stand-in's register memory.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace RelayStandIn
{
    /// <summary>
    /// Reads a setpoint database: every SP with a register gives that register its initial value.
    /// SP attributes are read by position: 0 ID, 1 V, 2 REG, 3 MIN, 4 MAX (the rest are not needed).
    /// </summary>
    internal static class CSetpointDatabase
    {
        private const int AttrId = 0;
        private const int AttrValue = 1;
        private const int AttrRegister = 2;
        private const int AttrMin = 3;
        private const int AttrMax = 4;

        /// <summary>
        /// Fills <paramref name="registers"/> and <paramref name="names"/> ("GROUP/ID" to register).
        /// Returns the root ID attribute as an int, or 0 when it has none.
        /// </summary>
        public static int Load(string path, ushort[] registers, Dictionary<string, int> names)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            XmlElement root = document.DocumentElement;

            foreach (XmlNode groupNode in root.ChildNodes)
            {
                if (!(groupNode is XmlElement group) || group.LocalName != "SPs")
                {
                    continue;
                }
                string groupId = Attribute(group, AttrId);
                int previous = -1;
                foreach (XmlNode spNode in group.ChildNodes)
                {
                    if (!(spNode is XmlElement sp) || sp.LocalName != "SP" || sp.Attributes.Count <= 2)
                    {
                        continue;
                    }
                    string regText = Attribute(sp, AttrRegister);
                    int register = regText.Length == 0 ? previous + 1 : ParseInt(regText, -1);
                    if (register < 0 || register > 0xFFFF)
                    {
                        continue;
                    }
                    previous = register;
                    registers[register] = InitialValue(sp);

                    string name = groupId + "/" + Attribute(sp, AttrId);
                    if (!names.ContainsKey(name))
                    {
                        names.Add(name, register);
                    }
                }
            }
            return ParseInt(Attribute(root, AttrId), 0);
        }

        /// <summary>V, or MIN when V is outside [MIN, MAX] (signed compare when MIN is negative).</summary>
        private static ushort InitialValue(XmlElement sp)
        {
            int value = ParseInt(Attribute(sp, AttrValue), 0);
            int min = ParseInt(Attribute(sp, AttrMin), 0);
            int max = ParseInt(Attribute(sp, AttrMax), 65535);
            int compared = min < 0 ? (short)value : value & 0xFFFF;
            if (compared < min || compared > max)
            {
                value = min;
            }
            return (ushort)(value & 0xFFFF);
        }

        private static string Attribute(XmlElement element, int position)
        {
            return position < element.Attributes.Count ? element.Attributes[position].Value.Trim() : "";
        }

        private static int ParseInt(string text, int empty)
        {
            if (text.Length == 0)
            {
                return empty;
            }
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int whole))
            {
                return whole;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double real))
            {
                return (int)Math.Round(real);
            }
            return empty;
        }
    }
}
