/*
 * Plain property bag: an int id, with nhomid and noidung both held as strings.
 */
using System.Web;

namespace WebUI.Models
{
    public class Lydo
    {
        public int id { get; set; }
        public string nhomid { get; set; }
        public string noidung { get; set; }
    }
}
