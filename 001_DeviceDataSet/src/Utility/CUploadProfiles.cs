using System;

namespace Utility
{
    /// <summary>
    /// Writes a file's setting profiles to the relay: issue [J].
    /// </summary>
    public class CUploadProfiles
    {
        public bool Upload(bool silent, string fileName)
        {
            throw new NotImplementedException("[J] CUploadProfiles");
        }
    }
}
