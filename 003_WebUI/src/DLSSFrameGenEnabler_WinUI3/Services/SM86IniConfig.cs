/*
 * Reads and edits the dlssg_sm86.ini file as flat "section.key" pairs. Read builds a
 * case-insensitive map of the current values. Apply rewrites matching key lines in place, keeping
 * comments, blank lines and order, then adds keys the file lacks through InsertKey, which creates
 * a missing section at the end of the file. RestoreDefault replaces the file with the copy from a
 * patch folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DLSSFrameGenEnabler_WinUI3.Services;

public static class SM86IniConfig
{
    public const string FileName = "dlssg_sm86.ini";

    /// <summary>
    /// Joins the folder with the fixed file name without checking that the file exists.
    /// </summary>
    public static string GetPath(string exeDir) => Path.Combine(exeDir, FileName);

    /// 读取 dlssg_sm86.ini 为 flat key-value（保留原始节/键名称）
    public static Dictionary<string, string> Read(string iniPath)
    {
        // Example: the lines "[Main]" and "Mode = 2" give Main.Mode = "2". Keys before any section
        // header are dropped, a later duplicate overwrites an earlier one, and the value is
        // everything after the first '=', so "a=b=c" yields "b=c".
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        var lines = File.ReadAllLines(iniPath);
        string section = "";
        foreach (var raw in lines)
        {
            string line = raw.Trim();
            if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                continue;
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                section = line[1..^1].Trim();
                continue;
            }
            int idx = line.IndexOf('=');
            if (idx <= 0) continue;
            string key = line[..idx].Trim();
            string val = line[(idx + 1)..].Trim();
            if (section.Length == 0) continue;
            map[$"{section}.{key}"] = val;
        }
        return map;
    }

    /// 写入 dlssg_sm86.ini：保留原始文件结构与注释，只更新已有键值
    public static void Apply(string iniPath, Dictionary<string, string> values)
    {
        // Splitting on '\n' alone leaves any '\r' on each line; the Trim calls below hide it when
        // matching, and rewritten lines are written back without it.
        string[] lines = File.ReadAllText(iniPath, new UTF8Encoding(false)).Split('\n');
        var written = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        string section = "";

        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                continue;
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                section = line[1..^1].Trim();
                continue;
            }
            int idx = line.IndexOf('=');
            if (idx <= 0) continue;
            string key = line[..idx].Trim();
            string fullKey = section + "." + key;
            // Every occurrence of a matching key is rewritten, not only the first; the new line is
            // the trimmed key, '=' and the new value, so indentation and any text after the old
            // value are replaced.
            if (values.ContainsKey(fullKey))
            {
                string val = line.Substring(0, idx).Trim() + "=" + values[fullKey];
                lines[i] = val;
                written.Add(fullKey);
            }
        }

        // 追加未在文件中出现的新键
        foreach (var kv in values)
        {
            if (written.Contains(kv.Key)) continue;
            // Only keys with exactly one dot can be inserted; a key such as "A.B.C" that matched
            // no line is skipped.
            string[] parts = kv.Key.Split('.');
            if (parts.Length != 2) continue;
            // Each call rescans the current lines, so a second new key for a section created by
            // the first call lands inside that section.
            InsertKey(ref lines, parts[0], parts[1], kv.Value);
        }

        File.WriteAllText(iniPath, string.Join("\n", lines), new UTF8Encoding(false));
    }

    /// <summary>
    /// Inserts after the last non-blank line of the first section whose name matches, ignoring
    /// case. Example: ["[A]","x=1","","[B]"] with A.y=2 becomes ["[A]","x=1","y=2","","[B]"]. The
    /// array is replaced, hence the ref parameter.
    /// </summary>
    private static void InsertKey(ref string[] lines, string section, string key, string value)
    {
        // 定位 section 起始行
        int sectionIdx = -1;
        int nextSectionIdx = lines.Length;
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                string sec = line[1..^1].Trim();
                if (sectionIdx >= 0)
                {
                    nextSectionIdx = i;
                    break;
                }
                if (sec.Equals(section, StringComparison.OrdinalIgnoreCase))
                    sectionIdx = i;
            }
        }

        if (sectionIdx < 0)
        {
            // 文件末尾追加新 section
            var newLines = new List<string>(lines);
            newLines.Add("");
            newLines.Add("[" + section + "]");
            newLines.Add(key + "=" + value);
            lines = newLines.ToArray();
            return;
        }

        // 在 section 最后一个非空行之后插入
        int insertAt = sectionIdx + 1;
        for (int i = sectionIdx + 1; i < nextSectionIdx; i++)
        {
            if (lines[i].Trim().Length > 0) insertAt = i + 1;
        }
        var lst = new List<string>(lines);
        lst.Insert(insertAt, key + "=" + value);
        lines = lst.ToArray();
    }

    /// 从原始 APPLY_PATCH 目录恢复初始 dlssg_sm86.ini
    public static bool RestoreDefault(string iniPath, string patchDir)
    {
        // Returns false when the patch copy is missing or the copy throws; an existing ini is
        // overwritten.
        try
        {
            string src = Path.Combine(patchDir, FileName);
            if (!File.Exists(src)) return false;
            File.Copy(src, iniPath, overwrite: true);
            return true;
        }
        catch { return false; }
    }
}
