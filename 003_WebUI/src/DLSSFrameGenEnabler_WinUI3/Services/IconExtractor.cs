using System.Drawing;
using System.Drawing.Imaging;

namespace DLSSFrameGenEnabler_WinUI3.Services;

public static class IconExtractor
{
    /// <summary>The exe's associated icon as a PNG data URL, scaled to size (0 keeps it); "" when none can be read.</summary>
    public static string GetDataUrl(string exePath, int size)
    {
        try
        {
            if (!File.Exists(exePath)) return "";
            using var icon = Icon.ExtractAssociatedIcon(exePath);
            if (icon == null) return "";
            using var bmp = size > 0 ? new Bitmap(icon.ToBitmap(), size, size) : icon.ToBitmap();
            using var ms = new MemoryStream();
            bmp.Save(ms, ImageFormat.Png);
            return "data:image/png;base64," + Convert.ToBase64String(ms.ToArray());
        }
        catch { return ""; }
    }
}
