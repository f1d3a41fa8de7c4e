using System;
using System.Collections.Generic;
using System.IO;

namespace Ini
{
    /// <summary>
    /// Reads and writes an ini file as text. Every call reads the file anew, so several IniFile
    /// objects on one path see each other's writes. Sections and keys match without regard to case.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Writes the file at once, creating it, the section or the key when missing.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            string entry = Key + "=" + Value;
            int i = FindSection(lines, Section);
            if (i < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(entry);
            }
            else
            {
                // A new key goes after the last non-blank line of its section.
                int insert_at = i + 1;
                for (i++; i < lines.Count && !IsSection(lines[i]); i++)
                {
                    if (IsKey(lines[i], Key))
                    {
                        lines[i] = entry;
                        insert_at = -1;
                        break;
                    }
                    if (lines[i].Trim() != "")
                    {
                        insert_at = i + 1;
                    }
                }
                if (insert_at >= 0)
                {
                    lines.Insert(insert_at, entry);
                }
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// Gives "" when the file, the section or the key is missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int i = FindSection(lines, Section);
            if (i < 0)
            {
                return "";
            }
            for (i++; i < lines.Count && !IsSection(lines[i]); i++)
            {
                if (IsKey(lines[i], Key))
                {
                    return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Gives 0 when the value is missing or not a whole number.
        /// </summary>
        public int IniReadIntValue(string Section, string Key)
        {
            int value;
            return int.TryParse(IniReadValue(Section, Key), out value) ? value : 0;
        }

        private static bool IsSection(string line)
        {
            return line.Trim().StartsWith("[");
        }

        private static bool IsKey(string line, string Key)
        {
            int eq = line.IndexOf('=');
            return eq > 0 && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase);
        }

        private static int FindSection(List<string> lines, string Section)
        {
            return lines.FindIndex(l => string.Equals(l.Trim(), "[" + Section + "]", StringComparison.OrdinalIgnoreCase));
        }
    }
}
