namespace M3425AE
{
    /// <summary>
    /// The relay's Ethernet port (ETHERNET group): enable, IP address and subnet prefix.
    /// </summary>
    public class FormEthernetSetup : FormToolSetpoints
    {
        public FormEthernetSetup() : base("Setup Ethernet", "ETHERNET")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            Option("Ethernet", m_Setpoints["ENABLE"], 0, "Disable", "Enable");
            for (int i = 1; i <= 4; i++)
            {
                Edit("IP address byte " + i, m_Setpoints["IP." + i], "");
            }
            Edit("Subnet prefix", m_Setpoints["PREFIX"], "bits");
        }
    }
}
