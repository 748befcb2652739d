using System.Globalization;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>Values of SettingsService.Language.</summary>
public enum AppLanguage
{
    Auto = 0,
    Chinese = 1,
    English = 2,
}

public static class Translator
{
    public static AppLanguage CurrentLanguage { get; set; }

    /// <summary>Auto follows the system UI language: English unless it is Chinese.</summary>
    public static bool IsEnglish => CurrentLanguage == AppLanguage.English
        || (CurrentLanguage != AppLanguage.Chinese && !CultureInfo.CurrentUICulture.Name.StartsWith("zh", StringComparison.OrdinalIgnoreCase));
}
