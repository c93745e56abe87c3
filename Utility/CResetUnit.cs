/*
 * Sends the register of the FACTORY group's RESTART setpoint through the communication protocol,
 * with the data flow locked while it runs. Without a communication data flow or a RESTART setpoint
 * it returns Cancel and sends nothing. With wait, a marquee dialog checks the relay once a second
 * until ReadData returns a positive count, the timeout passes or the user cancels. The dialog's
 * result is then returned.
 */
using System.Threading;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// Restarts the connected relay (the factory command FACTORY/RESTART) and, with wait, waits
    /// until it answers again.
    /// </summary>
    public class CResetUnit
    {
        public DialogResult Reset(int seconds, bool wait)
        {
            CCommDataFlow dataFlow = CDataSet.DataSet.DataFlow as CCommDataFlow;
            CSetpoints factory = CDataSet.DataSet.SetpointsSet["FACTORY"];
            if (dataFlow == null || factory == null || factory["RESTART"] == null)
                return DialogResult.Cancel;
            // The earlier lock state is saved here and restored in finally, so a caller that
            // already held the lock still holds it afterwards, even after an early return.
            bool locked = dataFlow.Lock;
            dataFlow.Lock = true;
            try
            {
                if (!dataFlow.Protocol.FactorySet(factory["RESTART"].Register))
                {
                    CMessages.ShowErrorMessage("  Failed to restart the relay.  ", "Restart");
                    return DialogResult.Cancel;
                }
                if (!wait)
                    return DialogResult.OK;
                DialogWorker worker = new DialogWorker();
                worker.Text = "Restart";
                worker.Message = "Restarting the relay ...";
                worker.ProgressStyle = ProgressBarStyle.Marquee;
                DialogWorker.Timeout = seconds;
                worker.OnWorking += delegate(DialogWorker sender, object args)
                {
                    while (!DialogWorker.IsTimeout && !sender.IsCancelling)
                    {
                        Thread.Sleep(1000);
                        if (dataFlow.Protocol.ReadData(0) > 0)
                            return true;
                    }
                    return false;
                };
                return worker.ShowDialog();
            }
            finally
            {
                dataFlow.Lock = locked;
            }
        }
    }
}
