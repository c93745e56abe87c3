using System;
using System.Windows.Forms;
using BasicControls;
using Setpoint;

namespace M3430
{
    /// <summary>
    /// One radio per inverse time curve; Value is the curve number (1 = Definite Time). The time
    /// dial (TimeDialControl) is bound to the setpoint after the curve and takes the range of
    /// the selected curve's family.
    /// </summary>
    public class InverseTimeCurves : Radiosbase
    {
        private static readonly string[] m_Names = { "", "Definite Time", "Inverse", "Very Inverse", "Extremely Inverse",
            "IEC Inverse", "IEC Very Inverse", "IEC Extremely Inverse", "IEC Long Time",
            "IEEE Moderately Inverse", "IEEE Very Inverse", "IEEE Extremely Inverse" };

        /// <summary>
        /// Time dial minimum, maximum and step in hundredths for the standard, IEC and IEEE curves.
        /// </summary>
        private static readonly int[,] m_DialRanges = { { 50, 1100, 10 }, { 5, 110, 1 }, { 50, 1500, 1 } };

        private CSetpoint m_Dial;

        public static bool IEEECurvesEnabled;

        public InverseTimeCurves()
        {
            RadioButton[] radios = new RadioButton[IEEECurvesEnabled ? 11 : 8];
            for (int i = 0; i < radios.Length; i++)
            {
                radios[i] = new RadioButton();
                radios[i].Text = m_Names[i + 1];
            }
            Radios = radios;
            ControlChanged += delegate
            {
                SetDialRange();
                if (m_Dial != null) TimeDialControl.ValidateValue();
            };
        }

        public EditControl TimeDialControl { get; set; }

        public override int Value
        {
            get { return base.Value + 1; }
            set { base.Value = value - 1; }
        }

        public static string GetCurveType(int curve)
        {
            return curve > 0 && curve < m_Names.Length ? m_Names[curve] : "";
        }

        /// <summary>
        /// Binds the radios to curve and the time dial to curve.Next, which it returns.
        /// </summary>
        public CSetpoint BindingSetpointWithTimeDial(CSetpoint curve)
        {
            BindingSetpoint(curve);
            m_Dial = TimeDialControl.BindingSetpoint(curve.Next);
            SetDialRange();
            return m_Dial;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            CheckIOBase.FitButtons(this, m_Buttons, m_RowHeight);
        }

        private void SetDialRange()
        {
            if (m_Dial == null) return;
            int family = Value < 5 ? 0 : Value < 9 ? 1 : 2;
            TimeDialControl.SetSettings(Math.Max(m_Dial.Min, m_DialRanges[family, 0] * m_Dial.Scale / 100),
                Math.Min(m_Dial.Max, m_DialRanges[family, 1] * m_Dial.Scale / 100), m_Dial.Scale,
                Math.Max(1, m_DialRanges[family, 2] * m_Dial.Scale / 100));
        }
    }
}
