/*
 * Runs a smooth-motion apply or reset in a separate command-line mode and reports the outcome
 * through a file. TryHandle checks for one of the two switches, reads the --exe, --name,
 * --enabled, --apis and --result values, calls SmoothMotionNvapi.Reset or Apply, and writes the
 * ApplyResult as JSON to the --result path.
 */
using System;
using System.IO;
using System.Text;
using System.Text.Json;

namespace DLSSFrameGenEnabler_WinUI3.Services;

public static class SmoothMotionElevated
{
    public const string ApplySwitch = "--smooth-apply-elevated";
    public const string ResetSwitch = "--smooth-reset-elevated";

    /// <summary>
    /// IncludeFields makes System.Text.Json serialize the public fields of ApplyResult, not just
    /// its properties.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new() { IncludeFields = true };

    public static bool IsElevatedRequest(string[] args)
    {
        foreach (string arg in args)
            if (string.Equals(arg, ApplySwitch, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(arg, ResetSwitch, StringComparison.OrdinalIgnoreCase))
                return true;
        return false;
    }

    /// <summary>
    /// Returns false only when neither switch is present; otherwise it returns true whether or not
    /// the call succeeded, and the outcome leaves only through the result file. If both switches
    /// are given, reset wins.
    /// </summary>
    public static bool TryHandle(string[] args)
    {
        if (!IsElevatedRequest(args))
            return false;

        bool reset = HasSwitch(args, ResetSwitch);
        string exePath = GetValue(args, "--exe");
        string appName = GetValue(args, "--name");
        string resultPath = GetValue(args, "--result");
        string enabledText = GetValue(args, "--enabled");
        // Only "1", "true" or "True" enable; anything else, including a missing value, means
        // disabled.
        bool enabled = enabledText == "1" || enabledText == "true" || enabledText == "True";
        // A missing or unparsable --apis keeps the default mask 7.
        int apis = 7;
        string apisText = GetValue(args, "--apis");
        if (!string.IsNullOrWhiteSpace(apisText) && int.TryParse(apisText, out int parsed))
            apis = parsed;

        SmoothMotionNvapi.ApplyResult result;
        try
        {
            result = reset
                ? SmoothMotionNvapi.Reset(exePath, appName)
                : SmoothMotionNvapi.Apply(exePath, appName, enabled, apis);
        }
        catch (Exception ex)
        {
            // An exception becomes a failed result that carries its message, so the result file is
            // still written.
            result = new SmoothMotionNvapi.ApplyResult
            {
                Success = false,
                Enabled = enabled,
                ApiMask = apis,
                Error = ex.Message
            };
        }

        if (!string.IsNullOrWhiteSpace(resultPath))
        {
            try
            {
                // Write errors are swallowed, and without --result the outcome is dropped.
                File.WriteAllText(resultPath, JsonSerializer.Serialize(result, JsonOptions), new UTF8Encoding(false));
            }
            catch
            {
            }
        }

        return true;
    }

    private static bool HasSwitch(string[] args, string switchName)
    {
        foreach (string arg in args)
            if (string.Equals(arg, switchName, StringComparison.OrdinalIgnoreCase))
                return true;
        return false;
    }

    /// <summary>
    /// Returns the argument right after the key, matched case-insensitively; a key that is absent
    /// or comes last gives "".
    /// </summary>
    private static string GetValue(string[] args, string key)
    {
        for (int i = 0; i < args.Length - 1; i++)
            if (string.Equals(args[i], key, StringComparison.OrdinalIgnoreCase))
                return args[i + 1];
        return "";
    }
}
