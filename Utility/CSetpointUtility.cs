/*
 * Packs text into 16-bit words at two 8-bit characters per word, and unpacks it again. Words are
 * read from int arrays or from CSetpoint chains linked through Next, and written back to int
 * arrays or to such chains. Most methods put the high byte first; one reads the low byte first.
 * Two more helpers split words into byte arrays or narrow them to short arrays. Every method
 * swallows exceptions, and those that return a value give null on any failure, such as a null
 * input or an index out of range.
 */
namespace Utility
{
    using System;
    using System.Text;
    using DeviceDataSet;
    using Setpoint;

    public class CSetpointUtility
    {
        /// <summary>
        /// Reads length words from start; each word gives two characters, high byte then low byte,
        /// so the text has 2*length characters. Example: 0x4142 gives "AB". Each byte is masked to
        /// 0xff, so no character above 255 can come out.
        /// </summary>
        public static string ConvertIntArryToString(int[] stringArray, int start, int length)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder(length * 2);
                for (int index = 0; index < length; index++)
                {
                    stringBuilder.Append((char)((stringArray[start + index] >> 8) & 0xff));
                    stringBuilder.Append((char)((stringArray[start + index] & 0xff)));
                }
                return stringBuilder.ToString();
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Same as ConvertIntArryToString but with the low byte first: 0x4142 gives "BA".
        /// </summary>
        public static string ConvertIntArryToStringByInversedOrder(int[] stringArray, int start, int length)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder(length * 2);
                for (int index = 0; index < length; index++)
                {
                    stringBuilder.Append((char)((stringArray[start + index] & 0xff)));
                    stringBuilder.Append((char)((stringArray[start + index] >> 8) & 0xff));
                }
                return stringBuilder.ToString();
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Follows the chain through Next for length steps, turning each Value into two characters,
        /// high byte first. Any exception while walking gives null, not a partial string.
        /// </summary>
        public static string ConvertSetpointsToString(CSetpoint setpoint, int length)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder(length * 2);
                for (int index = 0; index < length; index++)
                {
                    stringBuilder.Append((char)((setpoint.Value >> 8) & 0xff));
                    stringBuilder.Append((char)((setpoint.Value & 0xff)));
                    setpoint = setpoint.Next;
                }
                return stringBuilder.ToString();
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns exactly length words. Characters past 2*length are dropped, and leftover words
        /// are filled with spaces. Example: "ABC" with length 3 becomes "ABC " and then 0x4142,
        /// 0x4320, 0x2020. Null text gives null.
        /// </summary>
        public static int[] ConvertStringToIntArray(string text, int length)
        {
            try
            {
                if ((text.Length % 2) != 0)
                {
                    text = text + " ";
                }

                int length2 = text.Length / 2;
                int[] intArray = new int[length];
                // Convert the string to an int array:
                for (int index = 0; index < length2 && index < length; index++)
                {
                    // The first character is shifted into the high byte and the second is masked
                    // to 8 bits. The final 0xffff mask means a first character above 255 loses its
                    // upper bits.
                    intArray[index] = ((text[index * 2] << 8) + (text[index * 2 + 1] & 0xff)) & 0xffff;
                }

                // Starts after the last packed word; if the text filled or overran length, this
                // loop does not run.
                for (int index = length2; index < length; index++)
                {
                    // 32 is the space code, so 0x2020 pads with two spaces, the same padding used
                    // for odd-length text.
                    intArray[index] = 32 + (32 << 8);
                }

                return intArray;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Packs text like ConvertStringToIntArray but stores each word in the Value of successive
        /// setpoints. Errors are swallowed, so a failure partway leaves the earlier setpoints
        /// already changed and gives the caller no sign.
        /// </summary>
        public static void PutStringIntoSetpoints(CSetpoint setpoint, string text, int length)
        {
            try
            {
                if ((text.Length % 2) != 0)
                {
                    text = text + " ";
                }

                int length2 = text.Length / 2;
                int index;
                for (index = 0; index < length2 && index < length; index++)
                {
                    setpoint.Value = ((text[index * 2] << 8) + (text[index * 2 + 1] & 0xff)) & 0xffff;
                    setpoint = setpoint.Next;
                }

                for (index = length2; index < length; index++)
                {
                    setpoint.Value = 32 + (32 << 8);
                    setpoint = setpoint.Next;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Splits each word into two bytes, high byte first; the byte cast drops bits above 16.
        /// Example: 0x1234 gives 0x12, 0x34.
        /// </summary>
        public static byte[] ConvertIntArrayToByteArray(int[] array, int start, int length)
        {
            try
            {
                byte[] b = new byte[length * 2];
                for (int index = 0; index < length; index++)
                {
                    // index + index is 2*index, the slot for the high byte of word index.
                    b[index + index] = (byte)(array[start + index] >> 8);
                    b[index + index + 1] = (byte)(array[start + index] & 0xff);
                }

                return b;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// The short cast keeps the low 16 bits, so under default unchecked arithmetic 0xFFFF
        /// becomes -1.
        /// </summary>
        public static short[] ConvertIntArrayToWordArray(int[] array, int start, int length)
        {
            try
            {
                short[] b = new short[length];
                for (int index = 0; index < length; index++)
                {
                    b[index] = (short)array[start + index];
                }

                return b;
            }
            catch
            {
            }
            return null;
        }
    }
}
