/*
 * Holds one process-wide IsBeta flag that any code can read or set.
 */
namespace DLSSFrameGenEnabler_WinUI3;

public static class App
{
    public static bool IsBeta { get; set; }
}
