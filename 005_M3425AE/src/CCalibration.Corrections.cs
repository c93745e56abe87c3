using System;

namespace M3425AE
{
    /// <summary>
    /// Calibration corrections between firmware versions: issue [K].
    /// </summary>
    public partial class CCalibration
    {
        protected void CorrectF64S_PhaseAngle()
        {
            throw new NotImplementedException("[K] CCalibration.CorrectF64S_PhaseAngle");
        }

        protected void CorrectF64S(float gainFactor, float coefficientFactor)
        {
            throw new NotImplementedException("[K] CCalibration.CorrectF64S");
        }

        protected void CorrectPhaseAngle(double[] plusData, double[] minusData)
        {
            throw new NotImplementedException("[K] CCalibration.CorrectPhaseAngle");
        }
    }
}
