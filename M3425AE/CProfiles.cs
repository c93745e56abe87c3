/*
 * Keeps a collection of named setpoint profiles and moves them between the live device setpoints,
 * memory and an XML file. Each profile is a CSetpointsSet snapshot of the groups listed in the
 * device set's SETPOINTS/SAVE setting. CreateProfileFromCurrentSetpointsSet copies live values
 * into a new profile, and CopyProfileToCurrentSetpointsSet pushes a stored profile back into the
 * live setpoints. LoadFromFile and SaveToFile pass OnParseProfile and OnWriteXMLFile to CArchive,
 * and these two read and write a PROFILES root tagged with the live set ID. m_ProfileSet stays
 * null until a profile is created or a file parses, and SaveToFile returns false before then.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DeviceDataSet;
using Setpoint;

namespace M3425AE
{
    public class CProfiles
    {
        protected string m_ProfileTag = "PROFILES";
        /// <summary>
        /// Selects the lighter form of profile data: when true, created profiles hold only ID and
        /// value per setpoint, and the writer emits summaries instead of full details.
        /// </summary>
        private bool m_UseSummarySetpoint = false;
        private CSetpointsSet m_SetpointsSet;
        private CCollection<CSetpointsSet> m_ProfileSet = null;
        public CSettings Settings = null;
        public CProfiles()
        {
            // The live setpoints set is captured once here; copying, snapshots and the file's root
            // ID all refer to this instance.
            m_SetpointsSet = CDataSet.DataSet.SetpointsSet;
        }
        public CCollection<CSetpointsSet> ProfileSet
        {
            get { return m_ProfileSet; }
            set
            {
                m_ProfileSet = value;
            }
        }
        public bool LoadFromFile(string fileName)
        {
            // The result is whatever ParseXMLFromFile returns; OnParseProfile is passed as the
            // callback that turns the parsed document into profiles.
            return CArchive.ParseXMLFromFile(fileName, CArchive.SetpointFilePassWord, OnParseProfile);
        }
        public bool CopyProfileToCurrentSetpointsSet(string id)
        {
            if (m_ProfileSet == null) return false;
            CSetpointsSet profileSet = m_ProfileSet[id];
            if (profileSet == null) return false;
            // Only groups named in the comma-separated SETPOINTS/SAVE setting are copied, e.g.
            // "A,B" gives IDs "A" and "B"; entries are not trimmed, so spaces stay part of an ID.
            // Groups or setpoints missing on either side are skipped rather than treated as
            // errors.
            try
            {
                string[] setpointsIDs = m_SetpointsSet.Settings["SETPOINTS"]["SAVE"].Split(',');
                for (int i = 0; i < setpointsIDs.Length; ++i)
                {
                    CSetpoints setpoints = m_SetpointsSet[setpointsIDs[i]];
                    if (setpoints == null) continue;
                    CSetpoints profileSetpoints = profileSet[setpoints.ID];
                    if (profileSetpoints == null) continue;
                    foreach (CSetpoint pData in setpoints)
                    {
                        CSetpoint pProfileData = profileSetpoints[pData.ID];
                        if (pProfileData == null) continue;
                        // Each value goes in through InitValue and is then validated. Any
                        // exception returns false, but setpoints updated before it keep their new
                        // values.
                        pData.InitValue(pProfileData.Value);
                        pData.ValidateValue();
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        public CSetpointsSet CreateProfileFromCurrentSetpointsSet(string id)
        {
            try
            {
                if (m_ProfileSet == null)
                {
                    m_ProfileSet = new CCollection<CSetpointsSet>();
                }
                // Uses the same SAVE list as the copy-back, so a profile holds the groups that
                // CopyProfileToCurrentSetpointsSet later restores.
                string[] setpointsIDs = m_SetpointsSet.Settings["SETPOINTS"]["SAVE"].Split(',');
                CSetpointsSet result = new CSetpointsSet();
                result.ID = id;
                for (int i = 0; i < setpointsIDs.Length; ++i)
                {
                    CSetpoints setpoints = m_SetpointsSet[setpointsIDs[i]];
                    if (setpoints == null) continue;
                    CSetpoints profileSetpoints = result.Add(setpoints.ID, new CSetpoints());
                    profileSetpoints.ID = setpoints.ID;
                    foreach (CSetpoint pData in setpoints)
                    {
                        CSetpoint profileData = null;
                        if (m_UseSummarySetpoint)
                        {
                            profileData = profileSetpoints.Add(pData.ID, new CSetpoint());
                            profileData.ID = pData.ID;
                            profileData.InitValue(pData.Value);
                        }
                        else
                        {
                            profileData = profileSetpoints.Add(pData.ID, new CSetpoint());
                            profileData.Clone(pData);
                        }
                        // Previous is re-pointed to the copy with the same ID inside this profile
                        // group, and that copy's Next is set back, so the chain links profile
                        // entries instead of live setpoints; if no copy is found, no Next link is
                        // set.
                        if (pData.Previous != null)
                        {
                            profileData.Previous = profileSetpoints[pData.Previous.ID];
                            if (profileData.Previous != null)
                            {
                                profileData.Previous.Next = profileData;
                            }
                        }
                    }
                }
                // The profile is registered only after all groups are copied; an exception returns
                // null without adding it, though an empty m_ProfileSet created above remains.
                m_ProfileSet.Add(id, result);
                return result;
            }
            catch
            {
            }
            return null;
        }
        protected bool OnParseProfile(XmlDocument document)
        {
            // Settings is replaced before any check, so even a rejected file leaves a fresh
            // settings object here.
            Settings = new CSettings();
            XmlElement xmlRoot = document.DocumentElement;
            if (xmlRoot.Name != m_ProfileTag) return false;
            // The file is accepted only when the root is PROFILES and its first attribute,
            // whatever its name, matches the live set ID.
            if (xmlRoot.Attributes[0].Value != m_SetpointsSet.ID) return false;
            // Profiles are built in a local collection, so a failed LoadSetpointDatabase returns
            // false with the previous m_ProfileSet untouched; child elements other than SETPOINTS
            // and SETTINGS are ignored.
            CCollection<CSetpointsSet> profileSet = new CCollection<CSetpointsSet>();
            foreach (XmlNode xmlNode in xmlRoot.ChildNodes)
            {
                if (xmlNode.Name == "SETPOINTS")
                {
                    string profileID = xmlNode.Attributes[0].Value;
                    CSetpointsSet profileData = profileSet.Add(profileID, new CSetpointsSet());
                    profileData.ID = profileID;
                    if (!CArchive.LoadSetpointDatabase(xmlNode, profileData))
                    {
                        return false;
                    }
                }
                else if (xmlNode.Name == "SETTINGS")
                {
                    CArchive.InputSettings(xmlNode.ChildNodes, Settings);
                }
            }
            this.m_ProfileSet = profileSet;
            // The parsed profiles are stored before this count check, so a file with three
            // profiles replaces the collection and still reports false.
            if (m_ProfileSet.Count < 4)
            {
                return false;
            }
            return true;
        }
        public bool SaveToFile(string fileName)
        {
            if (m_ProfileSet == null) return false;
            return CArchive.WriteXmlFile(fileName, CArchive.SetpointFilePassWord, OnWriteXMLFile);
        }
        protected bool OnWriteXMLFile(XmlTextWriter writer)
        {
            writer.WriteStartElement(m_ProfileTag);
            writer.WriteAttributeString("ID", m_SetpointsSet.ID);
            // With no loaded settings, or fewer than two entries, the live set's own settings are
            // written instead.
            if (Settings == null || Settings.Count < 2)
            {
                CArchive.OutputSettings(writer, m_SetpointsSet.Settings);
            }
            else
            {
                CArchive.OutputSettings(writer, Settings);
            }
            // Each profile becomes a SETPOINTS element holding its ID, its settings and one entry
            // per group, the structure OnParseProfile reads back.
            for (int i = 0; i < m_ProfileSet.Count; ++i)
            {
                CSetpointsSet pProfile = m_ProfileSet[i];
                writer.WriteStartElement("SETPOINTS");
                writer.WriteAttributeString("ID", pProfile.ID);
                CArchive.OutputSettings(writer, pProfile.Settings);
                for (int j = 0; j < pProfile.Count; ++j)
                {
                    if (m_UseSummarySetpoint)
                    {
                        CArchive.OutputSetpointsSummary(writer, pProfile[j]);
                    }
                    else
                    {
                        CArchive.OutputSetpointsDetail(writer, pProfile[j]);
                    }
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            return true;
        }
    }
}
