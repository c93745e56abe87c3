using System.Text;
using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// I/O assignment with the extension board. In the packed I/O value the outputs 1-8 are bits
    /// 0-7 and outputs 9 on bits 16 on; FL is bit 14, the inputs 1-6 bits 8-13 and inputs 7 on
    /// bits 16 on (input and output extension words are shifted up by 16).
    /// </summary>
    public class CIOExt : CIOAssign
    {
        /// <summary>
        /// Inputs (with FL) and outputs of a relay without the extension board.
        /// </summary>
        public const int RegularInputsCount = 7;
        public const int RegularOutputsCount = 8;

        private static bool m_EnableExtendedIO;

        /// <summary>
        /// Set after CIOAssign.Initialize; also builds the bit masks for the device's I/O counts.
        /// </summary>
        public static bool EnableExtendedIO
        {
            get { return m_EnableExtendedIO; }
            set
            {
                m_EnableExtendedIO = value;
                m_InputsBitMask = new int[m_InputCount];
                for (int i = 0; i < m_InputCount; i++)
                {
                    m_InputsBitMask[i] = 1 << (i == 0 ? 14 : i < RegularInputsCount ? i + 7 : i + 9);
                }
                m_OutputsBitMask = new int[m_OutputCount];
                for (int i = 0; i < m_OutputCount; i++)
                {
                    m_OutputsBitMask[i] = 1 << (i < RegularOutputsCount ? i : i + 8);
                }
            }
        }

        /// <summary>
        /// Disables a row whose function is enabled.
        /// </summary>
        public bool Enabled = true;

        /// <summary>
        /// The expanded-I/O words, bits 16 on of InputsValue and OutputsValue.
        /// </summary>
        protected CSetpoint m_InputsExtension;
        protected CSetpoint m_OutputsExtension;

        /// <summary>
        /// Binds the ".E" word and its ".O" word, which the ".I" word follows.
        /// </summary>
        public CSetpoint BindingSetpoint(CSetpoint setpoint, CSetpoint outputs)
        {
            m_OutputsExtension = outputs;
            m_InputsExtension = outputs == null ? null : outputs.Next;
            return base.BindingSetpoint(setpoint);
        }

        public override int InputsValue
        {
            get { return GetValue(m_InputsExtension); }
            set { SetValue(value, m_InputsExtension); }
        }

        public override int OutputsValue
        {
            get { return GetValue(m_OutputsExtension); }
            set { SetValue(value, m_OutputsExtension); }
        }

        private int GetValue(CSetpoint extension)
        {
            return m_IOSetpoint.Value & 0xFFFF | (extension == null ? 0 : extension.Value << 16);
        }

        private void SetValue(int value, CSetpoint extension)
        {
            m_IOSetpoint.Value = value & 0xFFFF;
            if (extension != null) extension.Value = (value >> 16) & 0xFFFF;
        }

        public override bool FunctionEnabled
        {
            get { return Enabled && m_IOSetpoint != null && CFunction.IsEnabled(m_IOSetpoint); }
        }

        /// <summary>
        /// The active inputs of a packed value, e.g. "FL,1,3".
        /// </summary>
        public static string GetActiveInput(int inputs)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < m_InputsBitMask.Length; i++)
            {
                if ((inputs & m_InputsBitMask[i]) == 0) continue;
                if (text.Length > 0) text.Append(",");
                text.Append(i == 0 ? "FL" : i.ToString());
            }
            return text.ToString();
        }

        public static string GetActiveOutput(int outputs)
        {
            return GetActiveOutput(outputs, ",");
        }
    }
}
