/*
 * Guesses which graphics API a game executable uses and whether it is built on the Source engine,
 * and returns the findings in a RendererInfo. Detect gathers candidate modules: the exe, known
 * engine and shader DLLs under bin, Unity player DLLs and d3dx9 helpers. It reads each module's PE
 * import and delay-import tables through ReadImportNames and tests the lowercased DLL names for
 * d3d9, d3d11/dxgi, d3d12, vulkan-1 and opengl32. File-existence checks decide Source status, a
 * fixed priority picks the primary API, and when no graphics import turns up Is32BitExe supplies a
 * low-confidence fallback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DLSSFrameGenEnabler_WinUI3.Services;

public static class RendererDetector
{
    /// <summary>
    /// Lowercase file names compared against the lowercased exe name; a match counts as Source
    /// evidence.
    /// </summary>
    private static readonly string[] SourceExeNames =
    {
        "hl2.exe", "gmod.exe", "csgo.exe", "left4dead.exe", "left4dead2.exe",
        "portal.exe", "portal2.exe", "tf.exe", "hl2_launcher.exe"
    };

    /// <summary>
    /// Subfolder names under the game root; one counts only when it also holds a gameinfo.txt.
    /// </summary>
    private static readonly string[] SourceGameDirs =
    {
        "hl2", "cstrike", "csgo", "left4dead", "left4dead2", "portal", "portal2",
        "tf", "garrysmod", "dod", "sourcemod"
    };

    /// <summary>
    /// Does not throw for a missing exe; the returned info then has only InstallDir set. gameRoot
    /// becomes the search root only when it is non-blank and exists; otherwise the exe's own folder
    /// serves, so both roots can be the same path.
    /// </summary>
    public static RendererInfo Detect(string exePath, string? gameRoot = null)
    {
        var info = new RendererInfo();
        string exeDir = Path.GetDirectoryName(exePath) ?? "";
        string root = !string.IsNullOrWhiteSpace(gameRoot) && Directory.Exists(gameRoot)
            ? gameRoot
            : exeDir;

        // Set before the early return so callers still get a folder when the exe is absent.
        info.InstallDir = exeDir;
        if (string.IsNullOrWhiteSpace(exePath) || !File.Exists(exePath))
            return info;

        // AddIfExists drops missing files and case-insensitive duplicates, so each module enters
        // the list at most once however many paths below name it.
        var modules = new List<string>();
        AddIfExists(modules, exePath);
        AddIfExists(modules, Path.Combine(root, "bin", "engine.dll"));
        AddIfExists(modules, Path.Combine(root, "bin", "materialsystem.dll"));
        AddIfExists(modules, Path.Combine(root, "bin", "shaderapidx9.dll"));
        AddIfExists(modules, Path.Combine(root, "bin", "shaderapidx11.dll"));
        AddIfExists(modules, Path.Combine(root, "bin", "studiorender.dll"));
        AddIfExists(modules, Path.Combine(root, "bin", "launcher.dll"));
        AddIfExists(modules, Path.Combine(root, "bin", "shaderapidx9.dll"));
        AddIfExists(modules, Path.Combine(root, "bin", "shaderapidx11.dll"));
        AddIfExists(modules, Path.Combine(exeDir, "bin", "engine.dll"));
        AddIfExists(modules, Path.Combine(exeDir, "bin", "shaderapidx9.dll"));
        AddIfExists(modules, Path.Combine(exeDir, "bin", "shaderapidx11.dll"));
        AddIfExists(modules, Path.Combine(root, "UnityPlayer.dll"));
        AddIfExists(modules, Path.Combine(root, "Engine", "Binaries", "Win64", "UnityPlayer.dll"));
        AddIfExists(modules, Path.Combine(root, "Binaries", "Win64", "UnityPlayer.dll"));

        // Any exception here, for example from an empty or inaccessible folder path, is swallowed
        // and the module list keeps what it already has.
        try
        {
            foreach (string dll in Directory.GetFiles(root, "d3dx9_*.dll", SearchOption.TopDirectoryOnly))
                AddIfExists(modules, dll);

            foreach (string dll in Directory.GetFiles(exeDir, "d3dx9_*.dll", SearchOption.TopDirectoryOnly))
                AddIfExists(modules, dll);
        }
        catch
        {
        }

        // Union of imported DLL names across all modules; an import in any one of them counts for
        // the whole game.
        var importNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (string module in modules)
            foreach (string name in ReadImportNames(module))
                importNames.Add(name.ToLowerInvariant());

        // Each marker counts if it is present under either the root's bin or the exe folder's bin.
        bool hasEngine = File.Exists(Path.Combine(root, "bin", "engine.dll"))
                      || File.Exists(Path.Combine(exeDir, "bin", "engine.dll"));
        bool hasMaterial = File.Exists(Path.Combine(root, "bin", "materialsystem.dll"))
                        || File.Exists(Path.Combine(exeDir, "bin", "materialsystem.dll"));
        bool hasDx9 = File.Exists(Path.Combine(root, "bin", "shaderapidx9.dll"))
                   || File.Exists(Path.Combine(exeDir, "bin", "shaderapidx9.dll"));
        bool hasDx11 = File.Exists(Path.Combine(root, "bin", "shaderapidx11.dll"))
                    || File.Exists(Path.Combine(exeDir, "bin", "shaderapidx11.dll"));
        string exeName = Path.GetFileName(exePath).ToLowerInvariant();
        bool isSourceExe = SourceExeNames.Contains(exeName);
        bool isSourceGameDir = SourceGameDirs.Any(d =>
            Directory.Exists(Path.Combine(root, d)) &&
            File.Exists(Path.Combine(root, d, "gameinfo.txt")));
        bool hasGameInfo = File.Exists(Path.Combine(root, "gameinfo.txt"))
                        || Directory.Exists(Path.Combine(root, "platform"));
        // An engine2.dll under game\bin\win64 or an exe named cs2.exe vetoes Source detection even
        // when bin\engine.dll exists.
        bool cs2Like = File.Exists(Path.Combine(root, "game", "bin", "win64", "engine2.dll"))
                    || File.Exists(Path.Combine(root, "game", "bin", "win64", "engine2.dll"))
                    || exeName == "cs2.exe";

        // Source needs bin\engine.dll plus at least one further marker; engine.dll alone is not
        // enough.
        info.IsSourceEngine = !cs2Like && hasEngine
                            && (hasMaterial || hasDx9 || hasDx11 || isSourceExe || isSourceGameDir || hasGameInfo);
        if (info.IsSourceEngine)
        {
            info.Evidence.Add("bin\\engine.dll");
            if (hasMaterial) info.Evidence.Add("bin\\materialsystem.dll");
            if (hasDx9) info.Evidence.Add("bin\\shaderapidx9.dll");
            if (hasDx11) info.Evidence.Add("bin\\shaderapidx11.dll");
            if (isSourceExe) info.Evidence.Add($"Source exe: {exeName}");
            if (isSourceGameDir || hasGameInfo) info.Evidence.Add("Source gameinfo/platform");
        }

        // The DX9 and DX11 flags also turn on when the matching shaderapi DLL exists, even if no
        // module imports the runtime, so a Source install with shaderapidx9.dll reads as DX9 at
        // High confidence below.
        bool importDx9 = importNames.Contains("d3d9.dll") || hasDx9;
        bool importDx11 = importNames.Contains("d3d11.dll") || importNames.Contains("dxgi.dll") || hasDx11;
        bool importDx12 = importNames.Contains("d3d12.dll");
        bool importVulkan = importNames.Contains("vulkan-1.dll");
        bool importOpenGl = importNames.Contains("opengl32.dll");

        if (importDx9) info.Evidence.Add("import d3d9.dll");
        if (importNames.Contains("d3d11.dll")) info.Evidence.Add("import d3d11.dll");
        if (importNames.Contains("dxgi.dll")) info.Evidence.Add("import dxgi.dll");
        if (importDx12) info.Evidence.Add("import d3d12.dll");
        if (importVulkan) info.Evidence.Add("import vulkan-1.dll");
        if (importOpenGl) info.Evidence.Add("import opengl32.dll");

        info.IsDX9 = importDx9;
        // A DX12 import also marks DX11 support.
        info.SupportsDX11 = importDx11 || importDx12;
        info.SupportsDX12 = importDx12;
        info.SupportsVulkan = importVulkan;
        info.SupportsOpenGL = importOpenGl;

        // Primary API follows the fixed priority DX12, Vulkan, DX11, DX9, OpenGL: a module set
        // importing both d3d11.dll and vulkan-1.dll reports Vulkan.
        if (importDx12)
        {
            info.Api = "DX12";
            info.Confidence = "High";
        }
        else if (importVulkan)
        {
            info.Api = "Vulkan";
            info.Confidence = "High";
        }
        else if (importDx11)
        {
            info.Api = "DX11";
            info.Confidence = "High";
        }
        else if (importDx9)
        {
            info.Api = "DX9";
            info.Confidence = "High";
        }
        else if (importOpenGl)
        {
            info.Api = "OpenGL";
            info.Confidence = "High";
        }
        else
        {
            // IAT 解析失败时位数兜底：32-bit 在 Source 引擎中高度对应 DX9
            info.IsDX9 = Is32BitExe(exePath) && !importDx11 && !importDx12 && !importVulkan;
            // Every import flag is false in this branch, so the line above comes down to the exe's
            // architecture alone; a 64-bit exe, or one Is32BitExe cannot read, lands on DX11 /
            // DX12 with SupportsDX11 set.
            info.SupportsDX11 = !info.IsDX9;
            info.Api = info.IsDX9 ? "DX9（位数兜底）" : "DX11 / DX12（位数兜底）";
            info.Confidence = "Low";
            info.Evidence.Add("PE import table unavailable; fallback to exe architecture");
        }

        // Overrides the import-based choice: a Source game shipping both shaderapi DLLs reports
        // DX9 / DX11 at High confidence even if d3d12.dll was imported, while SupportsDX12 and the
        // evidence list keep the values set above.
        if (info.IsSourceEngine && hasDx9 && hasDx11)
        {
            // DX9 优先路径，但保留双补丁：运行时可按需启用
            info.IsDX9 = true;
            info.SupportsDX11 = true;
            info.Api = "DX9 / DX11";
            info.Confidence = "High";
        }

        // For Source, InstallDir points at a bin folder: the root's bin first, then the exe
        // folder's bin, then the exe folder itself.
        if (info.IsSourceEngine)
        {
            string canonicalBin = Path.Combine(root, "bin");
            if (Directory.Exists(canonicalBin))
                info.InstallDir = canonicalBin;
            else
            {
                string exeBin = Path.Combine(exeDir, "bin");
                info.InstallDir = Directory.Exists(exeBin) ? exeBin : exeDir;
            }
        }
        else
        {
            info.InstallDir = exeDir;
        }

        return info;
    }

    /// <summary>
    /// The case-insensitive check makes C:\Game\bin\engine.dll and c:\game\BIN\engine.dll count
    /// once; it compares strings only and does not otherwise normalize paths.
    /// </summary>
    private static void AddIfExists(List<string> modules, string path)
    {
        if (File.Exists(path) && !modules.Contains(path, StringComparer.OrdinalIgnoreCase))
            modules.Add(path);
    }

    /// <summary>
    /// Walks the PE headers by hand and returns lowercased DLL names from the import and
    /// delay-import directories. Any read or parse error ends the scan silently; names found before
    /// the error are still returned, and a non-PE file yields an empty list.
    /// </summary>
    private static IEnumerable<string> ReadImportNames(string path)
    {
        var names = new List<string>();
        try
        {
            // FileShare.ReadWrite lets the scan open a file that another process holds open for
            // writing.
            using var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var br = new BinaryReader(fs);
            if (fs.Length < 64) return names;

            // Offset 0x3C holds e_lfanew, the PE header offset; 0x00004550 below is the "PE\0\0"
            // signature read little-endian.
            fs.Position = 0x3C;
            int peOffset = br.ReadInt32();
            // Requires 0x80 bytes past the header start so that the fixed fields read below lie
            // inside the file.
            if (peOffset <= 0 || peOffset + 0x80 > fs.Length) return names;
            fs.Position = peOffset;
            if (br.ReadUInt32() != 0x00004550) return names;

            fs.Position = peOffset + 4;
            // Skips the Machine field; NumberOfSections follows it.
            br.ReadUInt16();
            ushort sectionCount = br.ReadUInt16();
            // SizeOfOptionalHeader sits at offset 20 of the PE header, and the optional header
            // itself starts at 24.
            fs.Position = peOffset + 20;
            ushort optionalSize = br.ReadUInt16();
            long optionalOffset = peOffset + 24;
            fs.Position = optionalOffset;
            ushort magic = br.ReadUInt16();
            // Magic 0x20B marks PE32+, whose data directories start at 112 instead of 96 because
            // several of its optional-header fields are 64-bit.
            bool pe32Plus = magic == 0x20B;
            long dataDirOffset = optionalOffset + (pe32Plus ? 112 : 96);
            // Each directory entry is 8 bytes: index 1 (offset 8) is the import table and index 13
            // (offset 104) the delay-import table, and only the RVA half is read.
            uint importRva = ReadUInt32At(fs, dataDirOffset + 8);
            uint delayImportRva = ReadUInt32At(fs, dataDirOffset + 104);

            // The section table follows the optional header; each 40-byte header stores
            // VirtualSize at +8, then VirtualAddress, SizeOfRawData and PointerToRawData.
            long sectionTable = optionalOffset + optionalSize;
            var sections = new List<(uint Rva, uint Size, uint Raw)>();
            for (int i = 0; i < sectionCount; i++)
            {
                long sectionOffset = sectionTable + i * 40L;
                if (sectionOffset + 40 > fs.Length) break;
                fs.Position = sectionOffset + 8;
                uint virtualSize = br.ReadUInt32();
                uint virtualAddress = br.ReadUInt32();
                uint rawSize = br.ReadUInt32();
                uint rawPointer = br.ReadUInt32();
                // Taking the larger of virtual and raw size widens the RVA range that RvaToOffset
                // accepts for a section.
                sections.Add((virtualAddress, Math.Max(virtualSize, rawSize), rawPointer));
            }

            // RVAs at or above 0x80000000 are rejected before any lookup.
            if (importRva != 0 && importRva < 0x80000000)
            {
                long importOffset = RvaToOffset(importRva, sections);
                if (importOffset > 0 && importOffset < fs.Length)
                {
                    // Import descriptors are 20 bytes (lookup table at +0, name at +12, IAT at
                    // +16); an all-zero entry ends the list, with 1024 entries as a hard cap.
                    for (int i = 0; i < 1024; i++)
                    {
                        long entryOffset = importOffset + i * 20L;
                        if (entryOffset + 20 > fs.Length) break;
                        uint lookup = ReadUInt32At(fs, entryOffset);
                        uint nameRva = ReadUInt32At(fs, entryOffset + 12);
                        uint iat = ReadUInt32At(fs, entryOffset + 16);
                        if (lookup == 0 && nameRva == 0 && iat == 0) break;
                        AddDllName(names, nameRva, fs, sections);
                    }
                }
            }

            if (delayImportRva != 0 && delayImportRva < 0x80000000)
            {
                long delayOffset = RvaToOffset(delayImportRva, sections);
                if (delayOffset > 0 && delayOffset < fs.Length)
                {
                    // Delay-load descriptors are 32 bytes and begin with attributes, DLL name RVA
                    // and module handle RVA; an all-zero head ends the list, capped at 512.
                    for (int i = 0; i < 512; i++)
                    {
                        long entryOffset = delayOffset + i * 32L;
                        if (entryOffset + 32 > fs.Length) break;
                        fs.Position = entryOffset;
                        uint attrs = br.ReadUInt32();
                        uint nameRva = br.ReadUInt32();
                        uint modHandle = br.ReadUInt32();
                        if (attrs == 0 && nameRva == 0 && modHandle == 0) break;
                        AddDllName(names, nameRva, fs, sections);
                    }
                }
            }
        }
        catch
        {
        }

        return names;
    }

    /// <summary>
    /// Reads a NUL-terminated ASCII name of at most 260 bytes at the RVA, lowercases it, and keeps
    /// it only if it ends in .dll and is not already listed, so "D3D11.dll" is stored as
    /// "d3d11.dll".
    /// </summary>
    private static void AddDllName(List<string> names, uint nameRva, FileStream fs,
        List<(uint Rva, uint Size, uint Raw)> sections)
    {
        if (nameRva == 0 || nameRva >= 0x80000000) return;
        long nameOffset = RvaToOffset(nameRva, sections);
        // Rejects the -1 that RvaToOffset returns for an unmapped RVA, and offset 0 as well.
        if (nameOffset <= 0 || nameOffset >= fs.Length) return;
        fs.Position = nameOffset;
        var bytes = new List<byte>();
        for (int i = 0; i < 260; i++)
        {
            if (fs.Position >= fs.Length) break;
            byte b = (byte)fs.ReadByte();
            if (b == 0) break;
            bytes.Add(b);
        }
        if (bytes.Count == 0) return;
        string dll = System.Text.Encoding.ASCII.GetString(bytes.ToArray()).Trim().ToLowerInvariant();
        if (dll.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) && !names.Contains(dll))
            names.Add(dll);
    }

    /// <summary>
    /// Maps an RVA through the first section whose range contains it, or returns -1. Example: with
    /// section Rva 0x1000, Size 0x2000 and Raw 0x400, RVA 0x1500 gives 0x400 + 0x500 = 0x900.
    /// </summary>
    private static long RvaToOffset(uint rva, List<(uint Rva, uint Size, uint Raw)> sections)
    {
        foreach (var sec in sections)
        {
            if (rva >= sec.Rva && rva < sec.Rva + sec.Size)
                return sec.Raw + (rva - sec.Rva);
        }
        return -1;
    }

    /// <summary>
    /// Little-endian read that returns 0 instead of throwing when the 4 bytes lie outside the file,
    /// so a truncated header reads as an empty directory.
    /// </summary>
    private static uint ReadUInt32At(FileStream fs, long offset)
    {
        if (offset < 0 || offset + 4 > fs.Length) return 0;
        fs.Position = offset;
        return (uint)(fs.ReadByte() | (fs.ReadByte() << 8) | (fs.ReadByte() << 16) | (fs.ReadByte() << 24));
    }

    /// <summary>
    /// Reads only the Machine field; any error, short file or bad offset yields false, which
    /// Detect's fallback treats as not 32-bit.
    /// </summary>
    private static bool Is32BitExe(string exePath)
    {
        try
        {
            using var fs = new FileStream(exePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var br = new BinaryReader(fs);
            if (fs.Length < 64) return false;
            fs.Position = 0x3C;
            int peOffset = br.ReadInt32();
            if (peOffset <= 0 || peOffset + 6 > fs.Length) return false;
            fs.Position = peOffset + 4;
            ushort machine = br.ReadUInt16();
            return machine == 0x014C; // IMAGE_FILE_MACHINE_I386
        }
        catch
        {
            return false;
        }
    }
}
