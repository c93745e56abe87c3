namespace M3425AE
{
    /// <summary>
    /// The relay's user label (USER group, 24 registers from "1.01"), shown as two lines.
    /// </summary>
    public class FormUserInformation : FormToolSetpoints
    {
        public FormUserInformation() : base("User Information", "USER")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            Setpoint.CSetpoint line = m_Setpoints["1.01"];
            TextRun("Line 1", line, 12, ' ');
            for (int i = 0; i < 12; i++)
            {
                line = line.Next;
            }
            TextRun("Line 2", line, 12, ' ');
        }
    }
}
