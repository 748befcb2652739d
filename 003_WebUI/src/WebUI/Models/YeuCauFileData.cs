/*
 * Raw bytes under an int cache_id; nothing ties size to data.Length.
 */
namespace WebUI.Models
{
    public partial class YeuCauFileData
    {
        public int cache_id { get; set; }
        public byte[] data { get; set; }
        public int size { get; set; }
    }
}
