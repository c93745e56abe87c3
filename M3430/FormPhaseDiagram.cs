/*
 * Shows one phasor diagram window as an MDI child, plotting the device's phasor vectors and
 * listing each one's magnitude and angle. On load it builds a vector graph over the device's
 * phasor collection and adds one reference menu item per phasor. It pairs each phasor with a
 * metering box by walking the Next chain from metering_VX, then registers a "PHASOR" read task and
 * a "PRESET" reset task with the comm data flow. Each comm callback writes raw values into the
 * phasors, re-applies the reference, repaints the graph and refreshes the box text. On close it
 * removes its callback and disables both tasks once no callbacks remain on "PHASOR".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3430
{
    /// <summary>
    /// Summary description for FormPhaseDiagram.
    /// </summary>
    public partial class FormPhaseDiagram : System.Windows.Forms.Form
    {
        /// <summary>
        /// ShowForm reuses this single instance; it is cleared when the form closes or when loading
        /// fails.
        /// </summary>
        static FormPhaseDiagram m_Instance;
        /// <summary>
        /// Static so the zero-direction choice carries over when the form is closed and opened
        /// again during the run.
        /// </summary>
        static int m_ZeroAxisSelection;

        // CommDataFlow related to device comm
        CCommDataFlow			m_DataFlow;

        CVectorsGraph			m_VectorGraph;


        // reference
        CPhasorVector			m_Reference;

        // A collections of Phasor
        CCollection<CPhasorVector>		m_Phasors;

        // 12 metering
        MeteringBox[]			m_Metering;
        /// <summary>
        /// Bounds the loop in OnMeteringValue; the 24-register read task supplies two values for
        /// each of these 12 phasors.
        /// </summary>
        const int				PHASOR_COUNT = 12;

        /// <summary>
        /// Rescales the metering panel's controls; it is created after InitializeComponent because
        /// it needs split.Panel2 to exist.
        /// </summary>
        CAutoSize				m_AutoSize;
        
        public FormPhaseDiagram()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Font = CDeviceContext.SystemFont;

            m_AutoSize = new CAutoSize(split.Panel2);
        }

        /// <summary>
        /// The first call creates and shows the form, and later calls only bring it to the front.
        /// </summary>
        public static void ShowForm(Form parent)
        {
            if (m_Instance == null)
            {
                m_Instance = new FormPhaseDiagram();
                m_Instance.MdiParent = parent;
                m_Instance.Show();
            }
            // Show raises Load, and a failed load nulls m_Instance in its catch, so the instance
            // is checked again here.
            if (m_Instance == null) return;

            m_Instance.BringToFront();

            // Forces the metering panel to rescale right away instead of waiting for the next
            // resize.
            m_Instance.splitContainer1_Panel2_SizeChanged(null, null);
        }

        private void FormPhaseDiagram_Load(object sender, EventArgs e)
        {
            try
            {

                // get setpoint collection and phasor collection
                CSetpoints setpoints = (CSetpoints)CDataSet.DataSet.SetpointsSet["SYSTEM"];
                // With no device, m_Phasors is null, so the first m_Phasors.Count below throws and
                // control goes to the catch at the end.
                m_Phasors = CDataSet.DataSet.Device == null? null: CDataSet.DataSet.Device.PhasorVectors;

                // create vector graph object with phasor collection
                m_VectorGraph = new CVectorsGraph(CDataSet.DataSet.Device == null? null: m_Phasors);
                m_VectorGraph.FixedXYRatio = true;

                m_VectorGraph.Canvas        = _Graph;
                m_VectorGraph.PannelFont    = this.Font;
                m_VectorGraph.CanvasSize    = _Graph.Size;
                m_VectorGraph.VectorPenWidth= 2;

                // Restores the last zero-axis choice; the change handler it raises uses
                // m_VectorGraph, so the graph must be created first.
                combo_ZeroSelect.SelectedIndex = m_ZeroAxisSelection;

                // create metering boxes and tool menus
                MeteringBox metering = metering_VX;

                // The Next chain runs VX, VA, VB, VC, VN, IA, IB, IC, IN, Isa, Isb, Isc, so phasor
                // i is paired with the i-th box; Isc has no Next.
                m_Metering = new MeteringBox[m_Phasors.Count];

                for (int i = 0 ; i < m_Phasors.Count ; i++)
                {
                    CPhasorVector phasor = m_Phasors[i];

                    ToolStripMenuItem item = new ToolStripMenuItem(phasor.Name);

                    item.Padding = new Padding(0);
                    item.ForeColor = phasor.Color;
                    item.CheckOnClick = true;	
                    // All items share one handler, which finds the chosen phasor by the item's
                    // position in the drop-down.
                    item.Click +=new EventHandler(tool_Reference_Click);

                    _tool_Reference.DropDownItems.Add(item);

                    metering.ForeColor = phasor.Color;
                    m_Metering[i]      = metering;
                    
                    metering           = metering.Next;
                }

                // choose Va as reference
                m_Reference                                          = m_Phasors[1];
                ((ToolStripMenuItem)_tool_Reference.DropDownItems[1]).Checked = true;

                // assign communication objects for device-related
                // obtain commflow object
                m_DataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;

                // Without a comm data flow the boxes and graph are never fed, but the form still
                // opens.
                if (m_DataFlow != null)
                {
                    // get phasor register address from setpoint PHASOR
                    CSetpoint spPhasor = ((CSetpoints)CDataSet.DataSet.SetpointsSet["METER"])["PHASOR"];

                    // lock object from deadlock 
                    m_DataFlow.Lock = true;
                    // The finally block clears Lock even if ResetData throws, so the data flow is
                    // not left locked.
                    try
                    {
                        // reset PHASOR's data
                        m_DataFlow.Protocol.ResetData(spPhasor.Next.Register);
                    }
                    finally
                    {
                        m_DataFlow.Lock = false;
                    }

                    // add communication request for phasor   
                    if (!m_DataFlow.CommTask.IsTaskExist("PHASOR"))
                    {
                        // Twenty-four registers give two raw values for each of the 12 phasors, as
                        // OnMeteringValue expects.
                        m_DataFlow.CommTask.AddReadTask("PHASOR", spPhasor.Register, 24, 
                                                        new Delegate_CommunicationTask(OnMeteringValue), 
                                                        CDeviceContext.DeviceContext.MainForm);
                    }
                    else
                    {
                        // hmm, add callback to exising task
                        m_DataFlow.CommTask.AddTaskCallback("PHASOR", new Delegate_CommunicationTask(OnMeteringValue));
                    }

                    // add communication request for metering reset
                    m_DataFlow.CommTask.AddResetTask("PRESET", spPhasor.Next.Register, null, this);
                    
                    // enable phasor 
                    m_DataFlow.CommTask.EnableTask("PHASOR", true);

                    // enable reset task
                    m_DataFlow.CommTask.EnableTask("PRESET", true);

                }

                // update the sytem VT connection
                OnSetpointsChanged(setpoints, null);

                // attach to system event since it may be changed duting run
                setpoints.OnSetpointsChanged += OnSetpointsChanged;
            }
            catch
            {
                // Any failure while loading drops the instance and disposes the form, so the next
                // ShowForm builds a new one.
                m_Instance = null;
                Dispose();
            }
        }

        // callback function for SYSTEM changed
        private bool OnSetpointsChanged(CSetpoints setpoints, string id)
        {
            // update the lable
            int  vtconfiguration = setpoints["VTCONFIG"].Value;
            // A VTCONFIG of 1 gives the per-phase labels VA, VB and VC; any other value gives VAB,
            // VBC and VCA.
            if (vtconfiguration == 1)
            {
                label_Va.Text      = "VA  ";
                label_Vb.Text      = "VB  ";
                label_Vc.Text      = "VC  ";
            }
            else
            {
                label_Va.Text      = "VAB";
                label_Vb.Text      = "VBC";
                label_Vc.Text      = "VCA";
            }

            // relable the menu
            _tool_Reference.DropDownItems[1].Text = label_Va.Text;
            // Menu items 1 to 3 are the phasors paired with the VA, VB and VC boxes, so their text
            // follows the labels.
            _tool_Reference.DropDownItems[2].Text = label_Vb.Text;
            _tool_Reference.DropDownItems[3].Text = label_Vc.Text;

            return true;
        }

        /// <summary>
        /// Unchecks every other item, and the item that matches the sender becomes the reference
        /// phasor.
        /// </summary>
        private void tool_Reference_Click(object sender, EventArgs e)
        {
            try
            {
                // uncheck others
                for (int i = 0 ; i < m_Phasors.Count ; i++)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)_tool_Reference.DropDownItems[i];

                    if (item != (ToolStripMenuItem)sender)
                    {  
                        item.Checked = false;
                    }
                    else
                    {   
                        m_Reference = m_Phasors[i];
                        m_VectorGraph.SetReference(m_Reference.Vector);
                    }
                }

                // Redraws the graph and the box text at once, without waiting for the next comm
                // update; any exception is swallowed.
                m_VectorGraph.UpdateValue();
                _Graph.Invalidate();
                m_VectorGraph.UpdatePhasors();

                UpdateValue();
            }
            catch {}
        }

    
        private void FormPhaseDiagram_FormClosed(object sender, FormClosedEventArgs e)
        {
            CSetpoints setpoints = (CSetpoints)CDataSet.DataSet.SetpointsSet["SYSTEM"];

            // Unsubscribing keeps later setpoint changes from relabelling controls on a closed
            // form.
            setpoints.OnSetpointsChanged -= OnSetpointsChanged;


            // remove requst
            if (m_DataFlow != null)
            {
                // lock object from deadlock 
                m_DataFlow.Lock = true;

                // remove the phasor query 
                m_DataFlow.CommTask.RemoveTaskCallback("PHASOR", new Delegate_CommunicationTask(OnMeteringValue));

                // disable query if all callback removed
                if (!m_DataFlow.CommTask.IsTaskCallbackExist("PHASOR"))
                {
                    // Another subscriber may share the "PHASOR" task, so both tasks are disabled
                    // only after its last callback is removed.
                    m_DataFlow.CommTask.EnableTask("PHASOR", false);
                    m_DataFlow.CommTask.EnableTask("PRESET", false);
                }

                m_DataFlow.Lock = false;
            }

            // Cleared so the next ShowForm creates a fresh form.
            m_Instance = null;
        }

        // Handle phasor update from Communication
        void OnMeteringValue(string id, int []buffer)
        {
            for (int i = 0 ; i < PHASOR_COUNT ; i++)
            {
                // The buffer holds pairs: phasor i reads buffer[2i] and buffer[2i+1]. For example,
                // phasor 3 reads entries 6 and 7, and all 12 phasors use entries 0 to 23.
                m_Phasors[i].SetRawData(buffer[i + i], buffer[i + i + 1]);
            }

            // The reference is applied again after each update because the reference phasor's own
            // vector has just changed.
            m_VectorGraph.SetReference(m_Reference.Vector);

            m_VectorGraph.UpdatePhasors();
            _Graph.Invalidate();

            UpdateValue();
        }

        // Update metering box
        void UpdateValue()
        {
            for (int i = 0 ; i < m_Phasors.Count ; i++)
            {
                // The text is the magnitude in the phasor's format, three spaces, then the angle
                // rounded to whole degrees and the graph's degree character. For example, 120.46
                // at 29.7 with format "F1" gives "120.5   30" followed by that character.
                m_Metering[i].Text = m_Phasors[i].Vector.Magnitude.ToString(m_Phasors[i].FormatString)
                                    + "   "
                                    + m_Phasors[i].Vector.Angle.ToString("F0") + m_VectorGraph.CharOfDegree;
            }
        }

        private void MenuItem_Freeze_Click(object sender, System.EventArgs e)
        {
            if (m_DataFlow == null )
                return;

            // CheckOnClick flips Checked before Click is raised, so a checked button means frozen
            // and both tasks are disabled.
            bool freeze = !MenuItem_Freeze.Checked;

            // lock object from deadlock 
            m_DataFlow.Lock = true;

            m_DataFlow.CommTask.EnableTask("PHASOR", freeze);
            m_DataFlow.CommTask.EnableTask("PRESET", freeze);

            m_DataFlow.Lock = false;
        }

        private void combo_ZeroSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 ("Zero on Top") points zero upward, and index 1 ("Zero on Right") points it
            // to the right.
            m_VectorGraph.ZeroDirectionUp = (combo_ZeroSelect.SelectedIndex == 0);
            m_ZeroAxisSelection = combo_ZeroSelect.SelectedIndex;
            m_VectorGraph.Refresh();
            _Graph.Invalidate();
        }

        /// <summary>
        /// Redraw is turned off and layout suspended while the sizes change, then both are restored
        /// and the panel is refreshed once.
        /// </summary>
        private void splitContainer1_Panel2_SizeChanged(object sender, System.EventArgs e)
        {
            try
            {
                // disable drawing to prevent object flickers
                CAutoSize.EnableRedraw(split.Panel2, false);

                // suepend layout
                split.Panel2.SuspendLayout();

                // calculate the new size
                m_AutoSize.ChangeSize();

                // resume layout
                split.Panel2.ResumeLayout();

                // enable drawing to prevent object flicker
                CAutoSize.EnableRedraw(split.Panel2, true);

                // do the final refresh
                split.Panel2.Refresh();
            }
            catch {}
        }
        
        // when user select one Phasor
        private void meteringBox_Click(object sender, System.EventArgs e)
        {
            // The boxes' TabIndex values run 0 to 11 in phasor order from VX, so subtracting VX's
            // TabIndex gives the phasor index; for example, metering_IB (6) selects phasor 6.
            m_VectorGraph.SelectedIndex = ((MeteringBox)sender).TabIndex - metering_VX.TabIndex;
            m_VectorGraph.Draw();
            _Graph.Invalidate();
        }
        
        // check enabled
        private void EnablePhasor(int index, bool enabled)
        {
            // Sets the phasor's Enable flag; for the box, only the text color changes, to light
            // gray while disabled.
            m_Phasors[index].Enable = enabled;

            // change color only
            m_Metering[index].ForeColor = enabled? m_Phasors[index].Color: Color.LightGray;

        }

        // all voltages
        private void checkBoxVoltage_CheckedChanged(object sender, EventArgs e)
        {
            // Indices 0 to 4 are the voltage phasors paired with the VX, VA, VB, VC and VN boxes.
            bool enabled = ((CheckBox)sender).Checked;
            EnablePhasor(0, enabled);
            EnablePhasor(1, enabled);
            EnablePhasor(2, enabled);
            EnablePhasor(3, enabled);
            EnablePhasor(4, enabled);
            _Graph.Invalidate();
        }


        // all currents
        private void checkBoxCurrent_CheckedChanged(object sender, System.EventArgs e)
        {
            // Indices 5 to 11 are the current phasors paired with the IA through Isc boxes.
            bool enabled = ((CheckBox)sender).Checked;
            EnablePhasor(5, enabled);
            EnablePhasor(6, enabled);
            EnablePhasor(7, enabled);
            EnablePhasor(8, enabled);
            EnablePhasor(9, enabled);
            EnablePhasor(10, enabled);
            EnablePhasor(11, enabled);
            _Graph.Invalidate();
        }
    }
}
