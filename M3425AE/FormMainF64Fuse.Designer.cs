using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using BasicControls;
using Setpoint;
using DeviceDataSet;


namespace M3425AE
{
    public partial class FormMainF64Fuse
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FormMainTarget";
        }
    }
}
