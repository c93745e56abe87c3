using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// This class is a base for I/O assignment.
    /// </summary>
    public class CIOAssign
    {
        /// <summary>
        /// Input count for device.
        /// </summary>
        protected static int m_InputCount;

        /// <summary>
        /// Output count for device.
        /// </summary>
        protected static int m_OutputCount;
        
        /// <summary>
        /// Input bit mask.
        /// </summary>
        protected static int[] m_InputsBitMask;
        
        /// <summary>
        /// Output bit mask.
        /// </summary>
        protected static int[] m_OutputsBitMask;

        /// <summary>
        /// Reference to input & output setpoint.
        /// </summary>
        protected CSetpoint m_IOSetpoint;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public CIOAssign()
        {
        }

        /// <summary>
        /// Create static global system input/output assignment.
        /// </summary>
        public static void Initialize(int inputCount, int outputCount)
        {
            // Only the counts are stored. The bit masks are separate statics read by
            // GetActiveInput and GetActiveOutput, so they must be assigned before either is
            // called. All values are static, so one call configures every CIOAssign.
            m_InputCount = inputCount;
            m_OutputCount = outputCount;
        }
        
        /// <summary>
        /// Always return false for function enabled.
        /// </summary>
        public virtual bool FunctionEnabled
        {
            // The base never reports an enabled function and discards assignment. Overrides decide
            // the real behaviour.
            get { return false; }
            set { }
        }

        public static int[] InputsBitMask
        {
            get { return m_InputsBitMask; }
        }
        
        public static int[] OutputsBitMask
        {
            get { return m_OutputsBitMask; }
        }
        
        public static int InputsCount
        {
            get { return m_InputCount; }
        }

        public static int OutputsCount
        {
            get { return m_OutputCount; }
        }
        
        /// <summary>
        /// The base value is always 0, and writes to it are discarded.
        /// </summary>
        public virtual int InputsValue
        {
            get { return 0; }
            set
            {
            }
        }

        public virtual CSetpoint InputSetpoint
        {
            // Input and output both return the single setpoint bound by BindingSetpoint. It is
            // null until that is called.
            get { return m_IOSetpoint; }
        }

        public virtual CSetpoint OutputSetpoint
        {
            get { return m_IOSetpoint; }
        }

        public virtual int OutputsValue
        {
            get { return 0; }
            set
            {
            }
        }

        /// <summary>
        /// Use this function to add setpoint that contain I/O assignment.
        /// </summary>
        /// <param name="setpoint">Setpoint to be add as a I/O assignment.</param>
        /// <returns>CSetpoint as a I/O assignment.</returns>
        public virtual CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            // A second call replaces the first binding. The argument is returned so the call can
            // be chained.
            m_IOSetpoint = setpoint;
            return setpoint;
        }

        /// <summary>
        /// Get list of input string from the data that is packed by bit.
        /// </summary>
        /// <param name="inputs"></param>
        /// <param name="delimit"></param>
        /// <returns></returns>
        public static string GetActiveInput(int inputs, string delimit)
        {
            string sInputs = "";
            // Each mask entry stands for one input, numbered from 1. Example: masks {1, 2, 4},
            // inputs 5 and delimit "," give "1,3". When nothing matches the result is an empty
            // string.
            for (int bitField = 0; bitField < m_InputsBitMask.Length; bitField++)
            {
                if ((inputs & m_InputsBitMask[bitField]) != 0)
                {
                    // The delimiter goes only between entries, never before the first.
                    sInputs += (sInputs.Length < 1 ? "" : delimit) +
                        (bitField + 1).ToString();
                }
            }
            return sInputs;
        }

        /// <summary>
        /// Get list of outputs string from the data that is packed by bit.
        /// </summary>
        /// <param name="outputs"></param>
        /// <param name="delimit"></param>
        /// <returns></returns>
        public static string GetActiveOutput(int outputs, string delimit)
        {
            string sOutputs = "";
            // Same rule as GetActiveInput, applied to the output masks.
            for (int bitField = 0; bitField < m_OutputsBitMask.Length; bitField++)
            {
                if ((outputs & m_OutputsBitMask[bitField]) != 0)
                {
                    sOutputs += (sOutputs.Length < 1 ? "" : delimit) +
                        (bitField + 1).ToString();
                }
            }
            return sOutputs;
        }
    }
}
