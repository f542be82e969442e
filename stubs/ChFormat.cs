// Replacement for the outside library ChFormat: a plain-text channel file. SKELETON: to be filled.
using System;
using System.Collections.Generic;
using BaseTypes;

namespace ChFormat
{
    public static class ChListFile
    {
        public static List<Channel> Load2(string path, string password, ref bool isFromZip)
        {
            throw new NotImplementedException();
        }
    }
}
