/*
 * Sets the base calibration class's memory offset, register address and data locations, total data
 * size (structure size plus 0x52 bytes) and byte-sized data mode.
 */
using System.Windows.Forms;
using DeviceDataSet;

namespace M3425A
{
    public class CCalibration : M3425AE.CCalibrationBase
    {
        public unsafe CCalibration()
        {
            {
                m_MemoryAddressOffset = 0x0080;
                m_RegisterAddress = 0x0733;
                m_RegisterData = 0x0734;
                m_TotalSizeOfData = sizeof(CalibrationStruct) + 0x52;
                m_DataSizeIsByte = true;
            }
        }
    }
}
