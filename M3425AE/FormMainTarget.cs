/*
 * Extends the main form for a target variant. After the base initialization, it adjusts setpoint
 * groups in the shared data set and adds the TARGETLED group to the setpoint download, upload and
 * save lists. It then relabels the I/O map menu entries and may open the phase angle dialog.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    public class FormMainTarget : FormMain
    {
        private System.ComponentModel.IContainer components;

        public FormMainTarget()
        {
        }

        protected override void Initialize()
        {
            // Base setup runs first, and the steps below then amend what it set up.
            base.Initialize();
            CSetpoint lSetpoint = CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"];
            // The null check means a missing setpoint is simply skipped.
            if (lSetpoint != null) lSetpoint.CanRead = true;

            // The extra groups are merged only for this firmware context: each setpoint of
            // 59N_NZSBLOCK is added to group 59N under its ID, and each one in 25_PHASEANGLE is
            // added to group 25.
            if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "150.TARGET")
            {
                CSetpoints s = CDataSet.DataSet.SetpointsSet["59N"];
                foreach (CSetpoint lSetpoint1 in CDataSet.DataSet.SetpointsSet["59N_NZSBLOCK"])
                    s.Add(lSetpoint1.ID, lSetpoint1);

                CSetpoints m = CDataSet.DataSet.SetpointsSet["25"];
                foreach (CSetpoint lSetpoint1 in CDataSet.DataSet.SetpointsSet["25_PHASEANGLE"])
                    m.Add(lSetpoint1.ID, lSetpoint1);

            }
            //Add Target LED to existing Setting Download/Upload/Save
            CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"] += ",TARGETLED";
            // Each entry is a comma-separated list, so appending turns a value such as "A,B" into
            // "A,B,TARGETLED".
            CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["UPLOAD"] += ",TARGETLED";
            CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["SAVE"] += ",TARGETLED";

            MenuItem_IOMap.Text = "Display-Set I/O/Target Map";
            toolStripMenu_PrintIOMap.Text = "I/O/Target Map";
            iOMapToolStripMenuItem.Text = "I/O/Target Map";

            // The dialog is modal, so the flag is cleared only after it closes.
            if (FormMessageBoxCustom.Open25Function == true)
            {
                FormF25PhaseAngle F25PhaseAngle = new FormF25PhaseAngle(FormMessageBoxCustom.Open25Function);
                F25PhaseAngle.ShowDialog();
                FormMessageBoxCustom.Open25Function = false;        
            }
        }


        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only when it exists; the
            // base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung -
        /// der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FormMainTarget";
        }

        #endregion
    }
}
