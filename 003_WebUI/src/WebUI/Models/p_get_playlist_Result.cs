/*
 * Holds one playlist entry. date is a plain string, so any parsing or date ordering is up to the
 * caller.
 */
namespace WebUI.Models{
    public partial class p_get_playlist_Result
    {
        public int id { get; set; }
        public string name { get; set; }
        public int size { get; set; }
        public string save_path { get; set; }
        public string date { get; set; }
        public string uploader_name { get; set; }
    }
}
