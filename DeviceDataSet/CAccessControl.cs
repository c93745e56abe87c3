/*
 * Decides what an operator may do with a device and unlocks the device's communication lock.
 * CheckAccessLevel or CheckExtAccessLevel sets the starting level. A local data flow gets the top
 * level at once. A remote one is checked against the numeric or string password list and may open
 * a password dialog. SetAccessLevel and SetExtAccessLevel turn a matched password's position into
 * a level, which the Can... properties compare with m_HighestLevel. CheckCommunicationAccess works
 * on its own: for certain device IDs it reads a lock register, writes the static extended access
 * code to an unlock register, then reads the lock again to confirm.
 */
using System;


using System.Windows.Forms; 

namespace DeviceDataSet
{
	/// <summary>
	/// Summary description for CAccessControl.
	/// </summary>
	public class CAccessControl
	{
        /// <summary>
        /// Numeric passwords indexed by level minus one: SetAccessLevel turns a match at index k
        /// into level k + 1. CheckAccessLevel refuses a remote link when there are fewer entries
        /// than m_HighestLevel. The entry at m_HighestLevel - 1 is compared with
        /// DefaultAuthorizationCode to decide whether a dialog is shown.
        /// </summary>
        protected int[] m_AccessPasswords = { 1001, 10001, 9999 };
        public int[] AccessPasswords
        {
            get
            { return m_AccessPasswords; }
            set
            { m_AccessPasswords = value; }
        }

        /// <summary>
        /// String counterpart of m_AccessPasswords with the same index-to-level rule; it stays null
        /// until assigned, and CheckExtAccessLevel grants the top level while it is null.
        /// </summary>
        protected String[] m_AccessExtPasswords;
        public String[] AccessExtPasswords
        {
            get
            { return m_AccessExtPasswords; }
            set
            { m_AccessExtPasswords = value; }
        }

        /// <summary>
        /// Static, so every instance reads and writes the same code; it starts at -1.
        /// </summary>
        protected static int m_CommunicationAccessCode = -1;
        public static int CommunicationAccessCode
        {
            get
            { return m_CommunicationAccessCode; }
            set
            { m_CommunicationAccessCode = value; }
        }

        /// <summary>
        /// Static and shared by all instances. CheckCommunicationAccess writes it to the device,
        /// either as one integer or packed two characters per word, depending on device ID and
        /// firmware; for the first group of device IDs a blank value fails the check before any
        /// write.
        /// </summary>
        protected static String m_CommunicationExtAccessCode = null;
        public static String CommunicationExtAccessCode
        {
            get
            { return m_CommunicationExtAccessCode; }
            set
            { m_CommunicationExtAccessCode = value; }
        }

        /// <summary>
        /// Current level, between m_LowwestLevel and m_HighestLevel. The Check methods reset it to
        /// m_HighestLevel; the Set methods reset it to m_LowwestLevel before searching for a match.
        /// </summary>
        protected int m_AccessLevel;
        protected int m_AccessLevelPassword;
        protected bool m_LocalMode;
        public virtual int AccessLevel
        {
            get
            { return m_AccessLevel; }
            set
            { m_AccessLevel = value; }
        }
        protected int m_HighestLevel;
        protected int m_LowwestLevel;
        public int DefaultAuthorizationCode
        {
            get { return m_DefaultAuthorizationCode; }
            set { m_DefaultAuthorizationCode = value; }
        }
        /// <summary>
        /// Compared with the top-level password; when the two are equal the Verify methods grant
        /// access without a dialog.
        /// </summary>
        protected int m_DefaultAuthorizationCode = 9999;

        public virtual bool IsLocalMode
        {
            get { return m_LocalMode;}
        }

        public virtual String GrantedAccessLevelMessage
        {
            get
            {
                return "Access level " + m_AccessLevel.ToString() + " was granted.";
            }
        }

        public virtual bool CanWriteSetpoints
        {
            get
            {
                // With the constructor's range of 1 to 3, levels 3 and 2 may write setpoints and
                // level 1 may not.
                return (m_AccessLevel == m_HighestLevel) || (m_AccessLevel == m_HighestLevel - 1);
            }
        }

        public virtual bool CanChangeSettings
        {
            get
            {
                return (m_AccessLevel == m_HighestLevel);
            }
        }

        public virtual bool CanAccessDevice
        {
            get
            {
                return true;
            }
        }

        public virtual bool CanMonitorMetering
        {
            get
            {
                return true;
            }
        }

        public virtual bool CanReadSetpoints
        {
            get
            {
                return true;
            }
        }

        public virtual bool CanChangeFactorySetting
        {
            get
            {
                return false;
            }
        }
        public virtual bool CanChangeAdvancedSetting
        {
            get
            {
                return (m_AccessLevel == m_HighestLevel);
            }
        }

        /// <summary>
        /// Starts at the top level in local mode, so an instance that is never checked allows every
        /// level-gated action.
        /// </summary>
        public CAccessControl()
        {
            m_HighestLevel = 3;
            m_LowwestLevel = 1;
            m_AccessLevelPassword = -1;

            m_AccessLevel = m_HighestLevel;
            m_LocalMode = true;
        }

        /// <summary>
        /// Reports whether the password appears anywhere in the numeric list, without changing the
        /// current level.
        /// </summary>
        public virtual bool IsPasswordMatched(int password)
        {
            for (int k = 0; k < m_AccessPasswords.Length; k++)
            {
                if (password == m_AccessPasswords[k])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Drops to the lowest level first, so a failed match also removes any earlier grant.
        /// Scanning from the end means a password listed at several positions gets the highest of
        /// them. With three entries, a match at index 2 gives level 3 and CanChangeSettings; no
        /// match returns false at level 1.
        /// </summary>
        public virtual bool SetAccessLevel(int password)
        {
            m_AccessLevel = m_LowwestLevel;
            for (int k = m_AccessPasswords.Length - 1; k >= 0; k--)
            {
                if (password == m_AccessPasswords[k])
                {
                    m_AccessLevel = k + 1;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as SetAccessLevel but compares against the extended strings; the loop bound
        /// comes from m_AccessPasswords, so it covers as many extended entries as there are numeric
        /// ones.
        /// </summary>
        public virtual bool SetExtAccessLevel(string password)
        {
            m_AccessLevel = m_LowwestLevel;
            for (int k = m_AccessPasswords.Length - 1; k >= 0; k--)
            {
                if (password == m_AccessExtPasswords[k])
                {
                    m_AccessLevel = k + 1;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when no unlock is needed or the unlock succeeds. Returns false after an
        /// error dialog when the lock stays set or anything throws, including Convert.ToInt32 on a
        /// non-numeric code.
        /// </summary>
        public virtual bool CheckCommunicationAccess(CDataFlow dataFlow, Setpoint.CSetpoints access, Setpoint.CSetpoints extpass)
        {
            try
            {
                String sId = "";
                // A local flow never touches the device lock. A remote flow whose device data
                // fails to load keeps an empty ID that matches no branch. Both fall through to
                // true.
                if (!dataFlow.IsLocalMode)
                {
                    Setpoint.CSetpoints devicedata = CDeviceControl.DeviceControl.SetpointsSet[CDeviceControl.DeviceControl.DomainName];
                    if (dataFlow.LoadData(devicedata))
                    {
                        sId = devicedata["ID"].Value.ToString();
                    }
                    if (sId == "31" || sId == "114" || sId == "33" || sId == "45" || sId == "47")
                      {
                        Setpoint.CSetpoint lockSet = access["LOCK"];
                        Setpoint.CSetpoint unlockSet = access["UNLOCK"];
                        // A setpoint set without LOCK or UNLOCK entries has no lock to check, so
                        // access is granted.
                        if (lockSet == null || unlockSet == null)
                        {
                            return true;
                        }
                        CCommDataFlow devFlow = (CCommDataFlow)dataFlow;
                        // A zero lock register is taken as already unlocked, and nothing is
                        // written.
                        if (devFlow.Protocol.ReadData(lockSet.Register) == 0)
                        {
                            return true;
                        }
                        else
                        {
                            // With no code there is nothing to write, so the check fails before
                            // touching the device.
                            if (String.IsNullOrWhiteSpace(CommunicationExtAccessCode))
                            {
                                ShowCommunicationAccessError();
                                return false;
                            }
                            devFlow.Protocol.WriteData(unlockSet.Register, Convert.ToInt32(CommunicationExtAccessCode));
                            // Reading the lock again shows whether the code was accepted; a
                            // nonzero value after the write counts as a rejected code.
                            if (devFlow.Protocol.ReadData(lockSet.Register) != 0)
                            {
                                ShowCommunicationAccessError();
                                return false;
                            }
                        }
                    }
                    else if (sId == "150")
                    {
                        Setpoint.CSetpoint lockSet = access["LOCK"];
                        // Chooses the extended path for firmware at or above 07.02.00 using a
                        // string comparison, which orders versions correctly while each field is
                        // zero-padded to two digits like the literal.
                        if (String.Compare(CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"], "07.02.00") > 0 || CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"]["FIRMWARE"] == "07.02.00")
                        {
                            Setpoint.CSetpoint passenabS = extpass["EXTPASSENA"];
                            Setpoint.CSetpoint passenabreadS = extpass["EXTPASSENAREAD"];
                            CCommDataFlow devFlow2 = (CCommDataFlow)dataFlow;
                            // A nonzero EXTPASSENAREAD register sends the code as packed
                            // characters to EXTUNLOCK; zero falls back to the single numeric write
                            // on UNLOCK.
                            if (devFlow2.Protocol.ReadData(passenabreadS.Register) != 0)
                            {
                                Setpoint.CSetpoint unlockSet2 = access["EXTUNLOCK"];
                                devFlow2.Protocol.ReadData(unlockSet2.Register);

                                int[] srcInt = new int[20];
                                int[] dstInt = new int[10];
                                int scount = 0;
                                // Packs two characters per 16-bit word, with the first character
                                // in the high byte. For "AB1", the codes 65, 66 and 49 give
                                // dstInt[0] = 0x4142 and dstInt[1] = 0x3100: the odd last
                                // character takes the high byte and the low byte stays zero.
                                char[] sarry = CommunicationExtAccessCode.ToCharArray();
                                for (int k = 0; k < sarry.Length; k++)
                                {
                                    srcInt[k] = sarry[k];
                                    if ((k + 1 == sarry.Length) && ((k + 1) % 2 != 0))
                                    {
                                        dstInt[k / 2] = ((srcInt[scount]) << 8 & 0xFFFF);
                                        continue;
                                    }
                                    else if ((k + 1) % 2 == 0)
                                    {
                                        dstInt[(k + 1) / 2 - 1] = (((srcInt[scount + 1])) & 0xFFFF | (((srcInt[scount]) << 8) & 0xFFFF));
                                        scount += 2;
                                    }
                                }
                                
                                if (lockSet == null || unlockSet2 == null)
                                {
                                    return true;
                                }
                                CCommDataFlow devFlow1 = (CCommDataFlow)dataFlow;
                                if (devFlow1.Protocol.ReadData(lockSet.Register) == 0)
                                {
                                    return true;
                                }
                                else
                                {
                                    // The whole 10-entry buffer is handed over with a count of 10,
                                    // so trailing unused words stay zero; both buffers are cleared
                                    // right after the write so the code's characters do not remain
                                    // in them.
                                    devFlow1.Protocol.WriteData(unlockSet2.Register, dstInt, 10);
                                    
                                    Array.Clear(dstInt, 0, dstInt.Length);
                                    Array.Clear(srcInt, 0, srcInt.Length);
                                    
                                    if (devFlow1.Protocol.ReadData(lockSet.Register) != 0)
                                    {
                                        ShowCommunicationAccessError();
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                Setpoint.CSetpoint unlockSet1 = access["UNLOCK"];
                                if (lockSet == null || unlockSet1 == null)
                                {
                                    return true;
                                }
                                CCommDataFlow devFlow3 = (CCommDataFlow)dataFlow;
                                if (devFlow3.Protocol.ReadData(lockSet.Register) == 0)
                                {
                                    return true;
                                }
                                else
                                {
                                    devFlow3.Protocol.WriteData(unlockSet1.Register, Convert.ToInt32(CommunicationExtAccessCode));
                                    if (devFlow3.Protocol.ReadData(lockSet.Register) != 0)
                                    {
                                        ShowCommunicationAccessError();
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Firmware below 07.02.00 uses the same numeric UNLOCK write as the
                            // first device group, but without the blank-code check.
                            Setpoint.CSetpoint unlockSet2 = access["UNLOCK"];
                            if (lockSet == null || unlockSet2 == null)
                            {
                                return true;
                            }
                            CCommDataFlow devFlow2 = (CCommDataFlow)dataFlow;
                            if (devFlow2.Protocol.ReadData(lockSet.Register) == 0)
                            {
                                return true;
                            }
                            else
                            {
                                devFlow2.Protocol.WriteData(unlockSet2.Register, Convert.ToInt32(CommunicationExtAccessCode));
                                if (devFlow2.Protocol.ReadData(lockSet.Register) != 0)
                                {
                                    ShowCommunicationAccessError();
                                    return false;
                                }
                            }
                        }
                    }
                 }
                return true; 
            }
            catch { ShowCommunicationAccessError(); return false; }
        }

        protected virtual void ShowCommunicationAccessError()
        {
            Utility.CMessages.ShowErrorMessage(" Invalid communication access code. Please try it again.   ");
        }

        public virtual bool CheckAccessLevel(CDataFlow dataFlow)
        {
            // Every check starts at the top level, so local mode and a null password list both
            // leave full rights.
            m_AccessLevel = m_HighestLevel;
            if (dataFlow.IsLocalMode)
            {
                m_LocalMode = true;
                return true;
            }
            m_LocalMode = false;
                
            if (AccessPasswords == null)
            {
                return true;
            }
            // A list too short to cover every level is refused at the lowest level.
            if (AccessPasswords.Length < m_HighestLevel)
            {
                m_AccessLevel = m_LowwestLevel;
                return false;
            }

            return this.VerifyAccessLevel();
        }

        public virtual bool CheckExtAccessLevel(CDataFlow dataFlow)
        {
            m_AccessLevel = m_HighestLevel;
            if (dataFlow.IsLocalMode)
            {
                m_LocalMode = true;
                return true;
            }
            m_LocalMode = false;

            if (AccessExtPasswords == null)
            {
                return true;
            }
            if (AccessExtPasswords.Length < m_HighestLevel)
            {
                m_AccessLevel = m_LowwestLevel;
                return false;
            }

            return this.VerifyExtAccessLevel();
        }
        protected virtual bool VerifyAccessLevel()
        {
            // When the top-level password equals DefaultAuthorizationCode, no prompt is shown and
            // the level stays at m_HighestLevel. Otherwise the dialog receives this instance, and
            // the result is true only when it closes with OK.
            if (AccessPasswords[m_HighestLevel - 1] != DefaultAuthorizationCode)
            {
                Utility.FormPassword fp = new Utility.FormPassword(this);
                if (fp.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        protected virtual bool VerifyExtAccessLevel()
        {
            // Same as VerifyAccessLevel, comparing the top extended password with the decimal text
            // of DefaultAuthorizationCode.
            if (AccessExtPasswords[m_HighestLevel - 1] != DefaultAuthorizationCode.ToString())
            {
                Utility.FormExtPassword fp = new Utility.FormExtPassword(this);
                if (fp.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            return true;
        }
	}
}
