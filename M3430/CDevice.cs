/*
 * Connects the M-3430 relay to the generic device framework. The constructor builds the protection
 * function tree from parallel tables. Initialize runs once a data flow exists: it checks
 * communication and access, then loads the INIT setpoints. From those it derives nominal current,
 * frequency and phase rotation, and only then builds the analog channels and phasor vectors, whose
 * current scaling depends on the nominal current. SetUserLabel takes the two user label settings
 * from the relay, a loaded file or the current settings, and results go into shared state such as
 * CDataSet.DataSet and the inherited Functions, AnalogChannels and PhasorVectors collections.
 */
using System;
using DeviceDataSet;
using M3425AE;
using Setpoint;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace M3430
{
    public class CDevice : CDeviceBase
    {
        public const int M3430_DEVICEID = 31;
        public const string M3430_DEVICENAME = "M-3430";

        //M3430 Analog Channel Mapping
        public string[] m_Analog_Name = { "VX", "VA", "VB", "VC", "VN", "IA", "IB", "IC", "IN", "Ia_", "Ib_", "Ic_" };
        /// <summary>
        /// Entry i is the display name for the channel keyed by m_Analog_Name[i]; indexes 0 to 4
        /// are voltages and 5 onward currents, which is how CreateAnalogChannels splits them.
        /// </summary>
        public string[] m_Phasor_Name = { "VX", "VA", "VB", "VC", "VN", "IA", "IB", "IC", "IN", "Ia", "Ib", "Ic" };
        public string[] m_Voltage_Name = { "VAB", "VBC", "VCA", "VA", "VB", "VC", "VX" };
        /// <summary>
        /// Setpoint groups that Initialize switches to their 1A alternates when the CT setpoint
        /// gives a 1 A nominal current.
        /// </summary>
        public string[] m_AlternateSetpointsForCT = { "21", "40", "50/27", "50BF", "87" };
        /// <summary>
        /// Groups that Initialize switches to their 50 alternates when the FREQ setpoint gives 50
        /// Hz.
        /// </summary>
        public string[] m_AlternateSetpointsForFrequency = { "81" };

        #region Function Information
        /// <summary>
        /// Flat list of name and description pairs: the constructor reads entry 2i as a function's
        /// key and name and entry 2i+1 as its description, so the length must stay even, and these
        /// keys are what the sub-function table names as groups.
        /// </summary>
        private string[] m_FunctionInformation = {"21", "Phase Distance",
                "24", "Volts/Hz Overexcitation",
                "27", "Phase Undervoltage",
                "27TN", "Third Harmonic Undervoltage, Neutral",
                "32", "Directional Power",
                "40", "Loss of Field",
                "46", "Negative Sequence Overcurrent",
                "50BF", "Breaker Failure",
                "50/27", "Inadvertent Energizing",
                "59", "Phase Overvoltage",
                "59N", "Neutral Overvoltage",
                "60FL", "VT Fuse-Loss Detection",
                "81", "Overfrequency/Underfrequency",
                "87", "Phase Differential Current",
                "EXT", "External"};

        /// <summary>
        /// The constructor reads this property, so an override in a derived class runs before that
        /// class's constructor body and must not depend on anything that body sets.
        /// </summary>
        protected virtual string[] FunctionInformation
        {
            get
            {
                return m_FunctionInformation;
            }
        }
        
        /// <summary>
        /// Bit position for each top-level function, matched by position: the i-th pair in
        /// FunctionInformation takes entry i, so this array must have at least as many entries as
        /// there are pairs.
        /// </summary>
        private int[] m_ActiveFunction_Index = { 5, 1, 12, 16, 17, 2, 3, 20, 27, 21,
                                                 23, 24, 25, 22, 26, 28, 16, 11, 19, 18,
                                                 4, 7, 8, 10, 6, 31, 13, 0, 29, 30, 9,
                                                 14, 15};

        /// <summary>
        /// Each entry is key, group and description separated by commas. The group must equal a key
        /// from FunctionInformation, because the constructor looks up the parent by it. For
        /// example, "27TN #2,27TN,#2," gives key "27TN #2", parent "27TN" and description "#2"; the
        /// trailing comma only adds an empty fourth field that is not read.
        /// </summary>
        private string[] m_SubFunctionInformation = {"21 #1,21,#1,",
            "21 #2,21,#2,",
            "24 DT #1,24,DT #1,",
            "24 DT #2,24,DT #2,",
            "24 IT,24,IT,",
            "27 #1,27,#1,",
            "27 #2,27,#2,",
            "27TN #1,27TN,#1,",
            "27TN #2,27TN,#2,",
            "32 #1,32,#1,",
            "32 #2,32,#2,",
            "40 #1,40,#1,",
            "40 #2,40,#2,",
            "46 DT,46,DT,",
            "46 IT,46,IT,",
            "50BF,50BF,50BF,",
            "50/27,50/27, 50/27,",
            "59 #1,59,#1,",
            "59 #2,59,#2,",
            "59N #1,59N,#1,",
            "59N #2,59N,#2,",
            "60FL,60FL,60FL,",
            "81 #1,81,#1,",
            "81 #2,81,#2,",
            "81 #3,81,#3,",
            "81 #4,81,#4,",
            "87,87,87,",
            "EXT #1,EXT,#1,",
            "EXT #2,EXT,#2"};

        /// <summary>
        /// Its length drives the sub-function loop in the constructor, so m_SubFunctionBitFields
        /// needs one entry per line here.
        /// </summary>
        protected virtual string[] SubFunctionInformation
        {
            get
            {
                return m_SubFunctionInformation;
            }
        }

        /// <summary>
        /// Read by Initialize only when the nominal current is 1 A; each name is used as a group
        /// key into the setpoints set.
        /// </summary>
        protected virtual string[] AlternateSetpointsForCT
        {
            get
            {
                return m_AlternateSetpointsForCT;
            }
        }

        /// <summary>
        /// Bit position for each sub-function, matched by index to SubFunctionInformation; both
        /// hold 29 entries. For example, "50BF" at index 15 takes bit 0.
        /// </summary>
        private int[] m_SubFunctionBitFields = {16, 17, 18, 19, 20, 21, 22, 23, 24, 25,
            26, 27, 28, 29, 30, 0, 31, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12};
        #endregion
        /// <summary>
        /// Color per phasor vector, indexed in step with m_Analog_Name; CreateAnalogChannels reads
        /// entries 0 through 11 only.
        /// </summary>
        private Color[] m_VectorColor = { Color.Blue, Color.Red, Color.Red, Color.Red, Color.Blue, Color.ForestGreen, Color.ForestGreen, Color.ForestGreen, Color.Olive,
                                            Color.Purple, Color.Purple, Color.Purple, Color.Olive, Color.Olive, Color.Olive, Color.ForestGreen, Color.Purple, Color.Olive, Color.ForestGreen,
                                            Color.Purple, Color.Olive};

        /// <summary>
        /// Builds the function tree before any data flow exists: top-level functions first, then
        /// sub-functions, which need their parents to be present already.
        /// </summary>
        public CDevice()
        {
            DeviceID = M3430_DEVICEID;
            DeviceName = M3430_DEVICENAME;
            SamplingRate = 16;

            // Assigned through the class name, so the value is shared by every CFunction and not
            // held per device.
            CFunction.SetpointEnableBitField = 15;

            //Because in this relay, 24 alarm and trip output are not working independently, we can not use internal function to indicate the output. But use
            //Input Id 1-3 to indicate that.
            CIOAssign.Initialize(7, 8);
            InverseTimeCurves.IEEECurvesEnabled = true;
           
            // Steps through the pairs: i = 1 reads entries 2 and 3 ("27" and "Phase Undervoltage")
            // and takes bit m_ActiveFunction_Index[1], which is 1.
            for (int i = 0; i < FunctionInformation.Length / 2; i++)
            {
                CFunction function = Functions.Add(FunctionInformation[i + i], new CFunction());
                function.Description = FunctionInformation[i + i + 1];
                function.Name = FunctionInformation[i + i];
                // Each top-level function gets an empty child collection, which the sub-function
                // loop below fills.
                function.Functions = new CFunctions();
                function.BitField = m_ActiveFunction_Index[i];
            }

            // Sub-functions are kept in this one flat collection keyed by name, and each is also
            // added under its parent.
            Functions.SubFunctions = new CFunctions();
            for (int i = 0; i < SubFunctionInformation.Length; i++)
            {
                string[] info = SubFunctionInformation[i].Split(',');

                CFunction function = Functions.SubFunctions.Add(info[0], new CFunction());

                function.Name = info[0];
                function.GroupName = info[1];
                function.Description = info[2];
                function.BitField = m_SubFunctionBitFields[i];
                // The parent must already exist from the first loop, since the next line adds the
                // sub-function to the parent's child collection.
                function.Parent = Functions[function.GroupName];
                function.Parent.Functions.Add(function.Name, function);
            }
        }

        /// <summary>
        /// Returns false on the first failed step or on any exception, and later steps are skipped,
        /// so a false result can leave earlier changes to the setpoints set in place.
        /// </summary>
        public override bool Initialize(CSetpointsSet spsSet, CDataFlow dataFlow, CSetpointsSet fileSetpointsSet)
        {
            try
            {
                if (!CheckCommunicationCode(dataFlow))
                    return false;

                if (!CheckAccessLevel(dataFlow))
                    return false;

                // In local DAT mode the parser fills spsSet before the INIT setpoints are loaded
                // below, and a failed parse stops initialization.
                if (dataFlow.IsLocalMode && ((CLocalDataFlow)dataFlow).LocalFileMode == "DAT")
                {
                    CDATFileParser parser = new CDATFileParser();
                    if (!parser.Parse(spsSet))
                        return false;

                    MessageBox.Show("Note: Importing .dat file will not import the OSC settings. Please enter these settings manually when connected to the relay", "Warning!");
                }

                CSetpoints initSetpoints = spsSet["INIT"];
                CSetpoints systemSetpoints = spsSet["SYSTEM"];

                // VTCONFIG from SYSTEM is added to INIT so that the single LoadData call below
                // fetches it together with the rest of INIT.
                initSetpoints.Add("VTCONFIG", systemSetpoints["VTCONFIG"]);
                if (!dataFlow.LoadData(initSetpoints))
                    return false;

                // Only for this firmware context tag, setpoints held under "78" are folded into
                // "21". This happens when there is no data flow, when the flow is local, or when
                // the PURCHASE78 register reads 1.
                if (CDeviceControl.DeviceControl.FirmwareVersionContextTag == "74.001")
                {
                    int[] purchase78 = new int[1];
                    CDataSet.DataSet.DataFlow.LoadData(CDataSet.DataSet.SetpointsSet["FACTORY"]["PURCHASE78"].Register, purchase78);
                    if (CDataSet.DataSet.DataFlow == null || CDataSet.DataSet.DataFlow.IsLocalMode || purchase78[0] == 1)
                    {
                        CSetpoints modbus21Setpoints = CDataSet.DataSet.SetpointsSet["21"];
                        CSetpoints modbus78Setpoints = CDataSet.DataSet.SetpointsSet["78"];
                        //For Localmode, Device 78 only is a dummy 21, so we don't need to merge to 21
                        if (CDataSet.DataSet.DataFlow.IsLocalMode && fileSetpointsSet != null && fileSetpointsSet["78"] == null && fileSetpointsSet.ID !=null)
                        {
                            // With a file that has no "78" group, the file's "21" group replaces
                            // the current one, and any "78" group is dropped instead of merged.
                            CDataSet.DataSet.SetpointsSet.Remove("21");
                            modbus21Setpoints = fileSetpointsSet["21"];
                            CDataSet.DataSet.SetpointsSet.Add("21", modbus21Setpoints);
                            if (CDataSet.DataSet.SetpointsSet["78"] != null)
                            {
                                CDataSet.DataSet.SetpointsSet.Remove("78");
                            }
                        }
                        else
                        {
                            //Merge the setpoints in the 78 device to the 21 setpoints
                            foreach (CSetpoint setpoint in modbus78Setpoints)
                            {
                                // Each "78" setpoint is added to "21" under its own ID before "78"
                                // is removed.
                                modbus21Setpoints.Add(setpoint.ID, setpoint);
                            }

                            CDataSet.DataSet.SetpointsSet.Remove("78");
                        }                        
                    }
                }
                
                // Runs after the INIT load, and a false result stops initialization.
                if (!SetUserLabel(spsSet, dataFlow, fileSetpointsSet))
                    return false;

                //For device, it'll be always modified. but for file, it should be unmodified if it's load from the file
                if (dataFlow.IsLocalMode && ((CLocalDataFlow)dataFlow).LocalFileName == null)
                {
                    initSetpoints.IsSetpointChanged = false;
                }

                CIOExt.EnableExtendedIO = true;
                // CT of 0 means a 1 A nominal current and any other value 5 A; FREQ of 0 means 50
                // Hz and otherwise 60 Hz; any non-zero ROTATION means ABC.
                NominalCurrent = (initSetpoints["CT"].Value == 0 ? 1 : 5);
                NominalFrequency = (initSetpoints["FREQ"].Value == 0 ? 50 : 60);
                PhaseRotationIsABC = (initSetpoints["ROTATION"].Value != 0);
                spsSet.Settings["SYSTEM"].Add("SN", initSetpoints["SN"].Value.ToString());

                // The alternate selections below are saved only for a local data flow with no file
                // name; a communication flow or a named file leaves this false.
                bool saveSettings = false;
                if (dataFlow is CLocalDataFlow)
                {
                    saveSettings = ((CLocalDataFlow)dataFlow).LocalFileName == null;
                }

                if (NominalCurrent == 1)
                {
                    for (int i = 0; i < AlternateSetpointsForCT.Length; i++)
                    {
                        spsSet[AlternateSetpointsForCT[i]].SelectAlterSetpoint("1A", saveSettings);
                    }
                }

                if (NominalFrequency == 50)
                {
                    for (int i = 0; i < m_AlternateSetpointsForFrequency.Length; i++)
                    {
                        spsSet[m_AlternateSetpointsForFrequency[i]].SelectAlterSetpoint("50", saveSettings);
                    }
                }

                // Must follow the NominalCurrent assignment, because the current channel scales
                // are computed from it.
                CreateAnalogChannels();

                SetExpandedIO(spsSet, CIOExt.EnableExtendedIO);

                // Only a communication data flow gets an error handler; local flows are left
                // unchanged.
                if (!dataFlow.IsLocalMode)
                {
                    ((CCommDataFlow)dataFlow).CommErrorHandler = new CMainCommErrorHandler((CCommDataFlow)dataFlow);
                }

                // Listeners are notified only after every step above has succeeded.
                if (OnDeviceInitialized != null)
                {
                    OnDeviceInitialized(this, null);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Marks every entry in the top-level Functions collection as activated.
        /// </summary>
        public void ActivateFunctions(CSetpoint setpoint)
        {
            int value = setpoint.Value;

            for (int i = 0; i < Functions.Count; i++)
            {
                Functions[i].Activated = true;
            }
        }

        /// <summary>
        /// Sets DeviceLabel and the USER1 and USER2 system settings from one of three sources: the
        /// loaded file's settings, the current settings, or 24 registers read from the relay. Only
        /// a failed register load returns false; any exception is swallowed and the method returns
        /// true.
        /// </summary>
        public bool SetUserLabel(CSetpointsSet spsSet, CDataFlow dataFlow, CSetpointsSet fileSetpointsSet)
        {
            try
            {
                CStringCollection systemSettings = spsSet.Settings["SYSTEM"];
                if (dataFlow is CLocalDataFlow)
                {
                    if (fileSetpointsSet != null)
                    {
                        CStringCollection fileSystemSettings = fileSetpointsSet.Settings["SYSTEM"];

                        // A fixed default label, used when the file has no SYSTEM settings or
                        // lacks either label entry.
                        string dta53 = "TELRORIX ELECTRIC CO.";
                        string dta56 = "";
                        if (fileSystemSettings != null)
                        {
                            dta53 = fileSystemSettings["USER1"] ?? dta53; dta56 = fileSystemSettings["USER2"] ?? dta56; 
                        }

                        DeviceLabel = dta53 + dta56;

                        systemSettings.Add("USER1", dta53);
                        systemSettings.Add("USER2", dta56);
                    }
                    else
                    {
                        // With no file, the label is rebuilt from what is already in the settings,
                        // and a missing entry counts as empty.
                        string dta53 = systemSettings["USER1"] ?? "";
                        string dta56 = systemSettings["USER2"] ?? "";
                        DeviceLabel = dta53 + dta56;
                    }
                }
                else
                {
                    CSetpoint userSetpoint = spsSet["USER"]["1.01"];
                    // Loads 24 registers starting at USER setpoint 1.01, which the next step
                    // converts into one string.
                    if (!dataFlow.LoadData(userSetpoint, 24))
                    {
                        return false;
                    }

                    DeviceLabel = Utility.CSetpointUtility.ConvertSetpointsToString(userSetpoint, 24);
                    // The first 24 characters go to USER1 and the rest to USER2. For a label under
                    // 24 characters Substring throws, the catch swallows it, and neither entry is
                    // added, although DeviceLabel is already set.
                    systemSettings.Add("USER1", DeviceLabel.Substring(0, 24));
                    systemSettings.Add("USER2", DeviceLabel.Substring(24));
                }
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Vectors copy unit and scale from AnalogChannels[i], which is the channel just added only
        /// while AnalogChannels holds nothing but these channels in insertion order.
        /// </summary>
        private void CreateAnalogChannels()
        {
            for (int i = 0; i < 5; i++)
            {
                CAnalogChannel analog = AnalogChannels.Add(m_Analog_Name[i], new CAnalogChannel());

                analog.Name = m_Phasor_Name[i];
                // Voltage channels use a fixed scale; their vectors show one decimal and go in
                // group 0.
                analog.RawDataScale = 0.025f;
                analog.Unit = "V";

                CPhasorVector vector = PhasorVectors.Add(m_Analog_Name[i], new CPhasorVector());
                vector.Name = m_Phasor_Name[i];
                vector.Unit = AnalogChannels[i].Unit;
                vector.Color = m_VectorColor[i];
                vector.FormatString = "F1";
                vector.Threshold = 2.0f;
                vector.Scale = AnalogChannels[i].RawDataScale;
                vector.GroupIndex = 0;
            }

            for (int i = 5; i < m_Analog_Name.Length; i++)
            {
                CAnalogChannel analog = AnalogChannels.Add(m_Analog_Name[i], new CAnalogChannel());

                analog.Name = m_Phasor_Name[i];
                // The current scale depends on NominalCurrent: 5 A gives 5/2683, about 0.00186 per
                // raw count, and 1 A gives about 0.000373.
                analog.RawDataScale = NominalCurrent / 2683f;
                analog.Unit = "A";

                CPhasorVector vector = PhasorVectors.Add(m_Analog_Name[i], new CPhasorVector());
                vector.Name = m_Phasor_Name[i];
                vector.Unit = AnalogChannels[i].Unit;
                vector.Color = m_VectorColor[i];
                vector.FormatString = "F2";
                vector.Threshold = 0.1f;
                vector.Scale = AnalogChannels[i].RawDataScale;
                vector.GroupIndex = 1;
            }

            // String comparison of the firmware text: "03.10.00" sorts before "04.00.00", so VN's
            // scale drops from 0.025 to 0.02; this relies on the fixed-width dotted format.
            if(CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"].CompareTo("04.00.00")<0)               
                 PhasorVectors["VN"].Scale *= 0.8f;
        }

        /// <summary>
        /// set expanded io
        /// </summary>
        protected void SetExpandedIO(CSetpointsSet setpointsSet, bool expandedIOEnabled)
        {
            // Only when expanded IO is off and the flow is not local does every setpoint of type
            // "EIO" in every group get Attribute 3.
            if (!expandedIOEnabled && !CDataSet.DataSet.DataFlow.IsLocalMode)
            {
                foreach (CSetpoints setpoints in setpointsSet)
                {
                    foreach (CSetpoint setpoint in setpoints)
                    {
                        if (!string.IsNullOrEmpty(setpoint.Type) &&
                            setpoint.Type == "EIO")
                        {
                            setpoint.Attribute = 3;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// verify after setpoints are loaded
        /// </summary>
        public override bool On_VerifyAfterLoadValue(CSetpoints sps)
        {
            // Accepts every loaded group without checks.
            return true;
        }

        /// <summary>
        /// verify before setpoints are saved
        /// </summary>
        public override bool On_VerifyBeforeSaveValue(CSetpoints sps)
        {
            // Accepts every group for saving without checks.
            return true;
        }

        /// <summary>
        /// validate setpoint in the given setpoints, query undefined setpoint
        /// </summary>
        /// <param name="sps">the setpoints it belongs to</param>
        /// <param name="id">the setpoint in question</param>
        /// <returns>true, if successful</returns>
        public override bool On_QueryUndefinedSetpoint(CSetpoints sps, string id)
        {
            // Every undefined setpoint query reports success.
            return true;
        }
    }
}
