namespace M3425AE
{
    /// <summary>
    /// Output test: Save closes the checked output contacts (IOTEST.OUTPUT, bit n-1 = output n).
    /// </summary>
    public class FormIOTest : FormToolSetpoints
    {
        public FormIOTest() : base("Output Test", "IOTEST")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            for (int i = 0; i < 8; i++)
            {
                Option("Output " + (i + 1), m_Setpoints["OUTPUT"], i, "Open", "Closed");
            }
        }
    }
}
