using System;
using Setpoint;

namespace M3425AE
{
    /// <summary>
    /// The coefficient rows of the comparison: issue [K].
    /// </summary>
    public partial class FormCalibrationCompare
    {
        private void AddCoeff(CCollectionBase data1, CCollectionBase data2)
        {
            throw new NotImplementedException("[K] FormCalibrationCompare.AddCoeff");
        }
    }
}
