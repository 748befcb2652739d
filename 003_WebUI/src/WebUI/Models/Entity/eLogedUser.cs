/*
 * Holds a logged-in user's id, name, unit id and name, role id and last login time.
 */
using System;

namespace WebUI.Models.Entity
{
	public class eLogedUser
	{
		public String nguoiDungId;
		public String hoTenNguoiDung;
		public int donViId;
		public int vaiTroId;
        public string donVi;
		public DateTime lanDangNhapCuoiCung;
    }
}
