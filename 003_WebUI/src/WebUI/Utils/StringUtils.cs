/*
 * Turns text into ASCII by stripping diacritics; a null argument throws ArgumentNullException.
 */
using System;
using System.Linq;
using System.Text;

namespace WebUI.Utils
{
    public class StringUtils
    {

        public static string normalizeDiacriticalCharacters(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // đ, ł and ø do not decompose, so they are mapped first; FormD then splits other
            // accented letters into base letter plus marks, and every char above 127 is dropped.
            var chars =
                from c in value.Replace('đ', 'd').Replace('Đ', 'D').Replace('ł', 'l').Replace('Ł', 'L').Replace('ø', 'o').Replace('Ø', 'O').Normalize(NormalizationForm.FormD).ToCharArray()
                where c <= 127
                select c;

            var result = new string(chars.ToArray());
            return result;
        }
    }
}
