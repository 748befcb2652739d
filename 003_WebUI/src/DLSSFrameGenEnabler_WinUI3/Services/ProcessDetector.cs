/*
 * Lists running processes as candidate games. Each process is resolved to its exe, and exes under
 * the Windows folder and repeats of one exe are dropped. The rest get a name, memory use and icon.
 * Entries with game traits come first, then the rest by memory, and a process that throws while
 * being read is skipped.
 */
using System.Diagnostics;

namespace DLSSFrameGenEnabler_WinUI3.Services;

public static class ProcessDetector
{
    public class GameProcessInfo
    {
        public string ProcessName { get; set; } = "";
        public string ExePath { get; set; } = "";
        public string IconDataUrl { get; set; } = "";
        public string WindowTitle { get; set; } = "";
        public long MemoryMB { get; set; }
        public string GameName { get; set; } = "";
    }

    public static string GetExeIconDataUrl(string exePath) => IconExtractor.GetDataUrl(exePath, 32);

    /// <summary>Running programs that may be games: one entry per exe, outside the system folders, sorted by game traits and memory.</summary>
    public static List<GameProcessInfo> GetRunningGames()
    {
        var result = new List<GameProcessInfo>();
        var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        string self = Process.GetCurrentProcess().Id.ToString();
        foreach (var p in Process.GetProcesses())
        {
            try
            {
                if (p.Id.ToString() == self) continue;
                // Where /proc exists the game's exe is the first .exe in the command line: the program
                // itself, or the one a loader (Wine, Mono) runs.
                var cmdline = $"/proc/{p.Id}/cmdline";
                // When no argument qualifies, or MainModule gives no path, exe is "" and the next
                // check drops the process; access errors land in the catch below.
                string exe = File.Exists(cmdline)
                    ? File.ReadAllText(cmdline).Split('\0').FirstOrDefault(a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && Path.IsPathRooted(a) && File.Exists(a)) ?? ""
                    : p.MainModule?.FileName ?? "";
                // seen keeps the first process of an exe, so several processes of one program give
                // a single entry.
                if (!exe.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) || IsSystemPath(exe) || !seen.Add(exe)) continue;
                result.Add(new GameProcessInfo
                {
                    ProcessName = p.ProcessName,
                    ExePath = exe,
                    WindowTitle = p.MainWindowTitle ?? "",
                    MemoryMB = p.WorkingSet64 / (1024 * 1024),
                    GameName = GameNameDatabase.GetGameName(exe, Translator.IsEnglish) ?? GameNameDatabase.GetProductNameFromExe(exe) ?? Path.GetFileNameWithoutExtension(exe),
                    IconDataUrl = GetExeIconDataUrl(exe),
                });
            }
            catch { }
            finally { p.Dispose(); }
        }
        // True sorts before false under OrderByDescending, so game-like entries lead; each group
        // is ordered by working set in whole MiB, largest first.
        return result.OrderByDescending(LooksLikeGame).ThenByDescending(g => g.MemoryMB).ToList();
    }

    private static bool IsSystemPath(string exe)
    {
        string win = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
        // An empty Windows path would be a prefix of every path, so it turns the filter off
        // instead.
        return win.Length > 0 && exe.StartsWith(win, StringComparison.OrdinalIgnoreCase);
    }

    private static bool LooksLikeGame(GameProcessInfo g)
    {
        string dir = Path.GetDirectoryName(g.ExePath) ?? "";
        // Game traits are Shipping anywhere in the exe path, a steamapps folder in its directory,
        // or DLSS DLLs beside the exe.
        return g.ExePath.IndexOf("Shipping", StringComparison.OrdinalIgnoreCase) >= 0
            || dir.IndexOf("steamapps", StringComparison.OrdinalIgnoreCase) >= 0
            || File.Exists(Path.Combine(dir, "nvngx_dlss.dll")) || File.Exists(Path.Combine(dir, "nvngx_dlssg.dll"));
    }
}
