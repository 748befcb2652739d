using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>System.Runtime.InteropServices.NativeLibrary (.NET Core 3+) for net48: LoadLibrary / GetProcAddress.</summary>
internal static class NativeLibrary
{
    [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Unicode)] private static extern IntPtr LoadLibrary(string path);
    [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)] private static extern IntPtr GetProcAddress(IntPtr module, string name);

    public static IntPtr Load(string libraryPath)
    {
        var h = LoadLibrary(libraryPath);
        return h != IntPtr.Zero ? h : throw new DllNotFoundException(libraryPath + ": " + new Win32Exception(Marshal.GetLastWin32Error()).Message);
    }

    public static IntPtr GetExport(IntPtr handle, string name)
    {
        var p = GetProcAddress(handle, name);
        return p != IntPtr.Zero ? p : throw new EntryPointNotFoundException(name);
    }
}
