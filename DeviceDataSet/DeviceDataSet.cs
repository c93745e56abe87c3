/*
 * Models devices for the rest of the program. It holds a mutable complex-number struct and a
 * phasor wrapper for scaled register pairs, and an abstract device base that keeps channels,
 * functions, phasors and keyed data, loading setpoints and checking access through the CDataFlow
 * it is given. It also holds a static window context that swaps another form's controls into the
 * main form and back, string-keyed settings kept as XML under the common application data folder,
 * and a data flow that resets and stores setpoint values locally instead of reading a device. The
 * device base reads its INIT and ACCESS tables through that flow but takes COMACCESS and ACCESS
 * for access checks from the global CDataSet.DataSet. CDeviceContext.CreateInstance must run
 * before DeviceContext or SystemFont return anything, and SwitchContextToMain removes what
 * SwitchContextFromMain added.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// A mutable value type: Set, Copy, Conjugate, Sub, Add and Mul change the instance they are
    /// called on, and the value each returns is a copy, so in a.Add(b).Mul(2f) only Add changes a
    /// while Mul scales the returned copy.
    /// </summary>
    public struct CComplex
    {
        public float R;
        public float I;
        public CComplex(float r,float i)
        {
            R=r;I=i;
        }
        public CComplex(CComplex complex)
        {
            R = complex.R;
            I = complex.I;
        }
        public float Angle
        {
            get
            {
                // Degrees from Atan2, in the range -180 to 180; for example (0, 1) gives 90 and
                // (-1, 0) gives 180.
                return ((float)(System.Math.Atan2(I, R) * 180.0 / Math.PI));
            }
        }
        public void Set(float r, float i)
        {
            R = r;
            I = i;
        }
        public float Magnitude
        {
            get
            {
                // Example: (3, 4) gives 5. The sum is computed in float, so very large parts can
                // overflow to infinity before the square root.
                return (float)System.Math.Sqrt((R * R + I * I));
            }
        }
        public void Copy(CComplex v)
        {
            R = v.R; I = v.I;
        }
        public CComplex Conjugate(CComplex v)
        {
            float r = R * v.R + I * v.I;
            I = I * v.R - R * v.I;
            R = r;
            return this;
        }
        public CComplex Sub(CComplex v)
        {
            R -= v.R; I -= v.I; return this;
        }
        public CComplex Add(CComplex v)
        {
            R += v.R; I += v.I; return this;
        }
        public CComplex Mul(float v)
        {
            R *= v; I *= v; return this;
        }
    }
    public class CPhasorVector
    {
        public CComplex Vector;
        public string Name;
        public float Scale;
        public string FormatString;
        public string Unit;
        public Color Color;
        public bool Enable;
        public int GroupIndex;
        public float Threshold;

        /// <summary>
        /// Scale starts at 1, so SetRawData passes raw values through unchanged until a scale is
        /// set.
        /// </summary>
        public CPhasorVector()
        {
            Scale = 1.0f;
            Enable = true;
            GroupIndex = 0;
        }
        /// <summary>
        /// Each raw value is first narrowed to a signed 16-bit short, so only the low 16 bits
        /// count, then multiplied by Scale. Example: with Scale 0.1, r = 65535 becomes -1 and gives
        /// R = -0.1, while r = 100 gives 10.
        /// </summary>
        public void SetRawData(int r, int i)
        {
            Vector.R = (short)r * Scale;
            Vector.I = (short)i * Scale;
        }

    }

    /// <summary>
    /// The constructor gives each device fresh, empty collections, and the virtual hooks return
    /// permissive defaults (true, null or nothing) that a subclass can override.
    /// </summary>
    public abstract class CDeviceBase
    {
        public string DeviceLabel = "";
        public CAccessControl AccessControl;
        public DeviceEvent OnUpdataeDeviceData;
        public DeviceEvent OnDeviceInitialized;
        public int DeviceID;
        public string DeviceName;
        public string Version;
        public string FirmwareVersion;
        public int DeviceSerialNumber;
        public int NominalFrequency;
        public int NominalCurrent;
        public int NominalVoltage;
        public bool PhaseRotationIsABC;
        public int SamplingRate;

        public object Tag;

        public CCollection<CAnalogChannel> AnalogChannels;
        public CCollection<CDigitalChannel> InputChannels;
        public CCollection<CDigitalChannel> OutputChannels;
        public CFunctions Functions;
        public CCollection<CPhasorVector> PhasorVectors;

        public CCollectionBase Config;
        public CCollectionBase DataCollection;
        /// <summary>
        /// Forwards to DataCollection, so device["X"] reads and writes that collection; what a
        /// missing key does is up to CCollectionBase.
        /// </summary>
        public object this[string key]
        {
            get { return DataCollection[key]; }
            set { DataCollection[key] = value; }
        }
        
        public CDeviceBase()
        {
            AnalogChannels = new CCollection<CAnalogChannel>();
            InputChannels = new CCollection<CDigitalChannel>();
            OutputChannels = new CCollection<CDigitalChannel>();
            Functions = new CFunctions();
            DataCollection = new CCollectionBase();
            PhasorVectors = new CCollection<CPhasorVector>();
            AccessControl = new CAccessControl();
            Config = new CCollectionBase();
        }

        public virtual bool Initialize(CSetpointsSet spsSet, CDataFlow dataFlow)
        {
            return Initialize(spsSet, dataFlow, null);
        }
        /// <summary>
        /// Loads the table named INIT through dataFlow and returns its result; any exception thrown
        /// while looking up or loading becomes false.
        /// </summary>
        public virtual bool Initialize(CSetpointsSet spsSet, CDataFlow dataFlow,CSetpointsSet fileSetpointsSet)
        {
            try
            {
                return dataFlow.LoadData(spsSet["INIT"]);

            }
            catch { }
            return false;
        }
        /// <summary>
        /// Both tables come from the global CDataSet.DataSet, not from this device, and
        /// AccessControl decides; exceptions become false.
        /// </summary>
        public virtual bool CheckCommunicationCode(CDataFlow dataFlow)
        {
            try
            {
                CSetpoints comAccess = CDataSet.DataSet.SetpointsSet["COMACCESS"];
                CSetpoints accessSet = CDataSet.DataSet.SetpointsSet["ACCESS"];
                return AccessControl.CheckCommunicationAccess(dataFlow, comAccess, accessSet);
            }
            catch { }
            return false;
        }
        /// <summary>
        /// The ACCESS table must load first, since the passwords and the extended-password switch
        /// are read from its values; if loading fails the result is false and AccessControl is
        /// never asked.
        /// </summary>
        public virtual bool CheckAccessLevel(CDataFlow dataFlow)
        {
            try
            {
                CSetpoints accessSp = CDataSet.DataSet.SetpointsSet["ACCESS"];
                if (!dataFlow.LoadData(accessSp))
                {
                    return false;
                }
                // Only device ID 150 with firmware at or after "07.02.00" and EXTPASSENAREAD set
                // takes the text-password path; all other cases fall through to the numeric
                // passwords PASS1 to PASS3.
                if (this.DeviceID == 150)
                {
                    // Textual comparison: the branch runs when String.Compare returns 1 or the
                    // strings are equal, so "07.10.00" qualifies and "07.01.05" does not.
                    if (string.Compare(CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"], "07.02.00") == 1
                        || CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"] == "07.02.00" )
                     {
                    if (accessSp["EXTPASSENAREAD"].Value != 0)
                    {
                        // PASS4, PASS5 and PASS6 are each read as 10 registers starting at their
                        // own register and decoded by inttoStr into text of at most 20 characters.
                        int[] intbuffer1 = new int[10];
                        int[] intbuffer2 = new int[10];
                        int[] intbuffer3 = new int[10];
                        dataFlow.LoadData(accessSp["PASS4"].Register, intbuffer1, 0, 10);
                        dataFlow.LoadData(accessSp["PASS5"].Register, intbuffer2, 0, 10);
                        dataFlow.LoadData(accessSp["PASS6"].Register, intbuffer3, 0, 10);
                        string password4 = inttoStr(intbuffer1, 0);
                        string password5 = inttoStr(intbuffer2, 0);
                        string password6 = inttoStr(intbuffer3, 0);
                        AccessControl.AccessExtPasswords = new string[] { password4, password5, password6 };
                        return AccessControl.CheckExtAccessLevel(dataFlow);
                    }
                    }
                }

                AccessControl.AccessPasswords = new int[] { accessSp["PASS1"].Value, accessSp["PASS2"].Value, accessSp["PASS3"].Value };
                return AccessControl.CheckAccessLevel(dataFlow);
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Decodes 10 register values, starting at intbuffer[start], into ASCII text, two
        /// characters per register with the high byte first. Each value is truncated to 16 bits,
        /// and intbuffer needs at least start + 10 entries or the copy loop throws.
        /// </summary>
        public static string inttoStr(int[] intbuffer, int start)
        {
            string str = "";
            short[] buffer = new short[10];
            byte[] bytes = new byte[20];
            for (int i = start; i < start + 10; ++i)
            {
                buffer[i - start] = (short)intbuffer[i];
            }
            // BlockCopy lays each short out in the machine's byte order; the swap loop below turns
            // the low-byte-first order of a little-endian machine into high byte first. Example:
            // 0x4142 is copied as 0x42, 0x41, swapped to 0x41, 0x42 and read as "AB".
            Buffer.BlockCopy(buffer, 0, bytes, 0, 20);
            for (int i = 0; i < bytes.Length; ++i)
            {
                if (i % 2 != 0)
                {
                    byte tmp = 0;
                    tmp = bytes[i - 1];
                    bytes[i - 1] = bytes[i];
                    bytes[i] = tmp;
                }
            }
            for (int i = 0; i < 20; ++i)
            {
                // Bytes 1 to 31, backslash (0x5C) and anything above 125 are shown as '.'; zero is
                // kept so it can end the string below.
                if ((bytes[i] > 0 && bytes[i] < 32) || bytes[i] == 0x5c || bytes[i] > 125)
                {
                    bytes[i] = 0x2e;
                }
            }
            str = System.Text.Encoding.ASCII.GetString(bytes, 0, 20);
            // Text stops at the first NUL, so a zero-padded register block gives a shorter string;
            // with no NUL all 20 characters are returned.
            if (str.Contains("\0"))
            {
                str = str.Substring(0, str.IndexOf("\0"));
            }
            return str;
        }

        public virtual CSetpointsSet CreateSetpointsSet()
        {
            return null;
        }
        /// <summary>
        /// Builds a new set whose ID is DeviceID in decimal and fills it from text through
        /// CArchive; null means CArchive reported failure or threw.
        /// </summary>
        public virtual CSetpointsSet CreateSetpointsSetFromString(string text)
        {
            try
            {
                CSetpointsSet fileSet = new CSetpointsSet();
                fileSet.ID = DeviceID.ToString();
                if (CArchive.LoadSetpointsSetFromString(fileSet, text))
                {
                    return fileSet;
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Works like CreateSetpointsSetFromString but reads from a file path.
        /// </summary>
        public virtual CSetpointsSet CreateSetpointsSetFromFile(string fileName)
        {
            try
            {
                CSetpointsSet fileSet = new CSetpointsSet();
                fileSet.ID = DeviceID.ToString();
                if (CArchive.LoadSetpointsSet(fileSet, fileName))
                {
                    return fileSet;
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Copies values from the second argument into the first: each table and setpoint of
        /// localSet is looked up by ID in spsSet, and the match's Value is loaded into the localSet
        /// setpoint. An entry missing from spsSet goes to the matching query hook; the default
        /// hooks skip it, while a hook returning false stops at once with false and keeps what was
        /// already copied.
        /// </summary>
        public virtual bool LoadValueFromSetpointsSet(CSetpointsSet localSet,CSetpointsSet spsSet)
        {
            for (int i = 0; i < localSet.Count; ++i)
            {
                CSetpoints sps = localSet[i];
                CSetpoints localSps = spsSet[sps.ID];
                if (localSps == null)
                {
                    if (!On_QueryUndefinedSetpoints(spsSet, sps.ID))
                    {
                        return false;
                    }
                }
                else
                {
                    for (int j = 0; j < sps.Count; ++j)
                    {
                        CSetpoint sp = sps[j];
                        CSetpoint localSp = localSps[sp.ID];
                        if (localSp == null)
                        {
                            if (!On_QueryUndefinedSetpoint(localSps, sp.ID))
                            {
                                return false;
                            }

                        }
                        else
                        {
                            sp.LoadFromDevice(localSp.Value);

                            // The alternate name is applied only when the target setpoint has
                            // alternate setpoints and the source names one.
                            if ((sp.Setpoints != null) && (localSp.AlternateName != null))
                            {
                                sp.SelectAlternateSetpoint(localSp.AlternateName, false);
                            }
                        }
                    }
                }
            }

            return true;
        }
        public virtual string[] GetAlterSetpointString(CSetpointsSet spsSet)
        {
            return null;
        }

        /// <summary>
        /// With these defaults the verify hooks accept every table, and the query hooks tell
        /// LoadValueFromSetpointsSet to skip missing entries and carry on.
        /// </summary>
        public virtual bool On_VerifyAfterLoadValue(CSetpoints sps)
        {
            return true;
        }
        public virtual bool On_VerifyBeforeSaveValue(CSetpoints sps)
        {
            return true;
        }
        public virtual bool On_QueryUndefinedSetpoint(CSetpoints sps, string id)
        {
            return true;
        }

        public virtual bool On_QueryUndefinedSetpoints(CSetpointsSet spsSet, string id)
        {
            return true;
        }

        /// <summary>
        /// Strips comments with RemoveCommentsFromXML before CArchive parses the text, then builds
        /// the set as CreateSetpointsSetFromString does.
        /// </summary>
        public virtual CSetpointsSet CreateTableFromString(string text)
        {
            try
            {
                text = RemoveCommentsFromXML(text);
                CSetpointsSet fileSet = new CSetpointsSet();
                fileSet.ID = DeviceID.ToString();
                if (CArchive.LoadTableFromString(fileSet, text))
                {
                    return fileSet;
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Removes each "&lt;!--" through the next '&gt;', not through "--&gt;". A comment that
        /// contains '&gt;' leaves its tail in the text. If no '&gt;' follows, the text is returned
        /// as it stood at that point.
        /// </summary>
        private string RemoveCommentsFromXML(string xmlstring)
        {
            int startint = 0; int endint = 0;
            try
            {
                while (xmlstring.Contains("<!--"))
                {
                    startint = xmlstring.IndexOf("<!--");
                    endint = xmlstring.IndexOf(">", startint);
                    if (endint < 0)
                    {
                        // Without this break the loop would never end, because the "<!--" that has
                        // no closing '>' would be found again on the next pass.
                        break;
                    }
                    xmlstring = xmlstring.Remove(startint, ((endint - startint) + 1));
                }
                return xmlstring;
            }
            catch { }
            return xmlstring;
        }

        public virtual void GenerateFunctions(string strDeviceFirmware, int iVersion, string strSubfolder,long purchasedfunctions)
        {
        }

        public virtual string[] GetCompleteFunctionList()
        {
            string[] str;
            str = new string[1];
            return str;
        }
    }

    /// <summary>
    /// Process-wide context for the main window: CreateInstance stores one instance and the system
    /// font in static fields, and DeviceContext and SystemFont return null until it has run.
    /// </summary>
    public class CDeviceContext
    {
        public static Font m_SystemFont;
        public static float AutoScaleFactor = 1.0f;
        public static Font SystemFont
        {
            get { return m_SystemFont; }
        }

        static CDeviceContext m_Instance;
        public string[] CommandLineArgs;
        protected Form m_MainForm;
        protected CCollectionBase m_MainFormCollection;
        protected string m_MainFormTitle;
        public CDeviceContext(Form mainForm)
        {
            m_MainForm = mainForm;
            m_MainFormCollection = new CCollectionBase();
        }
        public static CDeviceContext DeviceContext
        {
            get { return m_Instance; }
        }
        /// <summary>
        /// Calling it again replaces the instance and font. AutoScaleFactor is the form's scale
        /// width over 96, so 120 gives 1.25; a width of 1 or less leaves the factor as it was (1.0
        /// at start).
        /// </summary>
        public static void CreateInstance(Form mainForm)
        {
            m_Instance = new CDeviceContext(mainForm);
            m_SystemFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            if (mainForm.AutoScaleDimensions.Width > 1)
            {
                AutoScaleFactor = mainForm.AutoScaleDimensions.Width / 96.0f;
            }
        }
        public Form MainForm
        {
            get { return m_MainForm; }
        }
        public string MainFormTitle
        {
            get { return m_MainFormTitle; }
            set { m_MainFormTitle = value; }
        }
        public void CloseAllChildFormsInMainForm()
        {
            // OwnedForms and MdiChildren return arrays taken when read, so forms closing inside
            // the loops do not change what is being iterated.
            foreach (Form frm in m_MainForm.OwnedForms)
            {
                frm.Close();
            }
            foreach (Form frm in m_MainForm.MdiChildren)
            {
                frm.Close();
            }
        }

        /// <summary>
        /// Returns the main form's current MainMenuStrip, which both context switches reassign.
        /// </summary>
        public MenuStrip MainManu
        {
            get
            {
                return m_MainForm.MainMenuStrip;
            }
        }

        public object this[string key]
        {
            get { return m_MainFormCollection[key]; }
            set { m_MainFormCollection[key] = value; }
        }
        /// <summary>
        /// The main form's own controls, except its MdiClient, are hidden rather than removed.
        /// form's controls are recorded in m_MainFormCollection by Name and then added to the main
        /// form, and any MenuStrip among them becomes MainMenuStrip. form is closed at the end.
        /// </summary>
        public virtual void SwitchContextFromMain(Form form)
        {
            MainForm.SuspendLayout();
            form.SuspendLayout();

            foreach (Control ctrl in MainForm.Controls)
            {
                if (!(ctrl is MdiClient))
                {
                    ctrl.Visible = false;
                }
            }

            // Controls are recorded first and moved in a separate loop because adding a control to
            // MainForm removes it from form.Controls, which would change the collection being
            // enumerated.
            foreach (Control ctrl in form.Controls)
            {
                if (!(ctrl is MdiClient))
                {
                    m_MainFormCollection.Add(ctrl.Name, ctrl);
                }
            }

            foreach (Control ctrl in m_MainFormCollection)
            {
                MainForm.Controls.Add(ctrl);
                if (ctrl is MenuStrip)
                {
                    MainForm.MainMenuStrip = (MenuStrip)ctrl;
                }
            }
            MainForm.ResumeLayout();
            form.Close();
        }
        public virtual void SwitchContextToMain()
        {
            MainForm.SuspendLayout();
            // Only the borrowed controls are removed; clearing the record afterwards lets the next
            // SwitchContextFromMain start empty.
            foreach (Control ctrl in m_MainFormCollection)
            {
                MainForm.Controls.Remove(ctrl);
            }
            m_MainFormCollection.Clear();

            // Every remaining control is made visible again, including any that were hidden before
            // the switch, and the last MenuStrip found becomes MainMenuStrip.
            foreach (Control ctrl in MainForm.Controls)
            {
                ctrl.Visible = true;
                if (ctrl is MenuStrip)
                {
                    MainForm.MainMenuStrip = (MenuStrip)ctrl;
                }
            }
            // SwitchContextFromMain does not capture the title, so a caller must set MainFormTitle
            // beforehand to get the original title back.
            MainForm.Text = m_MainFormTitle;
            MainForm.ResumeLayout();
        }
    }

    /// <summary>
    /// A missing key returns the default (0 when none is given), but a present value that does not
    /// parse throws from int.Parse or float.Parse, which use the current culture.
    /// </summary>
    public class CStringCollection : CCollection<string>
    {
        public int GetInt(string key, int defaultValue)
        {
            string val = this[key];
            if (val != null)
            {
                return int.Parse(val);
            }
            return defaultValue;
        }
        public int GetInt(string key)
        {
            string val = this[key];
            if (val != null)
            {
                return int.Parse(val);
            }
            return 0;
        }
        public float GetFloat(string key, float defaultValue)
        {
            string val = this[key];
            if (val != null)
            {
                return float.Parse(val);
            }
            return defaultValue;
        }
        public float GetFloat(string key)
        {
            string val = this[key];
            if (val != null)
            {
                return float.Parse(val);
            }
            return 0;
        }
        public string GetString(string key, string defaultString)
        {
            return this[key] ?? defaultString;
        }
        public string GetString(string key)
        {
            return this[key];
        }
        public void SetValue(string key, int number)
        {
            BaseAdd(key, number.ToString());
        }
        public void SetValue(string key, float number)
        {
            // "g" writes the general form, such as 0.5 or 1E-05, with the current culture's
            // decimal separator, which GetFloat also expects.
            BaseAdd(key, number.ToString("g"));
        }
        public void SetValue(string key, float number, string format)
        {
            // format is a composite format string with the number as argument 0; for example
            // "{0:F2}" with 1.5 stores "1.50" in a culture that uses a dot.
            BaseAdd(key, string.Format(format, number));
        }
    }
    public class CSettings : CCollection<CStringCollection>
    {
        public string ID;
        public string SettingType;
        public CSettings()
        {

        }
        /// <summary>
        /// Returns the existing group for key, or adds an empty one and returns what Add returns.
        /// </summary>
        public CStringCollection CreateSetting(string key)
        {
            return this[key] ?? Add(key, new CStringCollection());
        }
        /// <summary>
        /// The path is the common application data folder, then a folder named after the
        /// executable, then ID.xml, or the executable name with .xml when ID is null; unlike
        /// SaveToDefault it does not create the folder.
        /// </summary>
        public bool LoadFromDefault()
        {
            string appname = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            return CArchive.LoadSettings(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + appname + "\\" + (ID == null ? appname + ".xml" : ID + ".xml"), this);
        }
        public bool Load(string fileName)
        {
            return CArchive.LoadSettings(fileName, this);
        }
        public bool Save(string fileName)
        {
            return CArchive.SaveSettings(fileName, this);
        }
        public bool SaveToDefault()
        {
            string appname = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + appname;
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return CArchive.SaveSettings(dir + "\\" + (ID == null ? appname + ".xml" : ID + ".xml"), this);
        }
    }
    /// <summary>
    /// Data flow for a setpoints file with no device attached: loading resets values and saving
    /// stores changed values, and both report success even if a setpoint throws partway through.
    /// </summary>
    public class CLocalDataFlow : CDataFlow
    {
        protected string m_LocalFileName;
        protected string m_LocalFileMode;

        public override bool IsLocalMode { get { return true; } }
       
        public string LocalFileName
        {
            get { return m_LocalFileName; }
            set { m_LocalFileName = value; }
        }
       
        public string LocalFileMode
        {
            get { return m_LocalFileMode; }
            set { m_LocalFileMode = value; }
        }

        public override string ConnectionName {
            get {
                return m_LocalFileName != null ? m_LocalFileName : "New File" ;
            }
        }

        /// <summary>
        /// No device is read; the setpoint is reset with ResetValue and the call reports success.
        /// </summary>
        public override bool LoadData(CSetpoint setpoint)
        {
            setpoint.ResetValue();
            return true;
        }
        public override bool LoadData(CSetpoints setpoints)
        {
            // The base class's invalid-setpoint counter is cleared at the start of each table
            // load.
            m_InvalidSetpointCount = 0;
            try
            {
                foreach (CSetpoint setpoint in setpoints)
                {
                    setpoint.ResetValue();
                }
            }
            catch { }
            return true;
        }
        /// <summary>
        /// Only a changed setpoint is stored; an unchanged one is left as it is.
        /// </summary>
        public override bool SaveData(CSetpoint setpoint)
        {
            if (setpoint.IsChanged)
            {
                setpoint.StoreValue();
            }
            return true;
        }
        public override bool SaveData(CSetpoints setpoints)
        {
            // Turns false once any setpoint has changed. The change event fires once per
            // table, and only when something was stored.
            bool nothingChanged = true;
            try
            {
                foreach (CSetpoint setpoint in setpoints)
                {
                    if (setpoint.IsChanged)
                    {
                        setpoint.StoreValue();
                        nothingChanged = false;
                    }
                }
                if (!nothingChanged)
                {
                    // Marks the table as changed and raises OnSetpointsChanged with the table as
                    // sender and null arguments; an exception from a handler is swallowed with the
                    // rest.
                    setpoints.IsSetpointChanged = true;
                    if (setpoints.OnSetpointsChanged != null)
                    {
                        setpoints.OnSetpointsChanged(setpoints, null);
                    }
                }
            }
            catch { }
            return true;
        }
    }
}
