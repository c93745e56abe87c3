namespace M3425AE
{
    /// <summary>
    /// The relay's communication address (ADDRESS group).
    /// </summary>
    public class FormCommAddress : FormToolSetpoints
    {
        public FormCommAddress() : base("Change Communication Address", "ADDRESS")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            Edit("Communication address", m_Setpoints["ADDRESS"], "");
        }
    }
}
