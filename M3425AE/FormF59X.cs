/*
 * Loads the setpoints stored under "59X" and binds them to two element groups, each with an enable
 * button, inputs, outputs and a pickup and delay editor, and writes them back when Save is
 * clicked.
 */
using System;
using System.Windows.Forms;
using BasicControls;
using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
    public partial class FormF59X : FormSetpointsBase
    {
        public FormF59X()
        {
            InitializeComponent();
        }

        #region Override

        /// <summary>
        /// 初始化控制電驛設定檔需求。
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                LoadSetpoints("59X");
                BindingSetpoint(null);
            }
            catch { }
        }

        /// <summary>
        /// 輸出入與數值資料繫結。
        /// </summary>
        protected override void BindingSetpoint(string id)
        {
            // The returned enable setpoints are not kept, because nothing else on this form
            // depends on them.
            BindingIO(enable1, inputs1, outputs1, "1");
            BindingIO(enable2, inputs2, outputs2, "2");
            CSetpoint temp;
            temp = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            // The delay is bound to the setpoint that follows the pickup in the chain, not to one
            // looked up by key.
            temp = edit_Delay1.BindingSetpoint(temp.Next);
            temp = edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
            temp = edit_Delay2.BindingSetpoint(temp.Next);
        }
        #endregion

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }
    }
}
