/*
 * Extends the base main form's initialization for a fuse-capable device. After the base setup it
 * marks the INIT F64SREAL setpoint readable when present, and folds extra setpoint groups into
 * existing groups: 59N and 25 only for one firmware tag, 64S always. It then adds TARGETLED to the
 * download, upload and save lists, relabels the I/O map menu items, and may show a phase-angle
 * dialog once. Dispose releases the component container before the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;
using BasicControls;

namespace M3425AE
{
    public partial class FormMainF64Fuse : FormMain
    {
        #region IContainer

        private System.ComponentModel.IContainer components = null;

        #endregion

        public FormMainF64Fuse()
        {
        }

        #region Initialize and Dispose

        protected override void Initialize()
        {
            // Base initialization runs first, so the setpoint sets read below are expected to be
            // loaded by then.
            base.Initialize();

            // The lookup can yield null, so the flag is set only when the setpoint exists.
            CSetpoint setpoint = CDataSet.DataSet.SetpointsSet["INIT"]["F64SREAL"];

            if (setpoint != null)
            {
                setpoint.CanRead = true;
            }
            // Only this exact firmware context tag merges the 59N and 25 supplementary groups;
            // other firmware keeps those groups unchanged.
            if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "150.F64FUSE")
            {
                CSetpoints setpoints = CDataSet.DataSet.SetpointsSet["59N"];
                foreach (CSetpoint sp in CDataSet.DataSet.SetpointsSet["59N_NZSBLOCK"])
                {
                    setpoints.Add(sp.ID, sp);
                }

                CSetpoints setpoints25 = CDataSet.DataSet.SetpointsSet["25"];
                foreach (CSetpoint sp in CDataSet.DataSet.SetpointsSet["25_PHASEANGLE"])
                {
                    setpoints25.Add(sp.ID, sp);
                }
            }

            //add targetled button
            CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["DOWNLOAD"] += ",TARGETLED";
            CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["UPLOAD"] += ",TARGETLED";
            CDataSet.DataSet.SetpointsSet.Settings["SETPOINTS"]["SAVE"] += ",TARGETLED";

            MenuItem_IOMap.Text = "Display-Set I/O/Target Map";
            toolStripMenu_PrintIOMap.Text = "I/O/Target Map";
            iOMapToolStripMenuItem.Text = "I/O/Target Map";

            if (FormMessageBoxCustom.Open25Function)
            {
                FormF25PhaseAngle formF25PhaseAngle = new FormF25PhaseAngle(FormMessageBoxCustom.Open25Function);
                formF25PhaseAngle.ShowDialog();
                // Clearing the flag after the modal dialog closes stops a later Initialize from
                // showing it again.
                FormMessageBoxCustom.Open25Function = false;
            }

            CSetpoints setpoints64 = CDataSet.DataSet.SetpointsSet["64S"];
            // Unlike the merges above, 64S_FUSE is merged into 64S for every firmware version.
            foreach (CSetpoint sp in CDataSet.DataSet.SetpointsSet["64S_FUSE"])
            {
                setpoints64.Add(sp.ID, sp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
