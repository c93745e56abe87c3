using M3425AE;

namespace M3430
{
    /// <summary>
    /// The factory setting of the phase rotation (INIT.ROTATION: 0 = ACB, else ABC).
    /// </summary>
    public class FormFactSetting : FormToolSetpoints
    {
        public FormFactSetting() : base("Phase Rotation", "INIT")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            Option("Phase rotation", m_Setpoints["ROTATION"], 0, "ACB", "ABC");
        }
    }
}
