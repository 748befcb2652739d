// Row types of procedure wrappers in HotlineEntities that nothing calls: the wrappers need the
// types to compile; their columns are nowhere in the code, so the classes have no members.
namespace WebUI.Models
{
    public partial class p_DonVi_TheoCapDo_Result { }
    public partial class p_DonVi_DanhSach_Result { }
    public partial class p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi_Result { }
    public partial class p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi1_Result { }
    public partial class p_BaoCao_STTTT_ThuTucHanhChinh_Result { }
    public partial class p_BaoCao_STTTT_ThuTucHanhChinhV2_Result { }
    public partial class p_BaoCao_SNV_ThongKe_Result { }
    public partial class p_BaoCao_SNV_Result { }
    public partial class p_BaoCao_SNV_OnlyLinhVuc_Result { }
    public partial class p_BaoCao_SNV_DanhSach_TheoDonVi_Result { }
}
