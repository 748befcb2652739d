/*
 * Finds, deploys and removes the Smooth Motion Mod dll beside a game's exe. GetPackageInfo hashes
 * the two builds shipped under PatchRoot, and GetStatus hashes the game's dxgi.dll and compares it
 * with them to tell which build is installed, or whether a foreign file is there. Deploy and
 * Restore both call GetStatus first and refuse to touch a dll that matches neither build. Because
 * recognition is by hash, each status check rereads and rehashes the package files. All
 * user-facing text is picked in Chinese or English through T.
 */
using System.Security.Cryptography;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>
/// Smooth Motion Mod for cards whose driver has no Smooth Motion (RTX 20 / RTX 30): a dxgi.dll placed beside the
/// game's exe. The package holds one build per card family, Patches/SmoothMotion/RTX20/dxgi.dll and
/// Patches/SmoothMotion/RTX30/dxgi.dll; a deployed dll is recognised by its SHA-256, so any other dxgi.dll
/// there (ReShade, for one) is a conflict that is never overwritten or removed.
/// </summary>
public static class SmoothMotionModService
{
    public const string DllName = "dxgi.dll";

    /// <summary>
    /// Ready means both builds are present and AnyReady means at least one is. Size and hash are
    /// filled only for a build whose file exists.
    /// </summary>
    public class PackageInfo
    {
        public bool Ready { get; set; }
        public bool AnyReady { get; set; }
        public bool Rtx20Ready { get; set; }
        public bool Rtx30Ready { get; set; }
        public long Rtx20Size { get; set; }
        public long Rtx30Size { get; set; }
        public string Rtx20Sha256 { get; set; } = "";
        public string Rtx30Sha256 { get; set; } = "";
        public string Rtx20Path { get; set; } = "";
        public string Rtx30Path { get; set; } = "";
        public string Error { get; set; } = "";
    }

    /// <summary>
    /// Installed and Conflict are exclusive: Installed needs a hash match, and Conflict means a
    /// dxgi.dll exists that matches neither build. ExpectedEngine is "" for a card that should not
    /// use the mod.
    /// </summary>
    public class ModStatus
    {
        public bool Installed { get; set; }
        public bool Conflict { get; set; }
        public bool WrongEngine { get; set; }
        public string Engine { get; set; } = "";
        public string ExpectedEngine { get; set; } = "";
        public string Message { get; set; } = "";
        public string DllPath { get; set; } = "";
    }

    /// <summary>
    /// Resolved against the app's own folder, not the working directory, so the package is found
    /// however the app was started.
    /// </summary>
    public static string PatchRoot => Path.Combine(AppContext.BaseDirectory, "Patches", "SmoothMotion");

    /// <summary>The package build a card family needs; "" where the driver's own Smooth Motion applies or none can.</summary>
    public static string EngineForGpu(string series) => series is "RTX20" or "RTX30" ? series : "";

    private static string T(string zh, string en) => Translator.IsEnglish ? en : zh;
    /// <summary>
    /// Lower-case hex, the form that GetStatus compares against the package hashes.
    /// </summary>
    private static string Sha256(string file) { using var s = File.OpenRead(file); return Convert.ToHexString(SHA256.Create().ComputeHash(s)).ToLowerInvariant(); }

    public static PackageInfo GetPackageInfo()
    {
        var info = new PackageInfo { Rtx20Path = Path.Combine(PatchRoot, "RTX20", DllName), Rtx30Path = Path.Combine(PatchRoot, "RTX30", DllName) };
        try
        {
            // The assignment inside the if stores the existence result as the Ready flag and also
            // tests it. If hashing throws here, the flags not yet set stay false and Error holds
            // the exception text.
            if (info.Rtx20Ready = File.Exists(info.Rtx20Path)) { info.Rtx20Size = new FileInfo(info.Rtx20Path).Length; info.Rtx20Sha256 = Sha256(info.Rtx20Path); }
            if (info.Rtx30Ready = File.Exists(info.Rtx30Path)) { info.Rtx30Size = new FileInfo(info.Rtx30Path).Length; info.Rtx30Sha256 = Sha256(info.Rtx30Path); }
        }
        catch (Exception ex) { info.Error = ex.Message; }
        info.AnyReady = info.Rtx20Ready || info.Rtx30Ready;
        info.Ready = info.Rtx20Ready && info.Rtx30Ready;
        // Lists only the missing paths, and only when no exception already set Error. Example:
        // with just the RTX20 file present, Ready is false and Error ends with the RTX30 path
        // alone.
        if (info.Error.Length == 0 && !info.Ready)
            info.Error = T("Mod 补丁包不完整，缺少：", "The Mod package is incomplete, missing: ") + string.Join(", ", new[] { info.Rtx20Ready ? "" : info.Rtx20Path, info.Rtx30Ready ? "" : info.Rtx30Path }.Where(p => p.Length > 0));
        return info;
    }

    public static ModStatus GetStatus(string exePath, string series)
    {
        // GetDirectoryName gives null for a root or empty path, which leaves DllPath as the bare
        // name "dxgi.dll".
        var st = new ModStatus { DllPath = Path.Combine(Path.GetDirectoryName(exePath) ?? "", DllName), ExpectedEngine = EngineForGpu(series) };
        try
        {
            if (!File.Exists(st.DllPath)) { st.Message = T("未部署", "Not deployed"); return st; }
            var pkg = GetPackageInfo();
            var hash = Sha256(st.DllPath);
            // The Ready checks stop a missing build's empty hash from being compared. A dll
            // matching neither build yields "" and is treated as a conflict below.
            st.Engine = pkg.Rtx20Ready && hash == pkg.Rtx20Sha256 ? "RTX20" : pkg.Rtx30Ready && hash == pkg.Rtx30Sha256 ? "RTX30" : "";
            if (st.Engine.Length == 0)
            {
                st.Conflict = true;
                st.Message = T("游戏目录已有其他 dxgi.dll（例如 ReShade），与 Mod 冲突", "Another dxgi.dll (ReShade, for example) is in the game folder and conflicts with the Mod");
                return st;
            }
            st.Installed = true;
            // Any mismatch counts. For a series other than RTX20 or RTX30, ExpectedEngine is "",
            // so a deployed RTX30 build is flagged with the "driver's own Smooth Motion" message.
            st.WrongEngine = st.Engine != st.ExpectedEngine;
            st.Message = st.WrongEngine
                ? T($"已部署 {st.Engine} 版本，当前显卡需要 {(st.ExpectedEngine.Length > 0 ? st.ExpectedEngine : "驱动自带的 Smooth Motion")}", $"The {st.Engine} build is deployed; this card needs {(st.ExpectedEngine.Length > 0 ? st.ExpectedEngine : "the driver's own Smooth Motion")}")
                : T($"已部署 {st.Engine} 版本", $"{st.Engine} build deployed");
        }
        catch (Exception ex) { st.Message = ex.Message; }
        return st;
    }

    /// <summary>
    /// The checks run in order: card family, package file, then conflict. The copy overwrites only
    /// an absent dll or one of this tool's own builds, because a foreign dxgi.dll returns at the
    /// conflict check first.
    /// </summary>
    public static string Deploy(string exePath, string series)
    {
        var engine = EngineForGpu(series);
        if (engine.Length == 0) return T("当前显卡不需要也不能使用 Smooth Motion Mod（仅 RTX 20 / RTX 30）", "This card neither needs nor can use the Smooth Motion Mod (RTX 20 / RTX 30 only)");
        var pkg = GetPackageInfo();
        var source = engine == "RTX20" ? pkg.Rtx20Path : pkg.Rtx30Path;
        if (!File.Exists(source)) return T("Mod 补丁包缺少文件：" + source, "The Mod package is missing: " + source);
        var st = GetStatus(exePath, series);
        if (st.Conflict) return T("未部署：" + st.Message + "，请先移除它", "Not deployed: " + st.Message + "; remove it first");
        try
        {
            File.Copy(source, st.DllPath, true);
            return T($"已部署 {engine} Smooth Motion Mod：{st.DllPath}", $"{engine} Smooth Motion Mod deployed: {st.DllPath}");
        }
        catch (Exception ex) { return T("部署失败：" + ex.Message, "Deploy failed: " + ex.Message); }
    }

    public static string Restore(string exePath)
    {
        // The series is passed as "" because only Installed and Conflict matter here. Only a dll
        // whose hash matches a package build is ever deleted.
        var st = GetStatus(exePath, "");
        if (st.Conflict) return T("未还原：dxgi.dll 不是本工具部署的，已保留", "Not restored: the dxgi.dll was not deployed by this tool and is kept");
        if (!st.Installed) return T("这个游戏没有部署 Mod，无需还原", "No Mod is deployed for this game");
        try
        {
            File.Delete(st.DllPath);
            return T("已移除 Smooth Motion Mod", "Smooth Motion Mod removed");
        }
        catch (Exception ex) { return T("还原失败：" + ex.Message, "Restore failed: " + ex.Message); }
    }
}
