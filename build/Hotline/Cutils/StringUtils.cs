using System.Security.Cryptography;
using System.Text;

namespace Cutils
{
    public static class StringUtils
    {
        /// <summary>MD5 of the UTF-8 text as 32 lower-case hex digits (how passwords are stored).</summary>
        public static string MD5Hash(this string text)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
