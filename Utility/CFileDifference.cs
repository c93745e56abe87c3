using System;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// File compare report: each row shows a value of the current set (the open set, or file1)
    /// and of the file, marked DIFF where the shown values differ. A cursor (SetSetpoint,
    /// NextSetpoint) walks both sets side by side inside the group of the current block.
    /// </summary>
    public class CFileDifference : CAllSetpointsHtmlDoc
    {
        private static readonly string[] m_DisEnable = new string[] { "Disabled", "Enabled" };
        private CSetpointsSet m_SetpointsSet;
        private CSetpointsSet m_FileSetpointsSet;
        private CSetpoints m_Group;
        private CSetpoints m_FileGroup;
        private CSetpoint m_Setpoint;
        private CSetpoint m_FileSetpoint;
        private int m_Differences;

        public CFileDifference(WebBrowser browser, CSetpointsSet file)
            : this(browser, file, CDataSet.DataSet.SetpointsSet)
        {
        }

        public CFileDifference(WebBrowser browser, CSetpointsSet file, CSetpointsSet file1)
            : base(browser)
        {
            m_FileSetpointsSet = file;
            m_SetpointsSet = file1;
        }

        public CCollection<CSetpoints> Setpoints
        {
            get { return m_SetpointsSet; }
        }

        public CCollection<CSetpoints> FileSetpoints
        {
            get { return m_FileSetpointsSet; }
        }

        public CSetpoint Setpoint
        {
            get { return m_Setpoint; }
        }

        public CSetpoint FileSetpoint
        {
            get { return m_FileSetpoint; }
        }

        /// <summary>
        /// Opens a block on the group named id of both sets.
        /// </summary>
        public new void BeginBlock(string id, string caption)
        {
            m_Group = m_SetpointsSet[id];
            m_FileGroup = m_FileSetpointsSet[id];
            base.BeginBlock(id, caption);
        }

        public void BeginSubBlock(string caption, string id)
        {
            BeginSubBlock(caption);
        }

        public void SetSetpoint(string id)
        {
            m_Setpoint = m_Group == null ? null : m_Group[id];
            m_FileSetpoint = m_FileGroup == null ? null : m_FileGroup[id];
        }

        public void NextSetpoint()
        {
            m_Setpoint = m_Setpoint == null ? null : m_Setpoint.Next;
            m_FileSetpoint = m_FileSetpoint == null ? null : m_FileSetpoint.Next;
        }

        public bool IsSetpointEqual()
        {
            return Raw(m_Setpoint) == Raw(m_FileSetpoint);
        }

        public bool IsSetpointEqual(string id)
        {
            SetSetpoint(id);
            return IsSetpointEqual();
        }

        public void PrintValue(string caption, string value, string fileValue)
        {
            PrintRow(null, caption, value, fileValue);
        }

        public void PrintChangedValue(string caption, string text)
        {
            m_Differences++;
            PrintRow("DIFF", caption, text);
        }

        public void PrintLine(string text)
        {
            AppendLine(text);
        }

        public void EndFile()
        {
            AppendLine("<HR>Differences: " + m_Differences);
        }

        /// <summary>
        /// Copies the values of the file's group id over the current set.
        /// </summary>
        public bool CopySetpointsOver(string id)
        {
            CSetpoints target = m_SetpointsSet[id];
            CSetpoints source = m_FileSetpointsSet[id];
            if (target == null || source == null)
            {
                return false;
            }
            foreach (CSetpoint setpoint in source)
            {
                CSetpoint copy = target[setpoint.ID];
                if (copy != null)
                {
                    copy.Value = setpoint.Value;
                }
            }
            return true;
        }

        public void ShowDifference(string caption)
        {
            Show(caption, s => ValueToString(s, false));
        }

        public void ShowDifference(string caption, string id)
        {
            SetSetpoint(id);
            ShowDifference(caption);
        }

        public void ShowDifference(string caption, int value, int fileValue)
        {
            PrintDifference(caption, value.ToString(), fileValue.ToString());
        }

        public void ShowDifference(string caption, CSetpoint setpoint, CSetpoint fileSetpoint, string[] names)
        {
            PrintDifference(caption, Text(setpoint, s => Name(names, s.Value)), Text(fileSetpoint, s => Name(names, s.Value)));
        }

        public void ShowNext(string caption)
        {
            NextSetpoint();
            ShowDifference(caption);
        }

        public void ShowSignedDifference(string caption, string id)
        {
            SetSetpoint(id);
            Show(caption, s => ValueToString(s, true));
        }

        /// <summary>
        /// idLow and idHigh hold one 32-bit value.
        /// </summary>
        public void ShowDifference1(string caption, string idLow, string idHigh)
        {
            ShowWords(caption, idLow, idHigh, (s, high) => ValueToString(Long(high, s.Value), s.Scale));
        }

        public void ShowDifference32(string caption, string id)
        {
            SetSetpoint(id);
            ShowLongValueDifference(caption);
        }

        /// <summary>
        /// The cursor setpoint is the high word of a 32-bit value and the next one its low word.
        /// </summary>
        public void ShowLongValueDifference(string caption)
        {
            Show(caption, s => s.Next == null ? "-" : ValueToString(Long(s.Value, s.Next.Value), s.Scale));
        }

        public void ShowSelection(string caption, string id, string[] names)
        {
            ShowSelection(caption, id, 0, names);
        }

        /// <summary>
        /// The value less offset picks the name.
        /// </summary>
        public void ShowSelection(string caption, string id, int offset, string[] names)
        {
            SetSetpoint(id);
            Show(caption, s => Name(names, s.Value - offset));
        }

        /// <summary>
        /// The selection, then the level stored after it, which belongs to the last choice.
        /// </summary>
        public void ShowSelection1(string caption, string id, string[] names)
        {
            ShowSelection(caption, id, names);
            ShowNext(names[names.Length - 1] + ":");
        }

        /// <summary>
        /// masks[1] set gives names[2], else masks[0] set gives names[0], else names[1].
        /// </summary>
        public void ShowSelect(string caption, string id, string[] names, int[] masks)
        {
            SetSetpoint(id);
            Show(caption, s => names[(s.Value & masks[1]) != 0 ? 2 : (s.Value & masks[0]) != 0 ? 0 : 1]);
        }

        public void ShowDisabledEnabled(string caption, int mask)
        {
            ShowBitOption(caption, mask, m_DisEnable[0], m_DisEnable[1]);
        }

        public void ShowDisabledEnabled(string caption, string id, int mask)
        {
            ShowOption(caption, id, m_DisEnable, mask);
        }

        public void ShowEnableOther(string caption, string id, int mask)
        {
            ShowOption(caption, id, m_DisEnable, mask);
        }

        /// <summary>
        /// names[1] when a bit of mask is set, else names[0].
        /// </summary>
        public void ShowOption(string caption, string id, string[] names, int mask)
        {
            SetSetpoint(id);
            Show(caption, s => names[(s.Value & mask) != 0 ? 1 : 0]);
        }

        public void ShowNZSDisableEnable(string caption, string id, string[] names, int mask)
        {
            ShowOption(caption, id, names, mask);
        }

        public void Show27TNDisableEnable(string caption, string id, string[] names, int bit, bool second)
        {
            ShowOption(caption, id, names, 1 << bit);
        }

        /// <summary>
        /// At the cursor: set when a bit of mask is set, else clear.
        /// </summary>
        public void ShowBitOption(string caption, int mask, string clear, string set)
        {
            Show(caption, s => (s.Value & mask) != 0 ? set : clear);
        }

        public void ShowBitOption1(string caption, int mask, string clear, string set, string dispdevice)
        {
            ShowBitOption(caption, mask, clear, set);
        }

        public void ShowFunctionDisableEnable(CFunction function, string caption, string id, string[] names)
        {
            SetSetpoint(id);
            Show(caption, s => names[CFunction.IsEnabled(s) ? 1 : 0]);
        }

        public void ShowInputs(string caption, string id)
        {
            SetSetpoint(id);
            Show(caption, s => CIOAssign.GetActiveInput(s.Value << 8, ","));
        }

        public void ShowOutputs(string caption, string id)
        {
            SetSetpoint(id);
            Show(caption, s => CIOAssign.GetActiveOutput(s.Value, ","));
        }

        /// <summary>
        /// Inputs of id from bit 8, with the word id + "E" from bit 16 on an extended ("150")
        /// device; "~id" shows the inputs that are not set.
        /// </summary>
        public void ShowInitiateIO(string id, string dispdevice)
        {
            string key = id.TrimStart('~');
            ShowWords("Inputs " + id + ":", key, Extension(key + "E", dispdevice), (s, ext) =>
            {
                int inputs = (s.Value << 8) | (ext << 16);
                return CIOAssign.GetActiveInput(key == id ? inputs : ~inputs, ",");
            });
        }

        /// <summary>
        /// Outputs of id, with the word id + "E" from bit 16 on an extended ("150") device.
        /// </summary>
        public void ShowInputsOutputs1(string id, string dispdevice)
        {
            ShowWords("Outputs " + id + ":", id, Extension(id + "E", dispdevice), (s, ext) => CIOAssign.GetActiveOutput(s.Value | (ext << 16), ","));
        }

        /// <summary>
        /// Output relays and blocking inputs of a sub-function: its ".E" word, with ".O" and ".I"
        /// from bit 16 on an extended ("150") device.
        /// </summary>
        public void ShowInputsOutputs(string id, string dispdevice)
        {
            ShowWords("Output Relays:", id + ".E", Extension(id + ".O", dispdevice), (s, ext) => CIOAssign.GetActiveOutput(s.Value | (ext << 16), ","));
            ShowWords("Blocking Inputs:", id + ".E", Extension(id + ".I", dispdevice), (s, ext) => CIOAssign.GetActiveInput(s.Value | (ext << 16), ","));
        }

        public void ShowEnableIO(string id)
        {
            ShowFunctionDisableEnable(null, "Function Enable:", id + ".E", m_DisEnable);
            ShowInputsOutputs(id, "");
        }

        public void ShowInverseTime(string name, string id)
        {
            BeginSubBlock(name);
            ShowInvserseTimeCurve(id);
        }

        public void ShowInvserseTimeCurve(string id)
        {
            ShowDifference("Pickup:", id + ".PU");
            ShowNext("Curve:");
            ShowNext("Time Dial:");
        }

        /// <summary>
        /// Compares the run of setpoints from id whose ids share its stem (FPICKUP1, FPICKUP2...)
        /// and prints a row only when they differ.
        /// </summary>
        public void SelectFunctions(string caption, string id)
        {
            string stem = id.TrimEnd("0123456789".ToCharArray());
            bool equal = true;
            for (SetSetpoint(id); (m_Setpoint ?? m_FileSetpoint) != null && (m_Setpoint ?? m_FileSetpoint).ID.StartsWith(stem); NextSetpoint())
            {
                equal = equal && IsSetpointEqual();
            }
            if (!equal)
            {
                PrintChangedValue(caption, "Different");
            }
        }

        private static string Extension(string id, string dispdevice)
        {
            return dispdevice.Contains("150") ? id : "";
        }

        /// <summary>
        /// Shows id with the value of the word extId (0 where it is missing) on each side.
        /// </summary>
        private void ShowWords(string caption, string id, string extId, Func<CSetpoint, int, string> text)
        {
            SetSetpoint(extId);
            int ext = m_Setpoint == null ? 0 : m_Setpoint.Value;
            int fileExt = m_FileSetpoint == null ? 0 : m_FileSetpoint.Value;
            SetSetpoint(id);
            PrintDifference(caption, Text(m_Setpoint, s => text(s, ext)), Text(m_FileSetpoint, s => text(s, fileExt)));
        }

        private void Show(string caption, Func<CSetpoint, string> text)
        {
            PrintDifference(caption, Text(m_Setpoint, text), Text(m_FileSetpoint, text));
        }

        private void PrintDifference(string caption, string value, string fileValue)
        {
            bool different = value != fileValue;
            if (different)
            {
                m_Differences++;
            }
            PrintRow(different ? "DIFF" : null, caption, value, fileValue);
        }

        private static string Text(CSetpoint setpoint, Func<CSetpoint, string> text)
        {
            return setpoint == null ? "-" : text(setpoint);
        }

        private static string Name(string[] names, int index)
        {
            return index >= 0 && index < names.Length ? names[index] : index.ToString();
        }

        private static int Raw(CSetpoint setpoint)
        {
            return setpoint == null ? -1 : setpoint.Value;
        }

        private static long Long(int high, int low)
        {
            return ((long)high << 16) | (ushort)low;
        }
    }
}
