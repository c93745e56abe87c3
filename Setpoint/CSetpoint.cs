using System;

namespace Setpoint
{
    public delegate bool Setpoints_Event(CSetpoints setpoints, string id);
    public delegate bool Setpoint_Event(CSetpoint setpoint, int oldValue);

    /// <summary>
    /// Bits of CSetpoint.Attribute.
    /// </summary>
    public static class EnumAttribute
    {
        public const int NO_WRITE = 1;
        public const int NO_VALIDATE = 2;
        public const int READ_ONLY = NO_WRITE | NO_VALIDATE;
        public const int NO_READ = 4;
    }

    /// <summary>
    /// One device register together with its definition. Value is the edited value and
    /// DeviceValue the value last read from or written to the device (or file).
    /// </summary>
    public class CSetpoint
    {
        public string ID;
        public int Register;
        public int Min = 0;
        public int Max = 65535;
        public int Scale = 1;
        public int Increment = 1;
        public string Type = "";
        public string AlternateName = "";
        public int Attribute = 0;
        public string Description;
        public CSetpoint Next;
        public CSetpoint Previous;
        /// <summary>
        /// Alternate definitions keyed by their AlternateName; null when there are none.
        /// </summary>
        public CSetpoints Setpoints;
        public event Setpoint_Event OnSetpointChanged;

        protected int m_Value;
        protected int m_DeviceValue;

        public int Value
        {
            get { return m_Value; }
            set
            {
                int oldValue = m_Value;
                m_Value = value;
                if (oldValue != value && OnSetpointChanged != null)
                {
                    OnSetpointChanged(this, oldValue);
                }
            }
        }

        public int DeviceValue
        {
            get { return m_DeviceValue; }
            set { m_DeviceValue = value; }
        }

        public bool IsChanged
        {
            get { return m_Value != m_DeviceValue; }
        }

        public bool CanRead
        {
            get { return (Attribute & EnumAttribute.NO_READ) == 0; }
            set { Attribute = value ? (Attribute & ~EnumAttribute.NO_READ) : (Attribute | EnumAttribute.NO_READ); }
        }

        public bool CanWrite
        {
            get { return (Attribute & EnumAttribute.NO_WRITE) == 0; }
            set { Attribute = value ? (Attribute & ~EnumAttribute.NO_WRITE) : (Attribute | EnumAttribute.NO_WRITE); }
        }

        public bool CanValidate
        {
            get { return (Attribute & EnumAttribute.NO_VALIDATE) == 0; }
        }

        /// <summary>
        /// Min &lt;= value &lt;= Max; a setpoint with a negative Min holds a signed 16-bit value.
        /// </summary>
        public bool IsValid
        {
            get
            {
                int v = Min < 0 ? (short)m_Value : m_Value;
                return v >= Min && v <= Max;
            }
        }

        /// <summary>
        /// Sets the value without marking it changed and without raising the event.
        /// </summary>
        public void InitValue(int value)
        {
            m_Value = value;
            m_DeviceValue = value;
        }

        public void LoadFromDevice(int value)
        {
            m_DeviceValue = value;
            Value = value;
        }

        public void StoreValue()
        {
            m_DeviceValue = m_Value;
        }

        public void ResetValue()
        {
            Value = m_DeviceValue;
        }

        public void ChangeDeviceValue(int value)
        {
            m_DeviceValue = value;
        }

        /// <summary>
        /// Brings an out-of-range value to the nearest limit.
        /// </summary>
        public void ValidateValue()
        {
            if (!CanValidate || IsValid) return;
            int v = Min < 0 ? (short)m_Value : m_Value;
            int limit = v < Min ? Min : Max;
            Value = Min < 0 ? (limit & 0xFFFF) : limit;
        }

        /// <summary>
        /// Copies the definition only.
        /// </summary>
        public void CopySettings(CSetpoint source)
        {
            Min = source.Min;
            Max = source.Max;
            Scale = source.Scale;
            Increment = source.Increment;
            Type = source.Type;
            Attribute = source.Attribute;
            Description = source.Description;
        }

        /// <summary>
        /// Copies the definition and the values; the caller links Next and Previous.
        /// </summary>
        public void Clone(CSetpoint source)
        {
            ID = source.ID;
            Register = source.Register;
            AlternateName = source.AlternateName;
            CopySettings(source);
            Setpoints = source.Setpoints;
            m_Value = source.m_Value;
            m_DeviceValue = source.m_DeviceValue;
        }

        /// <summary>
        /// Takes the definition of the alternate named name, keeping the register. The setpoint's
        /// own definition is kept under its own name first so that it can be selected back. With
        /// initValue the alternate's default value is taken too.
        /// </summary>
        public void SelectAlternateSetpoint(string name, bool initValue)
        {
            if (Setpoints == null || name == null) return;
            CSetpoint alternate = Setpoints[name];
            if (alternate == null) return;
            if (Setpoints[AlternateName] == null)
            {
                CSetpoint own = new CSetpoint();
                own.Clone(this);
                own.Setpoints = null;
                Setpoints.Add(AlternateName, own);
            }
            CopySettings(alternate);
            AlternateName = name;
            if (initValue)
            {
                InitValue(alternate.Value);
            }
        }
    }

    /// <summary>
    /// One function group (an SPs element), in register order.
    /// </summary>
    public class CSetpoints : CCollection<CSetpoint>
    {
        public string ID;
        public CSetpointsSet Parent;
        public bool IsSetpointChanged;
        public Setpoints_Event OnSetpointsChanged;
        public Setpoints_Event OnBeforeLoadSetpoints;
        public Setpoints_Event OnAfterLoadSetpoints;
        public Setpoints_Event OnValidateSetpoints;
        public Setpoints_Event OnBeforeSendSetpoints;
        public Setpoints_Event OnAfterSendSetpoints;

        public void SelectAlterSetpoint(string name, bool initValue)
        {
            foreach (CSetpoint setpoint in this)
            {
                if (setpoint.Setpoints != null)
                {
                    setpoint.SelectAlternateSetpoint(name, initValue);
                }
            }
        }
    }

    /// <summary>
    /// A whole device (a SETPOINTS element).
    /// </summary>
    public class CSetpointsSet : CCollection<CSetpoints>
    {
        public string ID;
        public DeviceDataSet.CSettings Settings = new DeviceDataSet.CSettings();

        /// <summary>
        /// Loads the values of source over the matching setpoints as device values.
        /// </summary>
        public void LoadSetpointDeviceValue(CSetpointsSet source)
        {
            foreach (CSetpoints setpoints in this)
            {
                CSetpoints sourceSetpoints = source[setpoints.ID];
                if (sourceSetpoints == null) continue;
                foreach (CSetpoint setpoint in setpoints)
                {
                    CSetpoint sourceSetpoint = sourceSetpoints[setpoint.ID];
                    if (sourceSetpoint != null)
                    {
                        setpoint.LoadFromDevice(sourceSetpoint.Value);
                    }
                }
            }
        }
    }
}
