/*
 * Builds the device model for the M-3425A relay and prepares it for a session. The constructor
 * turns the paired name tables and bit-position tables into a two-level tree: top-level functions,
 * each with its own sub-functions. Initialize then runs a fixed sequence: communication and access
 * checks, optional .dat import, loading the INIT configuration, the user label and an optional
 * config dialog. It then activates functions from a bit mask, derives nominal current and
 * frequency, picks alternate setpoint variants, builds analog channels and locks extended I/O.
 * ActivateFunctions and the NominalCurrent assignment must run before CreateAnalogChannels,
 * because channel scaling reads both the activation state and the nominal current.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Setpoint;
using DeviceDataSet;
using BasicControls;
using Utility;

namespace M3425AE
{
    public class CDevice : CDeviceBase
    {
        /// <summary>
        /// Assigned to DeviceID in the constructor.
        /// </summary>
        public const int M3425AE_DEVICEID = 150;
        public const string M3425AE_DEVICENAME = "M-3425A";

        /// <summary>
        /// Used as collection keys for analog channels and phasor vectors, and index-aligned with
        /// m_Phasor_Name and m_VectorColor. Indexes 0-4 are voltages and 5-11 are currents. The
        /// last three keys carry an underscore while their display names in m_Phasor_Name do not,
        /// so "IA" and "Ia" are stored under different keys.
        /// </summary>
        public string[] m_Analog_Name = { "VX", "VA", "VB", "VC", "VN", "IA", "IB", "IC", "IN", "Ia_", "Ib_", "Ic_" };
        public string[] m_Phasor_Name = { "VX", "VA", "VB", "VC", "VN", "IA", "IB", "IC", "IN", "Ia", "Ib", "Ic" };
        public string[] m_Voltage_Name = { "VAB", "VBC", "VCA", "VA", "VB", "VC", "VX" };

        /// <summary>
        /// Setpoint categories switched to their "1A" alternate in Initialize when the CT setting
        /// gives a 1 A nominal current.
        /// </summary>
        public string[] m_AlternateSetpointsForCT =
        {
            // CT
            "21", "40",  "49", "50", "50/27", "50BF", "50DT", "50N", "51N", "51V", "67N", "78", "87", "87GD"
        };

        /// <summary>
        /// Setpoint categories switched to their "50" alternate in Initialize when the nominal
        /// frequency is 50 Hz.
        /// </summary>
        public string[] m_AlternateSetpointsForFrequency =
        {
            // Frequency
            "81", "81A"
        };

        #region Logic Assignment
        /// <summary>
        /// Flat pairs: even index is the function code (also its collection key), odd index its
        /// description. Pair i is matched to m_ActiveFunction_Index[i], so both arrays must keep
        /// the same order and the same count of 33.
        /// </summary>
        private readonly string[] m_FunctionInformation =
        {
			"21",		"Phase Distance",
			"24",		"Volts/Hz Overexcitation",
		    "25",		"Sync Check",
            "27",		"Phase Undervoltage",
			"27TN",		"Third Harmonic Undervoltage, Neutral",
			"32",       "Directional Power",
			"40",       "Loss of Field",
			"46", 		"Negative Sequence Overcurrent",
			"49",		"Stator Overload Protection",
			"50", 		"Instantaneous Phase Overcurrent",
			"50BF", 	"Breaker Failure",
			"50DT", 	"Definite Time Overcurrent",
			"50N", 		"Instantaneous Neutral Overcurrent",
			"50/27",	"Inadvertent Energizing",
			"51N",		"Inverse Time Neutral Overcurrent",
			"51V",		"Inverse Time Phase Overcurrent",
			"59",		"Phase Overvoltage",
			"59D",		"Third Harmonic Voltage Differential",
			"59N",		"Neutral Overvoltage",
			"59X",		"Multi-purpose Overvoltage",
			"60FL",     "VT Fuse-Loss Detection",
			"64F/B",	"Field Ground Protection",
			"64S", 		"100% Stator Ground Protection by Low Frequency Injection",
			"67N",		"Residual Directional Overcurrent",
            "78",       "Out of Step",
			"81",		"Overfrequency/Underfrequency",
			"81A",		"Frequency Accumulation",
			"81R",		"Rate of Change of Frequency",
			"87",		"Phase Differential Current",
			"87GD",		"Ground Differential Current",
            "IPS",      "IPSlogic",
            "BM",       "Breaker Monitoring",
            "TC",       "Trip Circuit Monitoring",
		};

        /// <summary>
        /// Each entry is "Name,GroupName,Description," split on commas; the trailing comma only
        /// adds an empty fourth field that is ignored. GroupName must equal a code in
        /// m_FunctionInformation, or the parent lookup in the constructor fails. Entry i gets
        /// m_SubFunctionBitFields[i].
        /// </summary>
        private readonly string[] m_SubFunctionInformation =
        {
			"21 #1,21,#1,",
			"21 #2,21,#2,",
			"21 #3,21,#3,",
			"24 DT #1,24,DT #1,",
			"24 DT #2,24,DT #2,",
			"24 IT,24,IT,",
            "25 D,25,25D,",
            "25 S,25,25S,",            
            "27 #1,27,#1,",
            "27 #2,27,#2,",
            "27 #3,27,#3,",
            "27TN #1,27TN,#1,",
            "27TN #2,27TN,#2,",
			"32 #1,32,#1,",
			"32 #2,32,#2,",
			"32 #3,32,#3,",
			"40 #1,40,#1,",
			"40 #2,40,#2,",
            "40 VC#1,40,VC#1,",
            "40 VC#2,40,VC#2,",
			"46 DT,46,DT,",
			"46 IT,46,IT,",
			"49 #1,49,#1,",
			"49 #2,49,#2,",
			"50 #1,50,#1,",
			"50 #2,50,#2,",			
			"50BF,50BF,50BF,",
			"50DT #1,50DT,#1,",
			"50DT #2,50DT,#2,",			
			"50N,50N,50N,",
			"50/27,50/27, 50/27,",
			"51N,51N,51N,",
			"51V,51V,51V,",
			"59 #1,59,#1,",
			"59 #2,59,#2,",
		    "59 #3,59,#3,",
			"59D,59D,59D,",
			"59N #1,59N,#1,",
			"59N #2,59N,#2,",
			"59N #3,59N,#3,",
			"59X #1,59X,#1,",
			"59X #2,59X,#2,",
			"60FL,60FL,60FL,",
			"64B,64F/B,64B,",
			"64F #1,64F/B,64F #1,",
			"64F #2,64F/B,64F #2,",
			"64S,64S,64S,",
			"67N DT,67N,DT,",
			"67N IT,67N,IT,",	
            "78,78,78,",
			"81 #1,81,#1,",
			"81 #2,81,#2,",
		    "81 #3,81,#3,",
            "81 #4,81,#4,",
			"81A #1,81A,#1,",
			"81A #2,81A,#2,",
			"81A #3,81A,#3,",
			"81A #4,81A,#4,",
		    "81A #5,81A,#5,",
            "81A #6,81A,#6,",
			"81R #1,81R,#1,",
			"81R #2,81R,#2,",
			"87 #1,87,#1,",
			"87 #2,87,#2,",
			"87GD,87GD,87GD,",
			"IPSL #1,IPS,#1,",
			"IPSL #2,IPS,#2,",
			"IPSL #3,IPS,#3,",
			"IPSL #4,IPS,#4,",
			"IPSL #5,IPS,#5,",
			"IPSL #6,IPS,#6,",
            "BM,BM,BM,",
            "TC,TC,TC,",
		};

        #region Function Logic
		/// <summary>
		/// Bit position of each top-level function in the 32-bit FUNC mask built by
		/// ActivateFunctions, aligned with pair i of m_FunctionInformation. For example, i = 0
		/// ("21") tests bit 5, and i = 27 ("87") tests bit 0.
		/// </summary>
		private readonly int[] m_ActiveFunction_Index =
        {
			5,  1,  12, 16, 17,		 2, 3,  20, 27,		21, 
			23, 24, 25, 22, 26,		28,	16, 11, 19,    18,
			4,  7,  8,  10,	6,		31, 13, 0,  29,	   30,
			9,  14, 15,
		};

        /// <summary>
        /// Bit position for each entry of m_SubFunctionInformation at the same index (73 entries).
        /// For example, i = 3 ("24 DT #1") gets 2. Values run up to 75, wider than the 32-bit mask
        /// used for top-level functions.
        /// </summary>
        private readonly int[] m_SubFunctionBitFields =
        {
			0,  1,  22, 2,  3,      4,  43, 42, 5,  6,
			46, 7,  8,  9,  10,     47, 11, 12, 70, 71,
			13, 14,	55, 56, 15,     48, 17, 18, 19, 20,
			16, 21, 23, 24, 25,	    49, 50, 26, 27, 51,
			72, 73, 28, 29, 30,     31, 32, 52, 53, 33, 
			34, 35, 36, 37, 60,	    61, 62, 63, 74,	75,
			38, 39, 40, 54, 41,	    64, 65, 66,	67, 68,
			69, 57, 59
		};
        #endregion
        #endregion

        /// <summary>
        /// Phasor colours indexed like m_Analog_Name; CreateAnalogChannels reads entries 0-11.
        /// </summary>
        private readonly Color[] m_VectorColor =
        {
            Color.Blue, Color.Red, Color.Red, Color.Red, Color.Blue,
            Color.ForestGreen, Color.ForestGreen, Color.ForestGreen, Color.Olive, Color.Purple,
            Color.Purple, Color.Purple, Color.Olive, Color.Olive, Color.Olive, 
            Color.ForestGreen, Color.Purple, Color.Olive, Color.ForestGreen, Color.Purple, 
            Color.Olive
        };


        public CDevice()
        {
            DeviceID            = M3425AE_DEVICEID;
            DeviceName          = M3425AE_DEVICENAME;
            // Fixed device constants set before any setpoints are loaded; the function tree below
            // depends on none of them.
            SamplingRate        = 16;
            CFunction.SetpointEnableBitField = 15;
            ButtonEnable.BitField = 15; // Red, Yellow, Green, White

            CIOAssign.Initialize(15, 23); // Total 15 Input, 23 Output LEDs

            InverseTimeCurves.IEEECurvesEnabled = true;

            // Add Active Functions
            for (int i = 0; i < m_FunctionInformation.Length / 2; i++)
            {
                // Functions.Add returns the stored instance, keyed by code, so the fields set next
                // land on the collection's item.
                CFunction f = Functions.Add(m_FunctionInformation[i*2], new CFunction());
                f.Description		= m_FunctionInformation[i*2+1];
                f.Name              = m_FunctionInformation[i*2];
			    // Each top-level function needs its own child collection before the sub-function
			    // loop runs, since that loop adds into Parent.Functions.
			    f.Functions			= new CFunctions();
				f.BitField			= m_ActiveFunction_Index[i];
            }

			// Add Sub-Function (Such as Directional Overcurrent Element) to the Main Function
			Functions.SubFunctions = new CFunctions();
			// Runs after every top-level function exists, because each sub-function looks up its
			// parent by GroupName.
			for (int i = 0; i < m_SubFunctionInformation.Length; i++)
			{							
				// For example, "24 DT #1,24,DT #1," gives Name "24 DT #1", GroupName "24" and
				// Description "DT #1", and it is attached under function "24".
				string[] spplited = m_SubFunctionInformation[i].Split(',');
				CFunction sf = Functions.SubFunctions.Add(spplited[0], new CFunction());
				sf.Name = spplited[0];
				sf.GroupName = spplited[1];
				sf.Description = spplited[2];
				sf.BitField = m_SubFunctionBitFields[i];
				sf.Parent = (CFunction)(Functions[sf.GroupName]);
				// Each sub-function is registered twice: in the flat Functions.SubFunctions
				// collection and in its parent's own collection.
				sf.Parent.Functions.Add(sf.Name, sf);
			}
           
        }

        /// <summary>
        /// Returns only the even-index codes of m_FunctionInformation, in table order (33 entries).
        /// If filling fails, slot 0 is overwritten with "Error" and the partly filled array is
        /// still returned.
        /// </summary>
        public override string[] GetCompleteFunctionList()
        {
            string[] function_list = new string[m_FunctionInformation.Length / 2];
            try
            {
                for (int i = 0; i < m_FunctionInformation.Length / 2; i++)
                {
                    function_list[i] = m_FunctionInformation[i * 2];
                }
            }
            catch
            {
                function_list[0] = "Error";
            }

            return function_list;
        }

        /// <summary>
        /// Returns false as soon as any step fails or throws. A later step may rely on state set
        /// earlier, such as NominalCurrent and function activation before channels are created, so
        /// the order matters.
        /// </summary>
        public override bool Initialize(CSetpointsSet spsSet, CDataFlow dataFlow, CSetpointsSet fileSetpointsSet)
        {            
            try
            {
                // Check built-in M-3910 communication protocol code
                if (!CheckCommunicationCode(dataFlow))
                {
                    return false;
                }
                // Check Addmission Level
                if (!CheckAccessLevel(dataFlow))
                {
                    return false;
                }

                // Parse embedded relay setting file
                if (dataFlow.IsLocalMode && (dataFlow as CLocalDataFlow).LocalFileMode == "DAT")
                {
                    // A .dat import fills spsSet directly, and a parse failure aborts
                    // initialization before any configuration is loaded.
                    CDATFileParser a = new CDATFileParser();
                    if (!a.Parse(spsSet))
                    {
                        return false;
                    }
                    MessageBox.Show("Note: Importing .dat file will not import the OSC and SOE settings. Please enter these settings manually when connected to the relay", "Warning!");
                }

                // Import configuration setpoints
                CSetpoints spsInit = spsSet["INIT"];
                CSetpoints spsSystem = spsSet["SYSTEM"];
                // Adds the SYSTEM VTCONFIG setpoint to the INIT group so it is read in the same
                // LoadData call as the rest of the configuration.
                spsInit.Add("VTCONFIG", spsSystem["VTCONFIG"]);
                if (!dataFlow.LoadData(spsInit))
                {
                    return false;
                }

                // Display Device User Label - 1st 24 char
                if (!SetUserLabel(spsSet, dataFlow, fileSetpointsSet))
                {
                    return false;
                }

                // Show config dialog if in local mode and no file is loaded
                if (dataFlow.IsLocalMode && (dataFlow as CLocalDataFlow).LocalFileName == null)
                {
                    // Cancelling the configuration dialog aborts initialization.
                    if (new FormSystemConfig().ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    spsInit.IsSetpointChanged = false;  // need not save or prompt for save upon closing
                }

                // Get Configuration
                CIOExt.EnableExtendedIO = (spsInit["EIO"].Value == 1);
                ActivateFunctions(spsInit["FUNC"]);
                // A setpoint value of 0 selects the lower option: CT 0 gives 1 A (anything else 5
                // A), and FREQ 0 gives 50 Hz (anything else 60 Hz).
                NominalCurrent      = (spsInit["CT"].Value      == 0) ? 1  : 5;
                NominalFrequency    = (spsInit["FREQ"].Value    == 0) ? 50 : 60;

                // System Settings
                spsSet.Settings["SYSTEM"].Add("SN", spsInit["SN"].Value.ToString());

                // Write configured value back to system settings
                if (!dataFlow.IsLocalMode)            
                {
                    // Only in online mode are the device's actual rotation and VT configuration
                    // copied into the SYSTEM setpoints.
                    spsSystem["ROTATION"].DeviceValue	= spsInit["ROTATION"].Value;
                    spsSystem["VTCONFIG"].DeviceValue	= spsInit["VTCONFIG"].Value;
                }

                // Determine if showing all form if not IEC
                bool showAllSetings = false;
                // showAllSetings becomes true only for a local data flow with no file loaded. It
                // is passed to every SelectAlterSetpoint call below.
                if (dataFlow is CLocalDataFlow)
                {
                    // Show all settings if in local mode without any file loaded
                    showAllSetings = (dataFlow as CLocalDataFlow).LocalFileName == null;
                }

                // Configure alternative settings for those categories
                if (NominalCurrent == 1)
                {
                    foreach (string category in this.m_AlternateSetpointsForCT)
                    {
                        spsSet[category].SelectAlterSetpoint("1A", showAllSetings);
                    }
                }
                if (NominalFrequency == 50)
                {
                    foreach (string category in this.m_AlternateSetpointsForFrequency)
                    {
                        spsSet[category].SelectAlterSetpoint("50", showAllSetings);
                    }
                }

                CSetpoint setpointF64SREAL = spsInit["F64SREAL"];
                // A nonzero F64SREAL switches the 64S category to its "REAL" alternate. A missing
                // setpoint leaves the category unchanged.
                if (setpointF64SREAL != null && setpointF64SREAL.Value != 0)
                {
                    spsSet["64S"].SelectAlterSetpoint("REAL", showAllSetings);
                }

                // Must follow the NominalCurrent assignment and ActivateFunctions, because current
                // scaling and the 64S VN adjustment read them.
                CreateAnalogChannels();
                                
                // call process extended setting, must be the last method
                this.SetExpandedIO(spsSet, CIOExt.EnableExtendedIO);

                // Online sessions get the main communication error handler attached to the data
                // flow.
                if (!dataFlow.IsLocalMode)
                {
                    (dataFlow as CCommDataFlow).CommErrorHandler = new CMainCommErrorHandler(dataFlow as CCommDataFlow);
                }

                // Subscribers are notified before ProcessF64S runs, so they do not see the
                // 64S_FUSE flag yet.
                if (OnDeviceInitialized != null)
                {
                    OnDeviceInitialized(this, null);
                }

                ProcessF64S(spsSet);

            }

            catch
            {
                return false;
            }

            return true;
        }

        public void ProcessF64S(CSetpointsSet spsSet)
        {
            // Strips the dots and keeps the last six digits. For example, "08.03.00" becomes
            // "080300", which is 80300 and passes the threshold. A non-numeric firmware string
            // throws, and Initialize's catch turns that into false.
            int fwNumber = int.Parse(CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"].Replace(".", "")) % 1000000;

            if (fwNumber >= 80300 && (spsSet["64S_FUSE"] != null))
            {
                CDataSet.DataSet.Config.Add("64S_FUSE", 1);
            }
        }

        public void ActivateFunctions(CSetpoint setpoint)
        {
            // FUNC holds bits 0-15 and the following setpoint holds bits 16-31. For example, Value
            // 0x0021 with Next 0x0000 gives bits 0 and 5, which activates "87" and "21" and
            // deactivates every other function.
            Int32 bitSetting            = (setpoint.Value | (setpoint.Next.Value << 16));
            for (int i = 0; i < Functions.Count; i++)
            {
                CFunction function          = Functions[i];
                function.Activated          = ((bitSetting & (1 << function.BitField)) != 0);
            }
        }

        /// <summary>
        /// setpointsSet: current CSetpointsSet instance
        /// dataFlow: current CDataFlow instance
        /// </summary>
        /// <returns></returns>
        public bool SetUserLabel(CSetpointsSet spsSet, CDataFlow dataFlow, CSetpointsSet fileSetpointsSet)
        {
            try
            {
                // USER1 and USER2 are written into the SYSTEM settings in every successful branch
                // except a local session without a file set, where they are only read.
                CStringCollection settings = spsSet.Settings["SYSTEM"];
                if (dataFlow is CLocalDataFlow)
                {
                    if (fileSetpointsSet != null)
                    {
                        CStringCollection settingsFileSetpointsSet = fileSetpointsSet.Settings["SYSTEM"];

                        // Defaults used when the file's SYSTEM settings are absent or lack USER1
                        // or USER2.
                        String user1 = "SAMPLE POWER SYSTEMS";
                        String user2 = "";

                        if (settingsFileSetpointsSet != null)
                        {
                            user1 = settingsFileSetpointsSet["USER1"] ?? user1;
                            user2 = settingsFileSetpointsSet["USER2"] ?? user2;
                        }

                        DeviceLabel = user1 + user2;

                        settings.Add("USER1", user1);
                        settings.Add("USER2", user2);
                    }
                    else
                    {
                        // A local session without a file set builds the label from whatever USER1
                        // and USER2 already hold, and treats missing entries as empty.
                        String user1 = settings["USER1"] ?? "";
                        String user2 = settings["USER2"] ?? "";
                        DeviceLabel = user1 + user2;
                    }
                }
                else
                {
                    // Online, 24 setpoints starting at USER 1.01 are read from the device and
                    // converted into the label text.
                    CSetpoint user = spsSet["USER"]["1.01"];
                    if (!dataFlow.LoadData(user, 24))
                    {
                        return false;
                    }

                    // Display sub-set first 24 char of 48-char label on title bar for M-3425A

                    this.DeviceLabel = CSetpointUtility.ConvertSetpointsToString(user, 24);

                    // Characters 0-23 go to USER1 and the rest to USER2. A label shorter than 24
                    // characters makes Substring throw, and the empty catch swallows it, so some
                    // entries may be left unset.
                    settings.Add("USER1", DeviceLabel.Substring(0, 24));
                    settings.Add("USER2", DeviceLabel.Substring(24));
                }
            }

            catch { }

            // Returns false only when the online label read fails; any exception still yields
            // true.
            return true;
        }

        private void CreateAnalogChannels()
        {
            // Create analog channels
            for (int i = 0; i < 5; i++)
            {
                // Voltage channels use a fixed 0.025 V per raw count, one-decimal display, a
                // threshold of 2 and phasor group 0.
                CAnalogChannel ac = AnalogChannels.Add(m_Analog_Name[i], new CAnalogChannel());
                ac.Name         = m_Phasor_Name[i];
                ac.RawDataScale = 0.025f;
                ac.Unit         = "V";

                CPhasorVector pv            = PhasorVectors.Add(m_Analog_Name[i], new CPhasorVector());
                pv.Name                     = m_Phasor_Name[i];
                // Indexes AnalogChannels by position, so the collection must be empty before this
                // method runs for position i to match the channel just added.
                pv.Unit                     = AnalogChannels[i].Unit;
                pv.Color                    = m_VectorColor[i];
                pv.FormatString             = "F1";
                pv.Threshold                = 2;
                pv.Scale                    = AnalogChannels[i].RawDataScale;
                pv.GroupIndex               = 0;
            }
            for (int i = 5; i < m_Analog_Name.Length; i++)
            {
                CAnalogChannel ac           = AnalogChannels.Add(m_Analog_Name[i], new CAnalogChannel());
                ac.Name                     = m_Phasor_Name[i];
                // Current scale is NominalCurrent / 2683 per raw count. At 5 A that is about
                // 0.001864 A per count, and at 1 A about 0.000373.
                ac.RawDataScale             = (float)NominalCurrent / 2683.0f;
                ac.Unit                     = "A";

                CPhasorVector pv            = PhasorVectors.Add(m_Analog_Name[i], new CPhasorVector());
                pv.Name                     = m_Phasor_Name[i];
                pv.Unit                     = AnalogChannels[i].Unit;
                pv.Color                    = m_VectorColor[i];
                pv.FormatString             = "F2";
                pv.Threshold                = 0.1f;
                pv.Scale                    = AnalogChannels[i].RawDataScale;
                pv.GroupIndex               = 1;
            }
            // The firmware check is a string comparison, so "03.09.00" sorts below "04.00.00".
            // When it passes with 64S active, the VN phasor scale drops from 0.025 to 0.02.
            if (CDataSet.DataSet.Device.Functions["64S"].Activated && CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"].CompareTo("04.00.00") < 0)
            {
                PhasorVectors["VN"].Scale *= 0.8f;
            }
        }

        /// <summary>
        /// When extended I/O is off in an online session, every setpoint of type "EIO" in every
        /// group becomes read-only. Local sessions are never restricted.
        /// </summary>
        protected void SetExpandedIO(CSetpointsSet setpointsSet, bool expandedIOEnabled)
        {
            // if expanded IO is enabled or device is in local mode, return
            if (expandedIOEnabled || CDataSet.DataSet.DataFlow.IsLocalMode)
            {
                return;
            }

            // else, set all IO setpoints access to read only
            foreach (CSetpoints settingsGroup in setpointsSet)
            {
                foreach (CSetpoint setpoint in settingsGroup)
                {
                    if (!string.IsNullOrEmpty(setpoint.Type) && setpoint.Type.Equals("EIO"))
                    {
                        setpoint.Attribute = EnumAttribute.READ_ONLY;
                    }
                }
            }
        }


        #region "Delegated Methods"
        /// <summary>
        /// Verification hooks accept every group and id unconditionally.
        /// </summary>
        public override bool On_VerifyAfterLoadValue(CSetpoints sps)
        {        
            return true;
        }


        public override bool On_VerifyBeforeSaveValue(CSetpoints sps)
        {
            return true;
        }


        public override bool On_QueryUndefinedSetpoint(CSetpoints sps, string id)
        {
            return true;
        }
        #endregion
    }
}
