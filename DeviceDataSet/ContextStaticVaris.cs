/*
 * Holds application-wide state in static fields: boolean option flags, status words, firmware and
 * software version strings, tooltip arrays and temporary working-file names. Most members are
 * plain get/set wrappers over one static, so any code that writes a value changes it for every
 * reader. The firmware string assigned through Firmware_Version drives the derived members. Its
 * first three characters pick a model family for Is7679, Is7651 and Email_Subfolder. Its digits,
 * with dots removed, map to a release number that IsTripleSingle also depends on.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms; 

namespace DeviceDataSet
{
	/// <summary>
	/// Summary description for ContextStaticVaris.
	/// </summary>
	public class ContextStaticVaris
	{
        /// <summary>
        /// The flags above m_viewdata start false; m_viewdata through m_demand start true, so those
        /// features are on until something clears them.
        /// </summary>
        private static bool m_PurchaseFBM            = false;
        private static bool m_PurchaseF40            = false;
        private static bool m_TripleSingleOpt        = false;
        private static bool m_extendedIO             = false;
        private static bool m_IECpurchase            = false;
        private static bool m_viewdata               = true;
        private static bool m_viewsetpoints          = true;
        private static bool m_changesetpoints        = true;
        private static bool m_readfiles              = true;
        private static bool m_writeconfig            = true;
        private static bool m_viewconfig             = true;
        private static bool m_viewAuditLog           = true;
        private static bool m_manageusers            = true;
        private static bool m_permEmail              = true;
        private static bool m_fileAccessErrorClear   = true;
        private static bool m_remotecommand          = true;
        private static bool m_timechange             = true;
        private static bool m_neutralOP              = true;
        private static bool m_nomfreq                = true;
        private static bool m_demand                 = true;
        private static bool m_enableSEF              = false;
        private static bool m_factoryEnabled         = false;
        private static bool m_phctrat                = false;
        private static int  m_ControlFreq            = 0;
        private static bool m_thdtdd                 = false;
        /// <summary>
        /// Poll and profile status words, each paired with a last-value field; this class only
        /// stores them and never copies one into the other.
        /// </summary>
        private static uint m_pollStatus             = 0;
        private static uint m_pollSystemStatus       = 0;
        private static uint m_lastPollStatus         = 0;
        private static int m_profileStatus           = 0;
        private static int m_lastProfileStatus       = 0;
        /// <summary>
        /// 0 makes IsThreePhase true; 1 together with release 8 or later makes IsTripleSingle true;
        /// any other value makes both false.
        /// </summary>
        private static int m_BreakerOperationType    = 0; 
        private static bool m_b3T3LO                 = false;
        private static bool m_simOn                  = false;
        private static bool m_simUsage               = true;
        private static ushort m_mask60FL             = 0;
        private static ushort m_mask50BF             = 0;
        private static int m_sefvalue                = 0;
        /// <summary>
        /// Read by the three LEA_ properties: 0 selects one, 1, 2 and 6 another, and 3 to 5 the
        /// third; other values match none.
        /// </summary>
        private static int m_LEAvalue                = 0;
        /// <summary>
        /// Public as well as wrapped by type_of_authebtification, so the field and the property
        /// reach the same storage; it starts at -1.
        /// </summary>
        public static int m_type_of_authebtification = -1;
        /// <summary>
        /// Its prefix and digits drive the model checks and release numbers below;
        /// Firmware_VersionAsInt rewrites it without its dots.
        /// </summary>
        public static string m_firmwareversion        = "";
        public static string dispdevicenew            = "";
        /// <summary>
        /// Empty until Software_Version or Software_VersionNum first fills it from the running
        /// assembly's file version.
        /// </summary>
        public static string m_softwareversion        = "";
        public static string m_softwareversionNum     = "";
        public static string m_suggestedFileName      = null;
        public static int m_FilesRetrievedForSuperfile= 0;
        public static long m_PurchasedFunctions 	    = 0;
        public static bool m_bAutorecloseOption       = false;
        public static string m_unitSerialNumber       = "file";
        public static string m_ProfileUserLines       = "";
        /// <summary>
        /// Created with 16 and 12 entries, every entry null until filled; the setters can replace
        /// the arrays with ones of any length.
        /// </summary>
        public static string[] m_inputToolTips        = new string[16];
        public static string[] m_outputToolTips       = new string[12];

        /// <summary>
        /// Each m_tw name has a c_tw constant with the same starting text. The properties below
        /// change only the static copy, so the constant keeps the starting name available.
        /// </summary>
        public static string m_twLED_EQN              = @"temp_workingLED.eqn";
        public static string m_twLED_LED              = @"temp_workingLED.led";
        public static string m_twLED_BIN              = @"temp_workingLED.bin";
        public static string m_twLED_BAK              = @"temp_workingLED.bak";
        public const  string c_twLED_EQN              = @"temp_workingLED.eqn";
        public const  string c_twLED_LED              = @"temp_workingLED.led";
        public const  string c_twLED_BIN              = @"temp_workingLED.bin";
        public const  string c_twLED_BAK              = @"temp_workingLED.bak";
        public static string m_twIPS_IPS              = @"temp_workingIPS.ips";
        public static string m_twIPS_BIN              = @"temp_workingIPS.bin";
        public static string m_twIPS_BAK              = @"temp_workingIPS.bak";
        public const  string c_twIPS_IPS              = @"temp_workingIPS.ips";
        public const  string c_twIPS_BIN              = @"temp_workingIPS.bin";
        public const  string c_twIPS_BAK              = @"temp_workingIPS.bak";
        public static string m_twSPF                  = @"temp_working.spf";
        public static string m_twSPF_BAK              = @"temp_working.bak";
        public const  string c_twSPF                  = @"temp_working.spf";
        public const  string c_twSPF_BAK              = @"temp_working.bak";
        public static string m_twBTN                  = @"temp_workingBTN.cpb";
        public static string m_twBTN_BAK              = @"temp_workingBTN.bak";
        public const  string c_twBTN                  = @"temp_workingBTN.cpb";
        public const  string c_twBTN_BAK              = @"temp_workingBTN.bak";
        public static string m_twWU                   = @"temp_workingWU.wul";
        public static string m_twWU_BAK               = @"temp_workingWU.bak";
        public const  string c_twWU                   = @"temp_workingWU.wul";
        public const  string c_twWU_BAK               = @"temp_workingWU.bak";
        public static string m_twVER                  = @"version.txt";
        public static string m_twSB                   = @"statusbits.txt";
        public const  string c_twVER                  = @"version.txt";
        public const  string c_twSB                   = @"statusbits.txt";


        /// <summary>
        /// Plain wrapper: the setter stores any value and the getter returns it unchanged, with no
        /// check or notification. Most flag properties below follow the same pattern.
        /// </summary>
        public static bool PurchaseFBM
        {
            get { return m_PurchaseFBM; }
            set { m_PurchaseFBM = value; }
        }

        public static bool PurchaseF40
        {
            get { return m_PurchaseF40; }
            set { m_PurchaseF40 = value; }
        }

        public static bool TripleSingleOpt
        {
            get { return m_TripleSingleOpt; }
            set { m_TripleSingleOpt = value; }
        }

        public static bool extendedIO
        {
            get { return m_extendedIO; }
            set { m_extendedIO = value; }
        }

        public static bool IECpurchase
        {
            get { return m_IECpurchase; }
            set { m_IECpurchase = value; }
        }

        public static bool viewdata
        {
            get { return m_viewdata; }
            set { m_viewdata = value; }
        }

        public static bool viewsetpoints
        {
            get { return m_viewsetpoints; }
            set { m_viewsetpoints = value; }
        }

        public static bool changesetpoints
        {
            get { return m_changesetpoints; }
            set { m_changesetpoints = value; }
        }

        public static bool readfiles
        {
            get { return m_readfiles; }
            set { m_readfiles = value; }
        }

        public static bool writeconfig
        {
            get { return m_writeconfig; }
            set { m_writeconfig = value; }
        }

        public static bool viewconfig
        {
            get { return m_viewconfig; }
            set { m_viewconfig = value; }
        }

        public static bool viewAuditLog
        {
            get { return m_viewAuditLog; }
            set { m_viewAuditLog = value; }
        }
 
        public static bool manageusers
        {
            get { return m_manageusers; }
            set { m_manageusers = value; }
        }

        public static bool permEmail
        {
            get { return m_permEmail; }
            set { m_permEmail = value; }
        }

        public static bool fileAccessErrorClear
        {
            get { return m_fileAccessErrorClear; }
            set { m_fileAccessErrorClear = value; }
        }

        public static bool remotecommand
        {
            get { return m_remotecommand; }
            set { m_remotecommand = value; }
        }

        public static bool timechange
        {
            get { return m_timechange; }
            set { m_timechange = value; }
        }

        // the Neutral_OP field is passed as a 0 or 1 from the first byte
        // of the features byte
        // It is not being configured in the software (it should never change)
        // but could be used to check if the device is capable
        public static bool Neutral_OP
        {
            get { return m_neutralOP; }
            set { m_neutralOP = value; }
        }

        // the Nominal_Freq field is passed as 0 for 50hz or 1 for 60hz from the
        // second byte of the features byte
        public static bool Nominal_Freq60HZ
        {
            get { return m_nomfreq; }
            set { m_nomfreq = value; }
        }

        public static bool demand
        {
            get { return m_demand; }
            set { m_demand = value; }
        }

        //Calculated SEF enabled
        public static bool enableSEF
        {
            get { return m_enableSEF; }
            set { m_enableSEF = value; }
        }

        public static bool factoryEnabled
        {
            get { return m_factoryEnabled; }
            set { m_factoryEnabled = value; }
        }

        public static bool phctrat
        {
            get { return m_phctrat; }
            set { m_phctrat = value; }
        }

        /// <summary>
        /// An integer stored as given; no range is enforced here.
        /// </summary>
        public static int ControlFreq
        {
            get { return m_ControlFreq; }
            set { m_ControlFreq = value; }
        }

        public static bool THD_TDD
        {
            get { return m_thdtdd; }
            set { m_thdtdd = value; }
        }

        public static uint pollStatus
        {
            get { return m_pollStatus; }
            set { m_pollStatus = value; }
        }

        public static uint pollSystemStatus
        {
            get { return m_pollSystemStatus; }
            set { m_pollSystemStatus = value; }
        }

        /// <summary>
        /// Nothing in this class copies pollStatus into lastPollStatus; whichever caller updates
        /// the pair decides when.
        /// </summary>
        public static uint lastPollStatus
        {
            get { return m_lastPollStatus; }
            set { m_lastPollStatus = value; }
        }

        public static int profileStatus
        {
            get { return m_profileStatus; }
            set { m_profileStatus = value; }
        }

        public static int lastProfileStatus
        {
            get { return m_lastProfileStatus; }
            set { m_lastProfileStatus = value; }
        }

        /// <summary>
        /// Writing this changes IsThreePhase and IsTripleSingle at once, because both are
        /// recomputed from it on every read.
        /// </summary>
        public static int BreakerOperationType
        {
            get { return m_BreakerOperationType; }
            set { m_BreakerOperationType = value; }
        }

        public static bool Is7679
        {
            get
            {
                try
                {
                    if (m_firmwareversion != null)
                    {
                        // Uses the first three characters of the firmware string. An unknown
                        // prefix or a null string counts as this model. A string shorter than
                        // three characters throws inside the try and also returns true.
                        String model = m_firmwareversion.Substring(0, 3);
                        if (model == "339") return false;
                        if (model == "347") return true;
                    }
                    return true;
                }
                catch { return true; }
            }
        }

        public static bool Is7651
        {
            get
            {
                try
                {
                    if (m_firmwareversion != null)
                    {
                        // The mirror of Is7679, except that unknown, null and short strings give
                        // false, so with no recognised prefix only Is7679 is true.
                        String model = m_firmwareversion.Substring(0, 3);
                        if (model == "339") return true;
                        if (model == "347") return false;
                   }
                    return false;
                }
                catch { return false; }
            }
        }

        public static bool IsTripleSingle
        {
            get
            {
                // Release_NumberAsInt reparses the firmware string on every read; an unrecognised
                // prefix yields 11, which passes the test of 8 or more.
                if (Release_NumberAsInt >= 8 && m_BreakerOperationType == 1)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// A stored flag, independent of BreakerOperationType and of the firmware release.
        /// </summary>
        public static bool Is3t3LO
        {
            get { return m_b3T3LO; }
            set { m_b3T3LO = value; }
        }

        public static bool IsThreePhase
        {
            get
            {
                if (m_BreakerOperationType == 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// simOn starts false and simUsage starts true; neither depends on the other here.
        /// </summary>
        public static bool simOn
        {
            get { return m_simOn; }
            set { m_simOn = value; }
        }

        public static bool simUsage
        {
            get { return m_simUsage; }
            set { m_simUsage = value; }
        }

        public static int sefvalue
        {
            get { return m_sefvalue; }
            set { m_sefvalue = value; }
        }

        public static int LEAValue
        {
            get { return m_LEAvalue; }
            set { m_LEAvalue = value; }
        }

        public static bool LEA_Is6Channels
        {
            get
            {
                // Values 3, 4 and 5 qualify. The three LEA_ properties never overlap, and values
                // below 0 or above 6 satisfy none of them.
                if (ContextStaticVaris.m_LEAvalue > 2 && ContextStaticVaris.m_LEAvalue < 6)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool LEA_Is4Channels
        {
            get
            {
                if (ContextStaticVaris.m_LEAvalue == 1 || ContextStaticVaris.m_LEAvalue == 2 || ContextStaticVaris.m_LEAvalue == 6)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// True only for 0, the starting value, so before LEAValue is assigned this is the one LEA_
        /// property that holds.
        /// </summary>
        public static bool LEA_IsOldVT
        {
            get
            {
                if (ContextStaticVaris.m_LEAvalue == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// 16-bit masks stored without interpretation; both start at 0.
        /// </summary>
        public static ushort Mask60FL
        {
            get { return m_mask60FL; }
            set { m_mask60FL = value; }
        }

        public static ushort Mask50BF
        {
            get { return m_mask50BF; }
            set { m_mask50BF = value; }
        }

        // this static 'm_type_of_authebtification' is a passBack from the
        // comms layer to avoid passing a lot of authentication fields.
        //
        public static int type_of_authebtification
        {
            get { return m_type_of_authebtification; }
            set { m_type_of_authebtification = value; }
        }

        /// <summary>
        /// Assigning here changes every model and release property at once. After
        /// Firmware_VersionAsInt has run, the getter returns the dot-free form.
        /// </summary>
        public static string Firmware_Version
        {
            get { return m_firmwareversion; }
            set { m_firmwareversion = value; }
        }

        /// <summary>
        /// Backed by the public field dispdevicenew, which Firmware_Subfolder reads directly.
        /// </summary>
        public static string DisplayDeviceName
        {
            get { return dispdevicenew; }
            set { dispdevicenew = value; }        
        }

        public static string Software_Version
        {
            get
            {
                // Built once from the running assembly's file version, each part padded to two
                // digits: a file version 1.2.3 gives the fixed prefix followed by 01.02.03. Later
                // reads return the cached text.
                if (m_softwareversion == "")
                {
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    String ver1 = String.Format("{0:00}.{1:00}.{2:00}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart);
                    m_softwareversion = "D-0348V" + ver1;
                }
                return m_softwareversion;
            }
        }

        public static string Software_VersionNum
        {
            get
            {
                if (m_softwareversionNum == "")
                {
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    // Same parts with no separators, so 1.2.3 gives 010203; cached the same way as
                    // Software_Version.
                    m_softwareversionNum = String.Format("{0:00}{1:00}{2:00}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart);
                }
                return m_softwareversionNum;
            }
        }

        /// <summary>
        /// Returns null until something assigns a name.
        /// </summary>
        public static string SuggestedFileName
        {
            get { return m_suggestedFileName; }
            set { m_suggestedFileName = value; }
        }

        /// <summary>
        /// A plain counter; this class neither increments nor resets it.
        /// </summary>
        public static int FilesRetrievedForSuperfile
        {
            get { return m_FilesRetrievedForSuperfile; }
            set { m_FilesRetrievedForSuperfile = value; }
        }

        /// <summary>
        /// A 64-bit value that this class stores without reading its bits.
        /// </summary>
        public static long PurchasedFunctions
        {
            get { return m_PurchasedFunctions; }
            set { m_PurchasedFunctions = value; }
        }

        public static int Firmware_VersionAsInt
        {
            get {
                if (m_firmwareversion.Contains("."))
                {
                    m_firmwareversion = m_firmwareversion.Replace(".", "");
                }
                return Int32.Parse(m_firmwareversion) % 1000000;
            }
        }

        /// <summary>
        /// Each branch calls Firmware_VersionAsInt again, so the string is reparsed for every
        /// comparison until one matches.
        /// </summary>
        public static int Release_NumberAsInt
        {
            get
            {
                try
                {
                    // The first three characters choose a table, and each threshold is the highest
                    // six-digit version for that release: 30602 in the 347 family falls under
                    // 30699 and gives 7. A 339 version above 10499 gives 0. A 347 version above
                    // 31099 still gives 11, and so does any other prefix. An exception from a
                    // short, null or non-numeric string gives 0.
                    if (m_firmwareversion.Substring(0, 3) == "339")
                    {
                        if (Firmware_VersionAsInt <= 10017)		//01.00.17. 
                            return 2;
                        else if (Firmware_VersionAsInt <= 10020)	//01.00.20. 
                            return 4;
                        else if (Firmware_VersionAsInt <= 10199)	//01.01.99 
                            return 5;
                        else if (Firmware_VersionAsInt <= 10299)     //01.02.99.  
                            return 6;
                        else if (Firmware_VersionAsInt <= 10399)     //01.03.99.
                            return 9;
                        else if (Firmware_VersionAsInt <= 10499)     //01.04.99.
                            return 10;
                        else
                            return 0;
                    }
                    else if (m_firmwareversion.Substring(0, 3) == "347")	// M7679 Firmware
                    {
                        if (Firmware_VersionAsInt <= 30114)		//03.01.14.
                            return 1;
                        else if (Firmware_VersionAsInt <= 30200)	//03.02.00.
                            return 2;
                        else if (Firmware_VersionAsInt <= 30201)	//03.02.01.
                            return 3;
                        else if (Firmware_VersionAsInt <= 30307)	//03.03.07.
                            return 4;
                        else if (Firmware_VersionAsInt <= 30399)	//03.03.99.
                            return 5;
                        else if (Firmware_VersionAsInt <= 30599)     //03.05.99.
                            return 6;
                        else if (Firmware_VersionAsInt <= 30699)     //03.06.99.
                            return 7;
                        else if (Firmware_VersionAsInt <= 30799)     //03.07.99.
                            return 8;
                        else if (Firmware_VersionAsInt <= 30899)     //03.08.99.
                            return 9;
                        else if (Firmware_VersionAsInt <= 30999)     //03.09.99.
                            return 10;
                        else if (Firmware_VersionAsInt <= 31099)     //03.10.99.
                            return 11;
                        else
                            return 11;
                    }
                    else
                    {
                        return 11;
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Maps a firmware string from a file to a release number with the same thresholds as
        /// Release_NumberAsInt. The family is found by searching for 339 or 347 anywhere in the
        /// string, with 339 checked first, and the digits are taken from after the first V.
        /// </summary>
        public static int Get_File_Release_NumberAsInt(string firmware)
        {
            int rel = 0;
            // IndexOf returns -1 when there is no V, so the whole string is used. Dots are removed
            // before parsing, and a parse failure returns 0. A null argument throws here, before
            // the try is reached.
            string subf_version = firmware.Substring(firmware.IndexOf("V")+1);
            subf_version = subf_version.Replace(".", "");
            try
            {
                rel = Int32.Parse(subf_version) % 1000000;
                // Unlike Release_NumberAsInt, a 347 version above 31099 gives 0 rather than 11,
                // and so does a string with neither family number.
                if (firmware.Contains("339"))
                {
                    if (rel <= 10017)		//01.00.17. 
                        return 2;
                    else if (rel <= 10020)	//01.00.20. 
                        return 4;
                    else if (rel <= 10199)	//01.01.99 
                        return 5;
                    else if (rel <= 10299)     //01.02.99.  
                        return 6;
                    else if (rel <= 10399)     //01.03.99.
                        return 9;
                    else if (rel <= 10499)     //01.04.99.
                        return 10;
                    else
                        return 0;
                }
                else if (firmware.Contains("347"))	// M7679 Firmware
                {
                    if (rel <= 30114)		//03.01.14.
                        return 1;
                    else if (rel <= 30200)	//03.02.00.
                        return 2;
                    else if (rel <= 30201)	//03.02.01.
                        return 3;
                    else if (rel <= 30307)	//03.03.07.
                        return 4;
                    else if (rel <= 30399)	//03.03.99.
                        return 5;
                    else if (rel <= 30599)     //03.05.99.
                        return 6;
                    else if (rel <= 30699)     //03.06.99.
                        return 7;
                    else if (rel <= 30799)     //03.07.99.
                        return 8;
                    else if (rel <= 30899)     //03.08.99.
                        return 9;
                    else if (rel <= 30999)     //03.09.99.
                        return 10;
                    else if (rel <= 31099)     //03.10.99.
                        return 11;
                }
                else
                {
                    return 0;
                }
            }
            catch { return 0; }
            return 0;
        }
        public static bool IsBootLoader
        {
            // True when the firmware string starts with 349; a null or short string throws from
            // Substring instead of returning false.
            get { return m_firmwareversion.Substring(0,3) == "349"; }
        }

        /// <summary>
        /// Determine whether or not a device type supports autoreclose.
        ///
        /// Return true if the autoreclose option is available on this
        /// device type; otherwise, false.
        ///
        /// If this setting is enabled then all of these registers will
        /// be shown to the user on the Relay Configuration screen (most of the time)
        /// in blocks of two (duplicated)
        /// </summary>
        public static bool bAutorecloseOption
        {
            // A stored flag; this class never derives it from the firmware or the device type.
            get { return m_bAutorecloseOption; }
            set { m_bAutorecloseOption = value; }
        }

        /// <summary>
        /// Determine what subfolder is used internally and in the file system
        /// when we need any 'firmware' data that is static to the device
        /// for example, if the Header is missing set points, sample set point files
        /// etc. (this is important when we are not yet communicating with the device.
        /// </summary>
        public static string Firmware_Subfolder
        {
            get
            {
                try
                {
                    if (m_firmwareversion != null)
                    {
                        // The firmware string is only checked for null; the choice itself reads
                        // characters 3 to 5 of the display device name. A name shorter than six
                        // characters throws and falls back to M-3425AE, as does every name that
                        // does not have 114 there.
                        if (dispdevicenew.Substring(3, 3).Equals("114"))
                            return "M-3425A";
                        else
                           return "M-3425AE";
                    }
                    else
                        return "M-3425AE";
                }
                catch { return "M-3425AE"; }
            }
        }

        /// <summary>
        /// Determine what subfolder is used internally and in the file system
        /// when we are emailing files to the factory
        /// </summary>
        public static string Email_Subfolder
        {
            // A null or short firmware version gives the default folder, like an unknown model.
            get
            {
                if (m_firmwareversion == null || m_firmwareversion.Length < 3) return "M-7679 Support Files";
                String model = m_firmwareversion.Substring(0, 3);
                // Only the 339 prefix changes the folder; 347 and every other prefix give the same
                // default.
                if (model == "339") return "M-7651A Support Files";
                if (model == "347") return "M-7679 Support Files";

                return "M-7679 Support Files";
            }
        }

        /// <summary>
        /// Holds the text "file" until a serial number is assigned.
        /// </summary>
        public static string UnitSerialNumber
        {
            get { return m_unitSerialNumber; }
            set { m_unitSerialNumber = value; }
        }

        /// <summary>
        /// This is the profile user lines string
        /// </summary>
        public static string ProfileUserLines
        {
            // Starts empty, not null.
            get { return m_ProfileUserLines; }
            set { m_ProfileUserLines = value; }
        }

        /// <summary>
        /// Returns the array itself, so callers can fill entries in place and every reader sees the
        /// change.
        /// </summary>
        public static string[] InputToolTips
        {
            get { return m_inputToolTips; }
            set { m_inputToolTips = value; }
        }

        public static string[] OutputToolTips
        {
            get { return m_outputToolTips; }
            set { m_outputToolTips = value; }
        }
        /// <summary>
        /// These properties read and write only the m_tw statics, never the c_tw constants.
        /// </summary>
        public static string TW_LED_EQN
        {
            get { return m_twLED_EQN; }
            set { m_twLED_EQN = value; }
        }

        public static string TW_LED_LED
        {
            get { return m_twLED_LED; }
            set { m_twLED_LED = value; }
        }

        public static string TW_LED_BIN
        {
            get { return m_twLED_BIN; }
            set { m_twLED_BIN = value; }
        }

        public static string TW_LED_BAK
        {
            get { return m_twLED_BAK; }
            set { m_twLED_BAK = value; }
        }
        public static string TW_IPS_IPS
        {
            get { return m_twIPS_IPS; }
            set { m_twIPS_IPS = value; }
        }

        public static string TW_IPS_BIN
        {
            get { return m_twIPS_BIN; }
            set { m_twIPS_BIN = value; }
        }

        public static string TW_IPS_BAK
        {
            get { return m_twIPS_BAK; }
            set { m_twIPS_BAK = value; }
        }
        public static string TW_SPF
        {
            get { return m_twSPF; }
            set { m_twSPF = value; }
        }

        public static string TW_SPF_BAK
        {
            get { return m_twSPF_BAK; }
            set { m_twSPF_BAK = value; }
        }

        public static string TW_BTN
        {
            get { return m_twBTN; }
            set { m_twBTN = value; }
        }

        public static string TW_BTN_BAK
        {
            get { return m_twBTN_BAK; }
            set { m_twBTN_BAK = value; }
        }

        public static string TW_WU
        {
            get { return m_twWU; }
            set { m_twWU = value; }
        }

        public static string TW_WU_BAK
        {
            get { return m_twWU_BAK; }
            set { m_twWU_BAK = value; }
        }

        public static string TW_VER
        {
            get { return m_twVER; }
            set { m_twVER = value; }
        }

        /// <summary>
        /// TW_VER and TW_SB have no backup-name partner, unlike the other working-file properties.
        /// </summary>
        public static string TW_SB
        {
            get { return m_twSB; }
            set { m_twSB = value; }
        }
    }
}
