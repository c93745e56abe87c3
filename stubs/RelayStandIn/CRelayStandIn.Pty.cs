// Stand-in for a relay: its front serial port, as a pseudo-terminal pair serving the same frames.
// Not a device implementation.

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RelayStandIn
{
    public sealed partial class CRelayStandIn
    {
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);

        /// <summary>
        /// Opens a pseudo-terminal and serves requests on its master side; returns the path of
        /// the serial side. That side is kept open, raw, and a read returns after 1 s of silence.
        /// </summary>
        public string StartPty()
        {
            const int ReadWrite = 2, NoControllingTerminal = 0x100;
            FileStream stream = new FileStream("/dev/ptmx", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            int master = (int)stream.SafeFileHandle.DangerousGetHandle();
            if (grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("no pseudo-terminal");
            string path = Marshal.PtrToStringAnsi(ptsname(master));
            int slave = open(path, ReadWrite | NoControllingTerminal);
            byte[] termios = new byte[64];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            termios[17 + 5] = 10; // VTIME, tenths of a second
            termios[17 + 6] = 0;  // VMIN
            tcsetattr(slave, 0, termios);
            new Thread(() => ServePty(stream)) { IsBackground = true, Name = "RelayStandIn pty" }.Start();
            return path;
        }

        private void ServePty(Stream stream)
        {
            try
            {
                byte[] request;
                while ((request = Beco ? ReadBecoFrame(stream) : ReadFrame(null, stream)) != null)
                {
                    byte[] reply = Beco ? AnswerBeco(request) : Answer(request);
                    if (reply != null)
                    {
                        stream.Write(reply, 0, reply.Length);
                        stream.Flush();
                    }
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
