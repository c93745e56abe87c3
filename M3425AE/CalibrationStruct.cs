/*
 * Declares a fixed-layout block of 16-bit calibration values: gains, cos/sin phase pairs, eight
 * f64 coefficients and a 41-entry Skew array. Sequential layout with Pack = 1 puts the fields in
 * memory in declaration order with no padding between them.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace M3425AE
{
    /// <summary>
    /// Holds 147 Int16 values, 294 bytes in all: 16 gains, 82 phase values, 8 coefficients and 41
    /// skew entries. Adding, removing or reordering any field moves the offset of every field after
    /// it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CalibrationStruct
    {
        /// <summary>
        /// The gain fields fill the first 16 slots, at byte offsets 0 to 30 in steps of 2.
        /// </summary>
        public Int16 VA_G1_gain;
        public Int16 VB_G1_gain;
        public Int16 VC_G1_gain;
        public Int16 VX_G1_gain;
        public Int16 VX_G8_H3_gain;
        public Int16 VN_G1_gain;
        public Int16 VN_G1_H3_gain;
        public Int16 IA_G16_gain;
        public Int16 IB_G16_gain;
        public Int16 IC_G16_gain;
        public Int16 IG_G16_gain;
        public Int16 Ia_G16_gain;
        public Int16 Ib_G16_gain;
        public Int16 Ic_G16_gain;
        public Int16 VN_G1_f64s_gain;
        public Int16 IN_G1_f64s_gain;

        /// <summary>
        /// Phase values come in pairs, each cos field followed directly by its sin field. The first
        /// pair starts at byte 32 and the 82 phase fields end at byte 195.
        /// </summary>
        public Int16 phase_Ia_G2_cos;
        public Int16 phase_Ia_G2_sin;
        public Int16 phase_IB_G2_cos;
        public Int16 phase_IB_G2_sin;
        public Int16 phase_Ib_G2_cos;
        public Int16 phase_Ib_G2_sin;
        public Int16 phase_IC_G2_cos;
        public Int16 phase_IC_G2_sin;
        public Int16 phase_Ic_G2_cos;
        public Int16 phase_Ic_G2_sin;
        public Int16 phase_IG_G16_cos;
        public Int16 phase_IG_G16_sin;

        public Int16 phase_VA_G1_cos;
        public Int16 phase_VA_G1_sin;
        public Int16 phase_VB_G1_cos;
        public Int16 phase_VB_G1_sin;
        public Int16 phase_VC_G1_cos;
        public Int16 phase_VC_G1_sin;
        public Int16 phase_VX_G1_cos;
        public Int16 phase_VX_G1_sin;
        public Int16 phase_VX_G8_H3_cos;
        public Int16 phase_VX_G8_H3_sin;
        public Int16 phase_VN_G1_cos;
        public Int16 phase_VN_G1_sin;
        public Int16 phase_VN_G1_H3_cos;
        public Int16 phase_VN_G1_H3_sin;

        public Int16 phase_IA_G1_cos;
        public Int16 phase_IA_G1_sin;
        public Int16 phase_IB_G1_cos;
        public Int16 phase_IB_G1_sin;
        public Int16 phase_IC_G1_cos;
        public Int16 phase_IC_G1_sin;

        public Int16 phase_IA_G4_cos;
        public Int16 phase_IA_G4_sin;
        public Int16 phase_IB_G4_cos;
        public Int16 phase_IB_G4_sin;
        public Int16 phase_IC_G4_cos;
        public Int16 phase_IC_G4_sin;

        public Int16 phase_IA_G8_cos;
        public Int16 phase_IA_G8_sin;
        public Int16 phase_IB_G8_cos;
        public Int16 phase_IB_G8_sin;
        public Int16 phase_IC_G8_cos;
        public Int16 phase_IC_G8_sin;

        public Int16 phase_IA_G16_cos;
        public Int16 phase_IA_G16_sin;
        public Int16 phase_IB_G16_cos;
        public Int16 phase_IB_G16_sin;
        public Int16 phase_IC_G16_cos;
        public Int16 phase_IC_G16_sin;

        public Int16 phase_Ia_G1_cos;
        public Int16 phase_Ia_G1_sin;
        public Int16 phase_Ib_G1_cos;
        public Int16 phase_Ib_G1_sin;
        public Int16 phase_Ic_G1_cos;
        public Int16 phase_Ic_G1_sin;

        public Int16 phase_Ia_G4_cos;
        public Int16 phase_Ia_G4_sin;
        public Int16 phase_Ib_G4_cos;
        public Int16 phase_Ib_G4_sin;
        public Int16 phase_Ic_G4_cos;
        public Int16 phase_Ic_G4_sin;

        public Int16 phase_Ia_G8_cos;
        public Int16 phase_Ia_G8_sin;
        public Int16 phase_Ib_G8_cos;
        public Int16 phase_Ib_G8_sin;
        public Int16 phase_Ic_G8_cos;
        public Int16 phase_Ic_G8_sin;

        public Int16 phase_Ia_G16_cos;
        public Int16 phase_Ia_G16_sin;
        public Int16 phase_Ib_G16_cos;
        public Int16 phase_Ib_G16_sin;
        public Int16 phase_Ic_G16_cos;
        public Int16 phase_Ic_G16_sin;

        public Int16 phase_IG_G1_cos;
        public Int16 phase_IG_G1_sin;
        public Int16 phase_IG_G2_cos;
        public Int16 phase_IG_G2_sin;
        public Int16 phase_IG_G4_cos;
        public Int16 phase_IG_G4_sin;
        public Int16 phase_IG_G8_cos;
        public Int16 phase_IG_G8_sin;
        
        /// <summary>
        /// The eight coefficients occupy bytes 196 to 211, just before Skew.
        /// </summary>
        public Int16 f64_calib_coeff0;
        public Int16 f64_calib_coeff1;
        public Int16 f64_calib_coeff2;
        public Int16 f64_calib_coeff3;
        public Int16 f64_calib_coeff4;
        public Int16 f64_calib_coeff5;
        public Int16 f64_calib_coeff6;
        public Int16 f64_calib_coeff7;

        /// <summary>
        /// An inline fixed buffer of 41 Int16 values (82 bytes), running from byte 212 to the end
        /// of the struct. It can only be accessed in unsafe code, and its indexes are not
        /// bounds-checked.
        /// </summary>
        public unsafe fixed Int16 Skew[41];
    }
}
