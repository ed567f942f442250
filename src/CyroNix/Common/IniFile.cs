/*
 * Reads and writes an ini file as a list of lines in Shift_JIS, rereading the whole file on every
 * call and rewriting it whole on every write. FindSection and FindKey locate the first matching
 * section header and the first matching key inside it, comparing names without regard to case.
 * GetString and GetInt return a default when the file, section or key is missing. WriteString
 * replaces a found key in place, or adds the key and, if needed, its section. Only the path is
 * kept between calls, so changes made to the file in the meantime are always seen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CyroNix.Common
{
    /// <summary>
    /// iniファイル([セクション] / キー=値)の読み書き
    /// セクション名・キー名の大文字小文字は区別しない
    /// </summary>
    public class IniFile
    {
        private readonly string m_Path;
        private static readonly Encoding FileEncoding = Encoding.GetEncoding("shift_jis");

        public IniFile(string path)
        {
            m_Path = path;
        }

        /// <summary>
        /// 値の取得(キーが無ければ既定値)
        /// </summary>
        public string GetString(string section, string key, string defaultValue)
        {
            // A missing file gives an empty list, so the key is not found and the default comes
            // back.
            List<string> lines = ReadLines();
            int idx = FindKey(lines, section, key);
            if (idx < 0)
            {
                return defaultValue;
            }
            string line = lines[idx];
            // Everything after the first '=' is the value, trimmed: "Key = a=b" gives "a=b".
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 整数値の取得(キーが無いか先頭が数字でなければ既定値、"2.5"のように続きがあれば先頭の整数部分)
        /// </summary>
        public int GetInt(string section, string key, int defaultValue)
        {
            // A null default lets a missing key be told apart from a present one.
            string value = GetString(section, key, null);
            if (value == null)
            {
                return defaultValue;
            }
            // Reads an optional sign and the run of digits after it: "2.5" gives 2 and "-7x" gives
            // -7, while "abc" or a lone "-" gives the default.
            int len = 0;
            if (len < value.Length && (value[len] == '-' || value[len] == '+'))
            {
                len++;
            }
            int digitStart = len;
            while (len < value.Length && '0' <= value[len] && value[len] <= '9')
            {
                len++;
            }
            if (len == digitStart)
            {
                return defaultValue;
            }
            return int.Parse(value.Substring(0, len));
        }

        /// <summary>
        /// 値の書込(セクション・キーが無ければ追加)
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            // The key is written as given, so a replaced line takes the caller's spelling and
            // case.
            string newLine = key + "=" + value;
            int idx = FindKey(lines, section, key);
            if (idx >= 0)
            {
                lines[idx] = newLine;
            }
            else
            {
                int sectionIdx = FindSection(lines, section);
                if (sectionIdx < 0)
                {
                    // A missing section is appended at the end of the file together with its key.
                    lines.Add("[" + section + "]");
                    lines.Add(newLine);
                }
                else
                {
                    // セクションの最後のキーの次に追加
                    int insertIdx = sectionIdx + 1;
                    // insertIdx ends one past the last non-blank line of the section, so blank
                    // lines before the next header stay after the new key: a header at 0, keys at
                    // 1 and 2 and a blank at 3 give an insert at 3.
                    for (int i = sectionIdx + 1; i < lines.Count && !IsSection(lines[i]); i++)
                    {
                        if (lines[i].Trim().Length > 0)
                        {
                            insertIdx = i + 1;
                        }
                    }
                    lines.Insert(insertIdx, newLine);
                }
            }
            // The whole list is written back, which creates the file if it does not exist.
            File.WriteAllLines(m_Path, lines, FileEncoding);
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(m_Path))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(m_Path, FileEncoding));
        }

        private static bool IsSection(string line)
        {
            string s = line.Trim();
            // A line counts as a header when, trimmed, it starts with '[' and ends with ']'.
            return s.StartsWith("[") && s.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSection(lines[i]))
                {
                    string name = lines[i].Trim();
                    // Brackets and the spaces inside them are stripped, so "[ Setting ]" matches
                    // "setting".
                    name = name.Substring(1, name.Length - 2).Trim();
                    if (string.Equals(name, section, StringComparison.OrdinalIgnoreCase))
                    {
                        // The first matching header wins; a later duplicate section is never read
                        // or written.
                        return i;
                    }
                }
            }
            return -1;
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            int sectionIdx = FindSection(lines, section);
            if (sectionIdx < 0)
            {
                return -1;
            }
            // The scan stops at the next header, so a key of the same name in another section is
            // not matched.
            for (int i = sectionIdx + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines without '=' and lines that start with it; the first match
                // wins.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
