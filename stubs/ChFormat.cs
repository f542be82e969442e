// Replacement for the outside library ChFormat: a plain-text channel file. One channel a line,
// fields separated by ';':
//   position;frequency MHz;polarisation H/V;transport stream id;SID;PCR PID;Video|Radio|Data;scrambled 0/1;caption
// e.g. "0130;10719;V;400;1701;1701;Video;0;News One". The position is in tenths of a degree
// ("0130" is 13.0 E, above 1800 is west). Empty lines and lines that start with '#' are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using BaseTypes;

namespace ChFormat
{
    public static class ChListFile
    {
        /// <summary>
        /// The file is plain text, so the password is not needed and isFromZip is always false.
        /// </summary>
        public static List<Channel> Load2(string path, string password, ref bool isFromZip)
        {
            isFromZip = false;
            List<Channel> list = new List<Channel>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                string[] f = line.Split(new[] { ';' }, 9);
                if (f.Length < 9) throw new FormatException("Channel line needs 9 fields: " + line);
                Channel ch = new Channel();
                ch.m_Frequency = int.Parse(f[1], CultureInfo.InvariantCulture) * 1000;
                ch.m_IsVertPol = f[2].Trim().ToUpperInvariant() == "V";
                ch.m_TransportStreamID = ushort.Parse(f[3], CultureInfo.InvariantCulture);
                ch.m_SID = ushort.Parse(f[4], CultureInfo.InvariantCulture);
                ch.m_PCR_PID = ushort.Parse(f[5], CultureInfo.InvariantCulture);
                ch.m_Type = (EChannelType)Enum.Parse(typeof(EChannelType), f[6].Trim(), true);
                ch.m_IsScrambled = f[7].Trim() == "1";
                ch.m_Caption = f[8].Trim();
                ch.m_ID.SetFromChannel(ch, 0, int.Parse(f[0], CultureInfo.InvariantCulture));
                list.Add(ch);
            }
            return list;
        }
    }
}
