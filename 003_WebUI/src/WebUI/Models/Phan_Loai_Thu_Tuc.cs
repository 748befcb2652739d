/*
 * Plain property bag holding an int Id and a string Name.
 */
using System.Web;

namespace WebUI.Models
{
    public class Phan_Loai_Thu_Tuc
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
