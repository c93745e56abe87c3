using System;
using System.Text;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// Setpoint report: one block per function, each with a link "about:blank/ID" whose path
    /// after the first slash is the block id. In ModifyMode the Print methods write into a
    /// buffer that EndModify puts in place of one block.
    /// </summary>
    public class CAllSetpointsHtmlDoc : CHtmlDocumentBase
    {
        private bool m_ModifyMode;
        private string m_BlockId;
        private string m_ModifyId;
        private bool m_InBlock;

        public CAllSetpointsHtmlDoc(WebBrowser browser)
            : base(browser)
        {
            m_Style = "<STYLE>BODY {FONT-SIZE: 9pt; FONT-FAMILY: Arial} H1 {FONT-SIZE: 16pt; TEXT-ALIGN: center} " +
                "H3 {FONT-SIZE: 11pt; MARGIN: 14px 0px 2px 0px} TABLE {FONT-SIZE: 9pt; WIDTH: 100%} " +
                "TD {WIDTH: 33%} .S TD {FONT-WEIGHT: bold; BORDER-BOTTOM: gray 1px solid} .DIS {COLOR: gray} " +
                ".DIFF {COLOR: red; FONT-WEIGHT: bold}</STYLE>";
        }

        public bool ModifyMode
        {
            get { return m_ModifyMode; }
            set
            {
                m_ModifyMode = value;
                m_Output = value ? new StringBuilder() : m_Document;
            }
        }

        /// <summary>
        /// Software, firmware, serial number and user lines of the open setpoint set.
        /// </summary>
        public static void PrintSystemInformation(CHtmlDocumentBase doc)
        {
            CStringCollection system = CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"];
            if (system != null)
            {
                doc.AppendLine("Software Version: " + system["SOFTWARE"] + "<BR>");
                doc.AppendLine("Relay Firmware Version: " + system["FIRMWARE"] + "<BR>");
                doc.AppendLine("Serial Number: " + system["SN"] + "<BR>");
                doc.AppendLine(system["USER1"] + system["USER2"] + "<BR>");
            }
        }

        public void BeginSystemInformation()
        {
            AppendLine("<DIV>");
            PrintSystemInformation(this);
        }

        public void EndSystemInformation()
        {
            AppendLine("</DIV>");
        }

        public void BeginBlock(string id, string caption)
        {
            BeginBlock(id, caption, true);
        }

        public void BeginBlock(string id, string caption, bool enabled)
        {
            if (m_ModifyMode)
            {
                m_Output.Length = 0;
                m_ModifyId = id;
            }
            m_BlockId = id;
            m_InBlock = true;
            AppendLine("<DIV id='" + id + "'" + (enabled ? "" : " class='DIS'") + "><H3><A href='about:blank/" + id + "'>" +
                caption + "</A></H3><TABLE>");
        }

        public void EndBlock()
        {
            AppendLine("</TABLE>" + EndMark(m_BlockId));
            m_InBlock = false;
        }

        public void BeginSubBlock(string caption)
        {
            BeginSubBlock(caption, true);
        }

        public void BeginSubBlock(string caption, bool enabled)
        {
            AppendLine("<TR class='S" + (enabled ? "" : " DIS") + "'><TD colSpan='3'>" + caption + "</TD></TR>");
        }

        public void PrintValue(string caption, string text)
        {
            PrintRow(null, caption, text);
        }

        /// <summary>
        /// Prints the scaled value and returns the setpoint, so that .Next reads the one after it.
        /// </summary>
        public CSetpoint PrintValue(string caption, CSetpoint setpoint, string unit)
        {
            PrintRow(null, caption, ValueToString(setpoint, false) + UnitToString(unit));
            return setpoint;
        }

        public CSetpoint PrintSignedValue(string caption, CSetpoint setpoint, string unit)
        {
            PrintRow(null, caption, ValueToString(setpoint, true) + UnitToString(unit));
            return setpoint;
        }

        /// <summary>
        /// A delay in cycles, with seconds at the device's nominal frequency.
        /// </summary>
        public void PrintDelay(CSetpoint setpoint)
        {
            CDeviceBase device = CDataSet.DataSet.Device;
            string text = ValueToString(setpoint, false) + " Cycles";
            if (device != null && device.NominalFrequency > 0)
            {
                text += " (" + ((double)setpoint.Value / setpoint.Scale / device.NominalFrequency).ToString("0.00") + " s)";
            }
            PrintRow(null, "Time Delay:", text);
        }

        public void PrintInputs(string inputs)
        {
            PrintRow(null, "Blocking Inputs:", inputs);
        }

        public void PrintOutputs(string outputs)
        {
            PrintRow(null, "Output Relays:", outputs);
        }

        /// <summary>
        /// Puts what was printed since the block began in place of the block (in the document
        /// and, when given, in the browser's element).
        /// </summary>
        public void EndModify(HtmlElement element)
        {
            string id = element != null ? element.Id : m_ModifyId;
            string html = m_Output.ToString();
            string document = m_Document.ToString();
            int start = id == null ? -1 : document.IndexOf("<DIV id='" + id + "'");
            int end = start < 0 ? -1 : document.IndexOf(EndMark(id), start);
            if (end >= 0)
            {
                m_Document.Remove(start, end + EndMark(id).Length + Environment.NewLine.Length - start).Insert(start, html);
            }
            if (element != null)
            {
                element.OuterHtml = html;
            }
            m_Output.Length = 0;
            m_ModifyId = null;
        }

        /// <summary>
        /// One table row; outside a block the row gets a table of its own.
        /// </summary>
        protected void PrintRow(string style, string caption, params string[] values)
        {
            Append((m_InBlock ? "" : "<TABLE>") + "<TR" + (style == null ? "" : " class='" + style + "'") + "><TD>" + caption + "</TD>");
            foreach (string value in values)
            {
                Append("<TD>" + value + "</TD>");
            }
            AppendLine("</TR>" + (m_InBlock ? "" : "</TABLE>"));
        }

        /// <summary>
        /// Value / Scale with as many decimals as the scale needs; signed reads the value as a
        /// 16-bit signed number.
        /// </summary>
        protected static string ValueToString(CSetpoint setpoint, bool signed)
        {
            return ValueToString(signed ? (short)setpoint.Value : setpoint.Value, setpoint.Scale);
        }

        protected static string ValueToString(long value, int scale)
        {
            return scale <= 1 ? value.ToString() : ((double)value / scale).ToString("F" + Math.Ceiling(Math.Log10(scale)));
        }

        private static string UnitToString(string unit)
        {
            return unit == null ? "" : (unit.StartsWith(":") ? "" : " ") + unit;
        }

        private static string EndMark(string id)
        {
            return "<!--/" + id + "--></DIV>";
        }
    }
}
