/*
 * Delegate signatures for device events, tasks that take an id and int buffer, and named functions
 * run from a form.
 */
using System.Windows.Forms;

namespace DeviceDataSet
{
    public delegate void DeviceEvent(CDeviceBase sender, object id);
    public delegate void Delegate_CommunicationTask(string id, int[] buffer);
    public delegate DialogResult Functor(string functionName, Form parent);
}
