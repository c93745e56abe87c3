/*
 * Holds a device catalogue, loaded from an archive file or string into nested collections keyed by
 * domain, and answers lookups against the domain chosen through DomainName. One shared instance
 * lives in the static DeviceControl field after CreateInstance. Loading should come before
 * DomainName is set, because the setter copies the matching domain into m_Devices, which every
 * device lookup reads. Until then m_Devices is null and lookups fall back to their failure value.
 * SwitchDeviceContext ties the parts together: it instantiates the form class for a device and
 * firmware version, fills the shared data set's SYSTEM settings and initializes the device before
 * handing the form to the context switcher.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace DeviceDataSet
{
   //device control module
   public class CDeviceControl
   {
      /// <summary>
      /// Shared instance used by SwitchDeviceContext; it stays null until CreateInstance runs.
      /// </summary>
      public static CDeviceControl DeviceControl;
      public Setpoint.CSetpointsSet SetpointsSet;
      public static void CreateInstance()
      {
         DeviceControl = new CDeviceControl();
      }
      public string DomainName
      {
         get{return m_DomainName;}
         // Changing the domain re-selects m_Devices from m_AllDomains, so later lookups see only
         // that domain's entries.
         set
         {
            m_DomainName = value;
            m_Devices = (Setpoint.CCollectionBase)m_AllDomains[m_DomainName];
         }
      }		
		
      public string DomainCaption
      {
         get{return m_DomainCaption;}
         set
         {
            m_DomainCaption = value;
         }
      }
       /// <summary>
       /// Tag of the context chosen by the last CreateDeviceContext call; it is assigned before the
       /// context lookup, so a later failure there still leaves the new tag in place.
       /// </summary>
       protected string m_FirmwareVersionContextTag;
      protected string m_DomainName = "DEVICE";
      protected string m_DomainCaption = "DEVICE";
      protected Setpoint.CCollectionBase m_Devices;
      protected Setpoint.CCollectionBase m_AllDomains;
      public CDeviceControl()
      {
         m_AllDomains = new Setpoint.CCollectionBase();
         SetpointsSet = new Setpoint.CSetpointsSet();
         SetpointsSet.ID = "INIT";
      }
      public Setpoint.CCollectionBase Devices
      {
         get{return m_Devices;}
      }
		
      public Setpoint.CCollectionBase AllDeviceDomains
      {
         get{return m_AllDomains;}
      }		
      public bool LoadDeviceInformation(string fileName, string tag)
      {
         if(!CArchive.LoadObjects(fileName, m_AllDomains, tag, "DEVICEINFORMATION")) 
            return false;
         return true;
      }
      public bool LoadDeviceInformation(string deviceInformationString)
      {			
         if(!CArchive.LoadObjectsFromString(deviceInformationString, m_AllDomains, "DEVICE", "DEVICEINFORMATION")) 
            return false;
         return true;
      }
      /// <summary>
      /// Any exception in the steps below is swallowed and reported as false. A missing form, a
      /// failed setpoint load or a failed Initialize also give false, and the context is switched
      /// only when all of them succeed.
      /// </summary>
      public bool SwitchDeviceContext(CDataFlow dataFlow, string deviceID, string latestFirmwareVersion, string currentFirmwareVerion, Setpoint.CSetpointsSet setpointsSet)
      {
         try
         {
            // The form is chosen by latestFirmwareVersion, while currentFirmwareVerion is only
            // recorded in the SYSTEM settings.
            Form  frm = DeviceControl.CreateDeviceContext(deviceID, latestFirmwareVersion);
            if(frm != null)
            {
               if(setpointsSet != null)
               {
                  if(!CDataSet.DataSet.Device.LoadValueFromSetpointsSet(CDataSet.DataSet.SetpointsSet, setpointsSet))
                     return false;
               }
               CDataSet.DataSet.DataFlow = dataFlow;

               CStringCollection deviceSubsection = CDataSet.DataSet.SetpointsSet.Settings["SYSTEM"];
               // The SYSTEM subsection is created only if absent, before the D-number override
               // below indexes it directly.
               if(deviceSubsection == null) deviceSubsection = CDataSet.DataSet.SetpointsSet.Settings.Add("SYSTEM", new CStringCollection());

//					Override the device firmware info
					if(deviceID == "47")
						deviceSubsection["DNUMBER"] = "D-0085V";
					else if(deviceID == "45")
						deviceSubsection["DNUMBER"] = "D-0074V";
               deviceSubsection.Add("FIRMWARE", currentFirmwareVerion);
               deviceSubsection.Add("SOFTWARE", DeviceControl.GetSoftwareVersion());
               if(CDataSet.DataSet.Device.Initialize(CDataSet.DataSet.SetpointsSet, dataFlow, setpointsSet))
               {	
                  CDeviceContext.DeviceContext.SwitchContextFromMain(frm);
                  return true;
               }
            }
         }
         catch {}
         return false;
      }
      public string FirmwareVersionContextTag
      {
         get{return m_FirmwareVersionContextTag;}
         set{m_FirmwareVersionContextTag = value;}
      }
      protected Form CreateDeviceContext(string deviceID, string firmwareVersion)
      {
         try
         {
            // FIRMWARE, then the device ID, then the firmware version gives a context tag. CONTEXT
            // under that tag then gives the CLASS and ASSEMBLY names.
            m_FirmwareVersionContextTag = (string)((Setpoint.CCollectionBase)((Setpoint.CCollectionBase)m_Devices["FIRMWARE"])[deviceID])[firmwareVersion];
            Setpoint.CCollectionBase context = (Setpoint.CCollectionBase)((Setpoint.CCollectionBase)m_Devices["CONTEXT"])[m_FirmwareVersionContextTag];

            // Joined as "Class,Assembly" they form an assembly-qualified name for Type.GetType; an
            // unknown type throws, and the catch returns null.
            return (Form)CreateObject((string)context["CLASS"] + "," + (string)context["ASSEMBLY"]);
         }
         catch {}
         return null;
      }
      public bool IsSupportedDevice(int deviceID)
      {
         try
         {
            // The numeric ID is looked up by its decimal text, so DEVICES entries are keyed by
            // strings such as "47".
            return ((Setpoint.CCollectionBase)m_Devices["DEVICES"])[deviceID.ToString()] != null;
         }
         catch{}
         return false;
      }
      public int GetDeviceID(string deviceName, out string LatestFirmwareVersion)
      {
         try
         {
            Setpoint.CCollectionBase devices = (Setpoint.CCollectionBase)m_Devices["DEVICES"];
            for(int i = 0; i < devices.Count; i ++)
            {
               Setpoint.CCollectionBase entry = (Setpoint.CCollectionBase)devices[i];
               if(deviceName == (string)entry["NAME"])
               {
                  LatestFirmwareVersion = (string)entry["FIRMWARE"];
                  // Lookup is a linear scan by NAME. The ID is unboxed as int, so an entry whose
                  // ID is stored as another type throws and ends in -1 with a null firmware
                  // version.
                  return (int)entry["ID"];
               }
            }
         }
         catch{}
		LatestFirmwareVersion = null;
         return -1;
      }
      public int GetDeviceID(string deviceName)
      {
         try
         {
            Setpoint.CCollectionBase devices = (Setpoint.CCollectionBase)m_Devices["DEVICES"];
            for(int i = 0; i < devices.Count; i ++)
            {
               Setpoint.CCollectionBase entry = (Setpoint.CCollectionBase)devices[i];
               if(deviceName == (string)entry["NAME"])
               {
                  return (int)entry["ID"];
               }
            }
         }
         catch{}
         return -1;
      }
      public string GetDNumber(string deviceID)
      {
         try
         {
            return (string)((Setpoint.CCollectionBase)((Setpoint.CCollectionBase)m_Devices["DEVICES"])[deviceID])["DNUMBER"];
         }
         catch {}
         return "";
      }
      public Setpoint.CCollectionBase GetDeviceSettings(string deviceID)
      {
         try
         {
            return (Setpoint.CCollectionBase)((Setpoint.CCollectionBase)m_Devices["DEVICES"])[deviceID];
         }
         catch {}
         return null;
      }
      public string GetDeviceName(string deviceID)
      {
         try
         {
            // Names come from the RELAYS collection of all domains, not from the selected domain.
            return (string)((Setpoint.CCollectionBase)m_AllDomains["RELAYS"])[deviceID];
         }
         catch {}
         return null;
      }
      public string GetLatestFirmwareVersion(string  deviceID)
      {
         try
         {
            return (string)((Setpoint.CCollectionBase)((Setpoint.CCollectionBase)m_Devices["DEVICES"])[deviceID])["FIRMWARE"];
         }
         catch {}
         return "";
      }		
      public string GetSoftwareVersion()
      {
         try
         {
            return (string)((Setpoint.CCollectionBase)m_Devices["SYSTEM"])["VERSION"];
         }
         catch {}
         return "";
      }
      public string GetVersionFromSetpoints(Setpoint.CSetpoints sps)
      {
         string versionText = "";
         try
         {
            // Follows the Next chain from the first VER setpoint and stops at the first setpoint
            // of another type, adding each value as four hex digits: 0x0102 then 0x0003 give
            // "01020003". A missing VER entry yields an empty string.
            for(Setpoint.CSetpoint sp = sps["VER"]; sp != null; sp = sp.Next)
            {
               if(sp.Type != "VER") break;
               versionText += sp.Value.ToString("X4"); // in hex
            }
         }
         catch {}
         return versionText;
      }	
      public string GetVersionFromSetpoints(string deviceID, Setpoint.CSetpoints sps)
      {
         string versionText = "";
         try
         {
            Setpoint.CSetpoint sp = sps["VER"];
            // The first VER value splits into two decimal pairs, so 1234 gives "12.34". A
            // following VER value adds its last two digits, so 507 makes "12.34.07". Without a VER
            // entry the exception leaves the empty string.
            versionText =  (sp.Value / 100).ToString("d2") + "." + (sp.Value % 100).ToString("d2");
            sp = sp.Next;
            if(sp != null && sp.Type == "VER")
               versionText += "." + (sp.Value % 100).ToString("d2");
         }
         catch {}
         return versionText;
      }	
      // dynamic invoking methods
      private object    CreateObject(string objectName)
      { // local
         // throwOnError is true, so an unresolved name throws instead of passing null to
         // Activator.
         return Activator.CreateInstance(Type.GetType(objectName, true));
      }
      private object     CreateObject(string objectName, string assemblyName)
      {
         // The assembly is loaded from a path made by appending ".dll". Assembly.CreateInstance
         // returns null when the type is not found there.
         return Assembly.LoadFrom(assemblyName + ".dll").CreateInstance(objectName);
      }
   }
}
