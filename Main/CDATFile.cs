/*
 * Reads the first 512 bytes of a file whose size is 512 to 100000 bytes and uses six bytes at
 * offset 8 as a device-type key into the "DATFILES" collection of the shared device data set. On a
 * match it fills DeviceID from the entry's "ID" and sets FirmwareVersion. Types containing "3430"
 * or "3420" get fixed version strings, and all other types get a version decoded from two header
 * bytes. OpenFile returns false when the size is out of range, when there is no match, or when any
 * exception occurs.
 */
using System;
using System.Text;
using DeviceDataSet;
using Setpoint;

namespace Main
{
    public class CDATFile
    {
        /// <summary>
        /// Header offset of the two-byte version: the low byte is at 362 and the high byte at 363.
        /// </summary>
        private const int MAIN_VERSION = 362;

        public string DeviceID;
        public string FirmwareVersion;

        public bool OpenFile(string fileName)
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                int fileLength = (int)fs.Length;
                // Files outside 512..100000 bytes are rejected, and the reader and stream are
                // closed before returning.
                if (fileLength < 512 || fileLength > 100000)
                {
                    br.Close();
                    fs.Close();
                    return false;
                }
                int headerLength = 512;
                bool isOpened = false;
                byte[] data = new byte[headerLength];
                br.Read(data, 0, headerLength);
                br.Close();
                fs.Close();

                // The six UTF-8 characters at offset 8 must equal a collection key exactly,
                // because GetCollection is called with this string as it stands.
                string deviceType = Encoding.UTF8.GetString(data, 8, 6);
                string hexString = Encoding.UTF8.GetString(data, 0, 512);

                char[] ch = hexString.ToCharArray();

                if (deviceType.Contains("3430") ||
                    deviceType.Contains("3420"))
                {
                    Setpoint.CCollectionBase datfileDevices = DeviceDataSet.CDeviceControl.DeviceControl.Devices.GetCollection("DATFILES");
                    Setpoint.CCollectionBase device = datfileDevices.GetCollection(deviceType);
                    if (device != null)
                    {
                        int deviceid = (int)device["ID"];
                        this.DeviceID = deviceid.ToString();
                        // Only the exact type "M-3430" gets 03.01.00, and every other match in
                        // this branch gets 03.00.00.
                        if (deviceType == "M-3430")
                            this.FirmwareVersion = "03.01.00";
                        else
                            this.FirmwareVersion = "03.00.00";
                        isOpened = true;
                    }
                }
                else
                {
                    Setpoint.CCollectionBase datfileDevices = DeviceDataSet.CDeviceControl.DeviceControl.Devices.GetCollection("DATFILES");
                    Setpoint.CCollectionBase device = datfileDevices.GetCollection(deviceType);
                    if (device != null)
                    {
                        int deviceid = (int)device["ID"];
                        this.DeviceID = deviceid.ToString();
                        // Little-endian decode: bytes 0x2E and 0x01 give 46 + 1*256 = 302.
                        ushort ver = (ushort)(0 * 256 + ((ushort)(data[MAIN_VERSION])) + ((ushort)data[MAIN_VERSION + 1]) * 256);// 2 bytes for high and low version number
                        // Hundreds become the major part and the remainder the minor part, so 302
                        // gives "03.02.00".
                        this.FirmwareVersion = (ver/100).ToString("D2") + "." + (ver%100).ToString("D2") + ".00";
                        isOpened = true;
                    }
                }
                return isOpened;
            }
            catch
            {
            }
            // Reached after any exception, including a file that cannot be opened.
            return false;
        }
    }
}
