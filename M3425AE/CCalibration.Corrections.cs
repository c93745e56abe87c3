using System;
using System.Runtime.InteropServices;
using Setpoint;

namespace M3425AE
{
    /// <summary>
    /// Calibration corrections between firmware versions, applied to the loaded bytes of
    /// CalibrationStruct (one byte per DATA entry, words low byte first).
    /// </summary>
    public partial class CCalibration
    {
        /// <summary>
        /// Firmware up to 01.14 measured the 64S current 180 degrees reversed: the current gain
        /// changes sign.
        /// </summary>
        protected void CorrectF64S_PhaseAngle()
        {
            int offset = Offset("IN_G1_f64s_gain");
            SetWord(offset, -GetWord(offset));
        }

        /// <summary>
        /// Scales both 64S gains by gainFactor and the eight F64 coefficients by coefficientFactor.
        /// </summary>
        protected void CorrectF64S(float gainFactor, float coefficientFactor)
        {
            foreach (string name in new string[] { "VN_G1_f64s_gain", "IN_G1_f64s_gain" })
                SetWord(Offset(name), GetWord(Offset(name)) * gainFactor);
            for (int i = 0, offset = Offset("f64_calib_coeff0"); i < 8; ++i, offset += 2)
                SetWord(offset, GetWord(offset) * coefficientFactor);
        }

        /// <summary>
        /// Turns each phase pair (cos, sin), from phase_Ia_G2 on, by the table's degrees: the plus
        /// table for pairs at a positive angle, the minus table otherwise, signed by
        /// m_PhaseAngleDirection.
        /// </summary>
        protected void CorrectPhaseAngle(double[] plusData, double[] minusData)
        {
            int first = Offset("phase_Ia_G2_cos"), pairs = (Offset("f64_calib_coeff0") - first) / 4;
            for (int i = 0; i < pairs && i < plusData.Length; ++i)
            {
                int offset = first + 4 * i;
                double cos = GetWord(offset), sin = GetWord(offset + 2);
                double angle = (sin >= 0 ? plusData[i] : minusData[i]) * m_PhaseAngleDirection * Math.PI / 180;
                SetWord(offset, cos * Math.Cos(angle) - sin * Math.Sin(angle));
                SetWord(offset + 2, cos * Math.Sin(angle) + sin * Math.Cos(angle));
            }
        }

        private static int Offset(string field)
        {
            return (int)Marshal.OffsetOf(typeof(CalibrationStruct), field);
        }

        private short GetWord(int offset)
        {
            CCollectionBase data = m_Data.GetCollection("DATA");
            return (short)((int)data[offset] | (int)data[offset + 1] << 8);
        }

        private void SetWord(int offset, double value)
        {
            CCollectionBase data = m_Data.GetCollection("DATA");
            int word = (int)Math.Round(Math.Max(short.MinValue, Math.Min(short.MaxValue, value)));
            data[offset.ToString()] = word & 0xFF;
            data[(offset + 1).ToString()] = (word >> 8) & 0xFF;
        }
    }
}
