using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// This is an abstract base for the CDataFlow
    /// </summary>
    public abstract class CDataFlow
    {
        /// <summary>
        /// This flag is true when communcation is successful.
        /// </summary>
        protected bool m_bConnected;

        /// <summary>
        /// This flag is true if the access module is allow to display
        /// error message to the screen.
        /// </summary>
        protected bool m_bEnableMessage;

        /// <summary>
        /// Number of invalid setpoints.
        /// </summary>
        protected int m_InvalidSetpointCount;
        
        /// <summary>
        /// Reference to the communication dataset.
        /// </summary>
        protected CDataSet m_DataSet;

        /// <summary>
        /// This property shows the dataflow type as a string
        /// </summary>
        public virtual string DataFlowType { get { return "LOCAL"; } }

        /// <summary>
        /// This property shows the connection name as a string.
        /// </summary>
        public virtual string ConnectionName { get { return "None"; } }

        /// <summary>
        /// This property is true if the dataflow works in local mode.
        /// </summary>
        public virtual bool IsLocalMode { get { return false;}}

        /// <summary>
        /// This property returns the count of the invalide setpoints.
        /// </summary>
        public int InvalidSetpointCount { get { return m_InvalidSetpointCount; } }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CDataFlow()
        {
            // Starts disconnected with messages allowed. The invalid count stays 0 until a derived
            // load recomputes it.
            m_bConnected = false;
            m_bEnableMessage = true;
            m_InvalidSetpointCount = 0;
        }

        /// <summary>
        /// This property returns the last error message.
        /// </summary>
        public virtual string LastErrorMessage
        {
            // The base has no error source, so this is always empty. CCommDataFlow overrides it to
            // ask the protocol.
            get { return ""; }
        }

        /// <summary>
        /// This property returns true if the Connected flag is true.
        /// </summary>
        public virtual bool IsConnected
        {
            get { return m_bConnected; }
            set { m_bConnected = value; }
        }

        /// <summary>
        /// This property controls the accesing lock. To acces a communication module,
        /// the program should lock it first to prevent the communication task to run 
        /// concurrently.
        /// </summary>
        public virtual bool Lock
        {
            // In the base the lock does nothing: reads give false and writes are dropped. The
            // save-and-restore lock bracket in derived classes only has effect where this is
            // overridden.
            get { return false; }
            set { }
        }

        /// <summary>
        /// This function is called to initialize the dataflow object.
        /// </summary>
        /// <param name="dataSet">dataset instance.</param>
        /// <returns>true if the function is done successfully.</returns>
        public virtual bool OnInitialize(CDataSet dataSet)
        {
            // m_DataSet is only assigned here, so an override must call the base or set the field
            // itself.
            m_DataSet = dataSet;
            return true;
        }

        /// <summary>
        /// Load data from communcation device. 
        /// </summary>
        /// <param name="setpoint">This is the setpoint object to receive data.</param>
        /// <returns></returns>
        public virtual bool LoadData(CSetpoint setpoint)
        {
            // A bare CDataFlow reports success for every transfer and leaves the setpoints
            // unchanged.
            return true;
        }

        /// <summary>
        /// Load all setpoints in a setpoint collection.
        /// </summary>
        /// <param name="setpoints">This is the setpoint collection contain all setpoint object.</param>
        /// <returns></returns>
        public virtual bool LoadData(CSetpoints setpoints)
        {
            return true;
        }

        /// <summary>
        /// Load a group of setpoints by length from communication device.
        /// </summary>
        /// <param name="setpoint">The top setpoint in the group.</param>
        /// <param name="length">length int for number of setpoints.</param>
        /// <returns></returns>
        public virtual bool LoadData(CSetpoint setpoint, int length)
        {
            return true;
        }

        /// <summary>
        /// Send all the setpoints that are changed to the communication device.
        /// </summary>
        /// <param name="setpoints"></param>
        /// <returns></returns>
        public virtual bool SaveData(CSetpoints setpoints)
        {
            return true;
        }

        /// <summary>
        /// This function is called to close the communication device.
        /// </summary>
        public virtual void Close()
        {
            // Only clears the connected flag. CCommDataFlow closes its connection and task before
            // calling this.
            m_bConnected = false;
        }

        /// <summary>
        /// Load device data from a communication device without changing the setpoint
        /// object.
        /// </summary>
        /// <param name="register">Communication device address (like register or coil)</param>
        /// <returns></returns>
        public virtual int LoadData(int register)
        {
            // Returns 0 rather than a failure value, so a caller cannot tell a base no-op from a
            // register holding 0.
            return 0;
        }

        /// <summary>
        /// Load a group of data from the communication device without changing the setpoint object.
        /// </summary>
        /// <param name="register">Communication device address (like register or coil</param>
        /// <param name="data">Integer array with the size as defined by <paramref name="data" /></param>
        /// <returns></returns>
        public virtual bool LoadData(int register, int[] data)
        {
            return true;
        }

        /// <summary>
        /// Load a group of data from the communication device to the array (buffer) given 
        /// where the receieved data should be stored. The address begins at the start index
        /// of the buffer to the length defined.
        /// </summary>
        /// <param name="register">Communication device address (like register coil)</param>
        /// <param name="data">Integer array for storing data</param>
        /// <param name="start">Beginning index of the array.</param>
        /// <param name="length">Length of the data.</param>
        /// <returns></returns>
        public virtual bool LoadData(int register, int[] data, int start, int length)
        {
            // The base ignores start and length. No bounds are checked at this level.
            return true;
        }

        /// <summary>
        /// Send a group of data from an array buffer to the communication device at the
        /// defined communcation address. The array size is defined by <paramref name="data" />
        /// </summary>
        /// <param name="register">Communication device address (like device register or coil)</param>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual bool SaveData(int register, int[] data)
        {
            return true;
        }

        /// <summary>
        /// Write the value to the communication device.
        /// </summary>
        /// <param name="register">Device regisiter address</param>
        /// <param name="data">Integer for data</param>
        /// <returns></returns>
        public virtual bool SaveData(int register, int data)
        {
            return true;
        }

        /// <summary>
        /// Send data in a specific setpoint to the communication device.
        /// </summary>
        /// <param name="setpoint">Reference to a setpoint object. It will provide communication address
        /// setpoint data type, setpoint size.</param>
        /// <returns></returns>
        public virtual bool SaveData(CSetpoint setpoint)
        {
            return true;
        }
    }
}
