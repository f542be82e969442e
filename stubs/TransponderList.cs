// Replacement for the outside library ProgDvbNet.bc: transponder lists read from plain-text files
// under the program folder, Transponders/DVB-S, DVB-C and DVB-T, one *.txt file per list. The first
// line is the header: "position;name" for a satellite (tenths of a degree, "0130" = 13.0 E, above
// 1800 is west), "country;city" for a region (city empty where the country has one list). Then one
// transponder a line, fields separated by ';', FEC and modulation as BaseTypes enum names:
//   DVB-S: frequency MHz;V|H;symbol rate kS/s;FEC;modulation   e.g. 10719;V;27500;FEC_5_6;QPSK_Auto
//   DVB-C: frequency MHz;symbol rate kS/s;modulation           e.g. 306;6900;QAM_256
//   DVB-T: frequency MHz;bandwidth kHz;modulation              e.g. 474;8000;QAM_64
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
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

            /// <summary>
            /// Satellite "10719 V 27500"; cable and terrestrial "306 MHz 6900" (symbol rate or bandwidth).
            /// </summary>
            public static string GetTransponderCaption(TransponderInfo t, ETunerTypes type)
            {
                if (type == ETunerTypes.SAT)
                {
                    return string.Format("{0} {1} {2}", t.m_Frequency / 1000, t.m_IsVertPol ? "V" : "H", t.m_SymbolRate / 1000);
                }
                return string.Format("{0} MHz {1}", t.m_Frequency / 1000, t.m_SymbolRate / 1000);
            }

            /// <summary>
            /// "country, city", or the country alone where the city is empty.
            /// </summary>
            public static string GetRegionID(string country, string city)
            {
                return string.IsNullOrEmpty(city) ? (country ?? "") : country + ", " + city;
            }
        }

        protected virtual string GetRootPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        protected virtual int SafeToInt(string s)
        {
            int v;
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        public string GetTranspondersPath(ETunerTypes type)
        {
            string folder = type == ETunerTypes.CABLE ? "DVB-C" : (type == ETunerTypes.TERRESTRIAL ? "DVB-T" : "DVB-S");
            return Path.Combine(GetRootPath().TrimEnd('\\', '/'), "Transponders", folder) + Path.DirectorySeparatorChar;
        }

        string[] GetListFiles(ETunerTypes type)
        {
            string dir = GetTranspondersPath(type);
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.txt") : new string[0];
        }

        ListInfo ReadHeader(string line, ETunerTypes type)
        {
            string[] f = line.Split(';').Select(s => s.Trim()).ToArray();
            ListInfo li = new ListInfo();
            if (type == ETunerTypes.SAT)
            {
                li.m_ID = f[0];
                li.Caption = f.Length > 1 ? f[1] : "";
            }
            else
            {
                li.m_Region = f[0];
                li.m_City = f.Length > 1 ? f[1] : "";
                li.m_ID = ListInfo.GetRegionID(li.m_Region, li.m_City);
                li.Caption = li.m_ID;
            }
            return li;
        }

        /// <summary>
        /// Sorted by region, city, then ID, so the lists of one region are adjacent and satellites
        /// go by position.
        /// </summary>
        public void LoadTranspondersListInfoLists(ETunerTypes type, List<ListInfo> list)
        {
            List<ListInfo> infos = GetListFiles(type).Select(f => ReadHeader(File.ReadLines(f).First(), type)).ToList();
            infos.Sort((a, b) =>
            {
                int c = string.CompareOrdinal(a.m_Region, b.m_Region);
                if (c == 0) c = string.CompareOrdinal(a.m_City, b.m_City);
                return c != 0 ? c : string.CompareOrdinal(a.m_ID, b.m_ID);
            });
            list.AddRange(infos);
        }

        public void LoadTranspondersList(DeviceID device, ETunerTypes type, List<TransponderInfo> list, string id)
        {
            foreach (string file in GetListFiles(type))
            {
                string[] lines = File.ReadAllLines(file);
                if (ReadHeader(lines[0], type).m_ID != id) continue;
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] f = lines[i].Split(';').Select(s => s.Trim()).ToArray();
                    if (f.Length < 3) continue;
                    TransponderInfo t = new TransponderInfo();
                    t.m_Frequency = SafeToInt(f[0]) * 1000;
                    if (type == ETunerTypes.SAT)
                    {
                        t.m_IsVertPol = f[1].ToUpperInvariant() == "V";
                        t.m_SymbolRate = SafeToInt(f[2]) * 1000;
                        t.m_DvbModulationPack.FEC = (EFecValues)Enum.Parse(typeof(EFecValues), f[3]);
                        t.m_DvbModulationPack.Modulation = (EModulationValues)Enum.Parse(typeof(EModulationValues), f[4]);
                    }
                    else
                    {
                        t.m_SymbolRate = SafeToInt(f[1]) * 1000;
                        t.m_DvbModulationPack.Modulation = (EModulationValues)Enum.Parse(typeof(EModulationValues), f[2]);
                    }
                    list.Add(t);
                }
                return;
            }
        }
    }
}
