/*
 * Exercises the chart's logic-to-pixel mapping and zoom limits, the phasor graph's rotation onto a
 * reference phasor, and the two HTML report builders. The report tests share one small setpoints
 * database, held as an XML string and loaded fresh by Load. Each report test writes rows through
 * the builder, then checks the text from GetDocumentString. The all-setpoints test also re-emits
 * one block in modify mode. The file-difference test compares two loads of the same database that
 * differ in two values.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;
using Utility;
using Xunit;

namespace Relays.Tests
{
    public class ReportAndChartTests
    {
        /// <summary>
        /// SYSTEM carries NV = 12000 and NI = 500, both with SCA 100, plus ROTATION and OPTION set
        /// to 1. Block "24" holds a single unscaled setpoint, 1.PU.
        /// </summary>
        const string Database =
            "<SETPOINTS ID=\"31\"><SPs ID=\"SYSTEM\">" +
            "<SP ID=\"NV\" V=\"12000\" REG=\"10\" MIN=\"\" MAX=\"\" SCA=\"100\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />" +
            "<SP ID=\"NI\" V=\"500\" REG=\"\" MIN=\"\" MAX=\"\" SCA=\"100\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />" +
            "<SP ID=\"ROTATION\" V=\"1\" REG=\"\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />" +
            "<SP ID=\"OPTION\" V=\"1\" REG=\"\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />" +
            "</SPs><SPs ID=\"24\"><SP ID=\"1.PU\" V=\"110\" REG=\"20\" MIN=\"\" MAX=\"\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />" +
            "</SPs></SETPOINTS>";

        /// <summary>
        /// Returns a new, independent set on every call, so a test can change values in one load
        /// and compare it against another load.
        /// </summary>
        static CSetpointsSet Load()
        {
            CSetpointsSet set = new CSetpointsSet();
            Assert.True(CArchive.LoadSetpointsSetFromString(set, Database));
            return set;
        }

        [Fact]
        public void ChartMapsLogicToPlotAndZoomKeepsTheOrigin()
        {
            using (ChartControl chart = new ChartControl())
            {
                // Only YLogicMin is set for Y, because YAxisFollowXAxis derives YLogicMax from the
                // plot's aspect ratio. The 660-unit X span over 313 pixels, applied to 305 pixels,
                // gives a Y span of about 643.13. That places YLogicMax at -330 + 643.13 =
                // 313.131.
                chart.XLogicMin = chart.YLogicMin = -330;
                chart.XLogicMax = 330;
                chart.YAxisFollowXAxis = true;
                chart.MinLogicLimit = new PointF(-400, -400);
                chart.MaxLogicLimit = new PointF(400, 400);
                chart.Size = new Size(353, 335);
                // The 353x335 control leaves margins of 32 left, 10 top, 8 right and 20 bottom
                // around the plot area.
                Assert.Equal(new Rectangle(32, 10, 313, 305), chart.PlotRectangle);
                Assert.Equal(313.131f, chart.YLogicMax, 3);
                // The logic limits land on the plot edges: X -330 to 32 and 330 to 32 + 313 = 345.
                // Y -330 goes to the bottom edge, 10 + 305 = 315, and YLogicMax goes to the top
                // edge, 10.
                Assert.Equal(new[] { 32, 345, 315, 10 }, new[] { chart.LogicToX(-330), chart.LogicToX(330), chart.LogicToY(-330), chart.LogicToY(chart.YLogicMax) });
                Point origin = new Point(chart.LogicToX(0), chart.LogicToY(0));
                // One zoom step shrinks the X range by 10% while the pixel of logic zero stays
                // put: 330 * 0.9 = 297.
                chart.ZoomIn(0.1f, 20, 20);
                Assert.Equal(297f, chart.XLogicMax, 3);
                Assert.Equal(origin, new Point(chart.LogicToX(0), chart.LogicToY(0)));
                // Because Y follows X, both axes keep the same pixels-per-unit scale after
                // zooming.
                Assert.Equal(chart.LogicToWidth(100), chart.LogicToHeight(100));
                // Sixty more 10% steps would shrink the span far below one unit, but the asserted
                // span stops between 20 and 22.3 units.
                for (int i = 0; i < 60; i++)
                {
                    chart.ZoomIn(0.1f, 20, 20);
                }
                Assert.InRange(chart.YLogicMax - chart.YLogicMin, 20, 22.3f);
                // Zooming out past the starting range is clamped at MinLogicLimit and
                // MaxLogicLimit, so the ranges end at ±400.
                for (int i = 0; i < 60; i++)
                {
                    chart.ZoomOut(0.1f);
                }
                Assert.Equal(new[] { -400f, 400f, -400f }, new[] { chart.XLogicMin, chart.XLogicMax, chart.YLogicMin });
            }
        }

        [Fact]
        public void PhasorGraphTurnsPhasorsRelativeToTheReferenceOnce()
        {
            CCollection<CPhasorVector> phasors = new CCollection<CPhasorVector>();
            for (int i = 0; i < 3; i++)
            {
                // Three phasors of magnitude 50, spaced 120° apart, sit at 10°, -110° and -230°.
                double angle = (10 - 120 * i) * Math.PI / 180;
                phasors.Add(i.ToString(), new CPhasorVector()).Vector = new CComplex((float)(50 * Math.Cos(angle)), (float)(50 * Math.Sin(angle)));
            }
            using (PictureBox canvas = new PictureBox())
            {
                CVectorsGraph graph = new CVectorsGraph(phasors);
                graph.Canvas = canvas;
                graph.CanvasSize = new Size(300, 300);
                // phasors[1], at -110°, is the reference. Relative angles are 10 + 110 = 120, 0,
                // and -230 + 110 = -120. The test calls both UpdateValue and UpdatePhasors, yet
                // expects exactly these values, so the rotation is applied only once.
                graph.SetReference(phasors[1].Vector);
                graph.UpdateValue();
                graph.UpdatePhasors();
                Assert.Equal(new[] { 120.0, 0, -120 }, phasors.Cast<CPhasorVector>().Select(p => Math.Round(p.Vector.Angle, 2)));
                // Rotation changes only the angle; the magnitude stays 50.
                Assert.Equal(50f, phasors[2].Vector.Magnitude, 3);
            }
        }

        [Fact]
        public void AllSetpointsShowScaledValuesAndModifyReplacesOneBlock()
        {
            CSetpointsSet set = Load();
            // The document is built with a null argument.
            CAllSetpointsHtmlDoc doc = new CAllSetpointsHtmlDoc(null);
            doc.BeginHtml("M-3430");
            foreach (string id in new[] { "SYSTEM", "24" })
            {
                doc.BeginBlock(id, id + " block");
                // Prints the first setpoint of each block. For SYSTEM that is NV: 12000 scaled by
                // 100 prints as 120.00 V.
                doc.PrintSignedValue("Value:", set[id][0], "V");
                doc.EndBlock();
            }
            doc.EndHtml();
            string before = doc.GetDocumentString();
            Assert.Contains("<TD>120.00 V</TD>", before);
            // Each block header carries a link whose path ends in the block id. Here the text
            // after the first slash of the path is exactly "24".
            string link = Regex.Match(before, "href='([^']*24)'").Groups[1].Value;
            string path = new Uri(link).AbsolutePath;
            Assert.Equal("24", path.Substring(path.IndexOf('/') + 1));

            // In modify mode, emitting a block again replaces that block in the existing document.
            // It does not append a new one.
            doc.ModifyMode = true;
            // 0xFFFF printed as a signed value is -1, which the scale of 100 turns into -0.01.
            set["SYSTEM"]["NV"].Value = 0xFFFF;
            doc.BeginBlock("SYSTEM", "SYSTEM block");
            doc.PrintSignedValue("Value:", set["SYSTEM"]["NV"], "V");
            doc.EndBlock();
            doc.EndModify(null);
            // The whole document must equal the earlier one with only that number swapped, so
            // block "24" and all markup stay untouched.
            Assert.Equal(before.Replace("120.00", "-0.01"), doc.GetDocumentString());
        }

        [Fact]
        public void FileDifferenceMarksExactlyTheDifferentValues()
        {
            CSetpointsSet file = Load();
            // Both sets come from the same XML. The edit set then changes NI from 500 to 100 and
            // OPTION from 1 to 3.
            CSetpointsSet edit = Load();
            edit["SYSTEM"]["NI"].Value = 100;
            edit["SYSTEM"]["OPTION"].Value = 3;
            // The edit set fills the first value column and the file set the second, as the 1.00 /
            // 5.00 row below shows.
            CFileDifference doc = new CFileDifference(null, file, edit);
            doc.BeginHtml("M-3430");
            doc.BeginBlock("SYSTEM", "Setup System");
            doc.ShowDifference("Nominal Voltage:", "NV");
            // ShowNext takes no id and reports the setpoint that follows NV, which is NI.
            doc.ShowNext("Nominal Current:");
            doc.ShowSelection("Phase Rotation:", "ROTATION", new[] { "ACB", "ABC" });
            // Options are compared by bit. OPTION goes from 1 to 3, so bit 1 is the same in both
            // sets and bit 2 differs. The second call gives no id and reuses OPTION.
            doc.ShowDisabledEnabled("Option 1:", "OPTION", 1);
            doc.ShowDisabledEnabled("Option 2:", 2);
            doc.EndBlock();
            doc.EndFile();
            doc.EndHtml();
            string html = doc.GetDocumentString();
            // Only NI and Option 2 get the DIFF class. NV, ROTATION and Option 1 match in both
            // sets.
            Assert.Equal(new[] { "Nominal Current:", "Option 2:" }, Regex.Matches(html, "<TR class='DIFF'><TD>([^<]*)").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("<TD>Nominal Current:</TD><TD>1.00</TD><TD>5.00</TD>", html);
            Assert.Contains("Differences: 2", html);
            // Copying the SYSTEM block from the file set back over the edit set restores NI to
            // 500.
            Assert.True(doc.CopySetpointsOver("SYSTEM"));
            Assert.Equal(500, edit["SYSTEM"]["NI"].Value);
        }
    }
}
