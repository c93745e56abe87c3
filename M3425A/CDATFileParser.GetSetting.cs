/*
 * Loads a DAT settings image into a setpoint set. A profile header sits at byte 512 and is checked
 * against its checksum. Its fields fill INIT and SYSTEM setpoints, and a run of function headers
 * after it fills each function's zone setpoints. The method returns false on a short image, a bad
 * checksum, or a function or zone not found in the set. Setpoints filled before such a failure
 * keep their new values.
 */
using System;
using System.Text;
using Setpoint;

namespace M3425A
{
    /// <summary>
    /// One setting of a DAT image, laid out as M3425AE.CDATFileParser.GetSetting reads it, with
    /// the older FunctionHeader (no extended I/O).
    /// </summary>
    public partial class CDATFileParser
    {
        public unsafe bool GetSetting(byte[] data, CSetpointsSet spsSet)
        {
            if (data.Length < 512 + sizeof(ProfileHeader))
            {
                return false;
            }
            fixed (byte* image = data)
            {
                ProfileHeader* profile = (ProfileHeader*)(image + 512);
                // The checksum covers the header except its first byte and is compared with the
                // header's checksum field.
                if (!Checksum((byte*)profile + 1, sizeof(ProfileHeader) - 1, profile->checksum))
                {
                    return false;
                }
                CSetpoints init = spsSet["INIT"];
                init["FREQ"].InitValue(profile->frequency);
                init["CT"].InitValue(profile->ct2ndRating);
                init["ROTATION"].InitValue(profile->phaseRotation);
                // names and values are parallel 18-entry arrays, matched by index.
                string[] names = { "ROTATION", "VTCONFIG", "DELTA-Y", "59/27OPT", "50DTOPT", "NV", "NI", "VTPRATIO", "VTNRATIO",
                    "CTPRATIO", "CTNRATIO", "VTXRATIO", "INACTIVE", "PULSE", "LATCH", "PULSEE", "LATCHE", "SEALINDELAY" };
                int[] values = { profile->phaseRotation, profile->vtConfig, profile->deltaY, profile->magnitudeSelect, profile->splitPhase,
                    profile->voltage, profile->current, profile->vtW2PhaseRatio, profile->vtW2GroundRatio, profile->ctW1PhaseRatio,
                    profile->ctW2GroundRatio, profile->vtVxRatio, profile->activateInputCondition, profile->pulseRelay,
                    profile->latchRelay, profile->pulseRelayExtended, profile->latchRelayExtended, profile->sealinTime[0] };
                // The 23 steps past the names fill SEAL1 to SEAL23: eight from sealinTime, then
                // sealinTimeExtended. For example i = 26 gives "SEAL9" and sealinTimeExtended[0].
                for (int i = 0; i < names.Length + 23; i++)
                {
                    CSetpoint sp = spsSet["SYSTEM"][i < names.Length ? names[i] : "SEAL" + (i - names.Length + 1)];
                    // A name that finds no setpoint in the set is skipped.
                    if (sp != null)
                    {
                        int seal = i - names.Length;
                        sp.InitValue(seal < 0 ? values[i] : seal < 8 ? profile->sealinTime[seal] : profile->sealinTimeExtended[seal - 8]);
                    }
                }

                // Stops at the first header whose name starts with a zero byte, or when a whole
                // header would no longer fit in the data.
                for (FunctionHeader* f = (FunctionHeader*)(profile + 1); (byte*)(f + 1) <= image + data.Length && f->function[0] != 0; f++)
                {
                    // The 4-byte name, with trailing NULs trimmed, is compared with group IDs that
                    // have '/' removed. If several groups match, the last one is used.
                    string name = Encoding.ASCII.GetString(f->function, 4).TrimEnd('\0');
                    CSetpoints sps = null;
                    foreach (CSetpoints group in spsSet)
                    {
                        if (group.ID.Replace("/", "") == name)
                        {
                            sps = group;
                        }
                    }
                    if (sps == null)
                    {
                        return false;
                    }
                    string stem = null;
                    int zone = 0, n = 0;
                    foreach (CSetpoint sp in sps)
                    {
                        // f->zone counts ".E" setpoints from 1. The stem keeps the dot, so the
                        // later setpoints of that zone are those whose IDs start with it.
                        if (sp.ID.EndsWith(".E") && ++zone == f->zone)
                        {
                            stem = sp.ID.Substring(0, sp.ID.Length - 1);
                            sp.InitValue(f->GetIO());
                        }
                        else if (stem != null && sp.ID.StartsWith(stem) && !sp.ID.EndsWith(".E"))
                        {
                            // The zone's ".O" and ".I" setpoints are skipped here; the others take
                            // f->value entries in set order, at most 17.
                            if (sp.ID != stem + "O" && sp.ID != stem + "I" && n < 17)
                            {
                                sp.InitValue(f->value[n++]);
                            }
                        }
                    }
                    if (stem == null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
