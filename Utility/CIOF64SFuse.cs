using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// The I/O row of the 64S fuse-failure element: its enable word, with the outputs in a word
    /// of their own when the extension board is used.
    /// </summary>
    public class CIOF64SFuse : CIOExt
    {
        /// <summary>
        /// The 64S option word, loaded together with the I/O setpoints.
        /// </summary>
        public CSetpoint Option { get; set; }

        public override bool FunctionEnabled
        {
            get { return m_IOSetpoint != null && CFunction.IsEnabled(m_IOSetpoint); }
        }

        public override CSetpoint OutputSetpoint
        {
            get { return m_OutputsExtension ?? m_IOSetpoint; }
        }

        public override CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            m_OutputsExtension = null;
            return base.BindingSetpoint(setpoint);
        }

        public CSetpoint BindingSetpoint(CSetpoint setpoint, CSetpoint extension, CSetpoint outputs)
        {
            base.BindingSetpoint(setpoint);
            m_InputsExtension = extension;
            m_OutputsExtension = outputs;
            return setpoint;
        }
    }
}
