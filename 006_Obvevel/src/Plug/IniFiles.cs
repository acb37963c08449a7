/*
 * Reads and writes key=value lines under [section] headers in a UTF-8 file, resolving a relative
 * name against the startup folder. Each call rereads the whole file and each write rewrites it, so
 * nothing is cached. Section and key names match case-insensitively and ignore surrounding spaces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Obvevel.Plug
{
    /// <summary>
    /// 读写程序目录下的INI文件
    /// </summary>
    public class IniFiles
    {
        private readonly string fileName;

        public IniFiles(string file)
        {
            fileName = Path.IsPathRooted(file) ? file : Path.Combine(Application.StartupPath, file);
        }

        private List<string> ReadLines()
        {
            // A missing file reads as empty, so reads return their default and the first write
            // creates the file.
            return File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]") && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            bool inSection = false;
            foreach (var line in ReadLines())
            {
                var t = line.Trim();
                // Each header switches inSection, so only keys after the wanted header and before
                // the next one count.
                if (t.StartsWith("[")) { inSection = IsSection(t, section); continue; }
                int i = t.IndexOf('=');
                if (inSection && i > 0 && string.Equals(t.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // The first match wins, and a "key=" line returns an empty string, not the
                    // default.
                    return t.Substring(i + 1).Trim();
                }
            }
            return defaultValue;
        }

        public void WriteString(string section, string key, string value)
        {
            var lines = ReadLines();
            // Only the first header with that name is used.
            int start = lines.FindIndex(l => IsSection(l, section));
            if (start < 0)
            {
                // A missing section is appended at the end of the file together with the key.
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int end = start + 1;
                while (end < lines.Count && !lines[end].Trim().StartsWith("[")) end++;
                int found = -1;
                for (int j = start + 1; j < end; j++)
                {
                    int i = lines[j].IndexOf('=');
                    if (i > 0 && string.Equals(lines[j].Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase)) { found = j; break; }
                }
                // An existing key line is replaced whole; a new key goes just before the next
                // header, or at the end of the file.
                if (found >= 0) lines[found] = key + "=" + value;
                else lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(fileName, lines.ToArray(), Encoding.UTF8);
        }

        public bool ReadBool(string section, string key, bool defaultValue)
        {
            bool value;
            // The stored text is "True" or "False"; TryParse ignores case, and any other text
            // gives defaultValue.
            return bool.TryParse(ReadString(section, key, defaultValue.ToString()), out value) ? value : defaultValue;
        }

        public void WriteBool(string section, string key, bool value)
        {
            WriteString(section, key, value.ToString());
        }
    }
}
