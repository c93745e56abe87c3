/*
 * Adapts the base setpoint-file upload to this device by overriding its hooks. The check hooks
 * compare the file with the current set and record in m_SkipF64S whether the 64S group must be
 * skipped. They also reject files from older firmware unless the user confirms twice. The write
 * hooks clear latch settings whose pulse counterparts changed, write some group settings straight
 * to the device, and turn off 87GD under certain 67N changes. Failed or timed-out writes go into
 * m_WriteErrorSetpoints and are shown together in one message box.
 */
using System;
using System.Windows.Forms;
using Utility;
using Setpoint;
using System.Text;
using DeviceDataSet;

namespace M3425AE
{
    public class CWriteFileToDevice : CUploadSetpointsFile
    {
        /// <summary>
        /// Written by OnCheckSetpointsSet and read by EnableSetpointsWrite, where true blocks the
        /// "64S" group. It stays false unless both sets carry INIT F64SREAL.
        /// </summary>
        protected bool m_SkipF64S;

        /// <summary>
        /// Construct with default behavior
        /// </summary>
        public CWriteFileToDevice()
        {
            m_SkipF64S = false;
        }


        protected override bool OnCheckSetpointsSet(CSetpointsSet tempSet)
        {
            bool yes = true;
            // In silent mode the comparison is skipped and this check passes.
            if (!SilentMode)
            {
                yes = CCommonFunctions.CompareSetpointsSet(m_SetpointsSet, tempSet);
            }
            // The flag changes only when both sets have INIT F64SREAL. It then becomes true
            // exactly when the device's 64S function is not activated; otherwise it keeps its
            // earlier value.
            if (m_SetpointsSet["INIT"]["F64SREAL"] != null && tempSet["INIT"]["F64SREAL"] != null)
                m_SkipF64S = !CDataSet.DataSet.Device.Functions["64S"].Activated;

            return yes;
        }

        /// <summary>
        /// Setpoints sent to CheckSetpointSet in Base Class
        /// </summary>
        protected override void OnCreateDisabledSetpointList()
        {
            AddDisabledSetpoint(m_SetpointsSet["BM"]["1.ACCA"], 3);
            AddDisabledSetpoint(m_SetpointsSet["81A"]["RESET"]);
            AddDisabledSetpoint(m_SetpointsSet["SYSTEM"]["PROFILESW"], 3);
        }


        /// <summary>
        /// When a pulse setting and its latch setting have both changed, the latch register is
        /// written with 0 at once and its device value set to 0. The method returns true in every
        /// case.
        /// </summary>
        protected override bool OnBeforeWritingSetpoints()
        {
            CSetpoints settings = m_SetpointsSet["SYSTEM"];
            // The PULSEE/LATCHE pair is handled only with extended I/O enabled, while PULSE/LATCH
            // is always checked.
            if (CIOExt.EnableExtendedIO && settings["PULSEE"].IsChanged)
            {
                CSetpoint sp = settings["LATCHE"];
                if (sp.IsChanged)   
                {
                    m_CommDataFlow.Protocol.WriteData(sp.Register, 0);
                    sp.ChangeDeviceValue(0);
                }
            }
            if (settings["PULSE"].IsChanged)
            {
                CSetpoint sp = settings["LATCH"];
                if (sp.IsChanged)
                {
                    m_CommDataFlow.Protocol.WriteData(sp.Register, 0);
                    sp.ChangeDeviceValue(0);
                }
            }

            return true;
        }

		/// <summary>
        /// Implement additional checking of and reaction to user changes. Especially used for activation states.
		/// </summary>
		protected override bool EnableSetpointsWrite(Setpoint.CSetpoints sps)
		{
			// Groups not listed here are always allowed.
			switch (sps.ID)
			{
                case "64S":
                    return !m_SkipF64S;
                case "25":
                    return CheckF25(sps);
				case "67N":
					return CheckF67N(sps);
				case "59D":
					return CheckF59D(sps);
			}

			return true;
		}

		private bool CheckF25(CSetpoints sps)
		{
			// Six setpoints are read, D.E and the five after it in the Next chain, so all six must
			// exist. If none of them has changed, the check returns true at once.
			CSetpoint st = sps["D.E"];
			bool anyChange = false;
			for (int i = 0; i < 6; i++)
			{
				if (st.IsChanged)
				{
					anyChange = true;
					break;
				}
				st = st.Next;
			}

			if (!anyChange)
				return true;

            CSetpoints settings67N = m_SetpointsSet["67N"];
            CSetpoint t1 = settings67N["DT.E"];
            CSetpoint t2 = t1.Next;
            CSetpoint polar = settings67N["POLAR"];
            CSetpoint f59D = m_SetpointsSet["59D"]["1.E"];

            bool enabled_67N = CFunction.IsEnabled(t1.DeviceValue | (t2.Next).DeviceValue);
            bool enabled_59D = CFunction.IsEnabled(f59D.DeviceValue);

			return true;
		}
		/// <summary>
		/// Device doesn't allow these to both be enabled
		/// </summary>
		private bool CheckF67N(CSetpoints sps)
		{
			CSetpoint t1 = sps["DT.E"];
			CSetpoint t2 = t1.Next;
			CSetpoint alarmPoint = sps["CURRENTOPT"];
            CSetpoint polarVG = sps["POLAR"];

			CSetpoint setting_87GD_E = m_SetpointsSet["87GD"]["1.E"];

            // A changed POLAR is written to its register straight away and its device value
            // updated, whatever the checks below decide.
            if (polarVG.IsChanged)
            {
                m_CommDataFlow.Protocol.WriteData(polarVG.Register, polarVG.Value);
                polarVG.DeviceValue = polarVG.Value;
            }


			// Uses device values: DT.E ORed with the setpoint two steps after it (t2.Next).
			// Example: DT.E changed, 87GD 1.E enabled and CURRENTOPT equal to 1 on the device, so
			// 0 is written to 87GD 1.E.
			if (CFunction.IsEnabled(t1.DeviceValue | (t2.Next).DeviceValue))
			{
				if ((t1.IsChanged || t2.IsChanged))
				{
					if (CFunction.IsEnabled(setting_87GD_E.DeviceValue) &&
						alarmPoint.DeviceValue == 1)
					{
						m_CommDataFlow.Protocol.WriteData(setting_87GD_E.Register, 0);
						setting_87GD_E.ChangeDeviceValue(0);
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Write the voltage option directly. Integer not boolean.
		/// </summary>
		private bool CheckF59D(CSetpoints sps)
		{
			CSetpoint _59d_1vopt = sps["1.VOPTION"];
            // Nothing is written when VOPTION is unchanged, and true is returned either way.
            if (_59d_1vopt.IsChanged)
			{
                m_CommDataFlow.Protocol.WriteData(_59d_1vopt.Register, _59d_1vopt.Value);
                _59d_1vopt.DeviceValue = _59d_1vopt.Value;
			}

			return true;
		}

        /// <summary>
        /// Show that the user tried to change these settings and the 
        /// device did not respond properly. 
        /// </summary>
        protected override void ShowWriteErrorSetpoints()
        {
            // Nothing is shown for a null or empty collection, and at most 32 entries are listed.
            if (m_WriteErrorSetpoints != null && m_WriteErrorSetpoints.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Registers cannot be written:                   ");

                for (int i = 0; i < m_WriteErrorSetpoints.Count && i < 32; i++)
                {
                    sb.Append("- Register = ");
                    sb.Append(RegisterToString(m_WriteErrorSetpoints[i].Register));
                    sb.Append(";  Value = ");
                    sb.AppendLine(m_WriteErrorSetpoints[i].Value.ToString());
                }

                MessageBox.Show(sb.ToString(), "Write", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override bool OnWriteSetpointError(Setpoint.CSetpoints sps, Setpoint.CSetpoint setpoint)
        {
            if (m_WriteErrorSetpoints != null)
            {
                m_WriteErrorSetpoints.Add(sps.ID + "," + setpoint.ID, setpoint);
            }

            return true;
        }

        protected override bool OnWriteSetpointTimeout(Setpoint.CSetpoints sps, Setpoint.CSetpoint setpoint)
        {
            if (m_WriteErrorSetpoints != null)
            {
                // The " Timeout" suffix keeps this key distinct from the error key, so one
                // setpoint can be recorded under both.
                m_WriteErrorSetpoints.Add(sps.ID + "," + setpoint.ID + " Timeout", setpoint);
            }

            return true;
        }

        protected string RegisterToString(int register)
        {
            // Splits the register into its bits above the low byte and the low byte itself.
            // Example: 0x0A14 (2580) gives "10, 20".
            return (register >> 8).ToString() + ", " + (register & 0xFF).ToString();
        }
		#region support for sending file to device

		/// <summary>
		/// Check version numbers.
		/// </summary>
		protected override bool OnCheckVersion(Setpoint.CSetpointsSet tempSet)
		{
			return CompareVersions(m_SetpointsSet, tempSet);
		}

		/// <summary>
		/// Check version numbers
		/// </summary>
		protected bool CompareVersions(Setpoint.CSetpointsSet setpointsSet, Setpoint.CSetpointsSet tempSet )
		{
			// Any exception, such as a version string that int.Parse cannot read, makes the check
			// return false.
			try
			{
				StringBuilder builder = new StringBuilder(400);
				bool firmwareOK = true;

				// When the file's firmware is older than the current set's, the upload continues
				// only if the user answers Yes and then does not cancel FormF25PhaseAngle. An
				// equal or newer file passes with no prompt.
				if (!CheckfileVersions(setpointsSet.Settings["SYSTEM"]["FIRMWARE"], tempSet.Settings["SYSTEM"]["FIRMWARE"]))
				{

					string loadedFirmware = tempSet.Settings["SYSTEM"]["FIRMWARE"];
					builder.AppendLine(" Warning! Setting file was created by Firmware version " + loadedFirmware + " and does not contain some newer settings for 25S and Target LEDs. Do you wish to continue?");

					if (CMessages.ShowWarningMessage(builder.ToString()) == DialogResult.Yes)
					{
						FormF25PhaseAngle f = new FormF25PhaseAngle(true);
						f.ShowDialog();
						if (f.DialogResult == DialogResult.Cancel)
						{
							firmwareOK = false;
						}
						else
						{
							firmwareOK = true;
						}
					}
					else
					{
						firmwareOK = false;
					}
				}

				return firmwareOK;
			}
			catch
			{ }

			return false;
		}

		/// <summary>
		/// Check the file version
		/// </summary>
		/// <param name="Latest_Version">The version of the device</param>
		/// <param name="Current_Version">The version of the file</param>
		/// <returns>Whether the file version is at least the device's one</returns>
		private bool CheckfileVersions(string Latest_Version, string Current_Version)
		{
			bool returnValue = true;

			// Dots are removed and the remaining digits compared as integers. Example: device
			// "1.05" becomes 105 and file "1.10" becomes 110; 110 >= 105 gives true.
			if (Latest_Version.Contains("."))
			{
				Latest_Version = Latest_Version.Replace(".", "");
			}

			if (Current_Version.Contains("."))
			{
				Current_Version = Current_Version.Replace(".", "");
			}

			int Int_Latest_Version = int.Parse(Latest_Version);
			
			if (int.Parse(Current_Version) >= Int_Latest_Version)
			{
				returnValue = true;
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}
		#endregion
    }
}
