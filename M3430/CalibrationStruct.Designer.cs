namespace M3430
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calibration <c>struct</c>.
    /// The order of the declarations in the struct must not be changed
    /// or the requests and responses of calibration will be corrupted.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CalibrationStruct
    {
        public char gain_VA;
        public char gain_VB;
        public char gain_VC;
        public char gain_VN;
        public char gain_V3N;
        public char gain_IA;
        public char gain_IB;
        public char gain_IC;
        public char gain_IN;
        public char gain_Ia;
        public char gain_Ib;
        public char gain_Ic;
        public char gain_In;
        public char extra_0d;
        public char extra_0e;
        public char extra_0f;
        public Int32 phase_Ia_C;
        public Int32 phase_Ia_S;
        public Int32 phase_IB_C;
        public Int32 phase_IB_S;
        public Int32 phase_Ib_C;
        public Int32 phase_Ib_S;
        public Int32 phase_IC_C;
        public Int32 phase_IC_S;
        public Int32 phase_Ic_C;
        public Int32 phase_Ic_S;
        public Int32 phase_IN_C;
        public Int32 phase_IN_S;
        public Int32 phase_VA_C;
        public Int32 phase_VA_S;
        public Int32 phase_VB_C;
        public Int32 phase_VB_S;
        public Int32 phase_VC_C;
        public Int32 phase_VC_S;
        public Int32 phase_VN_C;
        public Int32 phase_VN_S;
        public Int32 phase_Iapd1_C;
        public Int32 phase_Iapd1_S;
        public Int32 phase_Ibpd1_C;
        public Int32 phase_Ibpd1_S;
        public Int32 phase_Icpd1_C;
        public Int32 phase_Icpd1_S;
        public Int32 phase_Iapd2_C;
        public Int32 phase_Iapd2_S;
        public Int32 phase_Ibpd2_C;
        public Int32 phase_Ibpd2_S;
        public Int32 phase_Icpd2_C;
        public Int32 phase_Icpd2_S;
    }
}
