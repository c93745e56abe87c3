using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Communication;

using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// Runs polling read, write and reset requests on one background thread, paced by a timer.
    /// Requests are keyed by id and repeat on every due pass until disabled.
    /// </summary>
    public class CCommunicationTask
    {
        private enum CommunicationType
        {
            Read = 0,
            Write,
            Reset
        };

        private class CTaskItem
        {
            /// <summary>
            /// Passes left before the task fires again. It is reloaded from m_DelayCounter each
            /// time the task fires.
            /// </summary>
            protected int m_Counter;

            /// <summary>
            /// Constructor
            /// </summary>
            public CTaskItem()
            {
                m_DelayCounter = 1;
                // With a starting counter of 1, a new task is skipped on its first pass and fires
                // on the second.
                m_Counter = 1;
            }
            
            /// <summary>
            /// Calls event extension to invoke the callback from a form.
            /// </summary>
            /// <param name="id"></param>
            /// <param name="args"></param>
            public void CallBack(string id, object[] args)
            {
                if (m_Callback != null)
                {
                    if (m_Form != null)
                    {
                        // Why byte array cannot pass throught in the form
                        // invoke.
                        args[0] = id;
                        // args is one array shared by every task on the thread. Invoke is
                        // synchronous, so args and the buffer are not reused before the callback
                        // returns. A callback that keeps the buffer must copy it, because the next
                        // read fills the same array.
                        args[1] = m_DataBuffer;
                        m_Form.Invoke(m_Callback, args);
                    }
                    else
                    {
                        // Without a form, the callback runs on the communication thread.
                        m_Callback(id, m_DataBuffer);
                    }
                }
            }

            /// <summary>
            /// Setter for the timer. The timer begins at 1.
            /// </summary>
            public int Delay
            {
                get
                {
                    return m_DelayCounter;
                }
                set
                {
                    m_DelayCounter = value;
                    // Empty counter will trigger timer at next interval.
                    m_Counter = 0;
                }
            }

            /// <summary>
            /// Getter for the timer. Use this function to check if the current request
            /// should be continued or not.
            /// </summary>
            public bool Timeout
            {
                get
                {
                    // Delay N fires once every N + 1 passes. Example: Delay 3 at 250 ms returns
                    // false three times and then true, so the task runs every 1000 ms.
                    if (m_Counter > 0)
                    {
                        m_Counter--;
                        return false;
                    }
                    m_Counter = m_DelayCounter;
                    return true;
                }
            }

            public System.Windows.Forms.Form m_Form;
            /// <summary>
            /// Defaults to false, so a newly added task does not run until EnableTask(id, true) is
            /// called.
            /// </summary>
            public bool m_Enabled;
            public int m_Register;
            public int m_Type;
            public int[] m_DataBuffer;
            public int m_DelayCounter;
            public Delegate_CommunicationTask m_Callback;
        };

        // List of communication request
        private CCollection<CTaskItem> m_TaskList;

        // Thread for the communication request
        private Thread m_Thread;

        // Timer to trigger the communication
        private System.Timers.Timer m_Timer;

        /// <summary>
        /// This flag is used to controls this communication task whether the
        /// task should be wait or it can continue.
        /// </summary>
        private bool m_Lock;

        /// <summary>
        /// This flag is true while communication (read or write) is still in
        /// progress.
        /// </summary>
        private bool m_Busy;

        /// <summary>
        /// This flag is set to true when the thread should be exited.
        /// </summary>
        private bool m_Exit;
        
        // this flag is used to trigger the communication
        private bool m_RunTask;
        
        // Indicate if all the tasks are disabled.
        private bool m_AllDisabled;

        /// <summary>
        /// Reference to CProtocol object.
        /// </summary>
        public CProtocol Protocol;

        /// <summary>
        /// Constructor. This function will initialize all members and create
        /// task list and thread for this object.
        /// </summary>
        public CCommunicationTask()
        {
            // The thread is created here but only started by the first Add call. The timer runs
            // from construction.
            m_TaskList = new CCollection<CTaskItem>();
            
            // Create a thread for the communication request
            m_Thread = new Thread(new ThreadStart(ThreadProc));
            
            // Create a download process timer
            m_Timer = new System.Timers.Timer();
            // Set interval
            m_Timer.Interval = 250;
            // Hook up the Elapsed event for the timer. 
            m_Timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            // Start
            m_Timer.Enabled = true;             
        }
        
        /// <summary>
        /// This function should be called to terminate everything.
        /// </summary>
        public void Close()
        {
            // Close timer
            m_Timer.Enabled = false;
            // Set exit flag so the task thread will exit
            m_Exit = true;
            // Wait until the thread exit
            Lock = true;
            // Setting Lock waits for the current request to finish, and the thread then exits at
            // its next loop check. A finished thread cannot be started again, so a closed task
            // cannot be reused.
            if (m_Thread != null && m_Thread.IsAlive)
            {
                m_Thread.Join();
            }
        }

        /// <summary>
        /// The destructor.
        /// </summary>
        ~CCommunicationTask()
        {
            Close();
        }

        /// <summary>
        /// The interval between each communication request in the timer.
        /// </summary>
        public double Interval
        {
            get { return m_Timer.Interval; }
            set { m_Timer.Interval = value; }
        }

        /// <summary>
        /// Controls when the timer is ON or OFF.
        /// </summary>
        public bool Enabled
        {
            get { return m_Timer.Enabled; }
            set { m_Timer.Enabled = value; }
        }
        
        /// <summary>
        /// This function allow to add a read task by specifying the task ID,
        /// the start register and data count and the call back function.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="register"></param>
        /// <param name="count"></param>
        /// <param name="callback"></param>
        public void AddReadTask(string id, int register, int count, Delegate_CommunicationTask callback,
        System.Windows.Forms.Form form)
        {
            // Check if the task id already exists. Update the register
            // and count only if the call back is different.
            CTaskItem taskItem = m_TaskList[id];
            if (taskItem != null)
            {
                // It is allright to update the register and count
                // without check if the callback is changged.
                taskItem.m_Register = register;
                // A buffer of the same length is reused, so a callback still holding it sees the
                // new data.
                if (taskItem.m_DataBuffer == null || taskItem.m_DataBuffer.Length != count)
                {
                    taskItem.m_DataBuffer = new int[count];
                }
            }
            else
            {
                // Should not check callback is 0 here for any new
                // task. Anyway the task will never trigger if the
                // call back is 0.
                taskItem = m_TaskList.Add(id, new CTaskItem());
                // Set values
                taskItem.m_Register = register;
                taskItem.m_DataBuffer = new int[count];
            }
            // Assign values.
            taskItem.m_Form = form;
            taskItem.m_Type = (int)CommunicationType.Read;
            // The callback is replaced, not added, so callbacks attached with AddTaskCallback are
            // dropped.
            taskItem.m_Callback = callback;
            // Start thread after the task is added.
            if (!m_Thread.IsAlive)
            {
                // Start runs only once. An Add call after Close throws, because the finished
                // thread cannot be restarted.
                m_Thread.Start();
            }
        }

        /// <summary>
        /// This function allow to add a call back for the specific task. The call
        /// back will be call along with other call backs.
        /// </summary>
        /// <param name="id">Task id</param>
        /// <param name="callback">New call back</param>
        public void AddTaskCallback(string id, Delegate_CommunicationTask callback)
        {
            // Check if the task existed.
            CTaskItem taskItem = m_TaskList[id];
            if (taskItem == null)
            {
                return;
            }
            if (taskItem.m_Callback == null)
            {
                taskItem.m_Callback = callback;
            }
            else
            {
                taskItem.m_Callback += callback;
            }
        }

        /// <summary>
        /// This function allow to remove a call back for the specific task.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callback"></param>
        public void RemoveTaskCallback(string id, Delegate_CommunicationTask callback)
        {
            // Check if the task existed.
            CTaskItem taskItem = m_TaskList[id];
            if (taskItem == null)
            {
                return;
            }
            if (taskItem.m_Callback != null)
            {
                taskItem.m_Callback -= callback;
            }
            // Disable the task when no call back is left.
            if (taskItem.m_Callback == null)
            {
                taskItem.m_Enabled = false;
            }
        }

        /// <summary>
        /// Check if the request task exists.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsTaskExist(string id)
        {
            return m_TaskList[id] != null;
        }

        /// <summary>
        /// Check if the taskid and callback are existing.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsTaskCallbackExist(string id)
        {
            return m_TaskList[id] != null && m_TaskList[id].m_Callback != null;
        }

        /// <summary>
        /// This function allow adding a write task by specifing the task ID,
        /// the start register to write and the call back function.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="register"></param>
        /// <param name="value"></param>
        /// <param name="callback"></param>
        public void AddWriteTask(string id, int register, int value, Delegate_CommunicationTask callback,
            System.Windows.Forms.Form form)
        {
            CTaskItem taskItem = m_TaskList[id];
            // Check if the task id already exists. Update the register and value
            // if the task id is already existing.
            if (taskItem != null)
            {
                // It is allright to update the register and count
                // without check if the callback is changged.
                taskItem.m_Register = register;
                if (taskItem.m_DataBuffer == null || taskItem.m_DataBuffer.Length == 0)
                {
                    taskItem.m_DataBuffer = new int[1];
                }
            }
            else
            {
                // Should not check callback is 0 here for any new
                // task. Anyway the task will never trigger if the
                // call back is 0.
                taskItem = m_TaskList.Add(id, new CTaskItem());
                taskItem.m_Register = register;
                // A one-element buffer holds the value to write. A reused read task keeps its
                // larger buffer, and only element 0 is written.
                taskItem.m_DataBuffer = new int[1];
            }
            // Assign values
            taskItem.m_Form = form;
            taskItem.m_DataBuffer[0] = value;
            taskItem.m_Type = (int)CommunicationType.Write;
            taskItem.m_Callback = callback;
            // Start thread after the task is added.
            if (!m_Thread.IsAlive)
            {
                m_Thread.Start();
            }
        }

        /// <summary>
        /// This function allow adding a reset task by specifing the task ID,
        /// the register to reset and the call back function.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="register"></param>
        /// <param name="callback"></param>
        public void AddResetTask(string id, int register, Delegate_CommunicationTask callback, 
            System.Windows.Forms.Form form)
        {
            // Check if the task id already exists.
            CTaskItem taskItem = m_TaskList[id];
            if (taskItem == null)
            {
                // A new reset task has no data buffer, so its callback receives null.
                taskItem = m_TaskList.Add(id, new CTaskItem());
            }
            taskItem.m_Form = form;
            taskItem.m_Register = register;
            taskItem.m_Type = (int)CommunicationType.Reset;
            taskItem.m_Callback = callback;
            // Start thread after the task is added.
            if (!m_Thread.IsAlive)
            {
                m_Thread.Start();
            }
        }
        /// <summary>
        /// This function provides control to disable a specific task. It allow
        /// to disable/enable a task.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="enabled"></param>
        public void EnableTask(string id, bool enabled)
        {
            CTaskItem taskItem = m_TaskList[id];
            if (taskItem != null)
            {
                taskItem.m_Enabled = enabled;
            }
            if (enabled)
            {
                // Enabling any id, even one not in the list, clears the all-disabled flag. Only
                // the thread sets it.
                m_AllDisabled = false;
            }
        }

        /// <summary>
        /// This function allow to set the delay to a task in the timer interval
        /// unit.
        /// (Experimental result: If the interval is 250 ms, to make the task to be
        /// executed in the background every second, set the counter to (1000 ms / 
        /// 250 ms) - 1 = 3.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="counter"></param>
        public void SetTaskDelay(string id, int counter)
        {
            CTaskItem task = m_TaskList[id];
            if (task != null)
            {
                task.Delay = counter;
            }
        }

        /// <summary>
        /// This function controls whether the task should be closed. The communication 
        /// task is control by a timer. When the task is closed, the user must open the 
        /// task again by setting the flag to false.
        /// </summary>
        public bool Lock
        {
            get { return m_Lock; }
            set
            {
                // Releasing is immediate; only acquiring waits.
                if (value == false)
                {
                    m_Lock = false;
                    return;
                }
                
                // The flag is raised before waiting, so the thread stops at its next task check.
                // The wait pumps messages so that a callback sent through Form.Invoke can finish
                // on the UI thread; otherwise the two threads would wait on each other.
                m_Lock = true;
                // Wait until current communication is ended
                while (m_Busy)
                {
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// This function will be executed in timed event.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            // Only marks a pass as due. Ticks that arrive during a long pass collapse into one.
            m_RunTask = true;
        }

        /// <summary>
        /// This is the thread procedure. It will execute read, write, reset 
        /// operations to the device based on the information stored in the
        /// task item in the task list.
        /// </summary>
        private void ThreadProc()
        {
            m_Busy = false;
            // Any Lock set before the first task was added is cleared when the thread starts.
            m_Lock = false;
            m_Exit = false;
            // Task item to load the task.
            CTaskItem taskItem;
            // Key id of the task.
            string id;
            // object for the task argument.
            object[] args = new object[2];
            bool disabled = true;
            while (!m_Exit)
            {
                // Run Task is controlled by timer interbal
                // Lock is controlled by derived
                if (m_RunTask && !m_Lock)
                {
                    // Wait to let the state to be changed.
                    Thread.Sleep(20);
                    // This section will run task one by one in the 
                    // task list.
                    disabled = true;
                    for (int n = 0; n < m_TaskList.Count; n++)
                    {
                        // Busy is raised before Lock is checked, and the Lock setter raises its
                        // flag before waiting, so one side always sees the other. No request
                        // starts after Lock has returned.
                        m_Busy = true;
                        if (m_Lock)
                        {
                            m_Busy = false;
                            break;
                        }
                        // Tasks run in list order, with at most one request each per pass.
                        taskItem = m_TaskList[n];
                        id = m_TaskList.GetKey(n);
                        if (taskItem.m_Enabled)
                        {
                            disabled = false;
                            // Read task
                            if (taskItem.m_Type == (int)CommunicationType.Read)
                            {
                                // Guard if timeout passed
                                if (taskItem.Timeout)
                                {
                                    // Only a successful request reaches the callback. A failure is
                                    // dropped silently and tried again on the task's next due
                                    // pass.
                                    if (Protocol.ReadData(taskItem.m_Register, taskItem.m_DataBuffer,
                                        taskItem.m_DataBuffer.Length))
                                    {
                                        taskItem.CallBack(id, args);
                                    }
                                }
                            }
                            // Write task
                            else if (taskItem.m_Type == (int)CommunicationType.Write)
                            {
                                // Guard if timeout passed
                                if (taskItem.Timeout)
                                {
                                    if (Protocol.WriteData(taskItem.m_Register, taskItem.m_DataBuffer[0]))
                                    {
                                        taskItem.CallBack(id, args);
                                    }
                                }
                            }
                            // Reset task
                            else if (taskItem.m_Type == (int)CommunicationType.Reset)
                            {
                                // Guard if timeout passed
                                if (taskItem.Timeout)
                                {
                                    if (Protocol.ResetData(taskItem.m_Register))
                                    {
                                        taskItem.CallBack(id, args);
                                    }
                                }
                            }
                            m_Busy = false;
                        }
                    }
                    // Cleared after the pass, so the next pass waits for the next timer tick.
                    m_RunTask = false;
                    m_AllDisabled = disabled;
                }
                else
                {
                    m_Busy = false;
                    // Wait for the next communication request.
                    Thread.Sleep(20);
                }
            }
        }
    }
}
