/*
 * Plain property bag pairing an int id with a string ten.
 */
using System.Web;

namespace WebUI.Models
{
    public class NhomLyDo
    {
        public int id { get; set; }
        public string ten { get; set; }
    }
}
