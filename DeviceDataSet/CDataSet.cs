using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// This is the dataset for the IPSCom application. The dataset includes all the
    /// variables that should be available during the application execution.
    /// It also includes the interface to the communication module 
    /// </summary>
    public class CDataSet
    {
        /// <summary>
        /// Declare the single instance of the CDataSet class.
        /// </summary>
        static private CDataSet m_Instance;

        /// <summary>
        /// This attribute references a table of all the setpoints in the device. This table
        /// should include all the setpoints in all categories.
        /// </summary>
        protected CSetpointsSet m_Table;

        /// <summary>
        /// This attribute reference to a set of the setpoints in the Setpoints page.
        /// </summary>
        protected CSetpointsSet m_SetpointsSet;

        /// <summary>
        /// This attribute reference to a set of the system setpoints.
        /// </summary>
        protected CSetpointsSet m_SystemSetpointsSet;

        /// <summary>
        /// This attribute reference to a set of setpoints that are used to
        /// maintain the versions.
        /// </summary>
        protected CSetpointsSet m_VersionSetpointsSet;

        /// <summary>
        /// This attribute reference to a data collection that defines how the application
        /// is configured (communication port, baudrate, device type, etc).
        /// </summary>
        protected CCollectionBase m_Config;
        
        /// <summary>
        /// This flag indicates that there is device found. This flag is set by the CDataFlow class.
        /// </summary>
        protected bool m_bDeviceExist;

        /// <summary>
        /// This attribute reference to a data collection of any data that may be used
        /// during the execution time. 
        /// </summary>
        protected CCollectionBase m_DataScratch;

        /// <summary>
        /// Reserved for future use.
        /// </summary>
        public object Tag; 

        /// <summary>
        /// This attribute references a class that defines the communication device 
        /// parameters (like the number of setpoints, max. page number, etc)
        /// </summary>
        public CDeviceBase Device;

        /// <summary>
        /// This attribute reference to an object that define the connection sequecnce
        /// to the communication module.
        /// </summary>
        public CDataFlow DataFlow;

        /// <summary>
        /// This attribute reference to a collection of the global IPSCom settings.
        /// </summary>
        public CSettings SystemSettings;

        /// <summary>
        /// This attribute references to a collection of Functor object. A Functor object is used
        /// to provide delegate of the function to a specific event, such as the dataset has been loaded
        /// </summary>
        public CFunctors Functors;

        /// <summary>
        /// This property allows to get the instance of the self.
        /// </summary>
        static public CDataSet DataSet
        {
            // Null until CreateInstance has run, so any caller that reads this before then gets
            // null.
            get
            {
                return m_Instance;
            }
        }

        /// <summary>
        /// Call this function first to create an instance of the CDataSet class.
        /// </summary>
        static public void CreateInstance()
        {
            // Each call replaces the shared instance. Anything still holding the previous one
            // keeps working on a separate dataset.
            m_Instance = new CDataSet();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CDataSet()
        {
            // Only these members are created here. SystemSetpointsSet, VersionSetpointsSet,
            // Device, DataFlow and Functors stay null until a caller assigns them.
            m_SetpointsSet = new CSetpointsSet();
            m_Table = new CSetpointsSet();
            m_Config = new CCollectionBase();
            m_DataScratch = new CCollectionBase();
            SystemSettings = new CSettings();
            SystemSettings.ID = "IPSCOM";
            SystemSettings.SettingType = "SYSTEM";
            // Starts false and only changes through IsDeviceExist.
            m_bDeviceExist = false;

        }

        /// <summary>
        /// Allow the access to the application configuration through an
        /// internal data collection, which is a collection of string.
        /// </summary>
        public CCollectionBase Config
        {
            get { return m_Config; }
        }

        /// <summary>
        /// Allow access to the data that is stored in the data scratch collection.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object this[string key]
        {
            // The scratch store is shared by every holder of this dataset. Missing-key behaviour
            // is that of CCollectionBase.
            get { return m_DataScratch[key]; }
            set { m_DataScratch[key] = value; }
        }

        /// <summary>
        /// Property for the push button style page.
        /// </summary>
        public CSetpointsSet SetpointsSet
        {
            // Replacing this set does not touch Table, and Table does not touch it. The two are
            // kept independently.
            get { return m_SetpointsSet; }
            set { m_SetpointsSet = value; }
        }
        
        /// <summary>
        /// Property for the system page.
        /// </summary>
        public CSetpointsSet SystemSetpointsSet
        {
            get { return m_SystemSetpointsSet; }
            set { m_SystemSetpointsSet = value; }
        }

        /// <summary>
        /// Property for the versions control page.
        /// </summary>
        public CSetpointsSet VersionSetpointsSet
        {
            get { return m_VersionSetpointsSet; }
            set { m_VersionSetpointsSet = value; }
        }

        /// <summary>
        /// Allow access the the CDataFlow m_bDeviceExist class.
        /// </summary>
        public bool IsDeviceExist
        {
            get { return m_bDeviceExist; }
            set { m_bDeviceExist = value; }
        }
        
        /// <summary>
        /// Call this function to activate the interface module.
        /// </summary>
        /// <param name="dataFlow"></param>
        /// <returns></returns>
        public bool OpenDevice(CDataFlow dataFlow)
        {
            return true;
        }

        /// <summary>
        /// Allow access to the "main" setpoint collections.
        /// </summary>
        public CSetpointsSet Table
        {
            // A replacement table is not copied into SetpointsSet or the other page sets.
            get { return m_Table; }
            set { m_Table = value; }
        }
    }
}
