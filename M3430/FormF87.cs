using System;
using System.Windows.Forms;
using Setpoint;

namespace M3430
{
    public partial class FormF87 : FormSetpointsBase
    {
        private CSetpoint e1;

        public FormF87()
        {
            InitializeComponent();
            
        }
        #region FormSetpointBase
        protected override void OnInitialize()
        {
            // A load or binding failure goes on to OnLoad, which closes the dialog, so it never opens
            // partly bound.
            LoadSetpoints("87");
            BindingSetpoint(null);
        }
        protected override void BindingSetpoint(string id)
        {
            e1 = BindingIO(enable1, inputs1, outputs1, "1"); 



            // Pickup, slope and delay are read in that stored order through Next; reordering these
            // calls binds fields to the wrong values.
            CSetpoint c = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            c = edit_Slope1.BindingSetpoint(c.Next);
            c = edit_Delay1.BindingSetpoint(c.Next);

        }

        #endregion

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();

        }

       
        
      
    }
}
