/*
 * Imports setpoint values from a settings file into the device's current setpoints set through a
 * modal dialog. On Load the form takes the current set and calls LoadFile, which asks for a file,
 * checks its ID and runs OnCheckSetpointsSet; it then lists the system group and the file's
 * activated upload functions as checked items. On Import, save_Click copies values from each
 * checked group of the file into the matching group of the current set. The two set fields are
 * shared by these steps, so Load must finish before Import can work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace M3430
{
    public class FormImportSetting : Form
    {
        /// <summary>
        /// A file with this ID is accepted even when its ID differs from the current set's ID.
        /// </summary>
        const string ID_M3430 = "31";
        /// <summary>
        /// Filled by LoadFile from the chosen file, then read by Load and save_Click.
        /// </summary>
        CSetpointsSet m_FileSetpointsSet;
        /// <summary>
        /// The target of the import. save_Click writes file values into its groups.
        /// </summary>
        CSetpointsSet m_SetpointsSet;
        /// <summary>
        /// When true, function 64S is left out of the list, so its values are never imported.
        /// </summary>
        protected bool m_SkipF64S = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        protected System.Windows.Forms.Button save;
        protected System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label label1;

        public FormImportSetting()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// A cancelled, unreadable or incompatible file, or any exception while building the list,
        /// disposes the form from inside Load.
        /// </summary>
        private void FormImportSetting_Load(object sender, System.EventArgs e)
        {
            // This must be set before LoadFile, which compares the file against it.
            m_SetpointsSet = DeviceDataSet.CDataSet.DataSet.SetpointsSet;

            if (!LoadFile())
            {
                Dispose();
                return;
            }

            try
            {
                DeviceDataSet.CFunctions functions = DeviceDataSet.CDataSet.DataSet.Device.Functions;
                // The file's upload entry is a comma-separated list of function names. Any failure
                // here lands in the catch below.
                string[] strFunctions = m_FileSetpointsSet.Settings["SETPOINTS"]["UPLOAD"].Split(',');

                list.BeginUpdate();
                // The system group is always listed first and checked. Its tag is looked up in the
                // file like a function name.
                System.Windows.Forms.ListViewItem item = list.Items.Add( "Setup System" );
                item.Tag = "SYSTEM";
                item.Checked = true;

                for ( int i = 0; i < strFunctions.Length; i++ )
                {
                    // Functions are looked up by the raw names from the split, so an upload entry
                    // of "A,B" yields at most two rows, one each for A and B.
                    DeviceDataSet.CFunction function = functions[strFunctions[i]];

                    // Names the device does not know, or functions not activated, are left off the
                    // list.
                    if ( function != null && function.Activated )
                    {
                        // m_SkipF64S was set by OnCheckSetpointsSet during LoadFile.
                        if  ( m_SkipF64S && function.Name == "64S")
                            continue;

                        // The row text carries the description, but the tag keeps only the name,
                        // because save_Click uses the tag to find the group in the file.
                        item = list.Items.Add( function.Name + ": " + function.Description );
                        item.Tag = function.Name;
                        item.Checked = true;
                    }
                }
                list.EndUpdate();
            }
            catch
            {
                Dispose();
                return;
            }
        }

        protected bool LoadFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Setting files (*.ips)|*.ips|All files (*.*)|*.*";

            if ( dlg.ShowDialog() == DialogResult.OK )
            {
                // A new set is made for each load, so a failed load never mixes with an earlier
                // file.
                m_FileSetpointsSet = new CSetpointsSet();
                // Lets pending window messages run after the file dialog closes, before the load.
                Application.DoEvents();
                if (DeviceDataSet.CArchive.LoadSetpointsSet(m_FileSetpointsSet, dlg.FileName))
                {
                    // A file is rejected only when its ID differs from the current set and is also
                    // not ID_M3430.
                    if ( m_SetpointsSet.ID != m_FileSetpointsSet.ID && m_FileSetpointsSet.ID != ID_M3430 )
                    {
                        Utility.CMessages.ShowErrorMessage( "  The file is not a compatible " + DeviceDataSet.CDataSet.DataSet.Device.DeviceName + " setting file. " );
                        return false;
                    }

                    // A failed comparison returns false without showing a message here.
                    if ( !OnCheckSetpointsSet( m_FileSetpointsSet ) )
                        return false;
                }
                else
                {
                    Utility.CMessages.ShowErrorMessage( " Not a supported setting file.   " );
                    return false;
                }
            }
            else
                return false;

            return true;
        }

        protected bool OnCheckSetpointsSet( CSetpointsSet tempSet )
        {
            // The comparison result decides acceptance. The F64SREAL check below still runs when
            // it fails.
            bool ok = CCommonFunctions.CompareSetpointsSet( m_SetpointsSet, tempSet );

            // Only compared when both sets have the entry. Otherwise m_SkipF64S keeps its last
            // value.
            if ( m_SetpointsSet["INIT"]["F64SREAL"] != null && tempSet["INIT"]["F64SREAL"] != null )
            {
                // A differing F64SREAL value sets the flag to true and hides 64S. Equal values set
                // it back to false.
                m_SkipF64S = (tempSet["INIT"]["F64SREAL"].Value != m_SetpointsSet["INIT"]["F64SREAL"].Value);
            }
            return ok;
        }
      
        private void save_Click(object sender, System.EventArgs e)
        {
            CSetpoint setpointFromFile;
            int nCounter = 0;

            foreach ( System.Windows.Forms.ListViewItem item in list.Items )
            {
                if ( item.Checked )
                {
                    // The file group is found by the row's tag, and the current group is then
                    // found by that file group's ID.
                    CSetpoints setpointsFromFile = m_FileSetpointsSet[(string)item.Tag];
                    // A group missing from the current set is skipped and not counted.
                    CSetpoints setpoints = m_SetpointsSet[setpointsFromFile.ID];

                    if ( setpoints != null )
                    {
                        nCounter ++;
                        // Marked changed even if none of its setpoints is found in the file.
                        setpoints.IsSetpointChanged = true;

                        foreach( CSetpoint setpoint in setpoints )
                        {
                            setpointFromFile = setpointsFromFile[setpoint.ID];

                            // Setpoints absent from the file keep their current values.
                            if ( setpointFromFile != null )
                            {
                                // The file value is stored first and then validated on the current
                                // setpoint.
                                setpoint.InitValue( setpointFromFile.Value );
                                setpoint.ValidateValue();
                            }
                        }
                    }
                }
            }
            // Counts groups, so importing three reports "3 functions were".
            if ( nCounter > 0 )
                Utility.CMessages.ShowInformationMessage( ( nCounter == 1 ? "One function was" : nCounter.ToString() + " functions were" ) + " imported from the file.    ", "Import" );

            // Also set when nothing was imported.
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Designer components are released only on an explicit dispose. The base form is always
        /// disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out the checkbox list, the Import and Cancel buttons, and the label. The Load
        /// handler is attached here, so the file dialog opens when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.list = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.CheckBoxes = true;
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.list.ForeColor = System.Drawing.Color.Navy;
            this.list.FullRowSelect = true;
            this.list.Location = new System.Drawing.Point(10, 28);
            this.list.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(573, 300);
            this.list.TabIndex = 0;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Functions";
            this.columnHeader1.Width = 290;
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(145, 336);
            this.save.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(84, 24);
            this.save.TabIndex = 3;
            this.save.Text = "Import";
            this.save.UseVisualStyleBackColor = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(235, 336);
            this.cancel.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(84, 24);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(48, 0, 48, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Select functions to be imported:";
            // 
            // FormImportSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(594, 368);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.list);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImportSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Settings";
            this.Load += new System.EventHandler(this.FormImportSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
