using System;
using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// Turns device readings stored as squared magnitudes into displayed and primary values.
    /// </summary>
    public class CAnalogChannel
    {
        /// <summary>
        /// Analog channel identifier.
        /// </summary>
        public string Name;

        /// <summary>
        /// Analog channel display format.
        /// </summary>
        public string FormatString;

        /// <summary>
        /// Unit for analog channel value.
        /// </summary>
        public string Unit;

        /// <summary>
        /// Raw data to engineering unit scale.
        /// </summary>
        public float Scale;

        /// <summary>
        /// CT or PT ratio.
        /// </summary>
        public float Ratio;

        /// <summary>
        /// Data to raw data scale.
        /// </summary>
        public float RawDataScale;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CAnalogChannel()
        {
            FormatString = "g";
            // Scale and Ratio default to 1, so an unconfigured channel gives the plain square root
            // of the raw value.
            Scale = 1;
            Ratio = 1;
        }

        /// <summary>
        /// Convert squared value to a formatted string.
        /// </summary>
        /// <param name="sqValue"></param>
        /// <returns></returns>
        public string SquaredValueToString(int sqValue)
        {
            // Example: sqValue 400 with Scale 0.5 gives 20 * 0.5 = 10. A negative sqValue gives
            // NaN.
            return ((float)Math.Sqrt(sqValue) * Scale).ToString(FormatString);
        }

        /// <summary>
        /// Convert squared value to a primary system value.
        /// </summary>
        /// <param name="sqValue"></param>
        /// <returns></returns>
        public float SquaredValueToPrimary(int sqValue)
        {
            // Ratio moves the value to the primary side. With Ratio 100 the example above gives 10
            // * 100 = 1000.
            return (float)Math.Sqrt(sqValue) * Scale * Ratio;
        }
    }

    /// <summary>
    /// Digital setting define identifier and the bit to operate.
    /// </summary>
    public class CDigitalChannel
    {
        /// <summary>
        /// Bit field size.
        /// </summary>
        const int m_BitFieldSize = 16;

        /// <summary>
        /// Digital setting identifier.
        /// </summary>
        public string Name;

        /// <summary>
        /// Bit field for data.
        /// </summary>
        public int BitField;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CDigitalChannel()
        {
        }

        /// <summary>
        /// check the value of a bit field.
        /// </summary>
        /// <param name="array">Integer array contains data.</param>
        /// <returns>Ture if the setting is enabled.</returns>
        public bool CheckBit(int[] array)
        {
            // BitField counts across 16-bit words, so BitField 37 selects array[2], bit 5. The
            // array must hold at least BitField / 16 + 1 words or an index exception is thrown.
            return (array[BitField / m_BitFieldSize] & (1 << (BitField % m_BitFieldSize))) != 0;
        }

        /// <summary>
        /// Set the bit in a bit field.
        /// </summary>
        /// <param name="array">Integer array contains data.</param>
        /// <param name="bitValue">True to set the bit to 1.</param>
        public void SetBit(int[] array, bool bitValue)
        {
            // Only the addressed bit changes; other bits in the same word are kept.
            if (bitValue)
            {
                array[BitField / m_BitFieldSize] |= 1 << (BitField % m_BitFieldSize);
            }
            else
            {
                array[BitField / m_BitFieldSize] &= ~(1 << (BitField % m_BitFieldSize));
            }
        }
    }
}
