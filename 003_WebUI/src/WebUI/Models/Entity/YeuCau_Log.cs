/*
 * Declares an empty class with only a parameterless constructor.
 */
using System.Web;

namespace WebUI.Models.Entity
{
    public class YeuCau_Log
    {
        public YeuCau_Log() { }
    }
}
