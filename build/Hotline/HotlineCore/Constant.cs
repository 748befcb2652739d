// The hotline's status, level, unit and log-action codes, with the numbers the code itself uses
// (status 1 = new, 99 = closed; unit ids as seeded by hotline.sql), and the lookups that turn them
// into the ids stored in YeuCau. A request taken in at level 1 is new, not handled there and handed
// on in one status (YeuCau.luuTiepnhan: level 2, the level 2 unit and deadline, the "received" SMS).
namespace HotlineCore
{
    public enum TRANG_THAI_YEU_CAU
    {
        MOI = 1,
        TIEP_NHAN_MOI = 1,
        DANG_XU_LY = 2,
        XU_LY = 2,
        CHUYEN_XU_LY = 1,
        CHUYEN_NGAN_NGAY = 4,
        CHUYEN_LANH_DAO = 5,
        KHONG_XU_LY = 1,
        KHONG_XU_LY_C3 = 7,
        CHO_DUYET = 8,
        DUYET = 9,
        CONG_DAN_PHAN_HOI = 10,
        DA_XU_LY_XONG = 99,
        DONG_YEU_CAU = 99
    }

    public enum CAP_DO_YEU_CAU
    {
        C2 = 2,
        C3 = 3,
        CAP_3 = 3,
        CAP_4 = 4
    }

    public enum DON_VI_MAC_DINH
    {
        TRUNG_TAM_THONG_TIN = 1
    }

    public enum YEU_CAU_LOG_ACTION
    {
        TAO_YC = 1,
        SUA_YEU_CAU = 2,
        XOA_YEU_CAU = 3,
        DA_XEM_YEU_CAU = 4,
        DOI_DON_VI_XU_LY = 5,
        DA_TIEP_NHAN_C2 = 6,
        DA_TIEP_NHAN_C3 = 7,
        DA_TIEP_NHAN_C3_D = 8,
        DA_TIEP_NHAN_K2_KX = 9,
        DA_TIEP_NHAN_K2_DX = 10,
        TAO_FILE = 11,
        DETACHED_FILE = 12
    }

    public class Constant
    {
        public static int layTrangThaiYeuCau(TRANG_THAI_YEU_CAU trangThai) { return (int)trangThai; }

        public static int? layTrangThaiYeuCauNullable(TRANG_THAI_YEU_CAU trangThai) { return (int)trangThai; }

        public static int layCapDoYeuCau(CAP_DO_YEU_CAU capDo) { return (int)capDo; }

        public static int? layCapDoYeuCauNullable(CAP_DO_YEU_CAU capDo) { return (int)capDo; }

        public static int? layDonViNullable(DON_VI_MAC_DINH donVi) { return (int)donVi; }
    }
}
