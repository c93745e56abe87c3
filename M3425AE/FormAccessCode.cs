namespace M3425AE
{
    /// <summary>
    /// The relay's user access codes (ACCESS group): levels 1..3, and where the relay has them the
    /// text codes of levels 4..6 with their enable.
    /// </summary>
    public class FormAccessCode : FormToolSetpoints
    {
        public FormAccessCode() : base("Change User Access Code", "ACCESS")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            for (int level = 1; level <= 3; level++)
            {
                Edit("Access code level " + level, m_Setpoints["PASS" + level], "");
            }
            if (m_Setpoints["EXTPASSENA"] != null)
            {
                Option("Extended access codes", m_Setpoints["EXTPASSENA"], 0, "Disable", "Enable");
                for (int level = 4; level <= 6; level++)
                {
                    TextRun("Extended code " + (level - 3), m_Setpoints["PASS" + level], 10, '\0');
                }
            }
        }
    }
}
