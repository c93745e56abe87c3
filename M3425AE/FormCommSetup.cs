namespace M3425AE
{
    /// <summary>
    /// The relay's comm port (COMM group): baud rate, protocol and reply delay.
    /// </summary>
    public class FormCommSetup : FormToolSetpoints
    {
        public FormCommSetup() : base("Setup Comm Port", "COMM")
        {
        }

        protected override void BindingSetpoint(string id)
        {
            Edit("Baud rate", m_Setpoints["BAUD"], "bps");
            Option("Protocol", m_Setpoints["PROTOCOL"], 0, "BECO 2200", "MODBUS");
            Edit("Reply delay", m_Setpoints["DELAY"], "ms");
        }
    }
}
