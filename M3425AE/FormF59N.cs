/*
 * Loads the setpoints stored under "59N" and binds them to three element groups plus an optional
 * 20Hz injection setting, writing them back when Save is clicked. BindingIO ties each group's
 * enable button, inputs and outputs to its setpoint; the pickup and delay editors are bound as a
 * pair. The injection group is hidden when no "20HZINJ" setpoint exists. Otherwise it is enabled
 * only while at least one element has its enable bit set, and this is rechecked on each enable
 * button click.
 */
using System;
using System.Windows.Forms;
using BasicControls;
using Setpoint;
using DeviceDataSet;

namespace M3425AE
{
    public partial class FormF59N : FormSetpointsBase
    {
        #region Member

        /// <summary>
        /// IO物件。
        /// </summary>
        private CSetpoint e1;
        private CSetpoint e2;
        private CSetpoint e3;

        /// <summary>
        /// 控制參數20HZ注入模式。
        /// </summary>
        private CSetpoint inj;
        #endregion

        /// <summary>
        /// 建構式。
        /// </summary>
        public FormF59N()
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
                LoadSetpoints("59N");
                BindingSetpoint(null);
            }
            catch
            {
                // Any exception from loading or binding closes the dialog rather than showing it
                // partly bound.
                this.Close();
            }
        }

        /// <summary>
        /// 輸出入與數值資料繫結
        /// </summary>
        protected override void BindingSetpoint(string id)
        {
            // e1 to e3 are kept because enable_Click reads their Value to decide whether the
            // injection setting applies.
            e1 = BindingIO(enable1, inputs1, outputs1, "1");
            e2 = BindingIO(enable2, inputs2, outputs2, "2");
            e3 = BindingIO(enable3, inputs3, outputs3, "3");

            //數值資料
            CSetpoint temp;
            temp = edit_Pickup1.BindingSetpoint(m_Setpoints["1.PU"]);
            // The delay setpoint is the pickup setpoint's Next, so this pairing depends on the
            // order of the setpoint chain.
            temp = edit_Delay1.BindingSetpoint(temp.Next);
            temp = edit_Pickup2.BindingSetpoint(m_Setpoints["2.PU"]);
            temp = edit_Delay2.BindingSetpoint(temp.Next);
            temp = edit_Pickup3.BindingSetpoint(m_Setpoints["3.PU"]);
            temp = edit_Delay3.BindingSetpoint(temp.Next);

            inj = m_Setpoints["20HZINJ"];
            if (inj != null)
            {
                option_20Hz.BindingSetpoint(inj);
            }
            else
            {
                // The group is hidden when the setpoint is missing, and enable_Click also keeps it
                // disabled.
                group_Setting.Visible = false;
            }

            // Runs once here to set the injection group's initial state, because the click
            // handlers only fire on later user changes.
            enable_Click(null, null);
        }

        private void _Save_Click(object sender, EventArgs e)
        {
            SaveSetpoints();
        }

        /// <summary>
        /// 啟動事件。
        /// </summary>
        private void enable_Click(object sender, EventArgs e)
        {
            if (inj == null)
            {
                group_Setting.Enabled = false;
                return;
            }

            // The shift is applied before the mask, so each test checks only the enable bit of
            // that element's setpoint value.
            group_Setting.Enabled = (e1.Value & 1 << CFunction.SetpointEnableBitField) != 0
                || (e2.Value & 1 << CFunction.SetpointEnableBitField) != 0
                || (e3.Value & 1 << CFunction.SetpointEnableBitField) != 0;
        }
        #endregion


    }
}
