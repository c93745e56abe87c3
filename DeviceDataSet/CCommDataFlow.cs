using System;
using Communication;
using Setpoint;
using System.Windows.Forms;

namespace DeviceDataSet
{
    /// <summary>
    /// This class is used to maintain the communication.
    /// </summary>
    public class CCommDataFlow : CDataFlow 
    {
        /// <summary>
        /// Refefence to the protocol.
        /// </summary>
        protected CProtocol m_Protocol;

        /// <summary>
        /// Reference to the connection.
        /// </summary>
        protected CConnection m_Connection;

        /// <summary>
        /// Reference to the communication task.
        /// </summary>
        protected CCommunicationTask m_CommTask;

        /// <summary>
        /// Max. number of retry.
        /// </summary>
        protected int m_MaxTry = 2;

        /// <summary>
        /// This flag is true if the dataset should wirte all setpoint
        /// regardless if the setpoints are changed.
        /// </summary>
        protected bool m_ForceWrite;

        /// <summary>
        /// This attribute references to a error message callback.
        /// </summary>
        protected CCommErrorHandler m_CommErrorHandler;

        /// <summary>
        /// This flag is true while communcation is still proccessing.
        /// </summary>
        protected bool m_Busy;

        /// <summary>
        /// This attribute is true if user like to stop load setpoints.
        /// </summary>
        protected bool m_CancelReadWrite;

        /// <summary>
        /// This attribute is true while the dataset should ignore the communcation error
        /// while writing data to the device.
        /// </summary>
        protected bool m_IgnoreWriteDataError;

        /// <summary>
        /// This attribute is true while the dataset should ignore the communcation error
        /// while reading data from the device.
        /// </summary>
        protected bool m_IgnoreReadDataError;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public CCommDataFlow()
            : base()
        {
            // The task starts its polling timer as soon as it is constructed, so every
            // CCommDataFlow owns a running timer from here on.
            m_CommTask = new CCommunicationTask();
            m_ForceWrite = false;
            m_Busy = false;
            m_IgnoreWriteDataError = false;
        }

        /// <summary>
        /// This attribute references to a data flow type. This is an
        /// overloaded function.
        /// </summary>
        public override string DataFlowType
        {
            get { return "COMM"; }
        }
        
        /// <summary>
        /// Property for the error handler.
        /// </summary>
        public CCommErrorHandler CommErrorHandler
        {
            get { return m_CommErrorHandler; }
            set { m_CommErrorHandler = value; }
        }

        /// <summary>
        /// This flag controls how the datafow should react to write error. If
        /// it is set to true, the dataflow will not report error when write fail.
        /// The default is false.
        /// </summary>
        public bool IgnoreWriteDataError
        {
            get { return m_IgnoreWriteDataError; }
            set { m_IgnoreWriteDataError = value; }
        }

        /// <summary>
        /// This flag controls how the datafow should react to read error. If it
        /// is set to true, the dataflow will not report error when read fail. The
        /// default is false.
        /// </summary>
        public bool IgnoreReadDataError
        {
            get { return m_IgnoreReadDataError; }
            set { m_IgnoreReadDataError = value; }
        }

        /// <summary>
        /// Property for the m_ForceWrite flag
        /// </summary>
        public bool ForceWrite
        {
            get { return m_ForceWrite; }
            set { m_ForceWrite = value; }
        }

        /// <summary>
        /// Property for the protocol.
        /// </summary>
        public CProtocol Protocol
        {
            get { return m_Protocol; }
            set 
            { 
                m_Protocol = value; 
                // The background task must talk through the same protocol object. Assigning
                // m_Protocol directly would leave the task on the old one.
                m_CommTask.Protocol = value; 
            }
        }

        /// <summary>
        /// Write only property for the CancelTransaction flag.
        /// </summary>
        public bool CancelReadWrite
        {
            set { m_CancelReadWrite = value; }
        }

        /// <summary>
        /// When there is new command need to send to the device, set this property to true.
        /// Before send next command, set this property to false.
        /// </summary>
        public bool Busy
        {
            get { return m_Busy; }
            set 
            {
                m_Busy = value;
                // The wait cursor tracks this flag, so every path that sets Busy true must clear
                // it again.
                Cursor.Current = m_Busy ? Cursors.WaitCursor : Cursors.Default; 
            }
        }

        /// <summary>
        /// Property for the Connection member.
        /// </summary>
        public CConnection Connection
        {
            get { return m_Connection; }
            set { m_Connection = value; }
        }

        /// <summary>
        /// THis attribute returns the connection name as a string.
        /// </summary>
        public override string ConnectionName
        {
            get 
            { 
                if (m_Connection != null)
                {
                    return m_Connection.Name;
                }
                return "None";
            }
        }

        /// <summary>
        /// This attribute refers to the communication task object.
        /// </summary>
        public CCommunicationTask CommTask
        {
            get { return m_CommTask; }
        }
        
        /// <summary>
        /// Property for the lock flag in the communication task.
        /// </summary>
        public override bool Lock
        {
            get
            {
                return m_CommTask.Lock;
            }
            set
            {
                // Setting true blocks, while pumping window messages, until the background task
                // finishes the request it is running.
                m_CommTask.Lock = value;
            }
        }

        /// <summary>
        /// This function is called when the communication module should be
        /// closed. It will turn off the communication port that it is using.
        /// </summary>
        public override void Close()
        {
            // Works with no connection assigned. The task is stopped and its thread joined before
            // the connected flag is cleared.
            if (Connection != null)
            {
                Connection.Close();
            }
            m_CommTask.Close();
            base.Close();
        }

        /// <summary>
        /// Get last error message from the communication protocol.
        /// </summary>
        public override unsafe string LastErrorMessage
        {
            // Throws if no protocol has been assigned.
            get { return new string(Protocol.GetLastErrorMessage()); }
        }

        /// <summary>
        /// Runs one transfer with Busy raised and the lock taken, unless the caller already holds
        /// it; nested calls made while an outer operation holds the lock leave it in place. Both are
        /// released even when the protocol throws.
        /// </summary>
        private T SingleTransfer<T>(Func<T> transfer)
        {
            bool bLocked = Lock;
            if (!bLocked)
            {
                Lock = true;
            }
            try
            {
                Busy = true;
                return transfer();
            }
            finally
            {
                Busy = false;
                if (!bLocked)
                {
                    Lock = false;
                }
            }
        }

        /// <summary>
        /// This function will load all the data in an integer array.
        /// Note that this function access the communication task directly.
        /// </summary>
        /// <param name="register"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool LoadData(int register, int[] data)
        {
            return SingleTransfer(() => Protocol.ReadData(register, data, data.Length));
        }

        /// <summary>
        /// This function will load the data from the communication device. This function
        /// access the communication task directly.
        /// </summary>
        /// <param name="register">register or address</param>
        /// <returns></returns>
        public override int LoadData(int register)
        {
            // Unlike LoadData(CSetpoint), the raw result is handed back as is, so the caller must
            // judge it.
            return SingleTransfer(() => Protocol.ReadData(register));
        }

        /// <summary>
        /// This function will access the communication module directly with the setpoint
        /// reference (CSetpoint). 
        /// </summary>
        /// <param name="setpoint">Setpoint object.</param>
        /// <returns></returns>
        public override bool LoadData(CSetpoint setpoint)
        {
            return SingleTransfer(() =>
            {
                int nResult = Protocol.ReadData(setpoint.Register);
                // A negative result marks a failed read. The setpoint keeps its previous value and
                // false is returned.
                if (nResult >= 0)
                {
                    setpoint.LoadFromDevice(nResult);
                }
                return nResult >= 0;
            });
        }
        
        /// <summary>
        /// This function allow a group data to be loaded from the communication module
        /// directly. The Start index should be in the range of the data array.
        /// </summary>
        /// <param name="register"></param>
        /// <param name="data"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public override bool LoadData(int register, int[] data, int start, int length)
        {
            // start + length must fit inside data; nothing here checks it.
            return SingleTransfer(() => Protocol.ReadData(register, data, start, length));
        }

        /// <summary>
        /// This function allow a group data to be sent to the communication device.
        /// </summary>
        /// <param name="register"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool SaveData(int register, int[] data)
        {
            bool bLocked = Lock;
            if (!bLocked)
            {
                Lock = true;
            }
            bool bResult;
            try
            {
                bResult = Protocol.WriteData(register, data, data.Length);
            }
            finally
            {
                Busy = false;
                if (!bLocked)
                {
                    Lock = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// This function allow a specific data to be written to the communication device.
        /// </summary>
        /// <param name="register"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool SaveData(int register, int data)
        {
            return SingleTransfer(() => Protocol.WriteData(register, data));
        }
        
        /// <summary>
        /// This function allow a setpoint data to be written to the communication device.
        /// </summary>
        /// <param name="setpoint">Setpoint object.</param>
        /// <returns></returns>
        public override bool SaveData(CSetpoint setpoint)
        {
            // Read-only setpoints return false before the lock is taken, with no traffic and no
            // cursor change.
            if (!setpoint.CanWrite)
            {
                return false;
            }
            return SingleTransfer(() =>
            {
                // An unchanged setpoint is skipped and still counts as success, unless ForceWrite is
                // set.
                bool bResult = true;
                if (setpoint.IsChanged || m_ForceWrite)
                {
                    bResult = Protocol.WriteData(setpoint.Register, setpoint.Value);
                    if (bResult)
                    {
                        // StoreValue only runs after the device has accepted the write.
                        setpoint.StoreValue();
                    }
                }
                return bResult;
            });
        }

        /// <summary>
        /// This function will load all the setpoints from the device.
        /// </summary>
        /// <param name="setpoints">reference to a setpoint collection.</param>
        /// <returns></returns>
        public override bool LoadData(CSetpoints setpoints)
        {
            // Allow communication thread to lock the communication.
            Application.DoEvents();
            bool bResult = true;
            // A cancel request left over from an earlier operation is cleared before starting.
            m_CancelReadWrite = false;
            bool bLocked = Lock;
            try
            {
                if (setpoints.OnBeforeLoadSetpoints != null)
                {
                    // This hook runs before the lock is taken and before Busy is set.
                    setpoints.OnBeforeLoadSetpoints(setpoints, setpoints.ID);
                }
                if (!bLocked)
                {
                    Lock = true;
                }
                Busy = true;
                // Rebuilt on every load. It stays 0 when the load fails or is cancelled.
                m_InvalidSetpointCount = 0;
                // Turn off exceptions in Protocol, or '-1' errors
                // from modbus will throw exceptions.
                Protocol.EnableException = false;
                // Read data by continue registers, and avoid
                // reading data by single register
                bool bBlock = false;
                bool bSkip;
                int nBlockBegin = 0;
                int nBlockCount = 0;
                int nTotal = setpoints.Count;
                // Sized to the protocol's per-request limit. A block is closed once it reaches
                // that count, so it never outgrows this buffer.
                int[] data = new int[Protocol.GetLimitCountForRead()];
                // Optimize continuous register read. This will significantly reduce
                // the time of communication by block-read method.
                CSetpoint setpoint;
                for (int i = 0; i < nTotal; i++)
                {
                    // Check if the user is canceling the operation
                    if (m_CancelReadWrite)
                    {
                        break;
                    }
                    // Skip the setpoints that cannot be read.
                    setpoint = setpoints[i];
                    bSkip = false;
                    if (!setpoint.CanRead)
                    {
                        bSkip = true;
                        if (nBlockCount == 0)
                        {
                            nBlockBegin = i + 1;
                            bBlock = false;
                        }
                        // If we reach the last setpoint
                        // and we are still in the block-reading
                        // stage, trigger the block read
                        if (i >= nTotal - 1 && nBlockCount > 0)
                        {
                            bBlock = true;
                        }
                    }

                    if (!bSkip)
                    {
                        bBlock = true;
                        nBlockCount ++;
                        // Check if the setpoint is ending. If the 
                        // setpoint is ending, break the block
                        if (i < (nTotal - 1) &&
                            ((setpoints[i + 1].Register - setpoint.Register) 
                            == 1))
                        {
                            // A block stays open only while the next setpoint sits at the next
                            // register and the limit is not reached. Example with limit 125:
                            // registers 100, 101, 102, 200 give one read of 3 from 100, then one
                            // read of 1 from 200.
                            bBlock = nBlockCount >= Protocol.GetLimitCountForRead();
                        }
                    }

                    // If block is triggered, read bytes for the datset
                    if (bBlock)
                    {
                        bResult = true;
                        if (!ReadDataFromCommunction(setpoints[nBlockBegin].Register, data, nBlockCount))
                        {
                            bResult = false;
                            // A failed block stops the load. Setpoints from earlier blocks keep
                            // the values already loaded.
                            break;
                        }
                        if (bResult)
                        {
                            for (int j = 0; j < nBlockCount; j++)
                            {
                                // data[j] maps to setpoints[nBlockBegin + j], which relies on a
                                // block's setpoints lying next to each other in the collection.
                                setpoints[nBlockBegin + j].LoadFromDevice(data[j]);
                            }
                            nBlockBegin = i + 1;
                            nBlockCount = 0;
                        }
                    }
                }
                // Validation and clearing of the changed flag only happen after a complete load
                // that was not cancelled.
                if (bResult && !m_CancelReadWrite)
                {
                    for (int i = 0; i < setpoints.Count; i++)
                    {
                        setpoint = setpoints[i];
                        // If the setpoint is readable and it fails 
                        // validation, count it
                        if (setpoint.CanRead && setpoint.CanValidate &&
                            !setpoint.IsValid)
                        {
                            if (setpoints.OnValidateSetpoints != null)
                            {
                                // A handler returning true accepts a setpoint that failed its own
                                // validation.
                                if (!setpoints.OnValidateSetpoints(setpoints, setpoint.ID))
                                {
                                    m_InvalidSetpointCount ++;
                                }
                            }
                            else
                            {
                                m_InvalidSetpointCount++;
                            }
                        }
                    }
                    setpoints.IsSetpointChanged = false;
                }
                if (setpoints.OnAfterLoadSetpoints != null)
                {
                    // Runs after a failure or a cancel as well, but not when an exception was
                    // thrown.
                    setpoints.OnAfterLoadSetpoints(setpoints, setpoints.ID);
                }
            }
            catch
            {
                // Any exception, including one from a hook, becomes a false result.
                bResult = false;
            }
            // Reached on every path because the catch takes all exceptions. Protocol exceptions
            // stay disabled after return.
            Busy = false;
            if (!bLocked)
            {
                Lock = false;
            }
            return bResult;
        }

        /// <summary>
        /// This function allow to send all setpoints in a system to the device.
        /// </summary>
        /// <param name="setpoints"></param>
        /// <returns></returns>
        public override bool SaveData(CSetpoints setpoints)
        {
            // Allow communication thread to lock the communication.
            Application.DoEvents();
            bool bResult;
            bool bLocked = Lock;
            try
            {
                if (!bLocked)
                {
                    Lock = true;
                }
                Busy = true;
                m_CancelReadWrite = false;
                if (setpoints.OnBeforeSendSetpoints != null)
                {
                    // Unlike the load hook, this one runs after the lock is taken and Busy is set.
                    setpoints.OnBeforeSendSetpoints(setpoints, setpoints.ID);
                }
                // Turn off exceptions in Protocol, or '-1' errors
                // from modbus will throw exceptions.
                Protocol.EnableException = false;
                bResult = WriteSetpoints(setpoints);
                if (bResult)
                {
                    // Change notification only follows a run that WriteSetpoints reports as
                    // successful. A cancelled run also reports success.
                    if (setpoints.OnSetpointsChanged != null)
                    {
                        setpoints.OnSetpointsChanged(setpoints, null);
                    }
                }
                if (setpoints.OnAfterSendSetpoints != null)
                {
                    // Runs whether or not the write succeeded, unless an exception was thrown.
                    setpoints.OnAfterSendSetpoints(setpoints, setpoints.ID);
                }
            }
            catch
            {
                bResult = false;
            }
            Busy = false;
            if (!bLocked)
            {
                Lock = false;
            }
            return bResult;
        }

        /// <summary>
        /// Each writable setpoint goes out as its own single-register request, and the run stops at
        /// the first failed write. Setpoints written before that stay written and stored.
        /// </summary>
        protected bool WriteSetpoints(CSetpoints setpoints)
        {
            m_CancelReadWrite = false;
            foreach (CSetpoint setpoint in setpoints)
            {
                if (m_CancelReadWrite)
                {
                    break;
                }
                if (setpoint.CanWrite)
                {
                    if (m_ForceWrite || setpoint.IsChanged)
                    {
                        if (!WriteDataToCommunction(setpoint.Register, setpoint.Value, m_IgnoreWriteDataError))
                        {
                            return false;
                        }
                        // The collection is flagged as changed once any register has been written.
                        setpoints.IsSetpointChanged = true;
                        setpoint.StoreValue();
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// This function allow to read a group of setpoints.
        /// </summary>
        /// <param name="setpoint"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public override bool LoadData(CSetpoint setpoint, int length)
        {
            // Allow communication thread to lock the communication.
            Application.DoEvents();
            bool bResult = true;
            bool bLocked = Lock;
            try
            {
                if (!bLocked)
                {
                    Lock = true;
                }
                Busy = true;
                m_CancelReadWrite = false;
                m_InvalidSetpointCount = 0;
                // Turn off exceptions in Protocol, or '-1' errors
                // from modbus will throw exceptions.
                Protocol.EnableException = false;
                // Read data by continue registers, and avoid
                // reading data by single register
                bool bBlock = false;
                bool bSkip;
                int nBlockCount = 0;
                // Setpoints are walked through Next here rather than by index, so the block start
                // is held as a setpoint reference.
                CSetpoint nBlockBegin = setpoint;
                int[] data = new int[Protocol.GetLimitCountForRead()];
                CSetpoint set = setpoint;
                // Stops after length setpoints or at the end of the chain, whichever comes first.
                for (int i = 0; i < length && set != null; i++, set = set.Next)
                {
                    // Check if the user is canceling the operation
                    if (m_CancelReadWrite)
                    {
                        break;
                    }
                    // Skip the setpoints that cannot be read.
                    bSkip = false;
                    if (!set.CanRead)
                    {
                        bSkip = true;
                    }

                    if (!bSkip)
                    {
                        bBlock = true;
                        nBlockCount++;
                        // Check if the setpoint is ending. If the 
                        // setpoint is ending, break the block
                        if (i < (length - 1) && set.Next != null && 
                            ((set.Next.Register - set.Register) 
                            == 1))
                        {
                            bBlock = nBlockCount >= Protocol.GetLimitCountForRead();
                        }
                    }

                    // If block is triggered, read bytes for the datset
                    if (bBlock)
                    {
                        bResult = true;
                        if (!ReadDataFromCommunction(nBlockBegin.Register, data, nBlockCount))
                        {
                            bResult = false;
                            break;
                        }
                        if (bResult)
                        {
                            CSetpoint tmpSetpoint = nBlockBegin;
                            for (int j = 0; j < nBlockCount; j++)
                            {
                                tmpSetpoint.LoadFromDevice(data[j]);
                                tmpSetpoint = tmpSetpoint.Next;
                            }
                            // The next block starts after the current setpoint. At the end of the
                            // chain this is null, and the loop ends on the same null.
                            nBlockBegin = set.Next;
                            nBlockCount = 0;
                        }
                    }
                }
                // Unlike the collection load, no validation hook is consulted, no before or after
                // hooks run, and the changed flag is left alone.
                if (bResult && !m_CancelReadWrite)
                {
                    set = setpoint;
                    for (int i = 0; i < length && set != null; i++, set = set.Next)
                    {
                        // If the setpoint is readable and it fails 
                        // validation, count it
                        if (set.CanRead && set.CanValidate &&
                            !set.IsValid)
                        {
                            m_InvalidSetpointCount++;
                        }
                    }
                }
            }
            catch
            {
                bResult = false;
            }
            Busy = false;
            if (!bLocked)
            {
                Lock = false;
            }
            return bResult;
        }

        #region private functions
        private bool ReadDataFromCommunction(int register, int[] buffer, int count)
        {
            if (m_IgnoreReadDataError)
            {
                // With read errors ignored, only a timeout is retried. Any other failure is
                // reported as success at once, without a prompt.
                for (int i = 0; i < m_MaxTry; i++)
                {
                    if (Protocol.ReadData(register, buffer, count))
                    {
                        return true;
                    }
                    // Don't show error by ignore when transaction
                    // failed by timeout.
                    if (!m_Protocol.IsTimeout())
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Up to m_MaxTry attempts, 2 by default, before the error handler is asked.
                for (int i = 0; i < m_MaxTry; i++)
                {
                    if (Protocol.ReadData(register, buffer, count))
                    {
                        return true;
                    }
                }
                if (m_CommErrorHandler != null)
                {
                    // The handler's answer decides whether the caller goes on. Without a handler
                    // the failure is returned.
                    return m_CommErrorHandler.ShowReadErrorMessage(register);
                }
            }
            return false;
        }

        private bool WriteDataToCommunction(int register, int value, bool ignoreWriteDataError)
        {
            if (ignoreWriteDataError)
            {
                // Same rule as reads: only timeouts are retried, and other failures count as
                // success.
                for (int i = 0; i < m_MaxTry; i++)
                {
                    if (Protocol.WriteData(register, value))
                    {
                        return true;
                    }
                    if (!m_Protocol.IsTimeout())
                    {
                        return true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_MaxTry; i++)
                {
                    if (Protocol.WriteData(register, value))
                    {
                        return true;
                    }
                    // Every failed attempt, the last one included, is followed by a 20 ms pause.
                    System.Threading.Thread.Sleep(20);
                }
                if (m_CommErrorHandler != null)
                {
                    return m_CommErrorHandler.ShowWriteErrorMessage(register, value);
                }
            }
            return false;
        }
        #endregion private functions
    }
}
