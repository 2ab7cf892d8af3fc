using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Forms
{
    /// <summary>
    /// sysset.ini in the program's folder, read and written as [section] and key=value lines.
    /// </summary>
    public class INIFile
    {
        private string path = AppDomain.CurrentDomain.BaseDirectory + "sysset.ini";

        /// <summary>
        /// Returns the value, or "" when the section or key is missing.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Replaces the key's value, or adds the key at the end of its section, creating the
        /// section and the file when needed.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            if (i >= 0)
            {
                lines[i] = key + "=" + value;
            }
            else
            {
                int start = lines.FindIndex(l => IsSection(l, section));
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    start = lines.Count - 1;
                }
                int end = start + 1;
                while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                    end++;
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(path, lines, Encoding.Default);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            return string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static int Find(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                    inSection = IsSection(line, section);
                else if (inSection && line.Contains("=") && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
