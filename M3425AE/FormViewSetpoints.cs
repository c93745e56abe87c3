/*
 * Lists the setpoint groups by name. When one is chosen, it loads that group and fills the list
 * with each setpoint's ID, register and unscaled value. Save is hidden, leaving only Close.
 */
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using M3430;
using Setpoint;

namespace M3425AE
{
    /// <summary>
    /// The read-only setpoint list: the chosen group is read from the relay and shown with its
    /// registers and raw values.
    /// </summary>
    public class FormViewSetpoints : FormSetpointsBase
    {
        private ComboBox m_Groups = new ComboBox();
        private ListView m_List = new ListView();

        public FormViewSetpoints()
        {
            Text = "Show Setpoints";
            save.Visible = false;
            cancel.Text = "Close";
            ClientSize = new Size(420, 400);
            m_Groups.DropDownStyle = ComboBoxStyle.DropDownList;
            m_Groups.Bounds = new Rectangle(210, 13, 197, 24);
            m_List.View = View.Details;
            m_List.Bounds = new Rectangle(12, 48, 396, 340);
            m_List.Columns.Add("ID", 160);
            m_List.Columns.Add("Register", 100);
            m_List.Columns.Add("Value", 100);
            Controls.AddRange(new Control[] { m_Groups, m_List });
            // Each selection reloads the group, so the list is rebuilt from the chosen group.
            m_Groups.SelectedIndexChanged += delegate { BindingSetpoint((string)m_Groups.SelectedItem); };
        }

        protected override void OnInitialize()
        {
            CSetpointsSet set = CDataSet.DataSet.SetpointsSet;
            for (int i = 0; i < set.Count; i++)
            {
                // Group names are added in the set's index order.
                m_Groups.Items.Add(set.GetKey(i));
            }
        }

        protected override void BindingSetpoint(string id)
        {
            // Cleared first so the rows of the previous group do not remain.
            m_List.Items.Clear();
            LoadSetpoints(id);
            foreach (CSetpoint setpoint in m_Setpoints)
            {
                m_List.Items.Add(new ListViewItem(new[] { setpoint.ID, setpoint.Register.ToString(), setpoint.Value.ToString() }));
            }
        }
    }
}
