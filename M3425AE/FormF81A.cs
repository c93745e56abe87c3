/*
 * A settings form for six frequency accumulator units, one per tab, whose tabs all share a single
 * panel of edit controls. On initialize, when a communication data flow is active, it reads twelve
 * accumulator register values into the "81AACC" setpoints, loads the "81A" setpoints and binds
 * unit 1. Switching tabs rebinds the shared controls to the selected unit, using the tab's Tag as
 * the setpoint id prefix. Saving writes the setpoints, then the accumulator values when online,
 * then the reset bit. OnInitialize must run before tab changes or saves, since those handlers use
 * m_Setpoints and m_Reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using BasicControls;
using Setpoint;
using Utility;

namespace M3425AE
{
    /// <summary>
    /// Frequency accumulator settings form
    /// </summary>
    public class FormF81A : FormSetpointsBase
    {
        //Member variables
        private CSetpoint m_HiPickup;
        /// <summary>
        /// A single reset setpoint shared by all units; it is bound to the reset checkbox for every
        /// tab.
        /// </summary>
        private CSetpoint m_Reset;
        /// <summary>
        /// Wraps check_Reset; pages_SelectedIndexChanged moves its BitField to the selected tab
        /// index, so the one checkbox edits a different bit of m_Reset for each unit.
        /// </summary>
        private CCheckAssociation m_ResetAccumulator;
        private CSetpointsSet m_SetpointSet; //from global dataset
        /// <summary>
        /// Null unless the global data flow is a CCommDataFlow; the methods below treat null as
        /// offline and skip accumulator reads and writes.
        /// </summary>
        private CCommDataFlow m_DataFlow;
        private IContainer components = null;
           
 
        protected BasicControls.EditControl edit_Delay;
        protected BasicControls.EditControl edit_PickupHi;
        protected BasicControls.ButtonEnable enable1;
        protected Inputs inputs1;
        protected Outputs outputs1;
        /// <summary>
        /// The tabs hold no controls of their own; each tab's Tag, "1" to "6", is the id given to
        /// BindingSetpoint.
        /// </summary>
        protected TabControl pages; 
        protected TabPage tabPage1;
        protected TabPage tabPage2;
        protected TabPage tabPage3;
        private Panel group;
        protected BasicControls.EditControl edit_PickupLow;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private CheckBox check_Reset;
        protected BasicControls.EditControl edit_AccStatus;

        //构造函数
        public FormF81A()
        {
            InitializeComponent();

            m_SetpointSet = CDataSet.DataSet.SetpointsSet;
        }

      

        /// <summary>
        /// Intialize the form components.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                // In local mode the reset checkbox stays disabled; check_Reset_EnabledChanged
                // turns it off again if anything re-enables it.
                if (CDataSet.DataSet.DataFlow.IsLocalMode)
                {
                    check_Reset.Enabled = false;
                }

                m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
                if (m_DataFlow != null) //means current communication is online
                {
                    int[] values = new int[12];//the accumulator register size is 12;
                    // Twelve values are read starting at the "81ADATA" register and copied in
                    // order into entries 0 to 11 of the "81AACC" set.
                    m_DataFlow.LoadData(m_SetpointSet["Meter"]["81ADATA"].Register, values, 0, 12);
                    for (int i = 0; i < 12; i++)
                    {
                        m_SetpointSet["81AACC"][i].InitValue(values[i]);
                    }
                }
                LoadSetpoints("81A");
                // Only unit 1's high pickup is captured, because BindingSetpoint binds it on the
                // first tab alone.
                m_HiPickup = m_Setpoints["1.HPU"];
                m_Reset = m_Setpoints["RESET"];
                m_Reset.InitValue(0); //initial value must 0, because reset bit just like a switch.

                m_ResetAccumulator = new CCheckAssociation(check_Reset);
                
                // The tab control starts at index 0, so unit 1 is bound first.
                BindingSetpoint("1");

            }
            catch
            {
                // Any failure while loading or binding closes the form.
                Close();
            }
               
        }

        /// <summary>
        /// Binding controls with setpoint
        /// </summary>
        /// <param name="id">current setpoint id</param>
        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, id);//binding IO control and enable button
            // Keys are built from the id prefix, so id "3" selects "3.LPU" and "3.HDL".
            edit_PickupLow.BindingSetpoint(m_Setpoints[id + ".LPU"]);//binding low curve pickup
            CSetpoint setpoint = m_Setpoints[id + ".HDL"];//binding time delay 
            // The delay control receives both the setpoint that follows "HDL" and "HDL" itself.
            edit_Delay.BindingSetpoint(setpoint.Next, setpoint);

            //binding accumulator
            edit_AccStatus.BindingSetpoint(m_SetpointSet["81AACC"][id + ".ACCL"],
                m_SetpointSet["81AACC"][id + ".ACCH"]);
                       
            //binding reset accumulator
            m_ResetAccumulator.BindingSetpoint(m_Reset); //binding the reset bit

            //High frequency is special case, it pickup value always equal nominal frequency.
            if (pages.SelectedIndex != 0)
            {
                // On tabs #2 to #6 the high pickup is cleared and disabled;
                // edit_PickupHi_EnabledChanged keeps it disabled.
                edit_PickupHi.Enabled = false;
                edit_PickupHi.GetTextBox().Text = "";
            }
            else
            {
                edit_PickupHi.BindingSetpoint(m_HiPickup);//binding high curve pickup
            }

        }

        /// <summary>
        /// The event occurs when tab page is changed
        /// </summary>
        private void pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CAutoSize.EnableRedraw(group, false);
                // For example, on tab #4 (index 3) the checkbox edits bit 3 of m_Reset.
                m_ResetAccumulator.BitField = pages.SelectedIndex;//set position of check bit related to past setpoint

                BindingSetpoint((string)pages.TabPages[pages.SelectedIndex].Tag);

                //The function of unit one can not to be disabled.
                if (pages.SelectedIndex > 0)
                {
                    // The enable button depends on the previous unit: on tab #3 (index 2) it is
                    // usable only if "2.E" is enabled.
                    if (CFunction.IsEnabled(m_Setpoints[pages.SelectedIndex.ToString()  + ".E"]))
                    {
                        enable1.Enabled = true;
                    }
                    else
                    {
                        enable1.Enabled = false;
                    }
                }
                else
                {
                    enable1.Enabled = true;
                }

                CAutoSize.EnableRedraw(group, true);
                group.Refresh();
            }
            catch (Exception)
            {
            }
        }


        //Validate the setpoint value and set the setpoint.
        private void _Save_Click(object sender, EventArgs e)
        {
            // The accumulator values and the reset bit are written only when SaveSetpoints returns
            // true.
            if (SaveSetpoints())
            {
                if (m_DataFlow != null) //means current communication is online
                {
                    m_DataFlow.SaveData(m_SetpointSet["81AACC"]);
                }

                // The reset bit is written through whichever data flow is active, local or online.
                CDataSet.DataSet.DataFlow.SaveData(m_Reset); // save reset bit.
            }
        }

        /// <summary>
        /// The high frequency pickup are not allowed be disabled
        /// </summary>
        private void edit_PickupHi_EnabledChanged(object sender, EventArgs e)
        {
            if (pages.SelectedIndex != 0)
            {
                edit_PickupHi.Enabled = false;
            }
        }

        /// <summary>
        /// Pickup value cannot be equal to nominal
        /// </summary>
        private void edit_Pickup_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The value is compared with nominal frequency times 100; for example, a nominal of 60
            // gives 6000.
            if (((EditControl)sender).Value == CDataSet.DataSet.Device.NominalFrequency * 100)
            {
                CMessages.ShowErrorMessage("The pickup setting cannot be nominal frequency. ");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Change pickup control text color to red when value is equal to nominal
        /// </summary>
        private void OnPickupChanged(Control control)
        {
            EditControl editControl = (EditControl)control;
            // This uses the same comparison as edit_Pickup_Validating, but it only colors the text
            // and does not block the edit.
            if (editControl.Value == CDataSet.DataSet.Device.NominalFrequency * 100)
            {
                editControl.GetTextBox().ForeColor = Color.Red;
            }
        }

        /// <summary>
        ///To determine whether the reset accumulator 
        ///check enable status depend on communication model
        /// </summary>
        private void check_Reset_EnabledChanged(object sender, EventArgs e)
        {
            if (CDataSet.DataSet.DataFlow.IsLocalMode)
            {
                check_Reset.Enabled = false;
            }
        }

        /// <summary>
        ///Processing secondary setting.
        /// </summary>
        private void enable1_Click(object sender, EventArgs e)
        {
            //The status of the current unit close its subordinate unit.  
            if (!enable1.Value)
            {
                // Turning a unit off clears the units after it: on tab #2 (index 1), i runs from 2
                // to 5, which clears "3.E" through "6.E".
                for (int i = pages.SelectedIndex + 1; i < 6; i++)
                {
                    // Only the enable bit is cleared; every other bit of each ".E" value is kept.
                    m_Setpoints[(i + 1).ToString() + ".E"].Value &=~(1 << CFunction.SetpointEnableBitField);
                }
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the form components
        /// </summary>
        private void InitializeComponent()
        {
            this.edit_Delay = new BasicControls.EditControl();
            this.edit_PickupHi = new BasicControls.EditControl();
            this.enable1 = new BasicControls.ButtonEnable();
            this.group = new System.Windows.Forms.Panel();
            this.edit_AccStatus = new BasicControls.EditControl();
            this.check_Reset = new System.Windows.Forms.CheckBox();
            this.edit_PickupLow = new BasicControls.EditControl();
            this.outputs1 = new M3425AE.Outputs();
            this.inputs1 = new M3425AE.Inputs();
            this.pages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.group.SuspendLayout();
            this.pages.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(407, 235);
            this.save.Click += new System.EventHandler(this._Save_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(497, 235);
            // 
            // edit_Delay
            // 
            this.edit_Delay.Caption = "Time Delay:";
            this.edit_Delay.Location = new System.Drawing.Point(28, 50);
            this.edit_Delay.MinimumUnitWidth = 120;
            this.edit_Delay.Name = "edit_Delay";
            this.edit_Delay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_Delay.Size = new System.Drawing.Size(453, 21);
            this.edit_Delay.TabIndex = 1;
            this.edit_Delay.Unit = "Cycles";
            // 
            // edit_PickupHi
            // 
            this.edit_PickupHi.Caption = "High Band Pickup:";
            this.edit_PickupHi.Location = new System.Drawing.Point(28, 8);
            this.edit_PickupHi.Name = "edit_PickupHi";
            this.edit_PickupHi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_PickupHi.Size = new System.Drawing.Size(417, 21);
            this.edit_PickupHi.TabIndex = 0;
            this.edit_PickupHi.Unit = "Hz";
            this.edit_PickupHi.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            this.edit_PickupHi.EnabledChanged += new System.EventHandler(this.edit_PickupHi_EnabledChanged);
            this.edit_PickupHi.Validating += new System.ComponentModel.CancelEventHandler(this.edit_Pickup_Validating);
            // 
            // enable1
            // 
            this.enable1.ForeColor = System.Drawing.Color.Navy;
            this.enable1.Group = this.group;
            this.enable1.Location = new System.Drawing.Point(491, 3);
            this.enable1.Name = "enable1";
            this.enable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.enable1.Size = new System.Drawing.Size(70, 26);
            this.enable1.TabIndex = 2;
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.Click += new System.EventHandler(this.enable1_Click);
            // 
            // group
            // 
            this.group.Controls.Add(this.edit_AccStatus);
            this.group.Controls.Add(this.check_Reset);
            this.group.Controls.Add(this.edit_PickupLow);
            this.group.Controls.Add(this.edit_Delay);
            this.group.Controls.Add(this.enable1);
            this.group.Controls.Add(this.edit_PickupHi);
            this.group.Controls.Add(this.outputs1);
            this.group.Controls.Add(this.inputs1);
            this.group.Location = new System.Drawing.Point(11, 34);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(564, 191);
            this.group.TabIndex = 19;
            // 
            // edit_AccStatus
            // 
            this.edit_AccStatus.Caption = "Acc. Status:";
            this.edit_AccStatus.Location = new System.Drawing.Point(64, 71);
            this.edit_AccStatus.MinimumUnitWidth = 120;
            this.edit_AccStatus.Name = "edit_AccStatus";
            this.edit_AccStatus.Size = new System.Drawing.Size(417, 20);
            this.edit_AccStatus.TabIndex = 8;
            this.edit_AccStatus.Unit = "Cycles";
            // 
            // check_Reset
            // 
            this.check_Reset.AutoSize = true;
            this.check_Reset.ForeColor = System.Drawing.Color.Navy;
            this.check_Reset.Location = new System.Drawing.Point(144, 95);
            this.check_Reset.Name = "check_Reset";
            this.check_Reset.Size = new System.Drawing.Size(116, 17);
            this.check_Reset.TabIndex = 7;
            this.check_Reset.Text = "Reset Accumulator";
            this.check_Reset.UseVisualStyleBackColor = true;
            this.check_Reset.EnabledChanged += new System.EventHandler(this.check_Reset_EnabledChanged);
            // 
            // edit_PickupLow
            // 
            this.edit_PickupLow.Caption = "Low Band Pickup:";
            this.edit_PickupLow.Location = new System.Drawing.Point(28, 29);
            this.edit_PickupLow.Name = "edit_PickupLow";
            this.edit_PickupLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_PickupLow.Size = new System.Drawing.Size(417, 21);
            this.edit_PickupLow.TabIndex = 6;
            this.edit_PickupLow.Unit = "Hz";
            this.edit_PickupLow.ControlChanged += new Utility.Event_ControlChanged(this.OnPickupChanged);
            this.edit_PickupLow.Validating += new System.ComponentModel.CancelEventHandler(this.edit_Pickup_Validating);
            // 
            // outputs1
            // 
            this.outputs1.Location = new System.Drawing.Point(3, 111);
            this.outputs1.Name = "outputs1";
            this.outputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outputs1.Size = new System.Drawing.Size(336, 75);
            this.outputs1.TabIndex = 3;
            // 
            // inputs1
            // 
            this.inputs1.Location = new System.Drawing.Point(345, 111);
            this.inputs1.Name = "inputs1";
            this.inputs1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.inputs1.Size = new System.Drawing.Size(216, 75);
            this.inputs1.TabIndex = 4;
            // 
            // pages
            // 
            this.pages.Controls.Add(this.tabPage1);
            this.pages.Controls.Add(this.tabPage2);
            this.pages.Controls.Add(this.tabPage3);
            this.pages.Controls.Add(this.tabPage4);
            this.pages.Controls.Add(this.tabPage5);
            this.pages.Controls.Add(this.tabPage6);
            this.pages.Location = new System.Drawing.Point(6, 6);
            this.pages.Name = "pages";
            this.pages.SelectedIndex = 0;
            this.pages.Size = new System.Drawing.Size(574, 226);
            this.pages.TabIndex = 18;
            this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(566, 200);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = " #1 ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(566, 200);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = " #2 ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(566, 200);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "3";
            this.tabPage3.Text = " #3 ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(566, 200);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "4";
            this.tabPage4.Text = " #4 ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(566, 200);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "5";
            this.tabPage5.Text = " #5 ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(566, 200);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Tag = "6";
            this.tabPage6.Text = " #6 ";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // FormF81A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(587, 263);
            this.Controls.Add(this.group);
            this.Controls.Add(this.pages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormF81A";
            this.Text = "81A: Frequency Accumulator";
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.save, 0);
            this.Controls.SetChildIndex(this.pages, 0);
            this.Controls.SetChildIndex(this.group, 0);
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            this.pages.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
