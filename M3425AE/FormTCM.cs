/*
 * Edits the "TC" setpoints in a dialog: OnInitialize loads them and binds the enable button,
 * inputs, outputs and delay field, and the save button writes them back.
 */
using System;
using System.Windows.Forms;

namespace M3425AE
{
    public partial class FormTCM : FormSetpointsBase
    {
        public FormTCM()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("TC");
                BindingSetpoint(null);
            }
            catch
            {
                // Any exception from loading or binding closes the dialog.
                Close();
            }
        }

        protected override void BindingSetpoint(string id)
        {
            BindingIO(enable1, inputs1, outputs1, "1");
            edit_Delay.BindingSetpoint(m_Setpoints["1.DL"]);
        }

        void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }
    }
}
