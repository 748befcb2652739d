namespace WebUI.Models
{
	/// <summary>
	/// Lookup entry for a role, pairing the id with its display name.
	/// </summary>
	public class VaiTro
    {
		public int vaitro_id { get; set; }
		public string vaitro_ten { get; set; }
	}
}
