/*
 * Shows and edits the "60FL" setpoints for one element: its enable button, inputs and outputs,
 * time delay and an initiate-input selector. Save writes them back, and a failure while loading or
 * binding closes the form.
 */
using System;
using System.Windows.Forms;

using Communication;
using Setpoint;

namespace M3430
{
    public partial class FormF60FL : FormSetpointsBase
    {
        public FormF60FL()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("60FL");
                BindingSetpoint(null);
            }
            catch
            {
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, "1");

            edit_Delay1.BindingSetpoint(m_Setpoints["1.DL"]);

            // The initiate setting is switched on before this selector is bound to "1.IINITE" and
            // "1.IINIT".
            inputs_Initiate.UseInitiateSetting();
            inputs_Initiate.BindingSetpoint(m_Setpoints["1.IINITE"], m_Setpoints["1.IINIT"]);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            this.SaveSetpoints();
        }
    }
}
