/*
 * Builds the device's setpoint set and table from the XML held in the resource file, removing a
 * marker comment before parsing. CreateSetpointsSet installs both into the global data set.
 * LoadSetpointsSetFromFile builds a separate set from the XML chosen by GetStringXMLVersion and
 * fills it from an archive file.
 */
using System;

using BasicControls;
using Setpoint;
using DeviceDataSet;
using M3425AE.Resources;

namespace M3425AE
{
    class CSetpointFileFC
    {
        public string FileName;

        public CSetpointFileFC() { }

        /// <summary>
        /// Replaces the global setpoint set and table with new ones parsed from the same resource
        /// XML, and returns true.
        /// </summary>
        public bool CreateSetpointsSet(string fileName, string device, string version)
        {
            FileName = fileName;

            string
                xmlContent = Resource.SetpointsSet;
            if (xmlContent.Contains("<!--NEVER CHANGE THE REGISTER NUMBERS OF THIS SECTION-->"))
                xmlContent = xmlContent.Replace("<!--NEVER CHANGE THE REGISTER NUMBERS OF THIS SECTION-->", "");
            CDataSet.DataSet.SetpointsSet
                = CDataSet.DataSet.Device.CreateSetpointsSetFromString(xmlContent);
            CDataSet.DataSet.Table = CDataSet.DataSet.Device.CreateTableFromString(xmlContent);

            return true;
        }

        /// <summary>
        /// Returns the resource XML only when the device is M-3425AE or M-3425A and the firmware
        /// version number is nonzero; otherwise the result stays empty.
        /// </summary>
        public string GetStringXMLVersion(string device, string version)
        {
            string
                result = "";
            bool
                isFc = false;
            if (ContextStaticVaris.Firmware_VersionAsInt != 0)
                isFc = true;

            if (device == "M-3425AE" || device == "M-3425A")
            {
                if (isFc)
                    result = Resource.SetpointsSet;
            }
            return result;
        }

        public CSetpointsSet LoadSetpointsSetFromFile(string fileName, string device, string version)
        {
            FileName = fileName;

            string
                xmlContent = GetStringXMLVersion(device, version);
            if ( xmlContent.Contains( "<!--NEVER CHANGE THE REGISTER NUMBERS OF THIS SECTION-->" ) )
                xmlContent = xmlContent.Replace("<!--NEVER CHANGE THE REGISTER NUMBERS OF THIS SECTION-->", "");
            CSetpointsSet
                setpointSet = CDataSet.DataSet.Device.CreateSetpointsSetFromString(xmlContent);
            // The filled set is returned to the caller; unlike CreateSetpointsSet, nothing global
            // is replaced.
            CArchive.LoadSetpointsSet(setpointSet, fileName);

            return setpointSet;
        }
    }
}
