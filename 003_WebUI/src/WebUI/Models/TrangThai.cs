/*
 * Plain row of three non-nullable values; unset ints read zero.
 */
namespace WebUI.Models
{
	public  class TrangThai
    {
		public int trangthai_id { get; set; }
		public string trangthai_ten { get; set; }
		public int trangthai_stt { get; set; }
	}
}
