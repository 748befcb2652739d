/*
 * Pairs a byte array with an integer size value.
 */
using System.Web;

namespace WebUI.Models
{
    public class getYeuCauFileData_Result
    {
        public int size { get; set; }
        public byte[] data { get; set; }
    }
}
