/*
 * Lets the user edit the oscillograph recorder settings held in the "OSCSETUP" setpoint group, and
 * offers static trigger and clear commands for the recorder. On initialize the group is loaded,
 * and its PART, IN, OUT and DL entries are bound to the partition combo, the input and output
 * pickers and the delay edit. The combo handler writes its selection back into PART, and the Save
 * button stores the group. OSCTrigger and OSCClear write 1 or 2 to the SET register of the
 * "OSCDownload" group. They hold the communicator's Lock only around that write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Communication;
using DeviceDataSet;
using Utility;
using M3430.Properties;

namespace M3430
{
	/// <summary>
	/// Edits the recorder setup: the partition count, post-trigger delay, and trigger inputs and
	/// outputs.
	/// </summary>
	public class FormOscSetup : FormSetpointsBase
	{
        #region Variables

        /// <summary>
        /// Cached PART setpoint, so the combo handler can write the selection back without another
        /// group lookup.
        /// </summary>
        private Setpoint.CSetpoint  m_SetpointPartition;

		private System.ComponentModel.IContainer components;
        private Inputs inputs1;
        private Outputs outputs1;
        private System.Windows.Forms.GroupBox groupBox1;
        private BasicControls.EditControl edit_Delay;
        private System.Windows.Forms.ComboBox combo_Partitions;
        private System.Windows.Forms.Label label1;

		#endregion
		
		#region Constructors

        public FormOscSetup()
        {
            InitializeComponent();
        }


        #endregion	
	
		#region Overrided

        /// <summary>
        /// If loading or binding fails, the form closes instead of showing unbound controls.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {          
                // Fills m_Setpoints, which BindingSetpoint reads by key; an exception from either
                // call lands in the catch below.
                this.LoadSetpoints("OSCSETUP");
                    
                // The id argument is not used by this override.
                this.BindingSetpoint(null);
            }
            catch
            {           
                this.Close();
            }

        }
        
        protected override void BindingSetpoint(string id)
        {
            inputs1.UseInitiateWithoutFL(true);

            // This must be assigned before SelectedIndex is set below, because that raises
            // SelectedIndexChanged, which writes to it.
            m_SetpointPartition = m_Setpoints["PART"];

            inputs1.BindingSetpoint(m_Setpoints["IN"], null);
            outputs1.BindingSetpoint(m_Setpoints["OUT"], null);
            edit_Delay.BindingSetpoint(m_Setpoints["DL"]);

            // PART holds 1 to 4, and the combo index is zero-based.
            combo_Partitions.SelectedIndex = m_SetpointPartition.Value - 1;
        }
              
        #endregion	

        #region Events

        private void _Save_Click(object sender, System.EventArgs e)
        {
            // The combo handler only changes the in-memory PART value; SaveSetpoints is called
            // from here.
            this.SaveSetpoints();
        }

        /// <summary>
        /// Static, so it can be called without opening the form. Writing 1 to the SET register
        /// triggers; OSCClear writes 2 to the same register.
        /// </summary>
        public static void OSCTrigger()
        {
            // If DataFlow is some other type, the cast gives null and the method returns before
            // any prompt.
            CCommDataFlow communicator = CDataSet.DataSet.DataFlow as CCommDataFlow;

            try
            {
                if (communicator == null) return;

                if (CMessages.ShowQuestionYesNo("Do you really want to trigger the oscillograph?  ", "Oscillograph") != DialogResult.Yes)
                    return;

                // The lock is taken only after the user confirms, so it is not held while the
                // question dialog is open.
                communicator.Lock = true;

                // A false result from WriteData leads to the error message instead of the success
                // message.
                if (communicator.Protocol.WriteData(CDataSet.DataSet.SetpointsSet["OSCDownload"]["SET"].Register, 1))
                {
                    // The lock is released before the message box so the data flow is not held
                    // while the user reads.
                    communicator.Lock = false;                                      
                    
                    CMessages.ShowInformationMessage("   Oscillograph was triggered successfully.    ", "Oscillograph");
                }
                else
                { 
                    communicator.Lock = false;                    
                    CMessages.ShowErrorMessage(" Failed to trigger the oscillograph.     ");
                }

                communicator.Lock = false;
                
            }
            catch
            {
                // Any exception is swallowed after the lock is released, and no message is shown.
                communicator.Lock = false;
            }
        }
        public static void OSCClear()
        {
            CCommDataFlow communicator = CDataSet.DataSet.DataFlow as CCommDataFlow;

            try
            {
                if (communicator == null) return;

                // This read goes through LoadData and does not take the Lock.
                Setpoint.CSetpoint statusStored = CDataSet.DataSet.SetpointsSet["METER"]["STATUS"];
                // A negative value means the status could not be read.
                int status = communicator.LoadData(statusStored.Register);
                if (status < 0)
                {
                    CMessages.ShowLoadSetpointsErrorMessage();
                    return;
                }
                // When bit 0x0004 is clear, no records are reported, so the user is not asked to
                // confirm a clear.
                if((status&0x0004) == 0 )
                {
                    CMessages.ShowInformationMessage("No oscillograph record available.    ", "Oscillograph");
                    return;
                }

                // Example: status 0x0006 has bit 0x0004 set, so control reaches this question;
                // status 0x0003 would have returned at the "No oscillograph record" message.
                if (CMessages.ShowQuestionYesNo("Do you really want to clear all oscillograph records?  ", "Oscillograph") != DialogResult.Yes)
                    return;
                
                communicator.Lock = true;

                // This is the same register OSCTrigger writes, with 2 instead of 1.
                if (communicator.Protocol.WriteData(CDataSet.DataSet.SetpointsSet["OSCDownload"]["SET"].Register, 2))
                {
                    communicator.Lock = false;
                 
                    CMessages.ShowInformationMessage("  Oscillograph records were cleared successfully.    ", "Oscillograph");
                }                    
                else
                {
                    communicator.Lock = false;                   
                    CMessages.ShowErrorMessage("  Failed to clear oscillograph records.    ");
                }                    
            }
            catch
            {
                // As in OSCTrigger, the lock is released and the exception is dropped silently.
                communicator.Lock = false;
            }
        }
        private void combo_Partitions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Inverse of the mapping in BindingSetpoint: index 0 stores 1, and index 3 stores 4.
            m_SetpointPartition.Value = combo_Partitions.SelectedIndex + 1;
        }

        #endregion
      
        #region Dispose and Implmentation

        protected override void Dispose(bool disposing)
		{
			// components is only disposed on an explicit Dispose, not from the finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code

		/// <summary>
		/// save and cancel are inherited from the base form; only their positions and the Save
		/// click handler are set here. The combo is a DropDownList with four fixed items, so its
		/// index stays within 0 to 3 and matches PART's 1 to 4. The delay edit is capped at 95 with
		/// a % unit.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edit_Delay = new BasicControls.EditControl();
            this.combo_Partitions = new System.Windows.Forms.ComboBox();
            this.outputs1 = new M3430.Outputs();
            this.inputs1 = new M3430.Inputs();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(211, 202);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(301, 202);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.edit_Delay);
            this.groupBox1.Controls.Add(this.combo_Partitions);
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(377, 74);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Partitions:";
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Post Trigger Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(10, 46);
            this.edit_Delay.Max = 95;
            this.edit_Delay.MinimumUnitWidth = 42;
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.Size = new System.Drawing.Size(360, 21);
            this.edit_Delay.TabIndex = 1;
            this.edit_Delay.Unit = "%";
            // 
            // combo_Partitions
            // 
            this.combo_Partitions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Partitions.ForeColor = System.Drawing.Color.Blue;
            this.combo_Partitions.FormattingEnabled = true;
            this.combo_Partitions.Items.AddRange(new object[] {
            "  1 Partition: 170Cycles",
            "  2 Partitions: 112Cycles",
            "  3 Partitions: 84Cycles",
            "  4 Partitions: 68Cycles"});
            this.combo_Partitions.Location = new System.Drawing.Point(111, 19);
            this.combo_Partitions.MaxDropDownItems = 16;
            this.combo_Partitions.Name = "combo_Partitions";
            this.combo_Partitions.Size = new System.Drawing.Size(139, 21);
            this.combo_Partitions.TabIndex = 0;
            this.combo_Partitions.SelectedIndexChanged += new System.EventHandler(this.combo_Partitions_SelectedIndexChanged);
            // 
            // outputs1
            // 
            this.outputs1.Caption = "Trigger Outputs";
            this.outputs1.EnableEmptyWarning = false;
            this.outputs1.Location = new System.Drawing.Point(8, 145);
            this.outputs1.Name = "outputs1";
            this.outputs1.Size = new System.Drawing.Size(340, 45);
            this.outputs1.TabIndex = 4;
            // 
            // inputs1
            // 
            this.inputs1.Caption = "Trigger Inputs";
            this.inputs1.CountPerRow = 8;
            this.inputs1.Location = new System.Drawing.Point(8, 90);
            this.inputs1.Name = "inputs1";
            this.inputs1.Size = new System.Drawing.Size(340, 43);
            this.inputs1.TabIndex = 5;
            // 
            // FormOscSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(393, 236);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.outputs1);
            this.Controls.Add(this.inputs1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormOscSetup";
            this.Text = "Setup Oscillograph Recorder";
            this.Controls.SetChildIndex(this.inputs1, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.outputs1, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
		
		#endregion
	}
}
