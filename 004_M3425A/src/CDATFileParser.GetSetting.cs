using System;
using Setpoint;

namespace M3425A
{
    /// <summary>
    /// Reading the settings of a DAT file: issue [H].
    /// </summary>
    public partial class CDATFileParser
    {
        public bool GetSetting(byte[] data, CSetpointsSet spsSet)
        {
            throw new NotImplementedException("[H] CDATFileParser.GetSetting");
        }
    }
}
