/*
 * Chooses the 64S editor form from the loaded firmware and a setpoint flag. Also holds sub-block
 * writers that each start a captioned sub-block in the comparison document doc and add one
 * element's rows, keyed by setpoint id. Several writers wrap their calls in try/catch and report a
 * failure in a message box naming the function and id, so the rest of the document still gets
 * built.
 */
using BasicControls;
using DeviceDataSet;
using Setpoint;
using Main;
using System;
using System.Windows.Forms;

namespace M3425AE
{
    partial class FormMainFileCompare : Form
    {
        #region OpenF64S
        private static Form OpenF64S()
        {
            // The SYSTEM/FIRMWARE string loses its dots and is parsed, and % 1000000 keeps its
            // last six digits. For example, "08.03.00" becomes 80300, which meets the 80300
            // threshold and picks a New form; "08.02.05" gives 80205 and picks an older form.
            int firmware = int.Parse(CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"].Replace(".", "")) % 1000000;
            // An F64SREAL value of 0 selects the non-Real pair of forms, and any other value
            // selects the Real pair; firmware then picks within the pair.
            if (CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"].Value == 0)
            {
                if (firmware >= 80300)
                    return new FormF64SNew();
                return new FormF64S();
            }
            if (firmware >= 80300)
                return new FormF64SRealNew();
            return new FormF64SReal();
        }

        /// <summary>
        /// The auto-restore row reads one bit, chosen by mask, from the shared AUTORESTORE.27PART
        /// setpoint instead of a per-element one. The 59 and 81 writers do the same with their own
        /// AUTORESTORE setpoints.
        /// </summary>
        private void PrintF27Sub(string caption, string id, int mask)
        {
            doc.BeginSubBlock(caption);
            doc.ShowEnableIO(id);
            doc.ShowDifference("Pickup:", id + ".PU");
            doc.ShowDifference("Definite Time:", id + ".DEFTM");
            doc.ShowEnableOther("Auto Restore:", "AUTORESTORE.27PART", mask);
        }

        /// <summary>
        /// Pickup goes through ShowDifference32 instead of ShowDifference; the delay row is the
        /// same as in the other writers.
        /// </summary>
        private void PrintF32Sub(string caption, string id)
        {
            doc.BeginSubBlock(caption);
            doc.ShowEnableIO(id);
            doc.ShowDifference32("Pickup:", id + ".PU");
            doc.ShowDifference("Definite Time:", id + ".DEFTM");
        }

        private void PrintF51Sub(string caption, string id)
        {
            try
            {
                doc.BeginSubBlock(caption);
                doc.ShowEnableIO(id);
                doc.ShowInvserseTimeCurve(id);
                // The voltage control/restraint rows are added only when the release number is 7
                // or higher. Any exception in the sub-block is reported by the message box and not
                // passed to the caller.
                if (ContextStaticVaris.Release_NumberAsInt >= 7)
                {
                    doc.ShowSelection("Voltage Control/Restraint:", id + ".51VC.ENABLE", new string[] { "Disable", "Voltage Control", "Voltage Restraint" });
                    doc.ShowDifference("Voltage Control/Restraint:", id + ".51VC.PU");
                }
            }
            catch
            {
                MessageBox.Show("Error in Function -  51  " + id);
            }
        }

        private void PrintF59Sub(string caption, string id, int mask)
        {
            doc.BeginSubBlock(caption);
            doc.ShowEnableIO(id);
            doc.ShowDifference("Pickup:", id + ".PU");
            doc.ShowDifference("Definite Time:", id + ".DEFTM");
            doc.ShowEnableOther("Auto Restore:", "AUTORESTORE.59PART", mask);
        }

        private void PrintF67PSub(string caption, string id)
        {
            try
            {
                doc.BeginSubBlock(caption);
                doc.ShowEnableIO(id);
                // The inverse-time curve rows are written only from release 7 on.
                if (ContextStaticVaris.Release_NumberAsInt >= 7)
                    doc.ShowInvserseTimeCurve(id);
            }
            catch
            {
                MessageBox.Show("Error in Function -  67P   " + id);
            }
        }

        private void PrintF67Sub(string caption, string id)
        {
            try
            {
                doc.BeginSubBlock(caption);
                doc.ShowEnableIO(id);
                doc.ShowSelection("Operating Voltage:", id + ".OPERVOLTSIDE", new string[] { "Vy", "Vz" });
            }
            catch
            {
                MessageBox.Show("Error in Function -  67   " + id);
            }
        }

        private void PrintF81Sub(string caption, string id, int mask)
        {
            try
            {
                doc.BeginSubBlock(caption);
                doc.ShowEnableIO(id);
                doc.ShowDifference("Pickup:", id + ".PU");
                doc.ShowDifference("Definite Time:", id + ".DEFTM");
                doc.ShowDifference("Hysteresis:", id + ".HYST");
                doc.ShowDifference("Undervoltage Block Min Voltage:", id + ".MINVOL");
                doc.ShowDifference("Minimum Load:", id + ".MINLOAD");
                doc.ShowEnableOther("Auto Restore:", "AUTORESTORE.81PART", mask);
                doc.ShowSelection("Operating Voltage:", id + ".OPERVOLTSIDE", new string[] { "Vy", "Vz" });
            }
            catch
            {
                MessageBox.Show("Error in Function -  81  " + id);
            }
        }

        private void PrintF81RSub(string caption, string id)
        {
            try
            {
                doc.BeginSubBlock(caption);
                doc.ShowEnableIO(id);
                doc.ShowDifference("Pickup:", id + ".PU");
                doc.ShowDifference("Definite Time:", id + ".DEFTM");
                doc.ShowDifference("Maximum Frequency:", id + ".MAXFREQ");
                doc.ShowDifference("Minimum Current:", id + ".MINCURRENT");
                doc.ShowDifference("Minimum Voltage:", id + ".MINVOLTAGE");
                doc.ShowDifference("Pickup Cycle Number:", id + ".PUCYCLENUM");
                doc.ShowSelection("Operating Voltage:", id + ".OPERVOLTSIDE", new string[] { "Vy", "Vz" });
            }
            catch
            {
                MessageBox.Show("Error in Function -  81  " + id);
            }
        }

        /// <summary>
        /// The profile switch selection offers None plus Profile 1 to Profile 8, nine labels in
        /// all.
        /// </summary>
        private void PrintIPSSub(string caption, string id)
        {
            doc.BeginSubBlock(caption);
            doc.ShowEnableIO(id);
            doc.ShowDifference("Time Delay:", id + ".DELAY");
            doc.ShowSelection("Profile Switch", id + ".PROFSWITCH", new string[] { "None", "Profile 1", "Profile 2", "Profile 3", "Profile 4", "Profile 5", "Profile 6", "Profile 7", "Profile 8" });
        }
        #endregion
    } // class
} // namespace
