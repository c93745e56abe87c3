/*
 * Builds on the M3425AE device window. After the base initialization it replaces the setpoints set
 * with one created from the resource string keyed by DeviceID. It then registers this class's
 * dialog dispatcher under "FUNCTIONS", so the listed function names open this model's dialogs.
 */
using System.Windows.Forms;
using DeviceDataSet;

namespace M3420
{
    /// <summary>
    /// The M3425AE device window over this model's database, with this model's setpoint dialogs.
    /// </summary>
    public class FormMain : M3425AE.FormMain
    {
        public const string DeviceID = "33";

        protected override void Initialize()
        {
            base.Initialize();
            CDataSet.DataSet.SetpointsSet = CDataSet.DataSet.Device.CreateSetpointsSetFromString(
                M3425AE.Resources.Resource.SetpointsSetOf(DeviceID));
            // ShowFunctionDiaglog is declared new, not override, so callers going through the base
            // type would reach the base method. This functor is what routes names to the dialogs
            // below.
            CDataSet.DataSet.Functors.Add("FUNCTIONS", new Functor(ShowFunctionDiaglog));
        }

        public new DialogResult ShowFunctionDiaglog(string functionName, Form parent)
        {
            switch (functionName)
            {
                case "50BF":
                    return new FormF50BF().ShowDialog(parent);
                case "50N":
                    return new FormF50N().ShowDialog(parent);
                case "51N":
                    return new FormF51N().ShowDialog(parent);
                case "51V":
                    return new FormF51V().ShowDialog(parent);
                case "59":
                    return new FormF59().ShowDialog(parent);
                case "87GD":
                    return new FormF87GD().ShowDialog(parent);
            }
            // Any name not matched above, null included, falls through to the M3425AE dispatcher.
            return base.ShowFunctionDiaglog(functionName, parent);
        }
    }

    /// <summary>
    /// The device of this model is the M3425AE device.
    /// </summary>
    public class CDevice : M3425AE.CDevice
    {
    }
}
