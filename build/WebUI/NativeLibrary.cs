/*
 * Loads a native library and looks up its exports, using the kernel32 loader on Windows and libdl
 * on Unix. Load returns the module handle that GetExport then takes. Neither returns a zero
 * pointer: each throws instead, and Load includes the loader's own error text.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>
/// System.Runtime.InteropServices.NativeLibrary (.NET Core 3+) for net48: LoadLibrary / GetProcAddress on Windows,
/// dlopen / dlsym elsewhere (there, like LoadLibrary, the program's own folder first).
/// </summary>
internal static class NativeLibrary
{
    [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Unicode)] private static extern IntPtr LoadLibrary(string path);
    [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)] private static extern IntPtr GetProcAddress(IntPtr module, string name);
    [DllImport("libdl.so.2")] private static extern IntPtr dlopen(string file, int mode);
    [DllImport("libdl.so.2")] private static extern IntPtr dlsym(IntPtr handle, string name);
    [DllImport("libdl.so.2")] private static extern IntPtr dlerror();
    /// <summary>
    /// Read once per process. PlatformID.Unix sends every call down the dlopen and dlsym path.
    /// </summary>
    private static readonly bool Unix = Environment.OSVersion.Platform == PlatformID.Unix;

    public static IntPtr Load(string libraryPath)
    {
        if (Unix)
        {
            var local = Path.Combine(AppContext.BaseDirectory, libraryPath);
            // A file of that name in the program's folder wins; otherwise the bare name goes to
            // dlopen's own search. Mode 2 resolves all symbols at load time, so unresolved
            // dependencies fail here rather than at the first call.
            var so = dlopen(File.Exists(local) ? local : libraryPath, 2 /* RTLD_NOW */);
            return so != IntPtr.Zero ? so : throw new DllNotFoundException(libraryPath + ": " + Marshal.PtrToStringAnsi(dlerror()));
        }
        var h = LoadLibrary(libraryPath);
        // GetLastWin32Error holds the loader's code only because the import sets SetLastError;
        // Win32Exception turns that code into readable text.
        return h != IntPtr.Zero ? h : throw new DllNotFoundException(libraryPath + ": " + new Win32Exception(Marshal.GetLastWin32Error()).Message);
    }

    public static IntPtr GetExport(IntPtr handle, string name)
    {
        var p = Unix ? dlsym(handle, name) : GetProcAddress(handle, name);
        return p != IntPtr.Zero ? p : throw new EntryPointNotFoundException(name);
    }
}
