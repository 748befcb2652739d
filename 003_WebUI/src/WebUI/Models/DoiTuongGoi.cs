/*
 * Plain data record holding an integer doituong_id and a doituong_ten string.
 */
namespace WebUI.Models
{
    public class DoiTuongGoi
    {
        public int doituong_id { get; set; }
        public string doituong_ten { get; set; }
    }
}
