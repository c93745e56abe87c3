/*
 * Shows a read-only, four-column table comparing two calibration files. When the form loads, the
 * user picks each file in turn through an open-file dialog. Only when both load does the handler
 * fill one row per coefficient: first the names in the semicolon list, then numbered "Skew" rows
 * for the rest of the calibration struct. AddCoeff is then given the DATA collection from each
 * file, all inside one BeginUpdate/EndUpdate pair on the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace M3425AE
{
    public partial class FormCalibrationCompare : Form
    {
        private IContainer components;
        private ListView list;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;

        /// <summary>
        /// Row labels for the list, in display order, separated by semicolons.
        /// </summary>
        private String m_CoeffName =
            "Va_G1_Gain;\r\nVb_G1_Gain;\r\nVc_G1_Gain;\r\nVx_G1_Gain;\r\nVx_G8_H3_Gain;\r\nVn_G1_Gain;\r\nVn_G1_H3_Gain;\r\nIa_G16_Gain;\r\nIb_G16_Gain;\r\nIc_G16_Gain;\r\nIg_G16_Gain;\r\nIa_G16_Gain;\r\nIb_G16_Gain;\r\nIc_G16_Gain;\r\nVn_G1_F64S_Gain;\r\nIn_G1_F64S_Gain;\r\nPhase_Ia_G2_Cos;\r\nPhase_Ia_G2_Sin;\r\nPhase_Ib_G2_Cos;\r\nPhase_Ib_G2_Sin;\r\nPhase_Ib_G2_Cos;\r\nPhase_Ib_G2_Sin;\r\nPhase_Ic_G2_Cos;\r\nPhase_Ic_G2_Sin;\r\nPhase_Ic_G2_Cos;\r\nPhase_Ic_G2_Sin;\r\nPhase_Ig_G16_Cos;\r\nPhase_Ig_G16_Sin;\r\nPhase_Va_G1_Cos;\r\nPhase_Va_G1_Sin;\r\nPhase_Vb_G1_Cos;\r\nPhase_Vb_G1_Sin;\r\nPhase_Vc_G1_Cos;\r\nPhase_Vc_G1_Sin;\r\nPhase_Vx_G1_Cos;\r\nPhase_Vx_G1_Sin;\r\nPhase_Vx_G8_H3_Cos;\r\nPhase_Vx_G8_H3_Sin;\r\nPhase_Vn_G1_Cos;\r\nPhase_Vn_G1_Sin;\r\nPhase_Vn_G1_H3_Cos;\r\nPhase_Vn_G1_H3_Sin;\r\nPhase_Ia_G1_Cos;\r\nPhase_Ia_G1_Sin;\r\nPhase_Ib_G1_Cos;\r\nPhase_Ib_G1_Sin;\r\nPhase_Ic_G1_Cos;\r\nPhase_Ic_G1_Sin;\r\nPhase_Ia_G4_Cos;\r\nPhase_Ia_G4_Sin;\r\nPhase_Ib_G4_Cos;\r\nPhase_Ib_G4_Sin;\r\nPhase_Ic_G4_Cos;\r\nPhase_Ic_G4_Sin;\r\nPhase_Ia_G8_Cos;\r\nPhase_Ia_G8_Sin;\r\nPhase_Ib_G8_Cos;\r\nPhase_Ib_G8_Sin;\r\nPhase_Ic_G8_Cos;\r\nPhase_Ic_G8_Sin;\r\nPhase_Ia_G16_Cos;\r\nPhase_Ia_G16_Sin;\r\nPhase_Ib_G16_Cos;\r\nPhase_Ib_G16_Sin;\r\nPhase_Ic_G16_Cos;\r\nPhase_Ic_G16_Sin;\r\nPhase_Ia_G1_Cos;\r\nPhase_Ia_G1_Sin;\r\nPhase_Ib_G1_Cos;\r\nPhase_Ib_G1_Sin;\r\nPhase_Ic_G1_Cos;\r\nPhase_Ic_G1_Sin;\r\nPhase_Ia_G4_Cos;\r\nPhase_Ia_G4_Sin;\r\nPhase_Ib_G4_Cos;\r\nPhase_Ib_G4_Sin;\r\nPhase_Ic_G4_Cos;\r\nPhase_Ic_G4_Sin;\r\nPhase_Ia_G8_Cos;\r\nPhase_Ia_G8_Sin;\r\nPhase_Ib_G8_Cos;\r\nPhase_Ib_G8_Sin;\r\nPhase_Ic_G8_Cos;\r\nPhase_Ic_G8_Sin;\r\nPhase_Ia_G16_Cos;\r\nPhase_Ia_G16_Sin;\r\nPhase_Ib_G16_Cos;\r\nPhase_Ib_G16_Sin;\r\nPhase_Ic_G16_Cos;\r\nPhase_Ic_G16_Sin;\r\nPhase_Ig_G1_Cos;\r\nPhase_Ig_G1_Sin;\r\nPhase_Ig_G2_Cos;\r\nPhase_Ig_G2_Sin;\r\nPhase_Ig_G4_Cos;\r\nPhase_Ig_G4_Sin;\r\nPhase_Ig_G8_Cos;\r\nPhase_Ig_G8_Sin;\r\nF64_Calib_Coeff0;\r\nF64_Calib_Coeff1;\r\nF64_Calib_Coeff2;\r\nF64_Calib_Coeff3;\r\nF64_Calib_Coeff4;\r\nF64_Calib_Coeff5;\r\nF64_Calib_Coeff6;\r\nF64_Calib_Coeff7";

        public FormCalibrationCompare()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The second dialog opens even if the first was cancelled or failed. If either result is
        /// null, nothing is added and the list stays empty.
        /// </summary>
        private void FormCalibrationCompare_Load(Object sender, EventArgs e)
        {
            CCollectionBase cal1 = LoadCalibrationFile("First Calibration File");
            CCollectionBase cal2 = LoadCalibrationFile("Second Calibration File");

            if (cal1 != null && cal2 != null)
            {
                CCollectionBase coll1 = cal1.GetCollection("DATA");
                CCollectionBase coll2 = cal2.GetCollection("DATA");

                list.BeginUpdate();

                String[] names = m_CoeffName.Split(';');

                for (int i = 0; i < names.Length; i++)
                {
                    list.Items.Add(names[i]);
                }

                // sizeof on a user struct needs an unsafe context. Size/2 counts 2-byte slots, so
                // the rows not covered by a name become Skew rows. For example, a 240-byte struct
                // and n names gives 120 - n rows, numbered from "Skew 0". If n reaches or passes
                // the slot count, the loop adds nothing.
                unsafe
                {
                    for (int i = 0; i < sizeof(CalibrationStruct) / 2 - names.Length; i++)
                    {
                        list.Items.Add("Skew " + i.ToString());
                    }
                }

                // AddCoeff is called after every row label exists and before EndUpdate, so the
                // list redraws only once.
                AddCoeff(coll1, coll2);

                list.EndUpdate();
            }
        }

        /// <summary>
        /// Returns null when the dialog is cancelled or the chosen name is empty. It also returns
        /// null after showing an error when LoadObjects reports failure, so callers only need a
        /// null check.
        /// </summary>
        private CCollectionBase LoadCalibrationFile(String title)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = title;
            fileDlg.Filter = "Calibration files (*.clb)|*.clb|All files (*.*)|*.*";
            fileDlg.FilterIndex = 0;
            fileDlg.RestoreDirectory = true;

            // Open File Dialog 
            if (fileDlg.ShowDialog() == DialogResult.OK && fileDlg.FileName.Length > 0)
            {
                CCollectionBase coll = new CCollectionBase();
                // The current device's ID is passed by ref to LoadObjects along with the
                // "CALIBRATION" tag.
                String deviceID = DeviceDataSet.CDataSet.DataSet.Device.DeviceID.ToString();



                // Load the saved calibration file
                if (!DeviceDataSet.CArchive.LoadObjects(fileDlg.FileName, coll, "CALIBRATION", ref deviceID))
                {
                    Utility.CMessages.ShowErrorMessage("  Failed to load calibration data.   ");
                    return null;
                }

                return coll;
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order Name, File 1, File 2, Difference is the order of the subitems on each
        /// row. The Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            list = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            SuspendLayout();
    
            // list
            list.Columns.AddRange(new ColumnHeader[] {
                columnHeader1,
                columnHeader2,
                columnHeader3,
                columnHeader4});
            list.Location = new Point(12, 6);
            list.Name = "list";
            list.Size = new Size(457, 459);
            list.TabIndex = 0;
            list.UseCompatibleStateImageBehavior = false;
            list.View = View.Details;
            
            //
            // columnHeader1
            // 
            columnHeader1.Text = "Name";
            columnHeader1.Width = 151;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "File 1";
            columnHeader2.Width = 83;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "File 2";
            columnHeader3.Width = 88;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Difference";
            columnHeader4.Width = 108;
            // 
            // FormCalibrationCompare
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(481, 477);
            Controls.Add(list);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCalibrationCompare";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Calibration Compare";
            Load += new EventHandler(FormCalibrationCompare_Load);
            ResumeLayout(false);
            
        }
    }
}
