using WebUI.Models;

namespace WebUI
{
	/// <summary>
	/// Values are not consecutive (5, then 10, 98, 99), so code must not treat roles as a
	/// contiguous range.
	/// </summary>
	public enum VAI_TRO
	{
		NONE = 0,

		/// <summary>
		/// bóc lý do (chọn nguồn tiếp nhận, nhóm yêu cầu, mã yêu cầu)
		/// </summary>
		XU_LY_CAP_DO_1 = 1,

		/// <summary>
		/// xử lý
		/// </summary>
		XU_LY_CAP_DO_2 = 2,

		/// <summary>
		/// Phối hợp hay đi hiện trường xử lý
		/// </summary>
		XU_LY_CAP_DO_3 = 3,

		/// <summary>
		/// xử lý cán bộ
		/// </summary>
		XU_LY_CAP_DO_4 = 4,

		/// <summary>
		/// tra cứu yêu cầu
		/// </summary>
		XU_LY_TRA_LOI_NGUOI_DAN = 5,

		/// <summary>
		/// giám sát
		/// </summary>
		GIAM_SAT = 10,

		/// <summary>
		/// quyền quản trị, nhưng có giới hạn
		/// </summary>
		ADMIN_READ_ONLY = 98,

		/// <summary>
		/// Quản trị
		/// </summary>
		ADMIN = 99
	}

	/// <summary>
	/// UNKNOWN is 0, so an unset value reads as UNKNOWN.
	/// </summary>
	public enum YEU_CAU_NHOM_FILE
	{
		UNKNOWN = 0,

		/// <summary>
		/// file ghi âm
		/// </summary>
		AUDIO_RECORD = 1,

		/// <summary>
		/// file văn bản
		/// </summary>
		DOCUMENT = 2
	}

	/// <summary>
	/// No member is 0, so default(TRANG_THAI) matches no named state.
	/// </summary>
	public enum TRANG_THAI
	{
		/// <summary>
		/// Đang xử lý
		/// </summary>
		DANG_XU_LY = 1,

		SAI_DON_VI = 2,

		DANG_PHOI_HOP = 3,

		DA_XU_LY = 99
	}

}
