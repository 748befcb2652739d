/*
 * Installs, detects and removes a bundled frame-generation add-on pack (HSF) together with a
 * ReShade loader in a game's folder, backing up the game files it overwrites. GetPackageInfo
 * checks the bundled files under PatchRoot and caches what it finds. GetStatus combines that
 * result with file hashes and files in the game's install folder to set CanInstall and a user
 * message. Install, InstallLaunchPadAsync and InstallMfgUnlocker copy files through
 * CopyFileWithBackup and CopyDirectoryWithBackup, which append ManifestEntry records to a Manifest
 * saved as install.json in a per-exe backup folder named by GetBackupDir. RestoreInternal replays
 * those entries in reverse to undo an install, and the two add-on installers require GetStatus to
 * report Installed first.
 */
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using DLSSFrameGenEnabler_WinUI3.Models;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>
/// HSF 菜单语言开关（设置 ▸ 高级 ▸ HSF 菜单语言）：
///   0 = 跟随本软件当前语言（默认）；1 = 指定 中文；2 = 指定 英文。
/// </summary>
public static class HsfService
{
    /// <summary>
    /// Written into Manifest.PackageVersion and reported as GameStatus.HsfVersion only when
    /// Installed is true; the user messages spell the same version out in their own text, so a
    /// version bump has to touch those strings as well.
    /// </summary>
    public const string HsfVersion = "0.9.9";
    /// <summary>
    /// Values stored in SettingsService.HsfMenuLanguage; GetMenuLanguageMode treats any stored
    /// value other than 1 or 2 as 0.
    /// </summary>
    public const int MenuLanguageFollowApp = 0;
    public const int MenuLanguageChinese = 1;
    public const int MenuLanguageEnglish = 2;

    /// <summary>
    /// Root of the bundled source tree beside the app binary; every copy source used by the
    /// installers and every readiness check in GetPackageInfo resolves under it.
    /// </summary>
    public static readonly string PatchRoot = Path.Combine(AppContext.BaseDirectory, "Patches", "HSF");
    /// <summary>
    /// Holds the untranslated addon builds; Install copies the addon from here instead of PatchRoot
    /// when UseEnglishMenu returns true, and GetStatus compares against their hashes to report
    /// en-US.
    /// </summary>
    private static readonly string OriginalAddonRoot = Path.Combine(PatchRoot, "Original");
    /// <summary>
    /// Parent of the per-exe backup folders named by GetBackupDir; CountInstalledManifests counts
    /// the install.json files beneath it.
    /// </summary>
    private static readonly string BackupBaseDir = Path.Combine(AppContext.BaseDirectory, "backup", "HSF");
    /// <summary>
    /// ResolveReShade walks these names in this order and stops at the first one that exists, so an
    /// existing dxgi.dll decides the result before any later name is looked at.
    /// </summary>
    private static readonly string[] ProxyCandidates = ["dxgi.dll", "d3d9.dll", "d3d11.dll", "d3d12.dll", "opengl32.dll", "vulkan-1.dll"];
    /// <summary>
    /// Read from settings on every access, so a changed archive URL is used by the next LaunchPad
    /// download without a restart.
    /// </summary>
    private static string LaunchPadArchiveUrl => SettingsService.Instance.LaunchPadArchiveUrl;
    /// <summary>
    /// Entry in "name@file" form that EnsureLaunchPadPresetOrder puts first in the preset's
    /// technique lists.
    /// </summary>
    private const string LaunchPadTechnique = "MartysMods_Launchpad@MartysMods_LAUNCHPAD.fx";
    public const string LaunchPadSourceUrl = "https://github.com/martymcmodding/iMMERSE";
    /// <summary>
    /// Guards _cachedPackage; the bundle scan runs once per process, and later calls only refresh
    /// InstalledCount, so files added to PatchRoot afterwards are not seen until the app restarts.
    /// </summary>
    private static readonly object PackageLock = new();
    private static PackageInfo? _cachedPackage;

    /// <summary>当前 HSF 菜单语言模式：0 跟随软件 / 1 中文 / 2 英文。其它值按跟随处理。</summary>
    public static int GetMenuLanguageMode()
    {
        // Example: a stored value of 5 or -1 is returned as 0 (follow the app language).
        var m = SettingsService.Instance.HsfMenuLanguage;
        return (m == MenuLanguageChinese || m == MenuLanguageEnglish) ? m : MenuLanguageFollowApp;
    }

    /// <summary>安装时是否使用英文原版菜单。</summary>
    public static bool UseEnglishMenu()
    {
        // An explicit Chinese or English choice wins; only mode 0 falls through to the app's
        // current UI language.
        var m = GetMenuLanguageMode();
        if (m == MenuLanguageChinese) return false;
        if (m == MenuLanguageEnglish) return true;
        return Translator.IsEnglish;
    }

    /// <summary>状态比较用的目标 Language 键。</summary>
    public static string DesiredMenuLanguage => UseEnglishMenu() ? "en-US" : "zh-CN";

    /// <summary>
    /// Picks the message text by the app's UI language, which is independent of the HSF menu
    /// language chosen by UseEnglishMenu.
    /// </summary>
    private static string T(string zh, string en) => Translator.IsEnglish ? en : zh;

    /// <summary>
    /// Returns the cached scan of the bundled pack, or scans PatchRoot once under PackageLock;
    /// Ready is the gate that GetStatus and Install check before anything else.
    /// </summary>
    public static PackageInfo GetPackageInfo()
    {
        lock (PackageLock)
        {
            // Cached path: sizes and hashes are not recomputed, only the count of install records,
            // which changes as games are installed or restored.
            if (_cachedPackage is not null)
            {
                _cachedPackage.InstalledCount = CountInstalledManifests();
                return _cachedPackage;
            }

            var info = new PackageInfo();
            try
            {
                // Paths of the files that make up a complete bundle, all relative to PatchRoot.
                var addon64 = Path.Combine(PatchRoot, "hsf.addon64");
                var addon32 = Path.Combine(PatchRoot, "hsf.addon32");
                var originalAddon64 = Path.Combine(OriginalAddonRoot, "hsf.addon64");
                var originalAddon32 = Path.Combine(OriginalAddonRoot, "hsf.addon32");
                var helper = Path.Combine(PatchRoot, "HSF_streamline", "nvngx_dlssg.dll");
                var shader = Path.Combine(PatchRoot, "reshade-shaders", "Shaders", "HSF.fx");
                var ini = Path.Combine(PatchRoot, "HSF.ini");
                var reshade64 = Path.Combine(PatchRoot, "ReShade", "dxgi_x64.dll");
                var reshade32 = Path.Combine(PatchRoot, "ReShade", "dxgi_x86.dll");
                var font = Path.Combine(PatchRoot, "Fonts", "MiSans-Bold.ttf");
                var mfg = Path.Combine(PatchRoot, "MFG", "MFGUnlocker.dll");
                info.Addon64Ready = File.Exists(addon64);
                info.Addon32Ready = File.Exists(addon32);
                info.OriginalAddon64Ready = File.Exists(originalAddon64);
                info.OriginalAddon32Ready = File.Exists(originalAddon32);
                info.ReShade64Ready = File.Exists(reshade64);
                info.ReShade32Ready = File.Exists(reshade32);
                info.MfgUnlockerReady = File.Exists(mfg);
                // The MFG unlocker is optional and does not feed into Ready; its size and version
                // are only reported, and InstallMfgUnlocker checks MfgUnlockerReady itself.
                if (info.MfgUnlockerReady)
                {
                    var mfgInfo = new FileInfo(mfg);
                    info.MfgUnlockerSize = mfgInfo.Length;
                    info.MfgUnlockerVersion = GetFileProductVersion(mfg);
                }
                // The SHA-256 values of the shipped addons are what GetStatus later matches
                // against the addon in a game folder to recognise this pack and its menu language;
                // HashFile returns "" on a read failure.
                if (info.Addon64Ready)
                {
                    var fi = new FileInfo(addon64);
                    info.Addon64Size = fi.Length;
                    info.Addon64Sha256 = HashFile(addon64);
                }
                if (info.Addon32Ready)
                {
                    var fi = new FileInfo(addon32);
                    info.Addon32Size = fi.Length;
                    info.Addon32Sha256 = HashFile(addon32);
                }
                if (info.OriginalAddon64Ready)
                {
                    var fi = new FileInfo(originalAddon64);
                    info.OriginalAddon64Size = fi.Length;
                    info.OriginalAddon64Sha256 = HashFile(originalAddon64);
                }
                if (info.OriginalAddon32Ready)
                {
                    var fi = new FileInfo(originalAddon32);
                    info.OriginalAddon32Size = fi.Length;
                    info.OriginalAddon32Sha256 = HashFile(originalAddon32);
                }

                // Runtime files shared by both menu languages: the helper DLL, the shader,
                // HSF.ini, and the HSF_streamline and licenses folders that Install copies whole.
                var runtimeReady = File.Exists(helper) && File.Exists(shader) && File.Exists(ini)
                    && Directory.Exists(Path.Combine(PatchRoot, "HSF_streamline"))
                    && Directory.Exists(Path.Combine(PatchRoot, "licenses"));
                // Ready needs both architectures and both menu languages, because the same bundle
                // may be installed into any 32- or 64-bit game in either language.
                info.Ready = info.Addon64Ready && info.Addon32Ready && info.OriginalAddon64Ready
                    && info.OriginalAddon32Ready && runtimeReady && info.ReShade64Ready
                    && info.ReShade32Ready && File.Exists(font);
                if (!info.Ready)
                {
                    // Builds the error from paths relative to PatchRoot, joined with a separator
                    // that matches the UI language.
                    var missing = new List<string>();
                    if (!info.Addon64Ready) missing.Add("hsf.addon64");
                    if (!info.Addon32Ready) missing.Add("hsf.addon32");
                    if (!info.OriginalAddon64Ready) missing.Add("Original\\hsf.addon64");
                    if (!info.OriginalAddon32Ready) missing.Add("Original\\hsf.addon32");
                    if (!File.Exists(helper)) missing.Add("HSF_streamline\\nvngx_dlssg.dll");
                    if (!File.Exists(shader)) missing.Add("reshade-shaders\\Shaders\\HSF.fx");
                    if (!File.Exists(ini)) missing.Add("HSF.ini");
                    if (!info.ReShade64Ready) missing.Add("ReShade\\dxgi_x64.dll");
                    if (!info.ReShade32Ready) missing.Add("ReShade\\dxgi_x86.dll");
                    if (!File.Exists(font)) missing.Add("Fonts\\MiSans-Bold.ttf");
                    info.Error = T("内置 HSF 文件不完整，缺少：", "The built-in HSF pack is incomplete; missing: ") + string.Join(T("、", ", "), missing);
                }
            }
            catch (Exception ex)
            {
                // An exception leaves the pack not ready with the exception text as Error; this
                // result is cached like a normal one.
                info.Ready = false;
                info.Error = ex.Message;
            }

            info.InstalledCount = CountInstalledManifests();
            // The result is cached even when Ready is false, so a failed scan is reported again on
            // every later call in this process.
            _cachedPackage = info;
            return info;
        }
    }

    /// <summary>
    /// Chooses where files go from GetStatus and Install: GamePath if set, otherwise the exe
    /// folder, is the base for a "bin" subfolder, which falls back to exeDir\bin. Mode "bin" uses
    /// that bin folder when it exists, else exeDir; mode "auto" uses it only for IsSourceEngine
    /// games; any other mode returns exeDir. Example: GamePath C:\G with C:\G\bin present, mode
    /// "auto", IsSourceEngine true returns C:\G\bin; the same game with IsSourceEngine false
    /// returns the exe folder.
    /// </summary>
    private static string ResolveInstallDir(GameInfo game, string exeDir)
    {
        var gameDir = string.IsNullOrWhiteSpace(game.GamePath) ? exeDir : game.GamePath;
        var mode = game.HsfInstallMode;
        var binDir = Path.Combine(gameDir, "bin");
        if (!Directory.Exists(binDir))
        {
            var exeBinDir = Path.Combine(exeDir, "bin");
            if (Directory.Exists(exeBinDir))
                binDir = exeBinDir;
        }
        if (mode == "bin")
            return Directory.Exists(binDir) ? binDir : exeDir;
        if (mode == "auto")
        {
            // Source 引擎游戏默认装到 bin/，其它默认根目录。
            if (game.IsSourceEngine && Directory.Exists(binDir))
                return binDir;
        }
        return exeDir;
    }

    /// <summary>
    /// Decides what the UI may offer for one game, checking in this order: pack readiness, exe
    /// existence, ReShade conflicts, a non-ready ReShade, a different HSF build, an existing
    /// install (with or without a language mismatch), Vulkan without ReShade, and finally
    /// installable. Each early return leaves CanInstall false unless it sets it, and Message
    /// carries the reason.
    /// </summary>
    public static GameStatus GetStatus(string exePath, GameInfo game)
    {
        var status = new GameStatus();
        var package = GetPackageInfo();
        status.DesiredLanguage = DesiredMenuLanguage;
        if (!package.Ready)
        {
            status.Message = package.Error;
            return status;
        }
        // Returns before any field beyond DesiredLanguage is filled, so callers see the GameStatus
        // defaults (64-bit, api "未知", mode "auto").
        if (string.IsNullOrWhiteSpace(exePath) || !File.Exists(exePath))
        {
            status.Message = T("找不到游戏可执行文件", "Game executable not found");
            return status;
        }

        // A path without a directory part gives "", which makes the following file checks relative
        // to the current working directory.
        var exeDir = Path.GetDirectoryName(exePath) ?? "";
        var installTarget = ResolveInstallDir(game, exeDir);
        var is64 = Is64BitExe(exePath);
        status.Is64Bit = is64;
        status.Arch = is64 ? "64-bit" : "32-bit";
        status.Api = DescribeApi(game);
        status.BackupPath = GetBackupDir(exePath);

        // An existing manifest's recorded folder overrides ResolveInstallDir, so the install is
        // still found after the user changes HsfInstallMode or IsSourceEngine; a missing recorded
        // folder falls back to the resolved one.
        var manifest = ReadManifest(status.BackupPath);
        if (manifest is not null && !string.IsNullOrWhiteSpace(manifest.InstallDir) && Directory.Exists(manifest.InstallDir))
            installTarget = manifest.InstallDir;
        status.InstallDir = installTarget;
        status.InstallMode = game.HsfInstallMode;
        status.IsSourceEngine = game.IsSourceEngine;

        // Only the addon matching the exe's architecture is hashed and compared, against the
        // translated build and against the original build.
        var targetAddon = Path.Combine(installTarget, is64 ? "hsf.addon64" : "hsf.addon32");
        var chineseAddonHash = is64 ? package.Addon64Sha256 : package.Addon32Sha256;
        var originalAddonHash = is64 ? package.OriginalAddon64Sha256 : package.OriginalAddon32Sha256;
        var currentAddonHash = File.Exists(targetAddon) ? HashFile(targetAddon) : "";
        // The target counts as this pack only when its hash equals one of the two shipped hashes;
        // an empty hash (file missing or unreadable) never matches.
        var targetIsHsf = !string.IsNullOrWhiteSpace(currentAddonHash) &&
            (string.Equals(currentAddonHash, chineseAddonHash, StringComparison.OrdinalIgnoreCase) ||
             string.Equals(currentAddonHash, originalAddonHash, StringComparison.OrdinalIgnoreCase));
        if (!string.IsNullOrWhiteSpace(currentAddonHash))
        {
            // The original build is checked first, so if both shipped builds ever hashed the same,
            // the language would read as en-US.
            if (string.Equals(currentAddonHash, originalAddonHash, StringComparison.OrdinalIgnoreCase))
                status.InstalledLanguage = "en-US";
            else if (string.Equals(currentAddonHash, chineseAddonHash, StringComparison.OrdinalIgnoreCase))
                status.InstalledLanguage = "zh-CN";
        }
        // Any addon of either architecture counts here; it is used below to spot a foreign build
        // and to mark a partial install.
        var otherHsfAtTarget = File.Exists(Path.Combine(installTarget, "hsf.addon64")) || File.Exists(Path.Combine(installTarget, "hsf.addon32"));
        var helperExists = File.Exists(Path.Combine(installTarget, "HSF_streamline", "nvngx_dlssg.dll"));
        var shaderExists = File.Exists(Path.Combine(installTarget, "reshade-shaders", "Shaders", "HSF.fx"));
        var iniExists = File.Exists(Path.Combine(installTarget, "HSF.ini"));
        var hasBackupManifest = File.Exists(Path.Combine(status.BackupPath, "install.json"));
        // Installed needs the recognised addon, helper, shader, HSF.ini and the install record;
        // without install.json nothing can be restored, so such a folder is treated as partial
        // rather than installed.
        status.Installed = targetIsHsf && helperExists && shaderExists && iniExists && hasBackupManifest;
        // Example: install.json exists but HSF.ini was deleted, so Installed is false and Partial
        // is true, which lets Install restore the leftovers and reinstall.
        status.Partial = (otherHsfAtTarget || hasBackupManifest) && !status.Installed;
        status.HsfVersion = status.Installed ? HsfVersion : "";
        // Only meaningful for an installed pack; a mismatch turns the "already installed" state
        // into an offer to reinstall in the other language.
        status.LanguageMismatch = status.Installed && !string.Equals(status.InstalledLanguage, status.DesiredLanguage, StringComparison.OrdinalIgnoreCase);
        // Passed the resolved install folder, which the method names exeDir; its checks therefore
        // look where HSF was placed, bin included.
        PopulateAuxStatus(status, installTarget, package);

        // Can set Conflict, ReShadePresent, ReShadeReady and a message; a conflict ends the status
        // here with CanInstall false.
        ResolveReShade(status, installTarget, is64);
        if (status.Conflict)
        {
            status.CanInstall = false;
            return status;
        }
        // ReShade exists but has the wrong architecture, or is older than 6.8 with no addon files
        // in the folder; this message replaces any architecture message set by ResolveReShade.
        if (status.ReShadePresent && !status.ReShadeReady)
        {
            status.Conflict = true;
            status.CanInstall = false;
            status.Message = T("游戏目录已有 ReShade，但不是 6.8 add-on 版：" + status.ReShadeVersion, "The game folder already has ReShade, but it is not the 6.8 add-on build: " + status.ReShadeVersion);
            return status;
        }
        // An addon file exists whose hash matches neither shipped build, so installing would
        // overwrite an unknown build.
        if (otherHsfAtTarget && !targetIsHsf)
        {
            status.Conflict = true;
            status.CanInstall = false;
            status.Message = T("游戏目录里已有另一版本的 HSF，请先手动清理再安装", "The game folder already contains a different HSF build. Remove it manually before installing.");
            return status;
        }
        if (status.Installed)
        {
            if (status.LanguageMismatch)
            {
                // Install treats this case by running a full restore first and then installing in
                // the desired language.
                status.CanInstall = true;
                status.Message = status.DesiredLanguage == "en-US"
                    ? T("已安装中文版 HSF；重新安装会切换为英文原版。", "The Chinese HSF menu is installed. Reinstall to switch to the original English build.")
                    : T("已安装英文原版 HSF；重新安装会切换为简体中文版。", "The original English HSF menu is installed. Reinstall to switch to Simplified Chinese.");
                return status;
            }

            status.CanInstall = false;
            // For IsSourceEngine games an install folder not named bin is reported as an older
            // root-folder install; the user has to restore and reinstall to move it.
            status.Message = game.IsSourceEngine && !Path.GetFileName(installTarget).Equals("bin", StringComparison.OrdinalIgnoreCase)
                ? T("当前是旧版根目录安装；还原后重新安装会自动装到 bin 子目录。", "This is an older root-folder install. Restore it, then reinstall; the app will automatically use the bin subfolder.")
                : T("HSF 0.9.9 已安装", "HSF 0.9.9 is installed");
            return status;
        }

        // Api only contains "Vulkan" when game.RenderApi says so, since DescribeApi's own
        // fallbacks are DX9, DX11 / DX12 or "未知"; Install copies no Vulkan layer, so an existing
        // ReShade is required.
        if (status.Api.Contains("Vulkan") && !status.ReShadePresent)
        {
            status.CanInstall = false;
            status.Message = T("Vulkan 游戏需要先用 ReShade 安装器装 6.8 add-on 版；本软件不自动改 Vulkan 全局层", "Vulkan games need ReShade 6.8 add-on installed first; this app does not modify the global Vulkan layer.");
            return status;
        }

        status.CanInstall = true;
        if (status.Partial)
            status.Message = T("检测到未完成的 HSF 文件，可重新安装补齐", "Incomplete HSF files detected; reinstall to fill in the missing files.");
        else
            status.Message = status.ReShadePresent
                ? T("将复用游戏目录已有的 ReShade 6.8 add-on", "The existing ReShade 6.8 add-on in the game folder will be reused.")
                : T("将安装内置 ReShade 6.8 add-on + HSF", "The built-in ReShade 6.8 add-on and HSF will be installed.");
        return status;
    }

    /// <summary>
    /// Fills the add-on fields from files in the given folder. LaunchPad counts as installed only
    /// when its shader file, its MartysMods folder and both blue-noise textures exist; Lumenite
    /// needs the kernel shader plus at least one lumenite_*.fxh in the include folder.
    /// FlowSourceName prefers LaunchPad when both are found and stays "" when neither is.
    /// </summary>
    private static void PopulateAuxStatus(GameStatus status, string exeDir, PackageInfo package)
    {
        var launchPadShader = Path.Combine(exeDir, "reshade-shaders", "Shaders", "MartysMods_LAUNCHPAD.fx");
        var launchPadFolder = Path.Combine(exeDir, "reshade-shaders", "Shaders", "MartysMods");
        var launchPadTexture0 = Path.Combine(exeDir, "reshade-shaders", "Textures", "iMMERSE_bluenoise_opt.png");
        var launchPadTexture1 = Path.Combine(exeDir, "reshade-shaders", "Textures", "iMMERSE_bluenoise_temporal.png");
        status.LaunchPadInstalled = File.Exists(launchPadShader) && Directory.Exists(launchPadFolder)
            && File.Exists(launchPadTexture0) && File.Exists(launchPadTexture1);
        var lumeniteKernel = Path.Combine(exeDir, "reshade-shaders", "Shaders", "lumenite_Kernel.fx");
        var lumeniteInclude = Path.Combine(exeDir, "reshade-shaders", "Shaders", "include");
        // The && chain stops before Directory.GetFiles when the include folder is missing, so that
        // call cannot fail on an absent directory.
        status.LumeniteDetected = File.Exists(lumeniteKernel)
            && Directory.Exists(lumeniteInclude)
            && Directory.GetFiles(lumeniteInclude, "lumenite_*.fxh").Length > 0;
        if (status.LaunchPadInstalled) status.FlowSourceName = "LaunchPad";
        else if (status.LumeniteDetected) status.FlowSourceName = "LumeniteFX";
        // Either location counts: the helper's mods folder used by InstallMfgUnlocker, or a copy
        // placed beside the install folder by hand.
        status.MfgUnlockerInstalled = File.Exists(Path.Combine(exeDir, "HSF_streamline", "mods", "MFGUnlocker.dll"))
            || File.Exists(Path.Combine(exeDir, "MFGUnlocker.dll"));
        // Both add-ons are offered only on top of a complete HSF install, matching the checks at
        // the start of their installers.
        status.CanInstallLaunchPad = status.Installed && !status.LaunchPadInstalled;
        status.CanInstallMfgUnlocker = status.Installed && package.MfgUnlockerReady && !status.MfgUnlockerInstalled;
    }

    /// <summary>
    /// Full install: validate the pack and game, recompute status, optionally restore an old
    /// install (language switch or partial leftovers), then copy ReShade, fonts, addon, runtime
    /// files and licence texts while recording every change in a Manifest, and write install.json
    /// last. Any exception writes the partial manifest and rolls back through RestoreInternal.
    /// </summary>
    public static InstallResult Install(GameInfo game)
    {
        var package = GetPackageInfo();
        if (!package.Ready)
            return new InstallResult { Success = false, Error = package.Error };
        if (string.IsNullOrWhiteSpace(game.ExePath) || !File.Exists(game.ExePath))
            return new InstallResult { Success = false, Error = T("找不到游戏可执行文件", "Game executable not found") };

        // Re-evaluates status against the current disk state rather than trusting what the UI
        // showed earlier.
        var status = GetStatus(game.ExePath, game);
        if (status.Installed && !status.LanguageMismatch)
            return new InstallResult { Success = true, Message = T("HSF 0.9.9 已经是安装状态", "HSF 0.9.9 is already installed") };
        if (status.Conflict)
            return new InstallResult { Success = false, Error = status.Message };
        if (!status.CanInstall)
            return new InstallResult { Success = false, Error = status.Message };

        var exeDir = Path.GetDirectoryName(game.ExePath) ?? "";
        // Recomputed from the current mode rather than taken from status.InstallDir, so a fresh
        // install follows the current settings once an old install has been restored.
        var installDir = ResolveInstallDir(game, exeDir);
        var backupDir = status.BackupPath;
        // Captured once, so the addon source, fonts, README and ReShade.ini settings all agree on
        // one menu language.
        var englishMenu = UseEnglishMenu();
        // Switching language restores the old install first, so the new install records fresh
        // backups of the original game files rather than of the previous HSF files.
        if (status.Installed && status.LanguageMismatch)
        {
            if (!RestoreInternal(game.ExePath, out var restoreMessage))
                return new InstallResult { Success = false, Error = restoreMessage };
            // Status, folder and backup path are re-read because the restore removed install.json
            // and possibly the ReShade proxy.
            status = GetStatus(game.ExePath, game);
            installDir = ResolveInstallDir(game, exeDir);
            backupDir = status.BackupPath;
            if (status.Conflict || (!status.CanInstall && !status.Installed))
                return new InstallResult { Success = false, Error = status.Message };
        }
        // Partial leftovers with a record are rolled back before reinstalling; partial files
        // without install.json are overwritten and backed up as ordinary game files.
        if (status.Partial && File.Exists(Path.Combine(backupDir, "install.json")))
        {
            if (!RestoreInternal(game.ExePath, out var partialMessage))
                return new InstallResult { Success = false, Error = partialMessage };
            status = GetStatus(game.ExePath, game);
            installDir = ResolveInstallDir(game, exeDir);
            backupDir = status.BackupPath;
            if (status.Conflict || !status.CanInstall)
                return new InstallResult { Success = false, Error = status.Message };
        }

        // Collects entries in the order changes are made; it reaches disk only at the end of the
        // try block or in the failure handler.
        var manifest = new Manifest
        {
            ExePath = game.ExePath,
            InstallDir = installDir,
            GameName = game.Name ?? "",
            PackageVersion = HsfVersion,
            Arch = status.Arch,
            AddonLanguage = englishMenu ? "en-US" : "zh-CN"
        };

        try
        {
            // backupDir holds install.json; copied originals go below its "backup" subfolder.
            Directory.CreateDirectory(backupDir);
            var backupFilesDir = Path.Combine(backupDir, "backup");

            // Without an existing ReShade, the bundled DLL for the exe's architecture is copied
            // under d3d9.dll when Api contains "DX9", otherwise under dxgi.dll.
            if (!status.ReShadePresent)
            {
                var proxyName = status.Api.Contains("DX9") ? "d3d9.dll" : "dxgi.dll";
                var source = status.Is64Bit
                    ? Path.Combine(PatchRoot, "ReShade", "dxgi_x64.dll")
                    : Path.Combine(PatchRoot, "ReShade", "dxgi_x86.dll");
                var target = Path.Combine(installDir, proxyName);
                // Copies any file already at the proxy path into the backup tree before it is
                // overwritten.
                BackupIfExists(target, backupFilesDir, installDir, manifest, false);
                File.Copy(source, target, overwrite: true);
                manifest.ReShadeProxyAdded = true;
                manifest.ReShadeProxy = proxyName;
                // Recorded as added with no backup path, so replaying the entries deletes the
                // proxy, and RestoreInternal's later proxy check finds nothing left to remove.
                manifest.Entries.Add(new ManifestEntry { RelativePath = proxyName, Added = true, BackupRelativePath = "" });

                // An existing ReShade.ini is kept; only a freshly written one sets
                // ReShadeIniAdded, which tells RestoreInternal it may delete the file once no
                // addon remains.
                var reshadeIni = Path.Combine(installDir, "ReShade.ini");
                if (!File.Exists(reshadeIni))
                {
                    WriteMinimalReShadeIni(reshadeIni, englishMenu);
                    manifest.ReShadeIniAdded = true;
                }
            }

            // Runs for both a new and an existing ReShade.ini; a file just written by
            // WriteMinimalReShadeIni already has the language and fonts, so the call returns
            // without a backup or an entry.
            var reshadeIniPath = Path.Combine(installDir, "ReShade.ini");
            if (File.Exists(reshadeIniPath))
                EnsureReShadeMenuLanguage(reshadeIniPath, installDir, backupFilesDir, manifest, englishMenu);

            // 官方英文原版包不携带字体；中文菜单补充内置字体。
            if (!englishMenu)
                CopyDirectoryWithBackup(Path.Combine(PatchRoot, "Fonts"), Path.Combine(installDir, "Fonts"), installDir, backupFilesDir, manifest);

            // Architecture picks the file name and menu language picks the source folder: Original
            // for English, PatchRoot for the translated build.
            var addonName = status.Is64Bit ? "hsf.addon64" : "hsf.addon32";
            CopyFileWithBackup(Path.Combine(englishMenu ? OriginalAddonRoot : PatchRoot, addonName), Path.Combine(installDir, addonName), installDir, backupFilesDir, manifest);
            CopyDirectoryWithBackup(Path.Combine(PatchRoot, "HSF_streamline"), Path.Combine(installDir, "HSF_streamline"), installDir, backupFilesDir, manifest);
            CopyFileWithBackup(Path.Combine(PatchRoot, "reshade-shaders", "Shaders", "HSF.fx"), Path.Combine(installDir, "reshade-shaders", "Shaders", "HSF.fx"), installDir, backupFilesDir, manifest);
            CopyFileWithBackup(Path.Combine(PatchRoot, "HSF.ini"), Path.Combine(installDir, "HSF.ini"), installDir, backupFilesDir, manifest);
            // Licence and readme files get an HSF- prefix in the game folder; their manifest
            // entries record those new names.
            CopyFileWithBackup(Path.Combine(PatchRoot, "LICENSE.txt"), Path.Combine(installDir, "HSF-LICENSE.txt"), installDir, backupFilesDir, manifest);
            CopyDirectoryWithBackup(Path.Combine(PatchRoot, "licenses"), Path.Combine(installDir, "HSF-licenses"), installDir, backupFilesDir, manifest);
            CopyFileWithBackup(Path.Combine(PatchRoot, "README.txt"), Path.Combine(installDir, "HSF-README.txt"), installDir, backupFilesDir, manifest);
            if (!englishMenu)
                CopyFileWithBackup(Path.Combine(PatchRoot, "README-汉化说明.txt"), Path.Combine(installDir, "HSF-汉化说明.txt"), installDir, backupFilesDir, manifest);
            // The third-party readme is optional in the bundle and is copied only when present,
            // unlike the files above, where CopyFileWithBackup throws if the source is missing.
            if (File.Exists(Path.Combine(PatchRoot, "README-第三方组件.txt")))
                CopyFileWithBackup(Path.Combine(PatchRoot, "README-第三方组件.txt"), Path.Combine(installDir, "HSF-第三方组件.txt"), installDir, backupFilesDir, manifest);

            // Written last; GetStatus counts the game as installed only once this record exists
            // alongside the copied files.
            File.WriteAllText(Path.Combine(backupDir, "install.json"), JsonSerializer.Serialize(manifest, new JsonSerializerOptions { WriteIndented = true }), Encoding.UTF8);
            return new InstallResult
            {
                Success = true,
                Message = T("HSF 0.9.9 安装完成（" + (englishMenu ? "英文原版菜单" : "简体中文菜单") + "）。进游戏按 Home 打开 ReShade 菜单，在 Add-ons 里启用 HSF；完全退出游戏后再启动。", "HSF 0.9.9 installed (" + (englishMenu ? "original English menu" : "Simplified Chinese menu") + "). Press Home in game to open ReShade and enable HSF under Add-ons; fully restart the game afterward.")
            };
        }
        catch (Exception ex)
        {
            // Saves what was done so far and undoes it through RestoreInternal; errors during this
            // cleanup are swallowed so the original exception's message is still returned.
            try
            {
                var path = Path.Combine(backupDir, "install.json");
                Directory.CreateDirectory(backupDir);
                File.WriteAllText(path, JsonSerializer.Serialize(manifest, new JsonSerializerOptions { WriteIndented = true }), Encoding.UTF8);
                RestoreInternal(game.ExePath, out _);
            }
            catch
            {
            }
            return new InstallResult { Success = false, Error = T("HSF 安装失败：" + ex.Message, "HSF installation failed: " + ex.Message) };
        }
    }

    /// <summary>
    /// TotalBytes is 0 while the server gives no length; the final report substitutes the
    /// downloaded count.
    /// </summary>
    public sealed class LaunchPadProgress
    {
        public long DownloadedBytes { get; set; }
        public long TotalBytes { get; set; }
    }

    /// <summary>
    /// Downloads the archive to a unique temp folder, extracts only the LaunchPad files into a
    /// stage folder, verifies the required ones, copies them into the install folder with backups,
    /// reorders the ReShade preset and appends everything to the existing manifest. A failure
    /// during copying rolls back only the entries added in this call, and the temp folder is
    /// deleted in every outcome.
    /// </summary>
    public static async Task<InstallResult> InstallLaunchPadAsync(GameInfo game,
        IProgress<LaunchPadProgress>? progress = null, CancellationToken cancellationToken = default)
    {
        var status = GetStatus(game.ExePath, game);
        if (!status.Installed)
            return new InstallResult { Success = false, Error = T("请先安装 HSF，再安装 LaunchPad 光流源。", "Install HSF first, then install the LaunchPad optical-flow source.") };
        if (status.LaunchPadInstalled)
            return new InstallResult { Success = true, Message = T("LaunchPad 光流源已经安装。", "The LaunchPad optical-flow source is already installed.") };

        // A new GUID per call keeps concurrent or repeated downloads from sharing files; the
        // finally block removes the folder.
        var tempRoot = Path.Combine(Path.GetTempPath(), "DFGE-LaunchPad-" + Guid.NewGuid().ToString("N"));
        try
        {
            Directory.CreateDirectory(tempRoot);
            var zipPath = Path.Combine(tempRoot, "iMMERSE.zip");
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(90) })
            {
                client.DefaultRequestHeaders.UserAgent.ParseAdd("DFGE-HSF/1.0");
                // ResponseHeadersRead lets the body stream to disk in chunks; the 90-second client
                // timeout and the cancellation token both apply.
                using var response = await client.GetAsync(LaunchPadArchiveUrl, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                // Content-Length is the first source for the total, replaced by the Content-Range
                // total length when that is positive.
                var totalBytes = response.Content.Headers.ContentLength ?? 0L;
                if (response.Content.Headers.ContentRange?.Length is { } rangedLength && rangedLength > 0)
                    totalBytes = rangedLength;
                progress?.Report(new LaunchPadProgress { DownloadedBytes = 0L, TotalBytes = totalBytes });
                using var input = await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
                using var output = File.Create(zipPath);
                // Reads and writes in 80 KiB chunks.
                var buffer = new byte[80 * 1024];
                var downloadedBytes = 0L;
                var lastReport = DateTime.MinValue;
                while (true)
                {
                    var read = await input.ReadAsync(buffer.AsMemory(0, buffer.Length), cancellationToken).ConfigureAwait(false);
                    if (read <= 0) break;
                    await output.WriteAsync(buffer.AsMemory(0, read), cancellationToken).ConfigureAwait(false);
                    downloadedBytes += read;
                    var now = DateTime.UtcNow;
                    // Throttles progress to one report per 250 ms; lastReport starts at
                    // DateTime.MinValue, so the first chunk is always reported.
                    if ((now - lastReport).TotalMilliseconds >= 250)
                    {
                        lastReport = now;
                        progress?.Report(new LaunchPadProgress { DownloadedBytes = downloadedBytes, TotalBytes = totalBytes });
                    }
                }
                // With an unknown total the final report uses the downloaded count as both values,
                // so the progress can show complete.
                progress?.Report(new LaunchPadProgress { DownloadedBytes = downloadedBytes, TotalBytes = totalBytes > 0 ? totalBytes : downloadedBytes });
            }

            var stageDir = Path.Combine(tempRoot, "stage");
            Directory.CreateDirectory(stageDir);
            // Only entries accepted by TryGetLaunchPadRelativePath are extracted, under the stage
            // folder with forward slashes turned into path separators.
            using (var archive = ZipFile.OpenRead(zipPath))
            {
                foreach (var entry in archive.Entries)
                {
                    if (!TryGetLaunchPadRelativePath(entry.FullName, out var relative)) continue;
                    var destination = Path.Combine(stageDir, relative.Replace('/', Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(destination) ?? stageDir);
                    entry.ExtractToFile(destination, true);
                }
            }
            // The three files that PopulateAuxStatus requires for LaunchPadInstalled; the archive
            // is rejected if any is missing, before the game folder is touched.
            var requiredStaged = new[]
            {
                Path.Combine(stageDir, "Shaders", "MartysMods_LAUNCHPAD.fx"),
                Path.Combine(stageDir, "Textures", "iMMERSE_bluenoise_opt.png"),
                Path.Combine(stageDir, "Textures", "iMMERSE_bluenoise_temporal.png")
            };
            if (requiredStaged.Any(path => !File.Exists(path)))
                return new InstallResult { Success = false, Error = T("下载到的 iMMERSE 压缩包缺少 LaunchPad 必要文件，请稍后重试。", "The downloaded iMMERSE archive is missing required LaunchPad files. Try again later.") };

            // LaunchPad entries go into the existing HSF record so one restore removes both;
            // without a readable record nothing is copied.
            var manifest = ReadManifest(status.BackupPath);
            if (manifest is null)
                return new InstallResult { Success = false, Error = T("读取 HSF 安装记录失败，无法记录 LaunchPad 文件。", "Could not read the HSF install record; LaunchPad files cannot be tracked.") };
            manifest.Entries ??= new List<ManifestEntry>();
            // Rollback point: entries at or after this index belong to this call.
            var entryCountBefore = manifest.Entries.Count;
            var exeDir = Path.GetDirectoryName(game.ExePath) ?? "";
            // status.InstallDir comes from GetStatus (the recorded folder when it still exists);
            // ResolveInstallDir is used only when it is empty.
            var installDir = string.IsNullOrWhiteSpace(status.InstallDir) ? ResolveInstallDir(game, exeDir) : status.InstallDir;
            var backupFilesDir = Path.Combine(status.BackupPath, "backup");
            try
            {
                foreach (var source in Directory.GetFiles(stageDir, "*", SearchOption.AllDirectories))
                {
                    // Maps staged paths to game paths: LICENSE and README.md get HSF-iMMERSE
                    // names, and the Shaders/ and Textures/ trees go under reshade-shaders;
                    // anything else is skipped.
                    var relative = Path.GetRelativePath(stageDir, source).Replace('\\', '/');
                    string target;
                    if (relative.Equals("LICENSE", StringComparison.OrdinalIgnoreCase))
                        target = Path.Combine(installDir, "HSF-iMMERSE-LICENSE.txt");
                    else if (relative.Equals("README.md", StringComparison.OrdinalIgnoreCase))
                        target = Path.Combine(installDir, "HSF-iMMERSE-README.txt");
                    else if (relative.StartsWith("Shaders/", StringComparison.OrdinalIgnoreCase))
                        target = Path.Combine(installDir, "reshade-shaders", "Shaders", relative["Shaders/".Length..].Replace('/', Path.DirectorySeparatorChar));
                    else if (relative.StartsWith("Textures/", StringComparison.OrdinalIgnoreCase))
                        target = Path.Combine(installDir, "reshade-shaders", "Textures", relative["Textures/".Length..].Replace('/', Path.DirectorySeparatorChar));
                    else continue;
                    CopyFileWithBackup(source, target, installDir, backupFilesDir, manifest);
                }
                // Runs after the copies so its preset backup is the last entry and is the first
                // one undone on restore.
                var orderedPreset = EnsureLaunchPadPresetOrder(installDir, backupFilesDir, manifest);
                SaveManifest(status.BackupPath, manifest);
                return new InstallResult
                {
                    Success = true,
                    Message = orderedPreset
                        ? T("LaunchPad 光流源安装完成，已把 iMMERSE LAUNCHPAD 放到 ReShade 效果链首位。请完全退出游戏后再启动；HSF 里把 MOTION 选为“光流”。", "LaunchPad installed and moved to the top of the ReShade effect chain. Fully exit and restart the game; set MOTION to FLOW in HSF.")
                        : T("LaunchPad 光流源安装完成。没有找到 ReShadePreset.ini，请进游戏按 Home 打开 ReShade，把 iMMERSE LAUNCHPAD 拖到效果列表最顶部并启用，再完全退出游戏后启动。", "LaunchPad installed, but ReShadePreset.ini was not found. In game, press Home, drag iMMERSE LAUNCHPAD to the top of the effect list, enable it, then fully restart the game.")
                };
            }
            catch
            {
                // Undoes only this call's entries and trims the in-memory list, then rethrows so
                // the outer handler builds the error message.
                RollbackAddedEntries(manifest, entryCountBefore, installDir, status.BackupPath);
                throw;
            }
        }
        catch (Exception ex)
        {
            return new InstallResult { Success = false, Error = T("LaunchPad 安装失败：" + ex.Message, "LaunchPad installation failed: " + ex.Message) };
        }
        finally
        {
            try { if (Directory.Exists(tempRoot)) Directory.Delete(tempRoot, true); } catch { }
        }
    }

    /// <summary>
    /// Copies the bundled unlocker into the helper's mods folder, plus its licence and notice when
    /// bundled, appending entries to the existing HSF record; a copy failure rolls back only the
    /// entries added here.
    /// </summary>
    public static InstallResult InstallMfgUnlocker(GameInfo game)
    {
        var status = GetStatus(game.ExePath, game);
        if (!status.Installed)
            return new InstallResult { Success = false, Error = T("请先安装 HSF，再安装 MFG-Unlocker。", "Install HSF first, then install MFG-Unlocker.") };
        if (status.MfgUnlockerInstalled)
            return new InstallResult { Success = true, Message = T("MFG-Unlocker 已经安装。", "MFG-Unlocker is already installed.") };
        var package = GetPackageInfo();
        if (!package.MfgUnlockerReady)
            return new InstallResult { Success = false, Error = T("内置 MFG-Unlocker 文件缺失，请重新安装完整软件包。", "The bundled MFG-Unlocker file is missing. Reinstall the full package.") };

        var source = Path.Combine(PatchRoot, "MFG", "MFGUnlocker.dll");
        var license = Path.Combine(PatchRoot, "MFG", "LICENSE");
        var notice = Path.Combine(PatchRoot, "MFG", "NOTICE.md");
        var exeDir = Path.GetDirectoryName(game.ExePath) ?? "";
        // Same folder choice as InstallLaunchPadAsync, so the file lands inside the HSF_streamline
        // copy that Install created.
        var installDir = string.IsNullOrWhiteSpace(status.InstallDir) ? ResolveInstallDir(game, exeDir) : status.InstallDir;
        var target = Path.Combine(installDir, "HSF_streamline", "mods", "MFGUnlocker.dll");
        var backupFilesDir = Path.Combine(status.BackupPath, "backup");
        var manifest = ReadManifest(status.BackupPath);
        if (manifest is null)
            return new InstallResult { Success = false, Error = T("读取 HSF 安装记录失败，无法记录 MFG-Unlocker 文件。", "Could not read the HSF install record; MFG-Unlocker files cannot be tracked.") };
        manifest.Entries ??= new List<ManifestEntry>();
        // Rollback point for this call's entries.
        var entryCountBefore = manifest.Entries.Count;
        try
        {
            CopyFileWithBackup(source, target, installDir, backupFilesDir, manifest);
            if (File.Exists(license))
                CopyFileWithBackup(license, Path.Combine(installDir, "HSF-MFG-Unlocker-LICENSE.txt"), installDir, backupFilesDir, manifest);
            if (File.Exists(notice))
                CopyFileWithBackup(notice, Path.Combine(installDir, "HSF-MFG-Unlocker-NOTICE.txt"), installDir, backupFilesDir, manifest);
            SaveManifest(status.BackupPath, manifest);
        }
        catch (Exception ex)
        {
            RollbackAddedEntries(manifest, entryCountBefore, installDir, status.BackupPath);
            return new InstallResult { Success = false, Error = T("MFG-Unlocker 安装失败：" + ex.Message, "MFG-Unlocker installation failed: " + ex.Message) };
        }
        return new InstallResult { Success = true, Message = T("MFG-Unlocker 已放入 HSF helper 的 mods 目录。Vulkan / DX11 游戏重启后生效；DX12 游戏仍需按官方说明改名放到游戏 exe 旁。", "MFG-Unlocker was placed in the HSF helper mods folder. Vulkan / DX11 games take effect after a restart; for DX12, still rename and place it next to the game exe as the official guide says.") };
    }

    /// <summary>把 LaunchPad 放到 ReShade 效果链首位，让它先运行。</summary>
    private static bool EnsureLaunchPadPresetOrder(string exeDir, string backupFilesDir, Manifest manifest)
    {
        var presetPath = Path.Combine(exeDir, "ReShadePreset.ini");
        if (!File.Exists(presetPath)) return false;
        var lines = File.ReadAllLines(presetPath);
        var changed = false;
        var foundTechniqueList = false;
        for (var i = 0; i < lines.Length; i++)
        {
            var line = lines[i];
            if (!line.StartsWith("Techniques=", StringComparison.OrdinalIgnoreCase) &&
                !line.StartsWith("TechniqueSorting=", StringComparison.OrdinalIgnoreCase))
                continue;
            var separator = line.IndexOf('=');
            if (separator < 0) continue;
            var prefix = line[..(separator + 1)];
            // Items are trimmed and empty items dropped; any existing LaunchPad entry, in any
            // letter case, is removed so it appears once at the front.
            var values = line[(separator + 1)..].Split(',').Select(item => item.Trim()).Where(item => item.Length > 0);
            var ordered = new List<string> { LaunchPadTechnique };
            ordered.AddRange(values.Where(item => !item.Equals(LaunchPadTechnique, StringComparison.OrdinalIgnoreCase)));
            var replacement = prefix + string.Join(',', ordered);
            // Only a line whose text actually changes marks the file for rewriting; an already
            // ordered list returns true without touching the file.
            if (!replacement.Equals(line, StringComparison.Ordinal))
            {
                lines[i] = replacement;
                changed = true;
            }
            if (line.StartsWith("Techniques=", StringComparison.OrdinalIgnoreCase))
                foundTechniqueList = true;
        }
        if (!foundTechniqueList) return false;
        if (!changed) return true;
        // The preset is copied into the backup tree before it is rewritten, and the entry is
        // marked not added so restore copies the original back.
        var relative = Path.GetRelativePath(exeDir, presetPath);
        var relativeBackup = Path.Combine("backup", relative);
        var backupPath = Path.Combine(Path.GetDirectoryName(backupFilesDir) ?? backupFilesDir, relativeBackup);
        Directory.CreateDirectory(Path.GetDirectoryName(backupPath) ?? backupFilesDir);
        File.Copy(presetPath, backupPath, true);
        // Written as UTF-8 without a byte-order mark.
        File.WriteAllLines(presetPath, lines, new UTF8Encoding(false));
        manifest.Entries.Add(new ManifestEntry { RelativePath = relative, Added = false, BackupRelativePath = relativeBackup });
        return true;
    }

    /// <summary>
    /// Maps an archive entry name to a path relative to the stage folder, or returns false to skip
    /// it. A leading wrapper folder is cut at the first "/Shaders/" (or "/Textures/" when no
    /// Shaders part is found), and any LICENSE or README.md at any depth becomes a top-level name.
    /// Examples: "top/Shaders/MartysMods_LAUNCHPAD.fx" gives "Shaders/MartysMods_LAUNCHPAD.fx";
    /// "top/Textures/iMMERSE_bluenoise_opt.png" gives "Textures/iMMERSE_bluenoise_opt.png";
    /// "top/LICENSE" gives "LICENSE"; folder entries ending in "/" under MartysMods are rejected.
    /// </summary>
    private static bool TryGetLaunchPadRelativePath(string entryName, out string relative)
    {
        relative = "";
        var normalized = entryName.Replace('\\', '/');
        var wrapper = normalized.IndexOf("/Shaders/", StringComparison.Ordinal);
        if (wrapper >= 0) normalized = normalized[(wrapper + 1)..];
        else if (!normalized.StartsWith("Shaders/", StringComparison.Ordinal))
        {
            var textureWrapper = normalized.IndexOf("/Textures/", StringComparison.Ordinal);
            if (textureWrapper >= 0) normalized = normalized[(textureWrapper + 1)..];
        }
        if (normalized.Equals("Shaders/MartysMods_LAUNCHPAD.fx", StringComparison.OrdinalIgnoreCase)
            || (normalized.StartsWith("Shaders/MartysMods/", StringComparison.OrdinalIgnoreCase) && !normalized.EndsWith("/", StringComparison.Ordinal))
            || (normalized.StartsWith("Textures/iMMERSE_bluenoise", StringComparison.OrdinalIgnoreCase) && normalized.EndsWith(".png", StringComparison.OrdinalIgnoreCase))
            || normalized.EndsWith("/LICENSE", StringComparison.OrdinalIgnoreCase) || normalized.Equals("LICENSE", StringComparison.OrdinalIgnoreCase)
            || normalized.EndsWith("/README.md", StringComparison.OrdinalIgnoreCase) || normalized.Equals("README.md", StringComparison.OrdinalIgnoreCase))
        {
            if (normalized.EndsWith("/LICENSE", StringComparison.OrdinalIgnoreCase)) normalized = "LICENSE";
            else if (normalized.EndsWith("/README.md", StringComparison.OrdinalIgnoreCase)) normalized = "README.md";
            relative = normalized;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns null both when install.json is absent and when it cannot be read or parsed; property
    /// names match case-insensitively here.
    /// </summary>
    private static Manifest? ReadManifest(string backupDir)
    {
        try
        {
            var path = Path.Combine(backupDir, "install.json");
            if (!File.Exists(path)) return null;
            var json = File.ReadAllText(path, Encoding.UTF8);
            return JsonSerializer.Deserialize<Manifest>(json, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Overwrites install.json with the whole manifest; callers save only after their copies
    /// succeed.
    /// </summary>
    private static void SaveManifest(string backupDir, Manifest manifest)
    {
        Directory.CreateDirectory(backupDir);
        File.WriteAllText(Path.Combine(backupDir, "install.json"), JsonSerializer.Serialize(manifest, new JsonSerializerOptions { WriteIndented = true }), Encoding.UTF8);
    }

    /// <summary>
    /// Undoes entries from the end down to startIndex: a backed-up file or folder is copied back,
    /// an added one is deleted. Failures on single entries are ignored so the rest are still tried.
    /// Example: 5 entries before the call and 8 after undoes indexes 7, 6 and 5, then removes those
    /// three from the list; install.json on disk is not rewritten here.
    /// </summary>
    private static void RollbackAddedEntries(Manifest manifest, int startIndex, string exeDir, string backupDir)
    {
        for (var i = manifest.Entries.Count - 1; i >= startIndex; i--)
        {
            var entry = manifest.Entries[i];
            var target = Path.Combine(exeDir, entry.RelativePath);
            var backup = string.IsNullOrWhiteSpace(entry.BackupRelativePath)
                ? ""
                : Path.Combine(backupDir, entry.BackupRelativePath);
            try
            {
                // A backed-up folder replaces the whole target folder; a folder the install
                // created is deleted outright.
                if (entry.Directory)
                {
                    if (Directory.Exists(backup))
                    {
                        if (Directory.Exists(target)) Directory.Delete(target, true);
                        CopyDirectory(backup, target);
                    }
                    else if (entry.Added && Directory.Exists(target))
                        Directory.Delete(target, true);
                }
                else
                {
                    if (File.Exists(backup))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target) ?? exeDir);
                        File.Copy(backup, target, true);
                    }
                    else if (entry.Added && File.Exists(target))
                    {
                        File.Delete(target);
                    }
                }
            }
            catch
            {
            }
        }
        manifest.Entries.RemoveRange(startIndex, manifest.Entries.Count - startIndex);
    }

    /// <summary>
    /// Public wrapper that checks the exe and turns RestoreInternal's result into an InstallResult;
    /// the message is the success text or the reason for failure.
    /// </summary>
    public static InstallResult Restore(GameInfo game)
    {
        if (string.IsNullOrWhiteSpace(game.ExePath) || !File.Exists(game.ExePath))
            return new InstallResult { Success = false, Error = T("找不到游戏可执行文件", "Game executable not found") };
        if (!RestoreInternal(game.ExePath, out var message))
            return new InstallResult { Success = false, Error = message };
        return new InstallResult { Success = true, Message = message };
    }

    /// <summary>
    /// Undoes the install recorded for this exe: replays the manifest entries in reverse, removes
    /// the ReShade proxy and ini it added when no addon remains, then deletes the backup folder,
    /// which also removes install.json. Returns false without changes when there is no readable
    /// record.
    /// </summary>
    private static bool RestoreInternal(string exePath, out string message)
    {
        var exeDir = Path.GetDirectoryName(exePath) ?? "";
        var backupDir = GetBackupDir(exePath);
        var manifestPath = Path.Combine(backupDir, "install.json");
        if (!File.Exists(manifestPath))
        {
            message = T("找不到 HSF 安装记录，未做任何改动。若文件是手动放入的，请自行删除。", "No HSF install record was found; nothing was changed. If the files were added manually, remove them yourself.");
            return false;
        }

        Manifest? manifest;
        try
        {
            // Default serializer options, so property names must match exactly as SaveManifest
            // writes them.
            manifest = JsonSerializer.Deserialize<Manifest>(File.ReadAllText(manifestPath, Encoding.UTF8));
        }
        catch (Exception ex)
        {
            message = T("读取 HSF 安装记录失败：" + ex.Message, "Could not read the HSF install record: " + ex.Message);
            return false;
        }
        if (manifest is null)
        {
            message = T("HSF 安装记录为空", "The HSF install record is empty");
            return false;
        }

        try
        {
            // 还原到安装时记录的目录（bin 或 根目录），兼容旧版装法。
            var installRoot = !string.IsNullOrWhiteSpace(manifest.InstallDir) && Directory.Exists(manifest.InstallDir)
                ? manifest.InstallDir
                : exeDir;
            var entries = manifest.Entries ?? new List<ManifestEntry>();
            // Reverse order means that when a path has several entries, the earliest backup is
            // applied last and the pre-install state wins.
            for (var i = entries.Count - 1; i >= 0; i--)
            {
                var entry = entries[i];
                // Entry paths are relative to the recorded install folder, or to the exe folder
                // when that record is missing or the folder is gone.
                var target = Path.Combine(installRoot, entry.RelativePath);
                var backup = string.IsNullOrWhiteSpace(entry.BackupRelativePath)
                    ? ""
                    : Path.Combine(backupDir, entry.BackupRelativePath);
                if (entry.Directory)
                {
                    if (Directory.Exists(backup))
                    {
                        if (Directory.Exists(target))
                            Directory.Delete(target, true);
                        CopyDirectory(backup, target);
                    }
                    else if (entry.Added && Directory.Exists(target))
                    {
                        Directory.Delete(target, true);
                    }
                }
                else
                {
                    if (File.Exists(backup))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target) ?? installRoot);
                        File.Copy(backup, target, overwrite: true);
                    }
                    else if (entry.Added && File.Exists(target))
                    {
                        File.Delete(target);
                    }
                }
            }

            // The proxy and an added ReShade.ini are kept while any *.addon64 or *.addon32 remains
            // in the install folder, since another add-on still needs ReShade to load.
            if (manifest.ReShadeProxyAdded && !string.IsNullOrWhiteSpace(manifest.ReShadeProxy))
            {
                var stillHasAddon = Directory.GetFiles(installRoot, "*.addon64", SearchOption.TopDirectoryOnly).Length > 0
                    || Directory.GetFiles(installRoot, "*.addon32", SearchOption.TopDirectoryOnly).Length > 0;
                if (!stillHasAddon)
                {
                    var proxy = Path.Combine(installRoot, manifest.ReShadeProxy);
                    if (File.Exists(proxy))
                        File.Delete(proxy);
                    if (manifest.ReShadeIniAdded)
                    {
                        var ini = Path.Combine(installRoot, "ReShade.ini");
                        if (File.Exists(ini))
                            File.Delete(ini);
                    }
                }
            }
            try
            {
                // A failure to delete the backup folder is ignored; the files have already been
                // put back.
                Directory.Delete(backupDir, true);
            }
            catch
            {
            }
            message = T("HSF 已还原。" + (manifest.ReShadeProxyAdded ? " ReShade 共享组件按需保留。" : ""), "HSF restored." + (manifest.ReShadeProxyAdded ? " Shared ReShade components are kept when needed." : ""));
            return true;
        }
        catch (Exception ex)
        {
            message = T("还原失败：" + ex.Message, "Restore failed: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Throws FileNotFoundException when the bundled source is missing, which Install's handler
    /// turns into a rollback. An existing target is first copied to
    /// &lt;backupDir&gt;\backup\&lt;relative&gt;; the backup folder's parent is backupDir, so
    /// BackupRelativePath resolves against backupDir at restore time. Example: target
    /// C:\G\bin\HSF.ini with install folder C:\G\bin gives relative "HSF.ini" and backup
    /// "backup\HSF.ini".
    /// </summary>
    private static void CopyFileWithBackup(string source, string target, string exeDir, string backupFilesDir, Manifest manifest)
    {
        if (!File.Exists(source))
            throw new FileNotFoundException("缺少内置文件", source);
        Directory.CreateDirectory(Path.GetDirectoryName(target) ?? exeDir);
        var relative = Path.GetRelativePath(exeDir, target);
        var added = !File.Exists(target);
        var backupRelative = "";
        if (!added)
        {
            backupRelative = Path.Combine("backup", relative);
            var backupPath = Path.Combine(Path.GetDirectoryName(backupFilesDir) ?? backupFilesDir, backupRelative);
            Directory.CreateDirectory(Path.GetDirectoryName(backupPath) ?? backupFilesDir);
            File.Copy(target, backupPath, overwrite: true);
        }
        File.Copy(source, target, overwrite: true);
        // Added is true only when no file existed, so restore deletes the file instead of copying
        // a backup.
        manifest.Entries.Add(new ManifestEntry { RelativePath = relative, Added = added, BackupRelativePath = backupRelative });
    }

    /// <summary>
    /// Backs up an existing target folder as a whole (replacing an older backup copy), then copies
    /// the source files on top; files in the target that are not in the source stay in place until
    /// restore replaces the folder from the backup.
    /// </summary>
    private static void CopyDirectoryWithBackup(string sourceDir, string targetDir, string exeDir, string backupFilesDir, Manifest manifest)
    {
        if (!Directory.Exists(sourceDir))
            throw new DirectoryNotFoundException("缺少内置目录：" + sourceDir);
        var relative = Path.GetRelativePath(exeDir, targetDir);
        var existed = Directory.Exists(targetDir);
        var backupRelative = "";
        if (existed)
        {
            backupRelative = Path.Combine("backup", relative);
            var backupPath = Path.Combine(Path.GetDirectoryName(backupFilesDir) ?? backupFilesDir, backupRelative);
            if (Directory.Exists(backupPath))
                Directory.Delete(backupPath, true);
            CopyDirectory(targetDir, backupPath);
        }
        Directory.CreateDirectory(targetDir);
        CopyDirectory(sourceDir, targetDir);
        manifest.Entries.Add(new ManifestEntry { RelativePath = relative, Directory = true, Added = !existed, BackupRelativePath = backupRelative });
    }

    /// <summary>
    /// Copies an existing file into the backup tree under the same layout as CopyFileWithBackup,
    /// but adds no manifest entry; the caller records the entry itself.
    /// </summary>
    private static void BackupIfExists(string target, string backupFilesDir, string exeDir, Manifest manifest, bool directory)
    {
        if (!File.Exists(target)) return;
        var relative = Path.GetRelativePath(exeDir, target);
        var backupRelative = Path.Combine("backup", relative);
        var backupPath = Path.Combine(Path.GetDirectoryName(backupFilesDir) ?? backupFilesDir, backupRelative);
        Directory.CreateDirectory(Path.GetDirectoryName(backupPath) ?? backupFilesDir);
        File.Copy(target, backupPath, true);
    }

    /// <summary>
    /// Copies files recursively, creating parent folders per file; empty subfolders in the source
    /// are not recreated.
    /// </summary>
    private static void CopyDirectory(string sourceDir, string targetDir, bool overwrite = true)
    {
        Directory.CreateDirectory(targetDir);
        foreach (var file in Directory.GetFiles(sourceDir, "*", SearchOption.AllDirectories))
        {
            var rel = Path.GetRelativePath(sourceDir, file);
            var target = Path.Combine(targetDir, rel);
            Directory.CreateDirectory(Path.GetDirectoryName(target) ?? targetDir);
            File.Copy(file, target, overwrite);
        }
    }

    /// <summary>
    /// Inspects the proxy candidates in order and stops at the first existing file. A ReShade DLL
    /// sets the present, version and ready fields, where ready means the architecture matches and
    /// the version is at least 6.8 or addon files already sit in the folder. A non-ReShade DLL
    /// under one of the listed names sets Conflict.
    /// </summary>
    private static void ResolveReShade(GameStatus status, string exeDir, bool is64)
    {
        foreach (var candidate in ProxyCandidates)
        {
            var path = Path.Combine(exeDir, candidate);
            if (!File.Exists(path)) continue;
            var version = GetFileProductVersion(path);
            if (IsReShadeFile(path))
            {
                status.ReShadePresent = true;
                status.ReShadeProxy = candidate;
                status.ReShadeVersion = version;
                status.ReShadeKind = candidate + " · " + version;
                var arch = GetPeArchitecture(path);
                // An unreadable or unknown PE header gives "" and therefore a mismatch.
                var archOk = arch == (is64 ? "x64" : "x86");
                var version68 = IsAtLeast68(version);
                // 目录里已有 add-on 文件时，即使版本号不到 6.8 也视为可用的 ReShade
                var hasHsfAddon = Directory.GetFiles(exeDir, "*.addon64", SearchOption.TopDirectoryOnly).Length > 0
                    || Directory.GetFiles(exeDir, "*.addon32", SearchOption.TopDirectoryOnly).Length > 0;
                status.ReShadeReady = archOk && (version68 || hasHsfAddon);
                if (!archOk)
                    status.Message = T("现有 ReShade 位数与游戏不一致：" + candidate, "The existing ReShade architecture does not match the game: " + candidate);
                return;
            }
            // 有其它代理但不是 ReShade → 冲突
            if (candidate == "dxgi.dll" || candidate == "d3d9.dll" || candidate == "d3d11.dll"
                || candidate == "d3d12.dll" || candidate == "vulkan-1.dll")
            {
                // opengl32.dll is absent from this list, so a non-ReShade opengl32.dll is skipped
                // and the search continues with the next name.
                status.Conflict = true;
                status.Message = T(candidate + " 已被其他 MOD 占用，无法安全安装 ReShade/HSF", candidate + " is already used by another mod; ReShade/HSF cannot be installed safely");
                return;
            }
        }
    }

    /// <summary>
    /// Treats a file as ReShade when "ReShade" appears, ignoring case, in its product name,
    /// description or original file name; an unreadable version resource gives false.
    /// </summary>
    private static bool IsReShadeFile(string path)
    {
        try
        {
            var info = FileVersionInfo.GetVersionInfo(path);
            var product = info.ProductName ?? "";
            var desc = info.FileDescription ?? "";
            var original = info.OriginalFilename ?? "";
            return product.IndexOf("ReShade", StringComparison.OrdinalIgnoreCase) >= 0
                || desc.IndexOf("ReShade", StringComparison.OrdinalIgnoreCase) >= 0
                || original.IndexOf("ReShade", StringComparison.OrdinalIgnoreCase) >= 0;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Prefers ProductVersion, falls back to FileVersion, and returns "" when neither exists or the
    /// file cannot be read.
    /// </summary>
    private static string GetFileProductVersion(string path)
    {
        try
        {
            var info = FileVersionInfo.GetVersionInfo(path);
            return !string.IsNullOrWhiteSpace(info.ProductVersion) ? info.ProductVersion : (info.FileVersion ?? "");
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// Compares only the first two dotted numbers. Examples: "6.8.0" and "6.10" are true (minor 10
    /// is at least 8), "7.0" is true, "5.9.2", "7" and "" are false.
    /// </summary>
    private static bool IsAtLeast68(string version)
    {
        var parts = version.Split('.');
        if (parts.Length < 2) return false;
        if (!int.TryParse(parts[0], out var major)) return false;
        if (!int.TryParse(parts[1], out var minor)) return false;
        return major > 6 || (major == 6 && minor >= 8);
    }

    /// <summary>
    /// An explicit RenderApi wins; otherwise DX9-only games report "DX9", DX11-capable ones "DX11 /
    /// DX12", and the rest the same "未知" that GameStatus uses as its default.
    /// </summary>
    private static string DescribeApi(GameInfo game)
    {
        if (!string.IsNullOrWhiteSpace(game.RenderApi))
            return game.RenderApi;
        if (game.IsDX9 && !game.SupportsDX11)
            return "DX9";
        if (game.SupportsDX11)
            return "DX11 / DX12";
        return "未知";
    }

    /// <summary>
    /// Reads the PE Machine field; short files, bad header offsets and read errors all count as
    /// 64-bit.
    /// </summary>
    public static bool Is64BitExe(string exePath)
    {
        try
        {
            using var stream = new FileStream(exePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var br = new BinaryReader(stream);
            if (stream.Length < 64) return true;
            // Per the PE format, offset 0x3C of the DOS header holds the file offset of the PE
            // header, and the Machine field follows the four-byte "PE\0\0" signature.
            stream.Position = 0x3C;
            int peHeaderOffset = br.ReadInt32();
            if (peHeaderOffset <= 0 || peHeaderOffset + 6 > stream.Length)
                return true;
            stream.Position = peHeaderOffset + 4;
            ushort machine = br.ReadUInt16();
            // Both of these machine values are treated as 64-bit.
            return machine == 0x8664 || machine == 0xAA64;
        }
        catch
        {
            return true;
        }
    }

    /// <summary>
    /// Same header walk as Is64BitExe, but returns "x64" or "x86" and "" for any other machine
    /// value or unreadable file, so ResolveReShade can compare it with the game's architecture.
    /// </summary>
    private static string GetPeArchitecture(string path)
    {
        try
        {
            using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var br = new BinaryReader(stream);
            if (stream.Length < 64) return "";
            stream.Position = 0x3C;
            int peHeaderOffset = br.ReadInt32();
            if (peHeaderOffset <= 0 || peHeaderOffset + 6 > stream.Length)
                return "";
            stream.Position = peHeaderOffset + 4;
            ushort machine = br.ReadUInt16();
            if (machine == 0x8664 || machine == 0xAA64)
                return "x64";
            if (machine == 0x014C)
                return "x86";
            return "";
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// Uppercase hex SHA-256 of the file contents, or "" when the file cannot be read; callers
    /// compare ignoring case.
    /// </summary>
    private static string HashFile(string path)
    {
        try
        {
            using var stream = File.OpenRead(path);
            using var sha = SHA256.Create();
            return Convert.ToHexString(sha.ComputeHash(stream));
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// The key is the trimmed, lower-cased exe path, so differently cased spellings of one path
    /// share a backup folder; the first 12 hex characters of its SHA-256 name the folder.
    /// </summary>
    private static string GetBackupDir(string exePath)
    {
        var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(exePath.Trim().ToLowerInvariant()))).Substring(0, 12);
        return Path.Combine(BackupBaseDir, hash);
    }

    /// <summary>
    /// Counts every install.json at any depth under the backup root; a missing root or a listing
    /// error gives 0.
    /// </summary>
    private static int CountInstalledManifests()
    {
        try
        {
            if (!Directory.Exists(BackupBaseDir)) return 0;
            return Directory.GetFiles(BackupBaseDir, "install.json", SearchOption.AllDirectories).Length;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Sets ReShade's overlay language and, for the Chinese menu, the three font paths to the
    /// bundled font. Checks are plain substring searches over the whole file, not per section; when
    /// they all pass nothing is written. Otherwise the current file is copied into the backup tree
    /// and recorded as not added before SetIniValue rewrites it, and the result is saved as UTF-8
    /// without a byte-order mark.
    /// </summary>
    private static void EnsureReShadeMenuLanguage(string iniPath, string exeDir, string backupFilesDir, Manifest manifest, bool englishMenu)
    {
        var desiredLanguage = englishMenu ? "en-US" : "zh-CN";
        var text = File.ReadAllText(iniPath);
        var hasLanguage = text.Contains("Language=" + desiredLanguage, StringComparison.OrdinalIgnoreCase);
        var hasFont = englishMenu || (
            text.Contains("Font=.\\Fonts\\MiSans-Bold.ttf", StringComparison.OrdinalIgnoreCase)
            && text.Contains("EditorFont=.\\Fonts\\MiSans-Bold.ttf", StringComparison.OrdinalIgnoreCase)
            && text.Contains("LatinFont=.\\Fonts\\MiSans-Bold.ttf", StringComparison.OrdinalIgnoreCase));
        if (hasLanguage && hasFont) return;

        // 第一次改已有 ReShade.ini 时先备份原文件；本安装器创建用于记录的 ReShade.ini
        // 仍由上面的 Added + ReShadeIniAdded 路径处理，不会留下不完整的单项 restore。
        var relative = Path.GetRelativePath(exeDir, iniPath);
        var relativeBackup = Path.Combine("backup", relative);
        var backupPath = Path.Combine(Path.GetDirectoryName(backupFilesDir) ?? backupFilesDir, relativeBackup);
        Directory.CreateDirectory(Path.GetDirectoryName(backupPath) ?? backupFilesDir);
        File.Copy(iniPath, backupPath, true);
        manifest.Entries.Add(new ManifestEntry { RelativePath = relative, Added = false, BackupRelativePath = relativeBackup });

        text = SetIniValue(text, "OVERLAY", "Language", desiredLanguage);
        if (!englishMenu)
        {
            text = SetIniValue(text, "STYLE", "Font", ".\\Fonts\\MiSans-Bold.ttf");
            text = SetIniValue(text, "STYLE", "EditorFont", ".\\Fonts\\MiSans-Bold.ttf");
            text = SetIniValue(text, "STYLE", "LatinFont", ".\\Fonts\\MiSans-Bold.ttf");
        }
        File.WriteAllText(iniPath, text, new UTF8Encoding(false));
    }

    /// <summary>
    /// Sets one key inside one section and returns the text joined with CRLF. Example:
    /// "[STYLE]\nFontSize=13\n[OTHER]" with key Font gives
    /// "[STYLE]\r\nFontSize=13\r\nFont=...\r\n[OTHER]", because "FontSize=" does not start with
    /// "Font=".
    /// </summary>
    private static string SetIniValue(string text, string section, string key, string value)
    {
        var lines = text.Replace("\r\n", "\n").Split('\n').ToList();
        var sectionIndex = lines.FindIndex(line => line.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
        // A missing section is appended at the end of the text with the single key under it.
        if (sectionIndex < 0)
        {
            lines.Add("[" + section + "]");
            lines.Add(key + "=" + value);
            return string.Join("\r\n", lines);
        }

        var sectionEnd = lines.Count;
        for (var i = sectionIndex + 1; i < lines.Count; i++)
        {
            // The section ends at the next line whose first non-blank character is "["; without
            // one it runs to the end of the text.
            if (lines[i].TrimStart().StartsWith("[", StringComparison.Ordinal))
            {
                sectionEnd = i;
                break;
            }
        }
        var keyIndex = -1;
        for (var i = sectionIndex + 1; i < sectionEnd; i++)
        {
            // Keys match ignoring case and leading spaces, and "=" is part of the match, so
            // "LatinFont=" and "FontSize=" do not match "Font=".
            if (lines[i].TrimStart().StartsWith(key + "=", StringComparison.OrdinalIgnoreCase))
            {
                keyIndex = i;
                break;
            }
        }
        // The first matching line is replaced; otherwise the key is inserted just before the next
        // section header, after any blank lines that precede it.
        if (keyIndex >= 0) lines[keyIndex] = key + "=" + value;
        else lines.Insert(sectionEnd, key + "=" + value);
        return string.Join("\r\n", lines);
    }

    /// <summary>
    /// Writes a new ReShade.ini with shader and texture search paths under reshade-shaders, default
    /// depth preprocessor values, the overlay language and font sizes; only the Chinese variant
    /// adds the three bundled font paths that EnsureReShadeMenuLanguage later checks for.
    /// </summary>
    private static void WriteMinimalReShadeIni(string path, bool englishMenu)
    {
        var fontSection = englishMenu
            ? "FontSize=13.000000\r\nEditorFontSize=13.000000\r\nFontScale=1.000000\r\n"
            : "Font=.\\Fonts\\MiSans-Bold.ttf\r\nFontSize=13.000000\r\nEditorFont=.\\Fonts\\MiSans-Bold.ttf\r\nEditorFontSize=13.000000\r\nLatinFont=.\\Fonts\\MiSans-Bold.ttf\r\nFontScale=1.000000\r\n";
        var content = "[GENERAL]\r\n"
            + "EffectSearchPaths=.\\reshade-shaders\\Shaders\\**\r\n"
            + "TextureSearchPaths=.\\reshade-shaders\\Textures\\**\r\n"
            + "PreprocessorDefinitions=RESHADE_DEPTH_LINEARIZATION_FAR_PLANE=1000.0,RESHADE_DEPTH_INPUT_IS_UPSIDE_DOWN=0,RESHADE_DEPTH_INPUT_IS_REVERSED=0,RESHADE_DEPTH_INPUT_IS_LOGARITHMIC=0\r\n"
            + "\r\n"
            + "[OVERLAY]\r\n"
            + "Language=" + (englishMenu ? "en-US" : "zh-CN") + "\r\n"
            + "\r\n"
            + "[STYLE]\r\n" + fontSection;
        File.WriteAllText(path, content, new UTF8Encoding(false));
    }

    /// <summary>
    /// Result of GetPackageInfo's scan of PatchRoot; Ready covers the required files, and the sizes
    /// and hashes are filled only for files found.
    /// </summary>
    public sealed class PackageInfo
    {
        public bool Ready { get; set; }
        public bool Addon64Ready { get; set; }
        public bool Addon32Ready { get; set; }
        public bool OriginalAddon64Ready { get; set; }
        public bool OriginalAddon32Ready { get; set; }
        public bool ReShade64Ready { get; set; }
        public bool ReShade32Ready { get; set; }
        public bool MfgUnlockerReady { get; set; }
        public long Addon64Size { get; set; }
        public long Addon32Size { get; set; }
        public long OriginalAddon64Size { get; set; }
        public long OriginalAddon32Size { get; set; }
        public long MfgUnlockerSize { get; set; }
        public string Addon64Sha256 { get; set; } = "";
        public string Addon32Sha256 { get; set; } = "";
        public string OriginalAddon64Sha256 { get; set; } = "";
        public string OriginalAddon32Sha256 { get; set; } = "";
        public string MfgUnlockerVersion { get; set; } = "";
        public string Error { get; set; } = "";
        /// <summary>
        /// Refreshed on every GetPackageInfo call, unlike the other fields, which keep their
        /// first-scan values.
        /// </summary>
        public int InstalledCount { get; set; }
        public string Version => HsfVersion;
        public string Root => PatchRoot;
    }

    /// <summary>
    /// Per-game result of GetStatus; the defaults (64-bit, "未知" api, "auto" mode) are what an early
    /// return reports.
    /// </summary>
    public sealed class GameStatus
    {
        public bool Installed { get; set; }
        public bool Partial { get; set; }
        public bool Conflict { get; set; }
        public bool CanInstall { get; set; }
        public bool Is64Bit { get; set; } = true;
        public bool ReShadePresent { get; set; }
        public bool ReShadeReady { get; set; }
        public bool IsSourceEngine { get; set; }
        public bool LanguageMismatch { get; set; }
        public bool LaunchPadInstalled { get; set; }
        public bool LumeniteDetected { get; set; }
        public bool MfgUnlockerInstalled { get; set; }
        public bool CanInstallLaunchPad { get; set; }
        public bool CanInstallMfgUnlocker { get; set; }
        public string Arch { get; set; } = "64-bit";
        public string Api { get; set; } = "未知";
        public string ReShadeProxy { get; set; } = "";
        public string ReShadeVersion { get; set; } = "";
        public string ReShadeKind { get; set; } = "";
        public string Message { get; set; } = "";
        public string BackupPath { get; set; } = "";
        public string InstallDir { get; set; } = "";
        public string InstallMode { get; set; } = "auto";
        public string HsfVersion { get; set; } = "";
        public string InstalledLanguage { get; set; } = "";
        public string DesiredLanguage { get; set; } = "";
        public string FlowSourceName { get; set; } = "";
    }

    /// <summary>
    /// Success comes with Message; failures put their text in Error.
    /// </summary>
    public sealed class InstallResult
    {
        public bool Success { get; set; }
        public string Message { get; set; } = "";
        public string Error { get; set; } = "";
    }

    /// <summary>
    /// Serialized as install.json in the per-exe backup folder; Entries keeps the order changes
    /// were made, which RestoreInternal and RollbackAddedEntries undo in reverse.
    /// </summary>
    private sealed class Manifest
    {
        public string ExePath { get; set; } = "";
        public string InstallDir { get; set; } = "";
        public string GameName { get; set; } = "";
        public string PackageVersion { get; set; } = "0.9.9";
        public string Arch { get; set; } = "";
        public string AddonLanguage { get; set; } = "";
        /// <summary>
        /// Set when Install placed its own proxy DLL; together with ReShadeIniAdded it lets
        /// RestoreInternal remove the loader once no addon is left.
        /// </summary>
        public bool ReShadeProxyAdded { get; set; }
        public string ReShadeProxy { get; set; } = "";
        public bool ReShadeIniAdded { get; set; }
        public List<ManifestEntry> Entries { get; set; } = new();
    }

    /// <summary>
    /// RelativePath is relative to the install folder; BackupRelativePath is relative to the backup
    /// folder and is "" when nothing was backed up; Added marks a target that did not exist before.
    /// </summary>
    private sealed class ManifestEntry
    {
        public string RelativePath { get; set; } = "";
        public bool Directory { get; set; }
        public bool Added { get; set; }
        public string BackupRelativePath { get; set; } = "";
    }
}
