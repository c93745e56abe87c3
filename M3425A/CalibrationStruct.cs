/*
 * Holds a fixed block of 106 signed 16-bit calibration values in a blittable struct whose memory
 * layout follows field order, so the whole block can be marshalled to or from a byte buffer or
 * native memory in one step. The fields fall into three runs: 16 gain values, 41 cos/sin pairs and
 * 8 coefficients. The struct has no logic, so any code that reads or writes the raw bytes must use
 * exactly this order and these sizes.
 */
using System.Runtime.InteropServices;

namespace M3425A
{
    /// <summary>
    /// Sequential layout keeps the declared order and Pack = 1 rules out padding, so Marshal.SizeOf
    /// gives 212 bytes (106 fields × 2 bytes). Each field's offset is twice its zero-based
    /// position; for example, phase_Ia_G2_cos is field 16 and sits at byte 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CalibrationStruct
    {
        /// <summary>
        /// The 16 gain fields take bytes 0 to 31. Inserting, removing or reordering any field here
        /// moves every later offset and breaks agreement with the byte image.
        /// </summary>
        public short VA_G1_gain;
        public short VB_G1_gain;
        public short VC_G1_gain;
        public short VX_G1_gain;
        public short VX_G8_H3_gain;
        public short VN_G1_gain;
        public short VN_G1_H3_gain;
        public short IA_G16_gain;
        public short IB_G16_gain;
        public short IC_G16_gain;
        public short IG_G16_gain;
        public short Ia_G16_gain;
        public short Ib_G16_gain;
        public short Ic_G16_gain;
        public short VN_G1_f64s_gain;
        public short IN_G1_f64s_gain;

        /// <summary>
        /// The 41 pairs take bytes 32 to 195, each cos field directly before its sin field. The
        /// order of channels and G suffixes is irregular, so it has to be matched field by field
        /// rather than assumed.
        /// </summary>
        public short phase_Ia_G2_cos;
        public short phase_Ia_G2_sin;
        public short phase_IB_G2_cos;
        public short phase_IB_G2_sin;
        public short phase_Ib_G2_cos;
        public short phase_Ib_G2_sin;
        public short phase_IC_G2_cos;
        public short phase_IC_G2_sin;
        public short phase_Ic_G2_cos;
        public short phase_Ic_G2_sin;
        public short phase_IG_G16_cos;
        public short phase_IG_G16_sin;
        public short phase_VA_G1_cos;
        public short phase_VA_G1_sin;
        public short phase_VB_G1_cos;
        public short phase_VB_G1_sin;
        public short phase_VC_G1_cos;
        public short phase_VC_G1_sin;
        public short phase_VX_G1_cos;
        public short phase_VX_G1_sin;
        public short phase_VX_G8_H3_cos;
        public short phase_VX_G8_H3_sin;
        public short phase_VN_G1_cos;
        public short phase_VN_G1_sin;
        public short phase_VN_G1_H3_cos;
        public short phase_VN_G1_H3_sin;
        public short phase_IA_G1_cos;
        public short phase_IA_G1_sin;
        public short phase_IB_G1_cos;
        public short phase_IB_G1_sin;
        public short phase_IC_G1_cos;
        public short phase_IC_G1_sin;
        public short phase_IA_G4_cos;
        public short phase_IA_G4_sin;
        public short phase_IB_G4_cos;
        public short phase_IB_G4_sin;
        public short phase_IC_G4_cos;
        public short phase_IC_G4_sin;
        public short phase_IA_G8_cos;
        public short phase_IA_G8_sin;
        public short phase_IB_G8_cos;
        public short phase_IB_G8_sin;
        public short phase_IC_G8_cos;
        public short phase_IC_G8_sin;
        public short phase_IA_G16_cos;
        public short phase_IA_G16_sin;
        public short phase_IB_G16_cos;
        public short phase_IB_G16_sin;
        public short phase_IC_G16_cos;
        public short phase_IC_G16_sin;
        public short phase_Ia_G1_cos;
        public short phase_Ia_G1_sin;
        public short phase_Ib_G1_cos;
        public short phase_Ib_G1_sin;
        public short phase_Ic_G1_cos;
        public short phase_Ic_G1_sin;
        public short phase_Ia_G4_cos;
        public short phase_Ia_G4_sin;
        public short phase_Ib_G4_cos;
        public short phase_Ib_G4_sin;
        public short phase_Ic_G4_cos;
        public short phase_Ic_G4_sin;
        public short phase_Ia_G8_cos;
        public short phase_Ia_G8_sin;
        public short phase_Ib_G8_cos;
        public short phase_Ib_G8_sin;
        public short phase_Ic_G8_cos;
        public short phase_Ic_G8_sin;
        public short phase_Ia_G16_cos;
        public short phase_Ia_G16_sin;
        public short phase_Ib_G16_cos;
        public short phase_Ib_G16_sin;
        public short phase_Ic_G16_cos;
        public short phase_Ic_G16_sin;
        public short phase_IG_G1_cos;
        public short phase_IG_G1_sin;
        public short phase_IG_G2_cos;
        public short phase_IG_G2_sin;
        public short phase_IG_G4_cos;
        public short phase_IG_G4_sin;
        public short phase_IG_G8_cos;
        public short phase_IG_G8_sin;

        /// <summary>
        /// The eight coefficients close the struct at bytes 196 to 211, so a byte image must be the
        /// full 212 bytes long to reach f64_calib_coeff7 at offset 210.
        /// </summary>
        public short f64_calib_coeff0;
        public short f64_calib_coeff1;
        public short f64_calib_coeff2;
        public short f64_calib_coeff3;
        public short f64_calib_coeff4;
        public short f64_calib_coeff5;
        public short f64_calib_coeff6;
        public short f64_calib_coeff7;
    }
}
