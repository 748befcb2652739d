using System.Web;
using System.Web.UI;

namespace Web
{
    /// <summary>Text helpers of the lists.</summary>
    public static class Utils
    {
        /// <summary>A description as it shows in a list: encoded, its lines kept.</summary>
        public static Control Description(string text)
        {
            return new LiteralControl(HttpUtility.HtmlEncode(text ?? "").Replace("\n", "<br />"));
        }
    }
}
