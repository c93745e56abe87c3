using System;
using System.Text;

namespace Communication
{
    /// <summary>
    /// A modem on a serial port that dials the relay's modem when opened.
    /// </summary>
    public class CModem : CSerialPort
    {
        public string PhoneNumber = "";
        public int DialTimeout = 60000;

        public override string Name
        {
            get { return "MODEM"; }
        }

        public override bool Open()
        {
            if (!base.Open()) return false;
            if (SendCommand("ATDT" + PhoneNumber, "CONNECT", DialTimeout) != null) return true;
            Close();
            return false;
        }

        /// <summary>
        /// Sends an AT command and returns what the modem answered up to the expected text, or
        /// null when it does not come within the timeout.
        /// </summary>
        public string SendCommand(string command, string expected, int timeout)
        {
            DiscardInput();
            byte[] data = Encoding.ASCII.GetBytes(command + "\r");
            if (!Write(data, data.Length)) return null;
            StringBuilder reply = new StringBuilder();
            byte[] one = new byte[1];
            DateTime deadline = DateTime.Now.AddMilliseconds(timeout);
            int readTimeout = ReadTimeout;
            try
            {
                while (DateTime.Now < deadline)
                {
                    ReadTimeout = Math.Max(1, (int)(deadline - DateTime.Now).TotalMilliseconds);
                    if (!Read(one, 1)) break;
                    reply.Append((char)one[0]);
                    if (reply.ToString().Contains(expected)) return reply.ToString();
                }
            }
            finally
            {
                ReadTimeout = readTimeout;
            }
            return null;
        }
    }
}
