/*
 * Keeps the user's settings as one shared instance, read from a JSON file once and written back
 * whole on each Save. Load and Save never throw. Their failures, and other messages, are appended
 * with a timestamp to a debug log in the same folder. A setting missing from the file keeps its
 * initializer default, because deserialization creates the object first and then sets only the
 * keys present.
 */
using System.Text;
using System.Text.Json;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>The program's settings, kept in %APPDATA%/DLSSFrameGenEnabler/settings.json.</summary>
public class SettingsService
{
    private static readonly string Dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DLSSFrameGenEnabler");
    private static readonly string SettingsPath = Path.Combine(Dir, "settings.json");
    private static readonly string SaveDebugPath = Path.Combine(Dir, "save_debug.log");

    /// <summary>
    /// Declared after the path fields, because static initializers run in text order, so Load
    /// already sees Dir and SettingsPath set. The file is read once, the first time the class is
    /// used.
    /// </summary>
    public static SettingsService Instance { get; } = Load();

    public int Language { get; set; }
    public bool DarkMode { get; set; }
    public bool EnableAnimation { get; set; } = true;
    public int BackdropType { get; set; }
    public int FontSize { get; set; }
    public int HsfMenuLanguage { get; set; }
    public bool ShowStartupDialog { get; set; } = true;
    public bool ShowBetaFeedback { get; set; } = true;
    public bool RememberGames { get; set; } = true;
    public bool AutoCheckUpdate { get; set; } = true;
    public string SelectedGpuName { get; set; } = "";
    public string CustomWallpaperPath { get; set; } = "";
    public string SkipUpdateVersion { get; set; } = "";
    public string GithubUrl { get; set; } = "https://github.com/example-dev/DLSS-FrameGen-Enabler-and-DLSS5";
    /// <summary>Where game posters come from: the Steam CDN, APPID/library_600x900_2x.jpg under it.</summary>
    public string SteamCdnUrl { get; set; } = "https://steamcdn-a.akamaihd.net/steam/apps/";
    public string UpdateCheckUrl { get; set; } = "https://api.github.com/repos/example-dev/DLSS-FrameGen-Enabler-and-DLSS5/update.json";
    /// <summary>Where the GitHub releases API is asked for release packages.</summary>
    public string GithubApiUrl { get; set; } = "https://api.github.com";
    /// <summary>The iMMERSE archive the HSF LaunchPad install downloads.</summary>
    public string LaunchPadArchiveUrl { get; set; } = "https://github.com/martymcmodding/iMMERSE/archive/refs/heads/main.zip";

    private static SettingsService Load()
    {
        try
        {
            // With no file the defaults apply. A file holding JSON null deserializes to null and
            // also falls back to a new instance with defaults.
            if (File.Exists(SettingsPath))
                return JsonSerializer.Deserialize<SettingsService>(File.ReadAllText(SettingsPath)) ?? new SettingsService();
        }
        catch (Exception ex) { WriteSaveDebug("读取设置失败：" + ex.Message); }
        // Reached when the file is absent or could not be read or parsed. A broken file is logged
        // and replaced by defaults in memory, but it is left on disk until the next Save
        // overwrites it.
        return new SettingsService();
    }

    public void Save()
    {
        try
        {
            // The folder may not exist before the first save, so it is created first; this does
            // nothing if it already exists.
            Directory.CreateDirectory(Dir);
            File.WriteAllText(SettingsPath, JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true }));
        }
        catch (Exception ex) { WriteSaveDebug("保存设置失败：" + ex.Message); }
    }

    public static void WriteSaveDebug(string message)
    {
        try
        {
            Directory.CreateDirectory(Dir);
            // UTF-8 without a byte-order mark, so appending to an existing log never inserts a BOM
            // mid-file. The empty catch keeps logging from ever throwing back into Load or Save.
            File.AppendAllText(SaveDebugPath, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {message}\n", new UTF8Encoding(false));
        }
        catch { }
    }
}
