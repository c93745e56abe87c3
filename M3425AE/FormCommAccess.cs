namespace M3425AE
{
    /// <summary>
    /// The relay's communication access code (COMACCESS.UNLOCK; 0 = no code).
    /// </summary>
    public class FormCommAccess : FormToolSetpoints
    {
        public FormCommAccess() : base("Change Comm Access Code", "COMACCESS")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            Edit("Comm access code", m_Setpoints["UNLOCK"], "(0 = none)");
        }
    }
}
