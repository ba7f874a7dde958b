/*
 * Reads and writes key=value lines under [section] headers. Each call loads the whole file as
 * UTF-8 lines and finds the section's header line. The section's body is every line up to the next
 * line that starts with '[', and keys are matched only inside that body. A write always rewrites
 * the full file, so every call costs one full read, and writes also cost one full write.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WindowsApplication3
{
    /// <summary>
    /// INI 文件的读写: [节] 下的 键=值 行。与 Windows 的同名调用一样, 写入时创建文件、节或键,
    /// 读取时键不存在则给出默认值。路径中的 "\" 按本机的分隔符处理。
    /// </summary>
    public static class ConfigFileRef
    {
        public static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            string path = LocalPath(filePath);
            // A missing file starts as an empty list, so the first write creates the file holding
            // just the new section and key.
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            int start = FindSection(lines, section);
            if (start < 0)
            {
                // An absent section is appended at the end of the file, header first and then the
                // key.
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + val);
            }
            else
            {
                int end = SectionEnd(lines, start);
                int at = FindKey(lines, start, end, key);
                // A new key is inserted at the section's end index, just before the next header,
                // so it stays in its section even when blank lines come before that header.
                if (at >= 0)
                    lines[at] = key + "=" + val;
                else
                    lines.Insert(end, key + "=" + val);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
            // Always returns 1; a failure shows up only as an exception from the file calls.
            return 1;
        }

        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, uint size, string filePath)
        {
            string path = LocalPath(filePath);
            string value = def;
            if (File.Exists(path))
            {
                List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.UTF8));
                int start = FindSection(lines, section);
                if (start >= 0)
                {
                    int at = FindKey(lines, start, SectionEnd(lines, start), key);
                    // Only the text after the first '=' is kept, trimmed, so "k = a=b" yields
                    // "a=b".
                    if (at >= 0)
                        value = lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
                }
            }
            // Cuts the value to size - 1 characters: with size 5, "abcdefg" becomes "abcd" and the
            // method returns 4.
            if (value.Length > size - 1)
                value = value.Substring(0, (int)size - 1);
            retVal.Length = 0;
            retVal.Append(value);
            return value.Length;
        }

        static string LocalPath(string filePath)
        {
            return filePath.Replace('\\', Path.DirectorySeparatorChar);
        }

        static int FindSection(List<string> lines, string section)
        {
            // Header lines are trimmed but compared case-sensitively, and the first matching
            // header wins.
            for (int i = 0; i < lines.Count; i++)
                if (lines[i].Trim() == "[" + section + "]")
                    return i;
            return -1;
        }

        // 节的结束位置: 下一节的标题行, 或文件末尾
        static int SectionEnd(List<string> lines, int start)
        {
            int end = start + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                end++;
            return end;
        }

        static int FindKey(List<string> lines, int start, int end, string key)
        {
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines with no '=' or with '=' first; key names are trimmed and
                // compared case-sensitively.
                if (eq > 0 && lines[i].Substring(0, eq).Trim() == key)
                    return i;
            }
            return -1;
        }
    }
}
