// Replacement for the outside library ProgDvbNet.bc: transponder lists read from plain-text files
// under the program folder, one folder per tuner type. SKELETON: to be filled.
using System;
using System.Collections.Generic;
using BaseTypes;

namespace ProgDvbNet.bc
{
    public abstract class TransponderList
    {
        public class ListInfo
        {
            /// <summary>Satellites: the orbital position in tenths of a degree, "0130"; regions: GetRegionID.</summary>
            public string m_ID = "";
            public string Caption = "";
            public string m_Region = "";
            public string m_City = "";

            public static string GetTransponderCaption(TransponderInfo t, ETunerTypes type)
            {
                throw new NotImplementedException();
            }

            public static string GetRegionID(string country, string city)
            {
                throw new NotImplementedException();
            }
        }

        protected virtual string GetRootPath()
        {
            throw new NotImplementedException();
        }

        protected virtual int SafeToInt(string s)
        {
            throw new NotImplementedException();
        }

        public string GetTranspondersPath(ETunerTypes type)
        {
            throw new NotImplementedException();
        }

        public void LoadTranspondersListInfoLists(ETunerTypes type, List<ListInfo> list)
        {
            throw new NotImplementedException();
        }

        public void LoadTranspondersList(DeviceID device, ETunerTypes type, List<TransponderInfo> list, string id)
        {
            throw new NotImplementedException();
        }
    }
}
