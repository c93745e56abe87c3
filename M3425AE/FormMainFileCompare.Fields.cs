/*
 * Holds the state shared by the comparison form's partial parts. m_SetpointFile and
 * m_FileSetpointsSet belong to the Reference (older) file, and their twins ending in 1 belong to
 * the Edit file. The New/Old fields hold each side's path, firmware and device number after
 * ordering; the 1/2 fields hold the files as picked.
 */
using Setpoint;
using DeviceDataSet;
using Utility;

namespace M3425AE {
    partial class FormMainFileCompare {
        private CSetpointFileFC m_SetpointFile;
        private CSetpointFileFC m_SetpointFile1;
        /// <summary>
        /// Members run in the same order as the first 33 entries of m_functionSearchStrings, so
        /// casting a member to int indexes both that array and m_FunctionIsUsed. For example, F27TN
        /// is 4 and entry 4 is "27TN".
        /// </summary>
        private enum funcEnum {
            F21, F24, F25, F27, F27TN, F32, F40, F46, F49, F50, F50DT, F50N, F5027, F50BF, F51N, F51V, F59, F59D, F59N,
            F59X, F60FL, F64FB, F64S, F67N, F78, F81, F81A, F81R, F87, F87GD, FBM, FTC, IPS
        }
        private CCollection<PrintFunction> m_ListFileCompare;
        private string[] m_FullFuntionList;
        private bool[] m_FunctionIsUsed;
        private CSetpointsSet m_FileSetpointsSet;
        private CSetpointsSet m_FileSetpointsSet1;
        public CSetpoints Setpoints;
        private CSetpointsSet fb;
        private CFileDifference doc;
        private CFunctions m_fs;
        private CFunctions m_subfunctions;
        private string[] m_DisEnable = new string[] { "Disabled", "Enabled" };
        /// <summary>
        /// The signature of each block writer in m_ListFileCompare: the block id, and the profile
        /// number that CallFunction derives from it.
        /// </summary>
        public delegate void PrintFunction(string id, int profile);
        private string dispdevicenew = "";
        private string dispdeviceold = "";
        private string dispdevice1 = "";
        private string dispdevice2 = "";
        private string m_ipsFile2 = "";
        private string m_ipsFile1 = "";
        private string m_deviceName = "";


        private string m_ipsNewFile = "";
        private string m_ipsOldFile = "";
        private string m_initDir = "";

        private int m_TypeOfCompare = 1;

        private string m_firmVersion1 = "";
        private string m_firmVersion2 = "";
        private string m_firmVersionNew = "";
        private string m_firmVersionOld = ""; 
        
        private string LatestVersion;
        /// <summary>
        /// Flipped on every Navigating call; the handler acts only when this is true on entry.
        /// </summary>
        private bool m_displayOnce = false;
        private bool m_bCloneNextFunctionClicked = false;
        string m_datfilename1 = "";
        string m_datfilename2 = "";
        public bool fileIsIPS = false;
        public CLocalDataFlow m_dataFlow = new CLocalDataFlow();
        protected int m_FunctionEnableMask;
    }
}
