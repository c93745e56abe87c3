/*
 * Supplies the stylesheet for the printed map, the sub-function list that fixes the map's row
 * order, and the painting of the output and input column numbers over the grid.
 */
using DeviceDataSet;
using Utility;
using Setpoint;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace M3425AE
{
    public partial class FormIOMap : Form
    {
        /// <summary>
        /// CSS passed to BeginHtml for the printed I/O map table.
        /// </summary>
        private string m_strStyle = 
                  "<STYLE>\r\n"
                 + "        .DB {\r\n"
                 + "\t        HEIGHT: 20px; BORDER-RIGHT: black 2px solid; BORDER-TOP: black 2px solid; BORDER-LEFT: black 2px solid; BORDER-BOTTOM: black 2px solid; ms_positioning: FlowLayout\r\n"
                 + "        }\r\n"
                 + "\t\tT1 { FONT-SIZE: 8pt; HEIGHT: 20px; BORDER-top: black 2px groove}\r\n" 
                 + "\t    H1 { FONT-SIZE: 14pt;TEXT-ALIGN: center }\r\n"
                 + "\t    H2 { FONT-SIZE: 13pt;TEXT-ALIGN: left }\r\n"
                 + "        BODY {\r\n"
                 + "\t        FONT-SIZE: 8pt; COLOR: black; FONT-FAMILY: 'Times New Roman'\r\n"
                 + "        }\r\n"
                 + "        TH {\r\n"
                 + "\t        FONT-SIZE: 7pt; WIDTH: 6%; BORDER-left: lightgrey 1px groove; BORDER-right: lightgrey 1px groove; BORDER-bottom: lightgrey 1px groove\r\n"
                 + "        }\r\n"
                 + "\t\tTD { FONT-SIZE: 7pt; WIDTH: 2.3%; TEXT-ALIGN: center; BORDER-right: lightgrey 1px groove; BORDER-bottom: lightgrey 1px groove}\r\n"
                 + "        </STYLE>";

        //
        // IO Map

        /// <summary>
        /// Create SubFunctions
        /// </summary>
        /// <returns></returns>
        public static CFunctions CreateSubFunctions()
        {
            // Without the 64S_FUSE config, the device's own sub-function list is returned
            // unchanged.
            CFunctions subFunctions = CDataSet.DataSet.Device.Functions.SubFunctions;
            if (CDataSet.DataSet.Config["64S_FUSE"] == null)
                return subFunctions;

            CFunctions newSubFunctions = new CFunctions();
            for (int i = 0; i < subFunctions.Count; i++)
            {
                string name = subFunctions.GetKey(i);
                newSubFunctions.Add(name, subFunctions[i]);
                if (name == "64S")
                {
                    // A "64S FF" entry is inserted right after "64S", named and described "64S FF"
                    // with group "64S", and is also added to the 64S function's own list so its
                    // labels and rows are counted there.
                    string[] data = "64S FF,64S,64S FF".Split(new char[] { ',' });

                    CFunction F64SFF = newSubFunctions.Add(data[0], new CFunction());
                    F64SFF.Name = data[0];
                    F64SFF.GroupName = data[1];
                    F64SFF.Description = data[2];
                    F64SFF.BitField = 0x4C;

                    F64SFF.Parent = CDataSet.DataSet.Device.Functions[F64SFF.GroupName];
                    F64SFF.Parent.Functions.Add(F64SFF.Name, F64SFF);
                }
            }
            return newSubFunctions;
        }

        private void label_Outputs_Paint(object sender, PaintEventArgs e)
        {
            float iPos = 18;

            // Columns past the available count are drawn light grey; all OutputsCount numbers are
            // still drawn.
            int n = CIOExt.EnableExtendedIO ? CIOAssign.OutputsCount : CIOExt.RegularOutputsCount;

            // Columns are 18 pixels apart; one-digit numbers move 3 pixels right, so "9" sits at
            // 147 and "10" at 162.
            for (int i = 0; i < CIOAssign.OutputsCount; i++)
            {
                e.Graphics.DrawString((i + 1).ToString(), SystemFonts.DefaultFont,
                            (i < n ? Brushes.Green : Brushes.LightGray),
                            new PointF(((i >= 9) ? 0 : 3) + i * 18, iPos));
            }
        }

        private void label_Inputs_Paint(object sender, PaintEventArgs e)
        {
            float iPos = 18;

            int n = CIOExt.EnableExtendedIO ? CIOAssign.InputsCount : CIOExt.RegularInputsCount;

            // Column 0 is labelled "FL"; the rest are numbered from 1, and two-digit numbers from
            // 10 on lose the 3-pixel offset.
            e.Graphics.DrawString("FL", SystemFonts.DefaultFont, Brushes.Green,
                             new PointF(2, iPos));

            for (int i = 1; i < CIOAssign.InputsCount; i++)
            {
                e.Graphics.DrawString(i.ToString(), SystemFonts.DefaultFont,
                            (i < n ? Brushes.Green : Brushes.LightGray),
                            new PointF(((i >= 10) ? 0 : 3) + i * 18, iPos));
            }
        }

    }
}
