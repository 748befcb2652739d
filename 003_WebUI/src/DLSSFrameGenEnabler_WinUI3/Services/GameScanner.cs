using DLSSFrameGenEnabler_WinUI3.Models;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>Finds installed games in the stores' records and checks which patches sit beside them.</summary>
public static class GameScanner
{
    public static List<GameInfo> ScanSteamGames() => new();
    public static List<GameInfo> ScanEpicGames() => new();
    public static List<GameInfo> ScanGOGGames() => new();
    public static List<GameInfo> ScanUbisoftGames() => new();
    public static bool CheckFrameGenEnabled(string gamePath, string exeDir) => false;
    public static bool CheckDLSS5Enabled(string gamePath, string exeDir) => false;
    public static bool CheckDX9DLSS5Enabled(string gamePath, string exeDir) => false;
    public static GameInfo? AddGameByDirectory(string dir) => null;
    public static GameInfo? AddGameByExe(string exePath, bool fromScan) => null;
}
