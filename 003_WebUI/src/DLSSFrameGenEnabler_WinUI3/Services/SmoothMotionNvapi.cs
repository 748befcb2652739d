/*
 * Toggles the driver's Smooth Motion setting per game through NVAPI driver settings sessions,
 * reached by resolving numeric function ids through the nvapi_QueryInterface export. Probe,
 * ReadGames, Apply and Reset each load the library once through EnsureInitialized, then open their
 * own DrsSession, which loads the driver settings on creation and destroys the session on dispose.
 * The game-specific calls enumerate all profiles, pick one with FindProfile by normalised name and
 * exe membership, then read, write or delete the enable and API-mask settings on it. Writes and
 * deletes reach the driver only when SaveSettings succeeds. Native failures surface as
 * SmoothMotionException and are turned into Error or Warning text by the public methods.
 */
using System.Runtime.InteropServices;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>
/// Smooth Motion driver toggle, via NVAPI (nvapi64.dll QueryInterface).
///
/// NVIDIA ships Smooth Motion as driver profile settings:
///
///   * SMOOTH_MOTION_ENABLE      0xB0D384C0  profile DWORD, 0 = off / 1 = on
///   * SMOOTH_MOTION_API_MASK    0xB0CC0875  per-game Enabled APIs, mask of 1|2|4 (optional)
///
/// NVAPI unicode driver structures (NVDRS_APPLICATION_V4 etc.) are 8-byte packed in the native
/// header and must not be marshalled with sequential 4-byte packing.
/// </summary>
public static class SmoothMotionNvapi
{
    /// <summary>
    /// Setting ids passed to the get, set and delete calls. Apply writes the enable id as 0 or 1,
    /// Probe and ReadGames read the enable and API ids, and Reset deletes both.
    /// </summary>
    public const uint SmoothMotionEnableSettingId = 0xB0D384C0;       // 2966652096
    public const uint SmoothMotionApisSettingId = 0xB0CC0875;         // 2966161525
    public const uint SmoothMotionDebugLogLevelSettingId = 0xB053C379; // 2958279545
    public const uint SmoothMotionDebugBarsSettingId = 0xB01B8B02;     // 2954595074
    public const uint SmoothMotionFlipMetering0SettingId = 0xB03A4546; // 2956608838
    public const uint SmoothMotionFlipMetering1SettingId = 0xB03A4547; // 2956608839

    /// <summary>
    /// Status codes that the methods below compare native return values against. StatusText turns
    /// these codes into readable names for error and warning text.
    /// </summary>
    public const int NvapiOk = 0;
    public const int NvapiSettingNotFound = -160;
    public const int NvapiInvalidUserPrivilege = -137;
    public const int NvapiProfileNotFound = -163;
    public const int NvapiExecutableNotFound = -166;
    public const int NvapiAccessDenied = -175;

    // Function ids for nvapi_QueryInterface.
    private const uint NvapiInitializeId = 0x0150E828;
    /// <summary>
    /// Ids resolved through GetFunction. The get, set and delete-setting calls each have a second
    /// id that is tried when the first one resolves to no pointer.
    /// </summary>
    private const uint DrsCreateSessionId = 0x0694D52E;
    private const uint DrsDestroySessionId = 0xDAD9CFF8;
    private const uint DrsLoadSettingsId = 0x375DBD6B;
    private const uint DrsSaveSettingsId = 0xFCBC7E14;
    private const uint DrsCreateProfileId = 0xCC176068;
    private const uint DrsDeleteProfileId = 0x17093206;
    private const uint DrsEnumProfilesId = 0xBC371EE0;
    private const uint DrsGetNumProfilesId = 0x1DAE4FBC;
    private const uint DrsCreateApplicationId = 0x4347A9DE;
    private const uint DrsEnumApplicationsId = 0x7FA2173A;
    private const uint DrsSetSettingId = 0x8A2CF5F5;
    private const uint DrsSetSettingFallbackId = 0x577DD202;
    private const uint DrsGetSettingId = 0xEA99498D;
    private const uint DrsGetSettingFallbackId = 0x73BF8338;
    private const uint DrsGetProfileInfoId = 0x61CD6FD6;
    private const uint DrsGetBaseProfileId = 0xDA8466A0;
    private const uint DrsDeleteProfileSettingId = 0xD20D29DF;
    private const uint DrsDeleteProfileSettingFallbackId = 0xE4A26362;
    private const uint SysGetDriverAndBranchVersionId = 0x2926AAAD;

    // Struct version words are sizeof(struct) | (version << 16).
    private const uint NvdrsSettingVer = (1u << 16) | 12320u;
    /// <summary>
    /// Worked values: NvdrsSettingVer = 65536 | 12320 = 77856, NvdrsProfileVer = 65536 | 4116 =
    /// 69652, NvdrsApplicationVerV4 = 262144 | 20492 = 282636. Each low word equals the marshalled
    /// size of the matching struct below.
    /// </summary>
    private const uint NvdrsProfileVer = (1u << 16) | 4116u;
    private const uint NvdrsApplicationVerV4 = (4u << 16) | 20492u;

    /// <summary>
    /// One-time load state shared by every caller for the process lifetime. _initialized is set
    /// last, so a failed load leaves it false and the next call tries again.
    /// </summary>
    private static readonly object InitLock = new();
    private static IntPtr _library;
    private static QueryInterfaceDelegate? _queryInterface;
    private static bool _initialized;
    private static string _lastInitError = "";

    /// <summary>
    /// Status of the most recent ReadSetting call on this thread. Callers must read it right after
    /// each ReadSetting, because the next read overwrites it.
    /// </summary>
    [ThreadStatic] private static int ReadRawStatus;

    /// <summary>
    /// Double-checked lock: the unlocked check skips the lock once loaded, and the second check
    /// stops two threads that both waited from loading twice. A missing DLL or export, or a non-OK
    /// initialise status, throws to the caller.
    /// </summary>
    private static void EnsureInitialized()
    {
        if (_initialized) return;
        lock (InitLock)
        {
            if (_initialized) return;
            _library = NativeLibrary.Load("nvapi64.dll");
            IntPtr qi = NativeLibrary.GetExport(_library, "nvapi_QueryInterface");
            _queryInterface = Marshal.GetDelegateForFunctionPointer<QueryInterfaceDelegate>(qi);
            var init = GetFunction<NvapiInitializeDelegate>(NvapiInitializeId);
            int status = init();
            if (status != NvapiOk)
            {
                _lastInitError = StatusText(status);
                throw new SmoothMotionException("NvAPI_Initialize 失败：" + StatusText(status));
            }
            _initialized = true;
        }
    }

    /// <summary>
    /// Resolves the pointer again on every call, with no caching. It throws when the resolver is
    /// not loaded or when the driver returns no pointer for the id, and the Get*Delegate helpers
    /// rely on that throw to try their second id.
    /// </summary>
    private static T GetFunction<T>(uint id) where T : Delegate
    {
        if (_queryInterface == null) throw new SmoothMotionException("NVAPI 未初始化");
        IntPtr ptr = _queryInterface(id);
        if (ptr == IntPtr.Zero)
            throw new SmoothMotionException("NVAPI 函数不可用：0x" + id.ToString("X8"));
        return Marshal.GetDelegateForFunctionPointer<T>(ptr);
    }

    /// <summary>
    /// Result of Probe. The two status fields keep the raw read codes, so a caller can tell a
    /// not-found setting apart from other failures.
    /// </summary>
    public sealed class ProbeResult
    {
        public bool Available;
        public bool SmoothMotionSupported;
        public bool BaseEnabled;
        public int BaseEnableStatus;
        public int BaseApiMaskStatus;
        public uint DriverVersion;
        public string Branch = "";
        public string Error = "";
    }

    /// <summary>Probe whether the driver understands Smooth Motion at all.</summary>
    public static ProbeResult Probe()
    {
        var result = new ProbeResult();
        try
        {
            // Any failure in loading, session creation or the base-profile lookup lands in the
            // outer catch, which reports Available = false.
            EnsureInitialized();
            result.Available = true;
            // The version query is best effort; when its lookup or call fails, the error is
            // swallowed and the probe goes on.
            try
            {
                uint version = 0;
                var branch = new System.Text.StringBuilder(64);
                var getVer = GetFunction<SysGetDriverAndBranchVersionDelegate>(
                    SysGetDriverAndBranchVersionId);
                if (getVer(ref version, branch) == NvapiOk)
                {
                    result.DriverVersion = version;
                    result.Branch = branch.ToString();
                }
            }
            catch { }

            // The session is destroyed when Probe returns, on every path including the early
            // return below.
            using var session = new DrsSession();
            IntPtr baseProfile = GetBaseProfile(session.Handle);
            if (baseProfile == IntPtr.Zero)
            {
                result.Error = "找不到基础 profile";
                return result;
            }
            // ReadSetting returns the struct even on a failed read. Its value starts at 0 from
            // NewSetting, so an unread value gives BaseEnabled false.
            var enableSetting = ReadSetting(session.Handle, baseProfile, SmoothMotionEnableSettingId);
            int enableStatus = ReadRawStatus;
            result.BaseEnableStatus = enableStatus;
            result.BaseEnabled = enableSetting.CurrentValue.DwordValue != 0;
            // Support is judged only by whether the driver returned OK for the enable id on the
            // base profile.
            result.SmoothMotionSupported = enableStatus == NvapiOk;
            // Only the status of the API-mask read is kept; its value is discarded.
            ReadSetting(session.Handle, baseProfile, SmoothMotionApisSettingId);
            result.BaseApiMaskStatus = ReadRawStatus;
            return result;
        }
        catch (Exception ex)
        {
            result.Available = false;
            result.Error = ex.Message;
            return result;
        }
    }

    /// <summary>
    /// Builds a DWORD request with value 0 and passes it by reference, so the driver fills
    /// CurrentValue in place. The status goes to ReadRawStatus instead of being returned.
    /// </summary>
    private static NvdrsSetting ReadSetting(IntPtr session, IntPtr profile, uint settingId)
    {
        var setting = NewSetting(settingId, 0);
        var get = GetSettingDelegate();
        uint x = 0;
        ReadRawStatus = get(session, profile, settingId, ref setting, ref x);
        return setting;
    }

    /// <summary>
    /// Falls back to the second id only when the first resolves to no pointer. When both fail, the
    /// second exception propagates.
    /// </summary>
    private static DrsGetSettingDelegate GetSettingDelegate()
    {
        try { return GetFunction<DrsGetSettingDelegate>(DrsGetSettingId); }
        catch { return GetFunction<DrsGetSettingDelegate>(DrsGetSettingFallbackId); }
    }

    private static DrsSetSettingDelegate GetSetSettingDelegate()
    {
        try { return GetFunction<DrsSetSettingDelegate>(DrsSetSettingId); }
        catch { return GetFunction<DrsSetSettingDelegate>(DrsSetSettingFallbackId); }
    }

    private static DrsDeleteProfileSettingDelegate GetDeleteSettingDelegate()
    {
        try { return GetFunction<DrsDeleteProfileSettingDelegate>(DrsDeleteProfileSettingId); }
        catch { return GetFunction<DrsDeleteProfileSettingDelegate>(DrsDeleteProfileSettingFallbackId); }
    }

    /// <summary>
    /// Builds a DWORD-typed setting aimed at the current profile, with the value in CurrentValue
    /// and an empty name. The same shape serves both the read and the write calls.
    /// </summary>
    private static NvdrsSetting NewSetting(uint settingId, uint value)
    {
        var setting = new NvdrsSetting
        {
            Version = NvdrsSettingVer,
            SettingName = "",
            SettingId = settingId,
            SettingType = 0, // NVDRS_DWORD_TYPE
            SettingLocation = 0, // NVDRS_CURRENT_PROFILE_LOCATION
            IsCurrentPredefined = 0,
            IsPredefinedValid = 0
        };
        setting.PredefinedValue.DwordValue = 0;
        setting.CurrentValue.DwordValue = value;
        return setting;
    }

    /// <summary>
    /// Throws on a non-OK status. An OK status with a zero handle is returned as is, and Probe
    /// checks for that.
    /// </summary>
    private static IntPtr GetBaseProfile(IntPtr session)
    {
        var getBase = GetFunction<DrsGetBaseProfileDelegate>(DrsGetBaseProfileId);
        IntPtr profile = IntPtr.Zero;
        int status = getBase(session, ref profile);
        if (status != NvapiOk)
            throw new SmoothMotionException("DRS_GetBaseProfile 失败：" + StatusText(status));
        return profile;
    }

    /// <summary>
    /// Snapshot of one profile. NumOfApps sizes the application buffer, and in FindProfile a value
    /// of 0 lets a profile match by name alone.
    /// </summary>
    private sealed class ProfileEntry
    {
        public IntPtr Handle;
        public uint NumOfApps;
        public uint NumOfSettings;
        public bool IsPredefined;
        public string Name = "";
    }

    /// <summary>
    /// Asks for the count, then fetches each index from 0 to count - 1. An index whose handle or
    /// info call fails is skipped, so the list can be shorter than count. The List capacity is
    /// capped at 10000 while the loop still runs count times.
    /// </summary>
    private static List<ProfileEntry> EnumerateProfiles(IntPtr session)
    {
        var getNum = GetFunction<DrsGetNumProfilesDelegate>(DrsGetNumProfilesId);
        uint count = 0;
        int status = getNum(session, ref count);
        if (status != NvapiOk)
            throw new SmoothMotionException("DRS_GetNumProfiles 失败：" + StatusText(status));
        var enumProfiles = GetFunction<DrsEnumProfilesDelegate>(DrsEnumProfilesId);
        var getInfo = GetFunction<DrsGetProfileInfoDelegate>(DrsGetProfileInfoId);
        var list = new List<ProfileEntry>((int)Math.Min(count, 10000));
        for (uint i = 0; i < count; i++)
        {
            IntPtr handle = IntPtr.Zero;
            status = enumProfiles(session, i, ref handle);
            if (status != NvapiOk || handle == IntPtr.Zero) continue;
            // The version word must be set before the call so the driver knows which layout it is
            // filling.
            var info = new NvdrsProfile { Version = NvdrsProfileVer, ProfileName = "" };
            status = getInfo(session, handle, ref info);
            if (status != NvapiOk) continue;
            list.Add(new ProfileEntry
            {
                Handle = handle,
                Name = info.ProfileName ?? "",
                NumOfApps = info.NumOfApps,
                NumOfSettings = info.NumOfSettings,
                IsPredefined = info.IsPredefined != 0
            });
        }
        return list;
    }

    /// <summary>
    /// Reads only one batch, starting at index 0. The capacity is clamped to 16 through 512: a hint
    /// of 0 gives 16, 100 gives 100 and 3000 gives 512. With the 20492-byte struct, 16 entries take
    /// 327872 bytes.
    /// </summary>
    private static List<NvdrsApplicationV4> EnumerateApplications(IntPtr session,
        IntPtr profile, uint countHint)
    {
        int structSize = Marshal.SizeOf<NvdrsApplicationV4>();
        int capacity = Math.Max(16, Math.Min(512, (int)Math.Max(16, countHint)));
        IntPtr buffer = Marshal.AllocHGlobal(structSize * capacity);
        try
        {
            for (int i = 0; i < capacity; i++)
                Marshal.WriteInt32(buffer + i * structSize, unchecked((int)NvdrsApplicationVerV4));
            // count is in and out: the capacity on entry and the number returned on exit. The Min
            // below stops reads past the buffer.
            uint count = (uint)capacity;
            var enumApps = GetFunction<DrsEnumApplicationsDelegate>(DrsEnumApplicationsId);
            int status = enumApps(session, profile, 0, ref count, buffer);
            if (status != NvapiOk)
                return new List<NvdrsApplicationV4>();
            int filled = (int)Math.Min(count, capacity);
            var apps = new List<NvdrsApplicationV4>(filled);
            for (int i = 0; i < filled; i++)
            {
                var app = Marshal.PtrToStructure<NvdrsApplicationV4>(buffer + i * structSize);
                apps.Add(app);
            }
            return apps;
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }

    /// <summary>
    /// Lowercases the name, turns &amp; into "and", then strips everything but letters and digits,
    /// so "Foo &amp; Bar: Part 2" becomes "fooandbarpart2". Null or whitespace input gives "".
    /// </summary>
    private static string NormalizeName(string name)
    {
        if (string.IsNullOrWhiteSpace(name)) return "";
        var s = name.ToLowerInvariant();
        s = s.Replace("&", "and");
        return System.Text.RegularExpressions.Regex.Replace(s, @"[^\p{L}\p{N}]", "");
    }

    /// <summary>
    /// Compares the lowercased file name of exe with each app's AppName and FileInFolder, taken
    /// whole or as their own file name. For example, "C:\Games\foo.exe" matches an AppName of
    /// "foo.exe" or "d:\x\FOO.EXE". An exe with an empty file name never matches.
    /// </summary>
    private static bool AppsContainExe(List<NvdrsApplicationV4> apps, string exe)
    {
        string baseName = Path.GetFileName(exe).ToLowerInvariant();
        if (baseName.Length == 0) return false;
        foreach (var app in apps)
        {
            string an = (app.AppName ?? "").ToLowerInvariant();
            string fif = (app.FileInFolder ?? "").ToLowerInvariant();
            if (an == baseName || Path.GetFileName(an) == baseName) return true;
            if (fif.Length > 0 && (fif == baseName || Path.GetFileName(fif) == baseName))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the first matching profile in enumeration order, or null. matchedApps is the
    /// matching profile's app list, and an empty list when nothing matches.
    /// </summary>
    private static ProfileEntry? FindProfile(List<ProfileEntry> profiles, IntPtr session,
        string exe, string gameName, out List<NvdrsApplicationV4> matchedApps)
    {
        matchedApps = new List<NvdrsApplicationV4>();
        string exeBase = Path.GetFileNameWithoutExtension(exe);
        string fromDb = "";
        // A failing database lookup counts as no name from the database.
        try { fromDb = GameNameDatabase.GetGameName(exe, true) ?? ""; } catch { }
        // Candidates are deduplicated case-insensitively before normalising, and names that
        // normalise to "" are dropped.
        var targets = new[] { gameName, fromDb, exeBase }
            .Where(s => !string.IsNullOrWhiteSpace(s))
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .Select(NormalizeName)
            .Where(s => s.Length > 0)
            .ToArray();

        // 1) Normalised name equality, requiring the exe to be in the profile when it lists apps.
        foreach (var profile in profiles)
        {
            string name = NormalizeName(profile.Name);
            if (name.Length == 0) continue;
            foreach (var t in targets)
            {
                if (name != t) continue;
                var apps = EnumerateApplications(session, profile.Handle, profile.NumOfApps);
                // A profile listing no apps is accepted on its name alone. Its matchedApps is
                // empty, so Apply then adds the exe to it.
                if (profile.NumOfApps == 0 || AppsContainExe(apps, exe))
                {
                    matchedApps = apps;
                    return profile;
                }
            }
        }

        // 2) Normalised substring match where the exe is listed in the profile.
        foreach (var profile in profiles)
        {
            string name = NormalizeName(profile.Name);
            // Names shorter than 5 characters skip the substring test on either side, so a short
            // name such as "foo" cannot match a profile just by appearing inside its longer name.
            if (name.Length < 5) continue;
            foreach (var t in targets)
            {
                if (t.Length < 5) continue;
                // Containment is checked both ways, so "foo bar" matches the profile "Foo Bar
                // Remastered" and the reverse. Unlike the first pass, this pass always requires
                // the exe to be listed.
                if (!name.Contains(t) && !t.Contains(name)) continue;
                var apps = EnumerateApplications(session, profile.Handle, profile.NumOfApps);
                if (AppsContainExe(apps, exe))
                {
                    matchedApps = apps;
                    return profile;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Input to ReadGames: an exe path and an optional display name, both used by FindProfile.
    /// </summary>
    public sealed class GameRef
    {
        public string Exe = "";
        public string Name = "";

        public GameRef() { }
        public GameRef(string exe, string name) { Exe = exe; Name = name; }
    }

    /// <summary>
    /// Per-game result of ReadGames. ApiMask is 7 whenever nothing usable was read, and Error holds
    /// a failure message for this game only.
    /// </summary>
    public sealed class GameState
    {
        public bool ProfileFound;
        public bool Enabled;
        public int ApiMask;
        public int EnableStatus;
        public int ApiStatus;
        public string Exe = "";
        public string Name = "";
        public string ProfileName = "";
        public string Error = "";
    }

    /// <summary>Read the per-game state for the given games in one DRS session.</summary>
    public static List<GameState> ReadGames(IEnumerable<GameRef> games)
    {
        // One session and one profile list serve all games. Load, session or enumeration failures
        // throw to the caller, while a failure for one game only fills that game's Error.
        EnsureInitialized();
        using var session = new DrsSession();
        var profiles = EnumerateProfiles(session.Handle);
        var result = new List<GameState>();
        foreach (var g in games)
        {
            var state = new GameState { Exe = g.Exe, Name = g.Name };
            try
            {
                var profile = FindProfile(profiles, session.Handle, g.Exe, g.Name,
                    out _);
                if (profile == null)
                {
                    state.ProfileFound = false;
                    state.Enabled = false;
                    // 7 is 1|2|4, every mask bit, used as the value when no profile exists.
                    state.ApiMask = 7;
                    state.Error = "";
                    result.Add(state);
                    continue;
                }
                state.ProfileFound = true;
                state.ProfileName = profile.Name;
                var enableSetting = ReadSetting(session.Handle, profile.Handle, SmoothMotionEnableSettingId);
                state.EnableStatus = ReadRawStatus;
                // Enabled needs both an OK read and a non-zero value.
                state.Enabled = ReadRawStatus == NvapiOk
                    && enableSetting.CurrentValue.DwordValue != 0;
                var apiSetting = ReadSetting(session.Handle, profile.Handle, SmoothMotionApisSettingId);
                state.ApiStatus = ReadRawStatus;
                state.ApiMask = ReadRawStatus == NvapiOk
                    ? (int)apiSetting.CurrentValue.DwordValue : 7;
                // A stored 0 becomes 7, and so does a stored value above int.MaxValue, because it
                // turns negative in the cast.
                if (state.ApiMask <= 0) state.ApiMask = 7;
            }
            catch (Exception ex)
            {
                state.Error = ex.Message;
            }
            result.Add(state);
        }
        return result;
    }

    public sealed class ApplyResult
    {
        public bool Success;
        public bool Enabled;
        public int ApiMask;
        public string ProfileName = "";
        public string Error = "";
        public string Warning = "";
    }

    /// <summary>
    /// Owns one settings session. The constructor destroys the session itself when LoadSettings
    /// fails, so no handle leaks when the object is never returned. Dispose destroys the session
    /// once and zeroes the handle, so a second Dispose does nothing.
    /// </summary>
    private sealed class DrsSession : IDisposable
    {
        public IntPtr Handle;
        private readonly DrsDestroySessionDelegate _destroy;

        public DrsSession()
        {
            var create = GetFunction<DrsCreateSessionDelegate>(DrsCreateSessionId);
            int status = create(ref Handle);
            if (status != NvapiOk || Handle == IntPtr.Zero)
                throw new SmoothMotionException("DRS_CreateSession 失败：" + StatusText(status));
            var load = GetFunction<DrsLoadSettingsDelegate>(DrsLoadSettingsId);
            status = load(Handle);
            if (status != NvapiOk)
            {
                _destroy = GetFunction<DrsDestroySessionDelegate>(DrsDestroySessionId);
                _destroy(Handle);
                throw new SmoothMotionException("DRS_LoadSettings 失败：" + StatusText(status));
            }
            _destroy = GetFunction<DrsDestroySessionDelegate>(DrsDestroySessionId);
        }

        public void Dispose()
        {
            if (Handle != IntPtr.Zero)
            {
                try { _destroy(Handle); } catch { }
                Handle = IntPtr.Zero;
            }
        }
    }

    /// <summary>Enable or disable Smooth Motion for one game.</summary>
    public static ApplyResult Apply(string exe, string name, bool enabled, int apiMask)
    {
        // Nothing is written to the driver until SaveSettings succeeds. Every early return below
        // leaves the session's changes unsaved, and the session is destroyed on dispose.
        var result = new ApplyResult { Enabled = enabled, ApiMask = apiMask };
        try
        {
            EnsureInitialized();
            using var session = new DrsSession();
            var profiles = EnumerateProfiles(session.Handle);
            var profile = FindProfile(profiles, session.Handle, exe, name, out var matchedApps);
            bool createdNew = false;
            if (profile == null)
            {
                // A game without a driver profile gets a new profile carrying both the exe and
                // the setting.
                string profileName = string.IsNullOrWhiteSpace(name)
                    ? Path.GetFileNameWithoutExtension(exe) : name.Trim();
                // A name clash with an existing profile gets the exe file name appended, so "Foo"
                // becomes "Foo (foo.exe)".
                if (profiles.Any(p => string.Equals(p.Name, profileName, StringComparison.OrdinalIgnoreCase)))
                    profileName += " (" + Path.GetFileName(exe) + ")";
                var createProfile = GetFunction<DrsCreateProfileDelegate>(DrsCreateProfileId);
                var info = new NvdrsProfile
                {
                    Version = NvdrsProfileVer,
                    ProfileName = profileName,
                    GpuSupport = 0,
                    IsPredefined = 0,
                    NumOfApps = 0,
                    NumOfSettings = 0
                };
                IntPtr newProfile = IntPtr.Zero;
                int status = createProfile(session.Handle, ref info, ref newProfile);
                if (status != NvapiOk || newProfile == IntPtr.Zero)
                {
                    result.Error = "创建 profile 失败：" + StatusText(status);
                    return result;
                }
                profile = new ProfileEntry
                {
                    Handle = newProfile,
                    Name = profileName,
                    NumOfApps = 0,
                    NumOfSettings = 0,
                    IsPredefined = false
                };
                createdNew = true;
            }
            result.ProfileName = profile.Name;

            // Adds the exe when the chosen profile does not list it. This covers new profiles and
            // profiles matched by name with no apps.
            if (!AppsContainExe(matchedApps, exe))
            {
                var createApp = GetFunction<DrsCreateApplicationDelegate>(DrsCreateApplicationId);
                // AppName carries the full exe path and FileInFolder only its file name, and
                // AppsContainExe checks both.
                var app = new NvdrsApplicationV4
                {
                    Version = NvdrsApplicationVerV4,
                    IsPredefined = 0,
                    AppName = exe,
                    UserFriendlyName = string.IsNullOrWhiteSpace(name)
                        ? Path.GetFileNameWithoutExtension(exe) : name,
                    Launcher = "",
                    FileInFolder = Path.GetFileName(exe),
                    BitVector1 = 0,
                    CommandLine = ""
                };
                int status = createApp(session.Handle, profile.Handle, ref app);
                if (status != NvapiOk)
                {
                    // Removes a profile created in this call so the session does not keep an empty
                    // profile, then reports the app error.
                    if (createdNew)
                    {
                        try
                        {
                            var delProfile = GetFunction<DrsDeleteProfileDelegate>(DrsDeleteProfileId);
                            delProfile(session.Handle, profile.Handle);
                        }
                        catch { }
                    }
                    result.Error = "把游戏 exe 加入 profile 失败：" + StatusText(status);
                    return result;
                }
            }

            var setSetting = GetSetSettingDelegate();
            // The enable setting is written as 1 or 0 whether the profile was found or just
            // created.
            var enableSetting = NewSetting(SmoothMotionEnableSettingId, enabled ? 1u : 0u);
            int enableStatus = setSetting(session.Handle, profile.Handle, ref enableSetting, 0, 0);
            if (enableStatus != NvapiOk)
            {
                result.Error = "写入 Smooth Motion 开关失败：" + StatusText(enableStatus);
                return result;
            }

            // Starts at 0, the same as NvapiOk, so a skipped mask write raises no warning below.
            int maskStatus = 0;
            // The mask is written only when enabling with a mask from 1 to 6. A mask of 7, or one
            // at or below 0, leaves any stored value untouched, and disabling never writes it.
            if (enabled && apiMask > 0 && apiMask != 7)
            {
                var apiSetting = NewSetting(SmoothMotionApisSettingId, (uint)apiMask);
                maskStatus = setSetting(session.Handle, profile.Handle, ref apiSetting, 0, 0);
            }

            var save = GetFunction<DrsSaveSettingsDelegate>(DrsSaveSettingsId);
            int saveStatus = save(session.Handle);
            if (saveStatus != NvapiOk)
            {
                result.Error = "保存驱动 profile 失败：" + StatusText(saveStatus);
                return result;
            }

            result.Success = true;
            result.ProfileName = profile.Name;
            // A failed mask write only adds a warning; Success stays true because the enable value
            // was saved.
            if (maskStatus != NvapiOk && enabled)
            {
                result.Warning = "开关已写入，但 Enabled APIs 写入失败：" + StatusText(maskStatus);
                if (maskStatus == NvapiInvalidUserPrivilege)
                    result.Warning += "（需要管理员权限）";
            }
            return result;
        }
        catch (Exception ex)
        {
            result.Error = ex.Message;
            return result;
        }
    }

    /// <summary>Remove both Smooth Motion values from one game profile.</summary>
    public static ApplyResult Reset(string exe, string name)
    {
        // Uses the same lookup as Apply, but never creates anything.
        var result = new ApplyResult { Success = false };
        try
        {
            EnsureInitialized();
            using var session = new DrsSession();
            var profiles = EnumerateProfiles(session.Handle);
            var profile = FindProfile(profiles, session.Handle, exe, name, out _);
            // Without a profile there is nothing to delete, which counts as success with a
            // warning.
            if (profile == null)
            {
                result.Success = true;
                result.Error = "";
                result.Warning = "没有找到这个游戏的驱动 profile，当前就是默认状态";
                return result;
            }
            result.ProfileName = profile.Name;
            var del = GetDeleteSettingDelegate();
            int s1 = del(session.Handle, profile.Handle, SmoothMotionEnableSettingId);
            int s2 = del(session.Handle, profile.Handle, SmoothMotionApisSettingId);
            // Saves before checking either delete status, so a delete that worked is kept even
            // when the other failed.
            var save = GetFunction<DrsSaveSettingsDelegate>(DrsSaveSettingsId);
            int saveStatus = save(session.Handle);
            if (saveStatus != NvapiOk)
            {
                result.Error = "保存驱动 profile 失败：" + StatusText(saveStatus);
                return result;
            }
            // NVAPI_SETTING_NOT_FOUND (-160) means the setting is already at the driver default,
            // which counts as success.
            if (s1 != NvapiOk && s1 != NvapiSettingNotFound)
            {
                result.Error = "删除 Smooth Motion 开关失败：" + StatusText(s1);
                return result;
            }
            result.Success = true;
            // For the API mask, a privilege failure gets its own warning, any other status except
            // OK and not-found gets a generic one, and not-found counts as success.
            if (s2 == NvapiInvalidUserPrivilege)
                result.Warning = "Enabled APIs 未能删除：需要管理员权限";
            else if (s2 != NvapiOk && s2 != NvapiSettingNotFound
                && s2 != NvapiInvalidUserPrivilege)
                result.Warning = "开关已恢复默认，但 Enabled APIs 未能删除：" + StatusText(s2);
            return result;
        }
        catch (Exception ex)
        {
            result.Error = ex.Message;
            return result;
        }
    }

    /// <summary>
    /// Unknown codes fall back to "NVAPI_" plus the number, so -3 gives "NVAPI_-3".
    /// </summary>
    public static string StatusText(int status)
    {
        switch (status)
        {
            case NvapiOk: return "NVAPI_OK";
            case NvapiSettingNotFound: return "NVAPI_SETTING_NOT_FOUND (-160)";
            case NvapiInvalidUserPrivilege: return "NVAPI_INVALID_USER_PRIVILEGE (-137，需要管理员权限)";
            case NvapiProfileNotFound: return "NVAPI_PROFILE_NOT_FOUND (-163)";
            case NvapiExecutableNotFound: return "NVAPI_EXECUTABLE_NOT_FOUND (-166)";
            case NvapiAccessDenied: return "NVAPI_ACCESS_DENIED (-175)";
            default: return "NVAPI_" + status.ToString();
        }
    }

    // ------------------------------------------------------------------ structs

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
    private struct NvdrsApplicationV4
    {
        /// <summary>
        /// Every field is 4-byte aligned, so the marshalled size is 4 + 4 + 4 × 4096 + 4 + 4096 =
        /// 20492 bytes, matching the low word of NvdrsApplicationVerV4. EnumerateApplications steps
        /// through its buffer by this size.
        /// </summary>
        public uint Version;
        public uint IsPredefined;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)] public string AppName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)] public string UserFriendlyName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)] public string Launcher;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)] public string FileInFolder;
        public uint BitVector1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)] public string CommandLine;
    }

    /// <summary>
    /// Marshalled size is 4 + 4096 + 4 × 4 = 4116 bytes, matching NvdrsProfileVer. It is filled by
    /// the info call and supplies the name when a profile is created.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
    private struct NvdrsProfile
    {
        public uint Version;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)] public string ProfileName;
        public uint GpuSupport;
        public uint IsPredefined;
        public uint NumOfApps;
        public uint NumOfSettings;
    }

    // NVDRS_SETTING with settingType NVDRS_DWORD_TYPE. The binary pair is a 4100 byte array which
    // only ever holds the first four bytes here, so it is modelled as one uint.
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
    private struct NvdrsSetting
    {
        /// <summary>
        /// Marshalled size is 4 + 4096 + 5 × 4 + 2 × 4100 = 12320 bytes, matching NvdrsSettingVer.
        /// </summary>
        public uint Version;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)] public string SettingName;
        public uint SettingId;
        public uint SettingType;
        public uint SettingLocation;
        public uint IsCurrentPredefined;
        public uint IsPredefinedValid;
        public NvdrsSettingUnion PredefinedValue;
        public NvdrsSettingUnion CurrentValue;
    }

    /// <summary>
    /// The explicit Size reserves the full 4100 bytes, so the native code sees room for the whole
    /// value even though only the first uint is read or written.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4100)]
    private struct NvdrsSettingUnion
    {
        public uint DwordValue;
    }

    // ------------------------------------------------------------------ entry points

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate IntPtr QueryInterfaceDelegate(uint functionId);

    /// <summary>
    /// Every entry point uses the C calling convention and returns an NVAPI status as int. The
    /// branch StringBuilder gets its capacity of 64 from Probe.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int SysGetDriverAndBranchVersionDelegate(
        ref uint driverVersion, System.Text.StringBuilder branchString);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int NvapiInitializeDelegate();
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsCreateSessionDelegate(ref IntPtr session);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsDestroySessionDelegate(IntPtr session);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsLoadSettingsDelegate(IntPtr session);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsSaveSettingsDelegate(IntPtr session);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsGetNumProfilesDelegate(IntPtr session, ref uint count);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsEnumProfilesDelegate(IntPtr session, uint index, ref IntPtr profileHandle);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsGetBaseProfileDelegate(IntPtr session, ref IntPtr profileHandle);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsGetProfileInfoDelegate(IntPtr session, IntPtr profile, ref NvdrsProfile info);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsCreateProfileDelegate(IntPtr session, ref NvdrsProfile profile, ref IntPtr profileHandle);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsDeleteProfileDelegate(IntPtr session, IntPtr profile);
    /// <summary>
    /// appCount is in and out: the buffer's slot count on entry, the number filled on return.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsEnumApplicationsDelegate(IntPtr session, IntPtr profile, uint startIndex,
        ref uint appCount, IntPtr applications);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsCreateApplicationDelegate(IntPtr session, IntPtr profile,
        ref NvdrsApplicationV4 application);
    /// <summary>
    /// The trailing reference is always passed as 0 by ReadSetting, and its value on return is not
    /// read.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsGetSettingDelegate(IntPtr session, IntPtr profile, uint settingId,
        ref NvdrsSetting setting, ref uint x);
    /// <summary>
    /// Apply always passes 0 for both trailing arguments.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsSetSettingDelegate(IntPtr session, IntPtr profile, ref NvdrsSetting setting,
        uint x, uint y);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DrsDeleteProfileSettingDelegate(IntPtr session, IntPtr profile, uint settingId);
}

/// <summary>
/// Thrown by the helpers in SmoothMotionNvapi. Probe, Apply and Reset turn it into Error text,
/// while ReadGames lets load, session and enumeration failures escape.
/// </summary>
public sealed class SmoothMotionException : Exception
{
    public SmoothMotionException(string message) : base(message) { }
}
