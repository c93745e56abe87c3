using System;
using System.IO;
using System.Windows.Forms;
using DeviceDataSet;

namespace Main
{
    public static class Program
    {
        /// <summary>
        /// The catalog of the supported devices, next to the program.
        /// </summary>
        public const string DeviceInformationFile = "Devices.xml";

        /// <summary>
        /// The identification registers every relay answers before its model is known.
        /// </summary>
        public const string DeviceIdentificationFile = "DeviceIdentification.xml";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!Initialize(Application.StartupPath))
            {
                MessageBox.Show("Cannot load the device information.   ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FormMainFrame mainForm = new FormMainFrame();
            CreateContext(mainForm, args);
            Application.Run(mainForm);
            if (CDataSet.DataSet.DataFlow != null)
            {
                CDataSet.DataSet.DataFlow.Close();
            }
        }

        /// <summary>
        /// Creates the data set and the device control, and loads the catalog and the
        /// identification registers from folder.
        /// </summary>
        public static bool Initialize(string folder)
        {
            CDataSet.CreateInstance();
            CDataSet.DataSet.SystemSettings.LoadFromDefault();
            CDeviceControl.CreateInstance();
            CDeviceControl control = CDeviceControl.DeviceControl;
            if (!control.LoadDeviceInformation(File.ReadAllText(Path.Combine(folder, DeviceInformationFile))))
                return false;
            control.DomainName = "DEVICE";
            return CArchive.LoadSetpointsSetFromString(control.SetpointsSet, File.ReadAllText(Path.Combine(folder, DeviceIdentificationFile)));
        }

        /// <summary>
        /// Makes mainForm the host of the device windows. The program opens the file given on
        /// the command line, alone or after the marker that a device window's File > Open puts
        /// before it.
        /// </summary>
        public static void CreateContext(FormMainFrame mainForm, string[] args)
        {
            CDeviceContext.CreateInstance(mainForm);
            CDeviceContext.DeviceContext.MainFormTitle = mainForm.Text;
            CDeviceContext.DeviceContext.CommandLineArgs = args;
            if (args.Length > 0)
            {
                mainForm.FileToOpen = args[args.Length - 1];
            }
        }
    }
}
