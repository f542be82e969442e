// Replacement for the outside library IniFiles: a plain ini file ([section], key=value lines).
// Every call reads the file again and every write rewrites it, so several instances on one file
// stay in step. Section and key names match without case and surrounding blanks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IniFiles
{
    public class CIniFile
    {
        private readonly string m_Path;

        public CIniFile(string path)
        {
            m_Path = path;
        }

        static bool SameName(string a, string b)
        {
            return string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            name = (t.StartsWith("[") && t.EndsWith("]")) ? t.Substring(1, t.Length - 2) : null;
            return name != null;
        }

        List<string> ReadLines()
        {
            return File.Exists(m_Path) ? new List<string>(File.ReadAllLines(m_Path, Encoding.UTF8)) : new List<string>();
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            bool inSection = false;
            foreach (string line in ReadLines())
            {
                string name;
                if (IsSection(line, out name))
                {
                    inSection = SameName(name, section);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (inSection && eq > 0 && SameName(line.Substring(0, eq), key))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return defaultValue;
        }

        public void WriteString(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int sectionLine = -1;
            int end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string name;
                if (IsSection(lines[i], out name))
                {
                    if (sectionLine >= 0)
                    {
                        end = i;
                        break;
                    }
                    if (SameName(name, section)) sectionLine = i;
                    continue;
                }
                int eq = lines[i].IndexOf('=');
                if (sectionLine >= 0 && eq > 0 && SameName(lines[i].Substring(0, eq), key))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(m_Path, lines.ToArray());
                    return;
                }
            }
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            // After the section's last key, before any blank lines that end it.
            while (end > sectionLine + 1 && lines[end - 1].Trim().Length == 0) end--;
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(m_Path, lines.ToArray());
        }

        public int ReadInt(string section, string key, int defaultValue)
        {
            int v;
            return int.TryParse(ReadString(section, key, ""), System.Globalization.NumberStyles.Integer,
                System.Globalization.CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }

        public void WriteInt(string section, string key, int value)
        {
            WriteString(section, key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public bool ReadBool(string section, string key, bool defaultValue)
        {
            string s = ReadString(section, key, "").ToLowerInvariant();
            if (s == "1" || s == "true") return true;
            if (s == "0" || s == "false") return false;
            return defaultValue;
        }

        public void WriteBool(string section, string key, bool value)
        {
            WriteString(section, key, value ? "1" : "0");
        }
    }
}
