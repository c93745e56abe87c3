namespace M3425AE
{
    /// <summary>
    /// Pack maintenance: Save asks the relay to pack its setting memory (PACK.PACK = 1).
    /// </summary>
    public class FormPack : FormToolSetpoints
    {
        public FormPack() : base("Pack", "PACK")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            Option("Pack setting memory", m_Setpoints["PACK"], 0, "No", "Yes");
        }
    }
}
