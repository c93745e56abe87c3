namespace M3430
{
    /// <summary>
    /// The calibration data of this device in the EEPROM window (CEeprom registers).
    /// </summary>
    public class CCalibration : M3425AE.CCalibrationBase
    {
        public unsafe CCalibration()
        {
            m_MemoryAddressOffset = 0x0080;
            m_RegisterAddress = 0x0733;
            m_RegisterData = 0x0734;
            m_TotalSizeOfData = sizeof(CalibrationStruct);
            m_DataSizeIsByte = true;
        }
    }
}
