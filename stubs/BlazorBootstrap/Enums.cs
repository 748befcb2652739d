// Stand-in for BlazorBootstrap's enums and small types: only the members the call-off client uses.
using Microsoft.Extensions.DependencyInjection;
namespace BlazorBootstrap;

public enum IconName { None, Alarm, ArrowRight, Check, CheckCircle, CloudArrowUp, ExclamationCircle, ExclamationTriangle, ExclamationTriangleFill, InfoCircle, Pencil, Person, Trash, X, XCircle }
public enum IconColor { None, Primary, Secondary, Success, Danger, Warning, Info, Light, Dark, Muted }
public enum IconSize { None, x1, x2, x3, x4, x5 }
public enum ButtonColor { None, Primary, Secondary, Success, Danger, Warning, Info, Light, Dark, Link }
public enum ButtonSize { None, Small, Large }
public enum AlertColor { Primary, Secondary, Success, Danger, Warning, Info, Light, Dark }
public enum SortDirection { None, Ascending, Descending }
public enum SpinnerColor { Primary, Secondary, Success, Danger, Warning, Info, Light, Dark }
public enum ToastType { Primary, Secondary, Success, Danger, Warning, Info, Light, Dark }
public enum DropdownMenuPosition { Start, End }
public enum ToastsPlacement { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
public enum StringFilterOperator { Contains, StartsWith, EndsWith, Equals }

internal static class Css
{
    /// <summary>PascalCase to Bootstrap's kebab-case: ExclamationTriangleFill becomes exclamation-triangle-fill.</summary>
    public static string Kebab(object value) =>
        string.Concat(value.ToString()!.Select((c, i) => char.IsUpper(c) && i > 0 ? "-" + char.ToLowerInvariant(c) : char.ToLowerInvariant(c).ToString()));

    public static string Join(params string?[] parts) => string.Join(" ", parts.Where(p => !string.IsNullOrWhiteSpace(p)));

    public static string? Class(IReadOnlyDictionary<string, object>? attributes) =>
        attributes?.FirstOrDefault(a => a.Key.Equals("class", StringComparison.OrdinalIgnoreCase)).Value?.ToString();

    public static IEnumerable<KeyValuePair<string, object>> Others(IReadOnlyDictionary<string, object>? attributes) =>
        attributes?.Where(a => !a.Key.Equals("class", StringComparison.OrdinalIgnoreCase)) ?? [];
}

public class ToastMessage
{
    public ToastMessage() { }
    public ToastMessage(ToastType type, IconName iconName, string title, string helpText, string message)
    {
        Type = type; IconName = iconName; Title = title; HelpText = helpText; Message = message;
    }
    public Guid Id { get; } = Guid.NewGuid();
    public ToastType Type { get; set; }
    public IconName IconName { get; set; }
    public string? Title { get; set; }
    public string? HelpText { get; set; }
    public string? Message { get; set; }
}

/// <summary>Toasts raised anywhere; the Toasts component in the layout shows them.</summary>
public class ToastService
{
    public event Action<ToastMessage>? OnNotify;
    public void Notify(ToastMessage message) => OnNotify?.Invoke(message);
}

/// <summary>Page-wide loading overlay requests; a Preload component, where one is placed, shows them.</summary>
public class PreloadService
{
    public event Action<SpinnerColor?>? OnShow;
    public event Action? OnHide;
    public void Show(SpinnerColor spinnerColor = SpinnerColor.Light) => OnShow?.Invoke(spinnerColor);
    public void Hide() => OnHide?.Invoke();
}

public class ConfirmDialogOptions
{
    public bool IsVerticallyCentered { get; set; }
    public string YesButtonText { get; set; } = "Yes";
    public string NoButtonText { get; set; } = "No";
}

public static class BlazorBootstrapExtensions
{
    /// <summary>
    /// Registers only the toast and preload services, each scoped; the library's own
    /// AddBlazorBootstrap also registers its other services, such as the modal service.
    /// </summary>
    public static IServiceCollection AddBlazorBootstrap(this IServiceCollection services) =>
        services.AddScoped<ToastService>().AddScoped<PreloadService>();
}
