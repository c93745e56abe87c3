/*
 * Adjusts calibration data loaded from a file for this relay model when the firmware that saved it
 * differs from the firmware now on the device. The constructor fixes the EEPROM region and
 * register pair that the base class reads and writes. The restore check first runs the base
 * checks. It then compares the firmware string stored in the file's SYSTEM section with the
 * device's current one and picks the correction routines to run. All of this happens before
 * RestoreCalibrationData writes the DATA section back.
 */
using System;

using DeviceDataSet;
using Setpoint;
using Utility;

namespace M3425AE
{
    public partial class CCalibration : CCalibrationBase
    {
        /// <summary>
        /// Starts at 1 and is set to -1 only when the file came from firmware 06.01 or 06.02 and
        /// the device now runs neither.
        /// </summary>
        private int m_PhaseAngleDirection = 1;

        /// <summary>
        /// The region starts at EEPROM address 128 and holds one byte per item, with as many items
        /// as CalibrationStruct is bytes; sizeof on that struct is why the constructor is unsafe.
        /// </summary>
        public unsafe CCalibration()
        {
            m_MemoryAddressOffset = 128;
            m_RegisterAddress = 1843; // 0x0733
            m_RegisterData = 1844; // 0x0734
            m_TotalSizeOfData = sizeof(CalibrationStruct);
            m_DataSizeIsByte = true;
        }

        /// <summary>
        /// Returns false if the base checks fail or any step throws; a null current firmware string
        /// throws and so ends here too.
        /// </summary>
        protected override bool OnBeforeRestore()
        {
            if (!base.OnBeforeRestore())
                return false;

            try
            {
                CStringCollection
                    deviceFirmwares = CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"];
                string
                    prevFirmware = (string)m_Data.GetCollection("SYSTEM")["FIRMWARE"],
                    curFirmware = (string)deviceFirmwares["FIRMWARE"];
                // A file saved without a firmware entry gets no correction and is accepted.
                if (prevFirmware == null)
                    return true;

                // Both tests use string CompareTo on dotted version text, e.g. saved 01.10.00 and
                // current 03.02.00 pass both tests.
                if (prevFirmware.CompareTo("01.14.00") <= 0 && curFirmware.CompareTo("03.00.00") >= 0)
                    CorrectF64S_PhaseAngle();

                // Moving into a 05.x firmware calls CorrectF64S(4, 0.25f), moving out of 05.x
                // calls it with the arguments swapped, and staying on either side calls nothing.
                if (curFirmware.StartsWith("05."))
                {
                    if (!prevFirmware.StartsWith("05."))
                        CorrectF64S(4, 0.25f);
                }
                else if (prevFirmware.StartsWith("05."))
                    CorrectF64S(0.25f, 4);

                // Only a change across the 06.01/06.02 boundary triggers the wait-state table;
                // going the other way, into 06.01/06.02, keeps the direction at 1.
                if (prevFirmware.StartsWith("06.01") || prevFirmware.StartsWith("06.02"))
                {
                    if (!curFirmware.StartsWith("06.01") && !curFirmware.StartsWith("06.02"))
                    {
                        m_PhaseAngleDirection = -1;
                        CorrectPhaseAngle_OneWaitState();
                    }
                }
                else if (curFirmware.StartsWith("06.01") || curFirmware.StartsWith("06.02"))
                {
                    CorrectPhaseAngle_OneWaitState();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Passes two fixed 42-entry tables to CorrectPhaseAngle, the first as the plus table and
        /// the second as the minus table.
        /// </summary>
        protected void CorrectPhaseAngle_OneWaitState()
        {
            double[]
                plusData =
                {
                    +1.693, -0.168, +1.581, -0.238, +1.483,
                    -2.701, -2.606, -2.549, -2.507, -2.437, 0, -2.339, 0, -2.239,
                    -2.183, -2.113, -2.071, -2.002, -1.945,
                    -2.071, -2.002, -1.945, -1.904, -1.848, -1.792, -1.751, -1.681,
                    -1.624, -1.569, -1.527, -1.472,
                    -1.569, -1.527, -1.472, -1.402, -1.332,
                         -1.304, -1.248,
                    -1.402, -1.319, -1.319, 0
                },
                minusData =
                {
                    +2.057, -0.140, +1.917, -0.266, +1.792,
                    -3.204, -3.140, -3.083, -3.027, -2.941, 0, -2.815, 0, -2.645,
                    -2.576, -2.505, -2.436, -2.380, -2.325,
                    -2.436, -2.380, -2.325, -2.241, -2.172, -2.101, -2.060, -2.005,
                    -1.920, -1.865, -1.795, -1.712,
                    -1.865, -1.795, -1.712, -1.643, -1.586,
                         -1.502, -1.448,
                    -1.630, -1.561, -1.561, 0
                };
            CorrectPhaseAngle(plusData, minusData);
        }
    }
}
