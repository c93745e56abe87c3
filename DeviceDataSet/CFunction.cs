using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// This class represents a device function. A function may have IO Assignment,
    /// and sub functions.
    /// </summary>
    public class CFunction : CDigitalChannel
    {
        /// <summary>
        /// This flag is true when the function is enabled.
        /// </summary>
        protected bool m_Enabled;

        /// <summary>
        /// This flag is used to indicate if the function is activated.
        /// </summary>
        protected bool m_Activated;

        /// <summary>
        /// Function description.
        /// </summary>
        public string Description;

        /// <summary>
        /// Group name that allow creation of virtual group.
        /// </summary>
        public string GroupName;

        /// <summary>
        /// Reference to the parent function.
        /// </summary>
        public CFunction Parent;
        
        /// <summary>
        /// Reference to sub function list.
        /// </summary>
        public CFunctions Functions;

        /// <summary>
        /// Reference to Input/Output assignment.
        /// </summary>
        public CIOAssign IO;

        /// <summary>
        /// This property accept a bit field number that is used to control
        /// the function enabled status.
        /// </summary>
        static public int SetpointEnableBitField
        {
            // Static, so changing it moves the enable bit for every function and for both
            // IsEnabled overloads.
            get { return m_SetpointEnableBitField; }
            set { m_SetpointEnableBitField = value; }
        }

        /// <summary>
        /// This method check if the function is enabled by checking the functions setpoint
        /// value against the enabled bit field.
        /// </summary>
        /// <returns></returns>
        static public bool IsEnabled(CSetpoint setpoint)
        {
            // With the default bit 15, a value of 0x8000 is enabled and 0x7FFF is not.
            return (setpoint.Value & (1 << SetpointEnableBitField)) != 0;
        }

        /// <summary>
        /// Function that check the integer value. Such operation is performance faster
        /// since it avoid setpoint object access. Use this function before IO assignment
        /// is referenced.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        static public bool IsEnabled(int value)
        {
            return (value & (1 << SetpointEnableBitField)) != 0;
        }

        /// <summary>
        /// Return true if this function has subfunctions.
        /// </summary>
        public bool HasSubFunctions
        {
            // False both when no list is attached and when the attached list is empty.
            get { return Functions != null && Functions.Count > 0; }
        }
  
        /// <summary>
        /// Return true if this function and its parent functions are enabled and activated.
        /// </summary>
        public bool Enabled
        {
            get
            {
                // Walks up the Parent chain, so the chain must end in a null Parent. A loop would
                // recurse without end.
                if (Parent == null)
                {
                    return m_Activated && m_Enabled;
                }
                return Parent.Enabled && m_Activated && m_Enabled;
            }
            set
            {
                // Only the local flag changes. The getter can still return false because of
                // activation or any ancestor.
                m_Enabled = value;
            }
        }

        /// <summary>
        /// Use this function to activate or deactivate function based on licence
        /// </summary>
        public bool Activated
        {
            get
            {
                if (Parent == null)
                {
                    return m_Activated;
                }
                // An inactive ancestor deactivates every descendant, whatever their own flags say.
                return Parent.Activated && m_Activated;
            }
            set
            {
                m_Activated = value;
            }
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public CFunction()
        {
            Functions = null;
            Parent = null;
            // New functions start enabled and activated, so Enabled is true until a flag or an
            // ancestor turns it off.
            m_Enabled = true;
            m_Activated = true;
        }     

        //By default, the function is controlled by bit 15 (15).
        private static int m_SetpointEnableBitField = 15;
    }
    /// <summary>
    /// This class is used to define a list of functions within the device
    /// </summary>
    public class CFunctions : CCollection<CFunction>
    {
        /// <summary>
        /// Reference to sub functions.
        /// </summary>
        public CFunctions SubFunctions;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CFunctions()
        {
            // Sub function lists are created on demand, and null means none.
            SubFunctions = null;
        }
    }
}
