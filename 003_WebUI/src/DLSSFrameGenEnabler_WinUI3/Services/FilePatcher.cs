using System.Security.Cryptography;
using System.Text.Json;
using DLSSFrameGenEnabler_WinUI3.Models;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>
/// Installs and restores the patch files from Patches/ beside WebUI.exe in a game's folder. Every file a patch
/// replaces is first copied to backup/NAME_KIND_TIME/ with a record.json, so a restore brings the folder back.
/// </summary>
public static class FilePatcher
{
    public class TroubleshootFile
    {
        public string FileName { get; set; } = "";
        public bool Exists { get; set; }
    }

    private class Record
    {
        public string Exe { get; set; } = "";
        public string Kind { get; set; } = "";
        public string Target { get; set; } = "";
        public List<string> Added { get; set; } = new();
        public List<string> Replaced { get; set; } = new();
        public List<string[]> Renames { get; set; } = new();
    }

    public static string PatchRoot => Path.Combine(AppContext.BaseDirectory, "Patches");
    private static string BackupRoot => Path.Combine(AppContext.BaseDirectory, "backup");
    private const string FrameGen = "framegen", Gitc = "gitc";

    /// <summary>Frame-generation schemes: patch folder and the FrameGenMode the game then shows.</summary>
    private static readonly (string folder, string mode)[] Schemes = { ("经典模式", "经典模式"), ("高级模式", "高级模式"), ("SM86多帧生成", "SM86") };
    private static readonly string GitcRoot = Path.Combine("GITC DLSS5");
    private const string TroubleshootFolder = "排错修复";

    /// <summary>Names a proxy DLL (version.dll in the patch) may be renamed to in the game folder.</summary>
    private static readonly string[] ProxyNames =
    {
        "version", "dinput8", "winmm", "d3d9", "d3d10", "d3d11", "d3d12", "dxgi", "dsound", "wininet", "winhttp",
        "binkw64", "bink2w64", "xinput1_1", "xinput1_2", "xinput1_3", "xinput1_4", "xinput9_1_0", "xinputuap",
    };

    private static string ExeDir(GameInfo game) => Path.GetDirectoryName(game.ExePath) ?? game.GamePath;

    // ---------------------------------------------------------------- frame generation

    public static bool InstallClassicFrameGen(GameInfo game) => InstallScheme(game, 0);
    public static bool InstallAdvancedFrameGen(GameInfo game) => InstallScheme(game, 1);
    public static bool InstallAdvancedSM86FrameGen(GameInfo game) => InstallScheme(game, 2);

    private static bool InstallScheme(GameInfo game, int scheme)
    {
        if (!Install(game, FrameGen, Path.Combine(PatchRoot, Schemes[scheme].folder), ExeDir(game))) return false;
        game.FrameGenMode = Schemes[scheme].mode;
        return true;
    }

    public static bool RestoreFrameGen(GameInfo game)
    {
        if (!RestoreAll(game, FrameGen)) return false;
        game.FrameGenMode = null;
        return true;
    }

    /// <summary>The scheme whose patch files all sit beside the exe as shipped (its proxy DLL under any proxy name); null when none.</summary>
    public static string? DetectFrameGenScheme(string exeDir)
    {
        foreach (var (folder, mode) in Schemes)
            if (IsInstalled(Path.Combine(PatchRoot, folder), exeDir)) return mode;
        return null;
    }

    // ---------------------------------------------------------------- GITC DLSS5

    /// <summary>Base files from Patches/GITC DLSS5/VERSION/API/(x64|x86) into the exe folder, or its subDir (bin for Source games).</summary>
    public static bool InstallGITCDLSS5_Base(GameInfo game, string api, string subDir, bool is32bit, string version)
    {
        var source = Path.Combine(PatchRoot, GitcRoot, version, api, is32bit ? "x86" : "x64");
        if (!Directory.Exists(source)) throw new DirectoryNotFoundException("缺少补丁文件：" + source);
        return Install(game, Gitc, source, Path.Combine(ExeDir(game), subDir));
    }

    /// <summary>The DLSS NR model for the GPU choice (2030, 40, 50) from Patches/GITC DLSS5/NR/CHOICE.</summary>
    public static bool InstallGITCDLSS5_DLSSNR(GameInfo game, string gpuChoice, string subDir)
        => Install(game, Gitc, Path.Combine(PatchRoot, GitcRoot, "NR", gpuChoice), Path.Combine(ExeDir(game), subDir));

    public static bool RestoreGITCDLSS5(GameInfo game) => RestoreAll(game, Gitc);

    /// <summary>The GITC version whose base files (DX9 ones when dx9) sit in the exe folder or its bin folder; null when none.</summary>
    public static string? DetectGitc(string gamePath, string exeDir, bool dx9)
    {
        var root = Path.Combine(PatchRoot, GitcRoot);
        if (!Directory.Exists(root)) return null;
        foreach (var versionDir in Directory.GetDirectories(root))
        {
            if (Path.GetFileName(versionDir) == "NR") continue;
            foreach (var apiDir in Directory.GetDirectories(versionDir))
            {
                if ((Path.GetFileName(apiDir).Equals("dx9", StringComparison.OrdinalIgnoreCase)) != dx9) continue;
                foreach (var archDir in Directory.GetDirectories(apiDir))
                    foreach (var target in new[] { exeDir, Path.Combine(exeDir, "bin"), Path.Combine(gamePath, "bin") })
                        if (IsInstalled(archDir, target)) return Path.GetFileName(versionDir);
            }
        }
        return null;
    }

    // ---------------------------------------------------------------- troubleshoot

    /// <summary>The replacement files in Patches/排错修复, each with whether the game folder has a file of that name.</summary>
    public static List<TroubleshootFile> GetTroubleshootFiles(GameInfo game)
    {
        var dir = Path.Combine(PatchRoot, TroubleshootFolder);
        if (!Directory.Exists(dir)) return new();
        return Directory.GetFiles(dir).Select(f => new TroubleshootFile { FileName = Path.GetFileName(f), Exists = File.Exists(Path.Combine(ExeDir(game), Path.GetFileName(f))) })
            .OrderBy(f => f.FileName, StringComparer.OrdinalIgnoreCase).ToList();
    }

    /// <summary>Puts the chosen replacement files beside the exe, kept with the frame-generation backups; returns how many.</summary>
    public static int TroubleshootSelected(GameInfo game, List<string> files)
    {
        var dir = Path.Combine(PatchRoot, TroubleshootFolder);
        var chosen = files.Where(f => File.Exists(Path.Combine(dir, f))).ToList();
        if (chosen.Count == 0) return 0;
        return Install(game, FrameGen, dir, ExeDir(game), chosen) ? chosen.Count : 0;
    }

    // ---------------------------------------------------------------- SM86 proxy and config name

    /// <summary>The name the SM86 proxy DLL has in the folder ("version.dll", "dxgi.dll" …); "" when not found.</summary>
    public static string DetectSm86Proxy(string dir)
    {
        var proxy = Path.Combine(PatchRoot, Schemes[2].folder, "version.dll");
        if (!File.Exists(proxy)) return "";
        foreach (var name in ProxyNames)
            if (SameFile(proxy, Path.Combine(dir, name + ".dll"))) return name + ".dll";
        return "";
    }

    /// <summary>Renames the SM86 proxy DLL to proxy; message is the old name, or why it could not be done.</summary>
    public static bool SwitchSm86Proxy(string dir, string proxy, out string message)
    {
        var current = DetectSm86Proxy(dir);
        if (current.Length == 0) { message = "未找到 SM86 代理 DLL"; return false; }
        if (!ProxyNames.Contains(Path.GetFileNameWithoutExtension(proxy), StringComparer.OrdinalIgnoreCase) || !proxy.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)) { message = "不支持的代理名：" + proxy; return false; }
        var target = Path.Combine(dir, proxy);
        if (File.Exists(target)) { message = proxy + " 已存在"; return false; }
        try
        {
            File.Move(Path.Combine(dir, current), target);
            var record = Records(r => r.Kind == FrameGen && PathEquals(r.Target, dir)).FirstOrDefault();
            if (record.record != null) { record.record.Renames.Add(new[] { Path.Combine(dir, current), target }); Save(record.dir, record.record); }
            message = current;
            return true;
        }
        catch (Exception ex) { message = ex.Message; return false; }
    }

    /// <summary>Keeps a rename of the advanced-mode proxy with the game's frame-generation backup, so restore undoes it.</summary>
    public static void RecordConfigNameRename(GameInfo game, string from, string to)
    {
        var record = Records(r => r.Kind == FrameGen && PathEquals(r.Exe, game.ExePath)).FirstOrDefault();
        if (record.record == null) return;
        record.record.Renames.Add(new[] { from, to });
        Save(record.dir, record.record);
    }

    // ---------------------------------------------------------------- install, record, restore

    /// <summary>Copies the files of source (or only the named ones) into target, keeping what they replace. A failure puts back what was done.</summary>
    private static bool Install(GameInfo game, string kind, string source, string target, List<string>? only = null)
    {
        if (!Directory.Exists(source)) return false;
        var files = Directory.GetFiles(source, "*", SearchOption.AllDirectories).Select(f => f.Substring(source.Length + 1))
            .Where(f => only == null || only.Contains(f, StringComparer.OrdinalIgnoreCase)).ToList();
        if (files.Count == 0) return false;
        var safe = new string((game.Name ?? "game").Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == ' ' ? '_' : c).ToArray());
        var backup = Path.Combine(BackupRoot, $"{safe}_{kind}_{DateTime.Now:yyyyMMdd_HHmmss_fff}");
        var record = new Record { Exe = game.ExePath, Kind = kind, Target = target };
        try
        {
            Directory.CreateDirectory(target);
            foreach (var rel in files)
            {
                var dest = Path.Combine(target, rel);
                if (File.Exists(dest))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(backup, "files", rel))!);
                    File.Copy(dest, Path.Combine(backup, "files", rel));
                    record.Replaced.Add(rel);
                }
                else record.Added.Add(rel);
                Directory.CreateDirectory(Path.GetDirectoryName(dest)!);
                // Mono copies into a folder standing at dest, where .NET refuses: refuse it here too.
                if (Directory.Exists(dest)) throw new IOException(dest + " is a folder");
                File.Copy(Path.Combine(source, rel), dest, true);
            }
            Save(backup, record);
            return true;
        }
        catch (Exception ex)
        {
            SettingsService.WriteSaveDebug("补丁安装失败：" + ex.Message);
            try { Undo(backup, record); } catch { }
            return false;
        }
    }

    /// <summary>Undoes every backup of this kind for the game, newest first; false when there is none.</summary>
    private static bool RestoreAll(GameInfo game, string kind)
    {
        var records = Records(r => r.Kind == kind && PathEquals(r.Exe, game.ExePath));
        if (records.Count == 0) return false;
        foreach (var (dir, record) in records) Undo(dir, record);
        return true;
    }

    private static void Undo(string backup, Record record)
    {
        foreach (var rename in Enumerable.Reverse(record.Renames))
            if (File.Exists(rename[1]) && !File.Exists(rename[0])) File.Move(rename[1], rename[0]);
        foreach (var rel in record.Added)
            if (File.Exists(Path.Combine(record.Target, rel))) File.Delete(Path.Combine(record.Target, rel));
        foreach (var rel in record.Replaced)
            File.Copy(Path.Combine(backup, "files", rel), Path.Combine(record.Target, rel), true);
        if (Directory.Exists(backup)) Directory.Delete(backup, true);
    }

    private static List<(string dir, Record record)> Records(Func<Record, bool> match)
    {
        var list = new List<(string, Record)>();
        if (!Directory.Exists(BackupRoot)) return list;
        foreach (var dir in Directory.GetDirectories(BackupRoot).OrderByDescending(d => Directory.GetCreationTimeUtc(d)).ThenByDescending(d => d, StringComparer.Ordinal))
        {
            try
            {
                var record = JsonSerializer.Deserialize<Record>(File.ReadAllText(Path.Combine(dir, "record.json")));
                if (record != null && match(record)) list.Add((dir, record));
            }
            catch { }
        }
        return list;
    }

    private static void Save(string backup, Record record)
    {
        Directory.CreateDirectory(backup);
        File.WriteAllText(Path.Combine(backup, "record.json"), JsonSerializer.Serialize(record));
    }

    // ---------------------------------------------------------------- comparisons

    /// <summary>Every file of the patch folder sits in target with the same bytes; a version.dll may stand under any proxy name.</summary>
    private static bool IsInstalled(string patchDir, string target)
    {
        if (!Directory.Exists(patchDir) || !Directory.Exists(target)) return false;
        var files = Directory.GetFiles(patchDir, "*", SearchOption.AllDirectories);
        if (files.Length == 0) return false;
        foreach (var file in files)
        {
            var rel = file.Substring(patchDir.Length + 1);
            if (SameFile(file, Path.Combine(target, rel))) continue;
            if (!rel.Equals("version.dll", StringComparison.OrdinalIgnoreCase) || !ProxyNames.Any(n => SameFile(file, Path.Combine(target, n + ".dll")))) return false;
        }
        return true;
    }

    private static bool SameFile(string a, string b)
    {
        if (!File.Exists(b) || new FileInfo(a).Length != new FileInfo(b).Length) return false;
        using var sha = SHA256.Create();
        return sha.ComputeHash(File.ReadAllBytes(a)).SequenceEqual(sha.ComputeHash(File.ReadAllBytes(b)));
    }

    private static bool PathEquals(string a, string b)
        => string.Equals(Path.GetFullPath(a).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(b).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
}
