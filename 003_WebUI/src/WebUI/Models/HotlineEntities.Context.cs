/*
 * Gives the web layer one context class over the hotline database, with typed DbSet properties for
 * its entities and one wrapper method per named database function. Each wrapper turns its C#
 * arguments into ObjectParameter objects and passes them to ExecuteFunction in a fixed order. A
 * non-null argument carries its value, and a null one becomes a parameter that has a CLR type but
 * no value. Wrappers with a result type return an ObjectResult of rows or scalars. Wrappers
 * declared as int return only the number that ExecuteFunction reports. Two wrappers take an
 * ObjectParameter built by the caller, so the caller can read a value back from it after the call.
 */
namespace WebUI.Models
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class HotlineEntities : DbContext
    {
        /// <summary>
        /// Nothing is passed to the base DbContext constructor, so a caller cannot give one
        /// instance its own connection or options, and every instance made here is configured the
        /// same way.
        /// </summary>
        public HotlineEntities()
            : base()
        {
            // With lazy loading off, touching a navigation property on a loaded entity sends no
            // query. Related rows must be loaded in the same query, for example with Include, or
            // loaded explicitly; otherwise the property stays null or empty. The setting is made
            // before any query can run and holds for the life of the instance unless later code
            // changes it.
            this.ChangeTracker.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// EF Core calls this when it first builds the model for this context type, and by default
        /// it reuses that model for later instances. Whatever configureModel sets therefore applies
        /// to every context, not to a single request.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The model is built in code (HotlineEntities.Model.cs): keys, and the lower-case
            // table and column names of the PostgreSQL schema hotline.sql.
            configureModel(modelBuilder);
        }
    
        /// <summary>
        /// Each DbSet is virtual, so a subclass or test double can override it. Each one is the
        /// query root for its entity, and a LINQ query built on it only runs against the database
        /// when it is enumerated or materialised.
        /// </summary>
        public virtual DbSet<CapDo> CapDo { get; set; }
        public virtual DbSet<DoiTuongGoi> DoiTuongGoi { get; set; }
        public virtual DbSet<DonVi> DonVi { get; set; }
        public virtual DbSet<DonVi_LinhVuc> DonVi_LinhVuc { get; set; }
        public virtual DbSet<HinhThuc> HinhThuc { get; set; }
        public virtual DbSet<Huyen> Huyen { get; set; }
        public virtual DbSet<KenhTiepNhan> KenhTiepNhan { get; set; }
        public virtual DbSet<LinhVuc> LinhVuc { get; set; }
        public virtual DbSet<LoaiYeuCau> LoaiYeuCau { get; set; }
        public virtual DbSet<LogFile> LogFile { get; set; }
        public virtual DbSet<MangXaHoi> MangXaHoi { get; set; }
        public virtual DbSet<NguoiDan> NguoiDan { get; set; }
        public virtual DbSet<NguoiDung> NguoiDung { get; set; }
        public virtual DbSet<NhomLogFile> NhomLogFile { get; set; }
        public virtual DbSet<Phuong> Phuong { get; set; }
        public virtual DbSet<TrangThai> TrangThai { get; set; }
        public virtual DbSet<VaiTro> VaiTro { get; set; }
        public virtual DbSet<YeuCau_Phieu> YeuCau_Phieu { get; set; }
        public virtual DbSet<YeuCauAudio> YeuCauAudio { get; set; }
        public virtual DbSet<YeuCauFile> YeuCauFile { get; set; }
        public virtual DbSet<YeuCauWeb> YeuCauWeb { get; set; }
        public virtual DbSet<Phan_Loai_Thu_Tuc> Phan_Loai_Thu_Tuc { get; set; }
        public virtual DbSet<TK_YEU_CAU_CHUA_CO_FILE_GHI_AM_THEO_NGAY> TK_YEU_CAU_CHUA_CO_FILE_GHI_AM_THEO_NGAY { get; set; }
        public virtual DbSet<TK_YEU_CAU_TIEP_NHAN_THEO_NGAY> TK_YEU_CAU_TIEP_NHAN_THEO_NGAY { get; set; }
        public virtual DbSet<V_YeuCau> V_YeuCau { get; set; }
        public virtual DbSet<V_YEUCAU_SONOIVU> V_YEUCAU_SONOIVU { get; set; }
        public virtual DbSet<V_YEUCAU_TINHTRANG> V_YEUCAU_TINHTRANG { get; set; }
        public virtual DbSet<CauHoi> CauHoi { get; set; }
        public virtual DbSet<YeuCauFileData> YeuCauFileData { get; set; }
        /// <summary>
        /// This set and the next are named with a Set suffix, while their entity types end in 1.
        /// Queries must go through AUDIOPERMISSION1Set and YEUCAU_DELETED1Set, because the type
        /// names are not the property names.
        /// </summary>
        public virtual DbSet<AUDIOPERMISSION1> AUDIOPERMISSION1Set { get; set; }
        public virtual DbSet<YEUCAU_DELETED1> YEUCAU_DELETED1Set { get; set; }
        public virtual DbSet<Lydo> Lydo { get; set; }
        public virtual DbSet<NhomLyDo> NhomLyDo { get; set; }
        public virtual DbSet<SITE_INFO> SITE_INFO { get; set; }
        public virtual DbSet<SMS_Loai> SMS_Loai { get; set; }
        public virtual DbSet<IPCCLineDevices> IPCCLineDevices { get; set; }
        public virtual DbSet<SMSLog> SMSLog { get; set; }
        public virtual DbSet<IPCCUserDevices> IPCCUserDevices { get; set; }
        public virtual DbSet<TaiLieu> TaiLieu { get; set; }
        /// <summary>
        /// This is a separate entity type and set from IPCCLineDevices above, so rows reached
        /// through one are not reached through the other, even though the names differ only in case
        /// and a trailing 2.
        /// </summary>
        public virtual DbSet<IPCCLINEDEVICES2> IPCCLINEDEVICES2 { get; set; }
        public virtual DbSet<YeuCau> YeuCau { get; set; }
        public virtual DbSet<YeuCau_Log> YeuCau_Log { get; set; }
    
        /// <summary>
        /// Runs p_YeuCau_Xoa with an id string, an optional int and a string, and returns its rows
        /// typed as p_YeuCau_Xoa_Result. As with every ObjectResult, the sequence can be enumerated
        /// only once, so call ToList before reading it twice, for example once to count and once to
        /// display.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_Xoa_Result> p_YeuCau_Xoa(string yeucau_id, Nullable<int> lydo_id, string nguoi_xoa)
        {
            // A null argument still produces a parameter. The Type overload builds one with the
            // CLR type and no value, so the function gets a typed NULL instead of a missing
            // parameter. For example, yeucau_id = null gives a string-typed yeucau_id with no
            // value, and "A1" gives one holding "A1".
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            // For nullable ints the choice depends on HasValue. lydo_id = 5 yields a parameter
            // holding 5, and lydo_id = null yields an int-typed parameter with no value.
            var lydo_idParameter = lydo_id.HasValue ?
                new ObjectParameter("lydo_id", lydo_id) :
                new ObjectParameter("lydo_id", typeof(int));
    
            var nguoi_xoaParameter = nguoi_xoa != null ?
                new ObjectParameter("nguoi_xoa", nguoi_xoa) :
                new ObjectParameter("nguoi_xoa", typeof(string));
    
            // Only the string literals reach the database: the function name here and the names
            // inside each ObjectParameter. Renaming the C# method or its arguments changes nothing
            // on the database side, but editing these literals, or the order in which they are
            // passed, must keep them in line with the function's own declaration.
            return this.ExecuteFunction<p_YeuCau_Xoa_Result>("p_YeuCau_Xoa", yeucau_idParameter, lydo_idParameter, nguoi_xoaParameter);
        }
    
        /// <summary>
        /// Runs p_NguoiDung_DanhSach with three optional int filters. A null filter is sent as a
        /// typed NULL, and the function alone decides whether NULL means that the filter is
        /// ignored.
        /// </summary>
        public virtual ObjectResult<p_NguoiDung_DanhSach_Result> p_NguoiDung_DanhSach(Nullable<int> capdo_id, Nullable<int> donvi_id, Nullable<int> khoa_acc)
        {
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            // khoa_acc goes in as an int like the other two. The wrapper applies no range check,
            // so any int, including 0 or a negative value, reaches the function unchanged.
            var khoa_accParameter = khoa_acc.HasValue ?
                new ObjectParameter("khoa_acc", khoa_acc) :
                new ObjectParameter("khoa_acc", typeof(int));
    
            // The three parameters are passed in the order of the method's arguments, and the rows
            // come back typed as p_NguoiDung_DanhSach_Result.
            return this.ExecuteFunction<p_NguoiDung_DanhSach_Result>("p_NguoiDung_DanhSach", capdo_idParameter, donvi_idParameter, khoa_accParameter);
        }
    
        /// <summary>
        /// Takes fifteen nullable arguments, two DateTime bounds followed by thirteen int ids, and
        /// passes them in declaration order. Every one is optional, so a caller drops a filter by
        /// passing null. Because the thirteen ids share one type, two of them swapped in a
        /// positional call still compile and go to the wrong parameters, so named arguments are the
        /// safer way to call this.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_ThongKeV2_Result> p_YeuCau_ThongKeV2(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, Nullable<int> loaiyc_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> donvi_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id, Nullable<int> linhvuc_id, Nullable<int> kenhtn_id, Nullable<int> hinhthuc_id, Nullable<int> doituong_id, Nullable<int> groupby_id, Nullable<int> orderby_id)
        {
            // The wrapper passes the DateTime as given, time of day included, without trimming or
            // shifting it. A caller who wants whole days must set the times itself, for example
            // 00:00 on the first day and the end of the last day.
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            var linhvuc_idParameter = linhvuc_id.HasValue ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(int));
    
            var kenhtn_idParameter = kenhtn_id.HasValue ?
                new ObjectParameter("kenhtn_id", kenhtn_id) :
                new ObjectParameter("kenhtn_id", typeof(int));
    
            var hinhthuc_idParameter = hinhthuc_id.HasValue ?
                new ObjectParameter("hinhthuc_id", hinhthuc_id) :
                new ObjectParameter("hinhthuc_id", typeof(int));
    
            var doituong_idParameter = doituong_id.HasValue ?
                new ObjectParameter("doituong_id", doituong_id) :
                new ObjectParameter("doituong_id", typeof(int));
    
            // groupby_id and orderby_id are built exactly like the filters and pass through
            // unchecked. Whatever value the function expects for grouping or sorting has to be
            // chosen by the caller.
            var groupby_idParameter = groupby_id.HasValue ?
                new ObjectParameter("groupby_id", groupby_id) :
                new ObjectParameter("groupby_id", typeof(int));
    
            var orderby_idParameter = orderby_id.HasValue ?
                new ObjectParameter("orderby_id", orderby_id) :
                new ObjectParameter("orderby_id", typeof(int));
    
            // All fifteen parameters are listed in argument order. Adding a parameter means adding
            // it to the signature, building its ObjectParameter and inserting it at the matching
            // place in this call.
            return this.ExecuteFunction<p_YeuCau_ThongKeV2_Result>("p_YeuCau_ThongKeV2", ngaytuParameter, ngaydenParameter, loaiyc_idParameter, capdo_idParameter, trangthai_idParameter, donvi_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter, linhvuc_idParameter, kenhtn_idParameter, hinhthuc_idParameter, doituong_idParameter, groupby_idParameter, orderby_idParameter);
        }
    
        /// <summary>
        /// Unlike the DateTime wrappers, this one takes its date bounds as strings. The caller
        /// formats the dates, and the text is passed as is. Only null becomes a typed NULL; any
        /// other string, whatever it contains, is sent as text for the function to parse.
        /// </summary>
        public virtual ObjectResult<p_thongke_theo_linhvuc_Result> p_thongke_theo_linhvuc(Nullable<int> donvi_id, string ngaytu, string ngayden)
        {
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            // A null ngaytu gives a string-typed parameter with no value, not a DateTime-typed
            // one, because the declared type here is string.
            var ngaytuParameter = ngaytu != null ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(string));
    
            var ngaydenParameter = ngayden != null ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(string));
    
            // Returns rows typed as p_thongke_theo_linhvuc_Result in the order donvi_id, ngaytu,
            // ngayden, which matches the argument order.
            return this.ExecuteFunction<p_thongke_theo_linhvuc_Result>("p_thongke_theo_linhvuc", donvi_idParameter, ngaytuParameter, ngaydenParameter);
        }
    
        /// <summary>
        /// Runs p_YeuCauV1 for a single id passed as a string. The rows come back as an
        /// ObjectResult, so a caller expecting one record takes the first element and must handle
        /// an empty sequence when nothing matches.
        /// </summary>
        public virtual ObjectResult<p_YeuCauV1_Result> p_YeuCauV1(string yeucau_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            return this.ExecuteFunction<p_YeuCauV1_Result>("p_YeuCauV1", yeucau_idParameter);
        }
    
        /// <summary>
        /// The id is a long, and its parameter literal is Id with a capital I, unlike the
        /// lower-case names most other wrappers use. Since the literal is what binds, it must stay
        /// exactly as written.
        /// </summary>
        public virtual ObjectResult<p_NguoiDung_Result> p_NguoiDung(Nullable<long> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(long));
    
            // Returns the rows of p_NguoiDung. A null id is sent as a long-typed NULL, not an
            // int-typed one.
            return this.ExecuteFunction<p_NguoiDung_Result>("p_NguoiDung", idParameter);
        }
    
        /// <summary>
        /// Takes nine nullable filters in the same order as the first nine of p_YeuCau_ThongKeV2:
        /// two DateTime bounds and then seven int ids ending with huyen_id. A caller moving between
        /// the two wrappers can keep those leading arguments in place.
        /// </summary>
        public virtual ObjectResult<p_ThongKe_Theo_DonViV1_Result> p_ThongKe_Theo_DonViV1(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, Nullable<int> loaiyc_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> donvi_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id)
        {
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            // The nine parameters are passed in argument order, and the rows come back typed as
            // p_ThongKe_Theo_DonViV1_Result.
            return this.ExecuteFunction<p_ThongKe_Theo_DonViV1_Result>("p_ThongKe_Theo_DonViV1", ngaytuParameter, ngaydenParameter, loaiyc_idParameter, capdo_idParameter, trangthai_idParameter, donvi_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter);
        }
    
        /// <summary>
        /// Runs p_get_playlist for one id string and returns rows typed as p_get_playlist_Result. A
        /// null id is sent as a string-typed NULL.
        /// </summary>
        public virtual ObjectResult<p_get_playlist_Result> p_get_playlist(string yeucau_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            return this.ExecuteFunction<p_get_playlist_Result>("p_get_playlist", yeucau_idParameter);
        }
    
        /// <summary>
        /// Declared as int, so no rows come back, only the number from ExecuteFunction. cache_id is
        /// not built here. The caller creates the ObjectParameter, whose name and type must match
        /// the function's, and keeps the reference so it can read Value once this method returns.
        /// file_size is an int, so sizes above 2,147,483,647 bytes cannot be expressed.
        /// </summary>
        public virtual int p_upload_yeucau_audio(string yeucau_id, string ten_file, Nullable<int> file_size, string save_path, string id_nguoidung_upload, ObjectParameter cache_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            var ten_fileParameter = ten_file != null ?
                new ObjectParameter("ten_file", ten_file) :
                new ObjectParameter("ten_file", typeof(string));
    
            // file_size is not checked against anything. A null becomes an int-typed NULL, and 0
            // or a negative number is sent as given.
            var file_sizeParameter = file_size.HasValue ?
                new ObjectParameter("file_size", file_size) :
                new ObjectParameter("file_size", typeof(int));
    
            var save_pathParameter = save_path != null ?
                new ObjectParameter("save_path", save_path) :
                new ObjectParameter("save_path", typeof(string));
    
            // The uploader's id travels as a string, unlike the int nguoidung_id of the list
            // wrappers, so a caller holding an int must convert it first.
            var id_nguoidung_uploadParameter = id_nguoidung_upload != null ?
                new ObjectParameter("id_nguoidung_upload", id_nguoidung_upload) :
                new ObjectParameter("id_nguoidung_upload", typeof(string));
    
            // The caller's cache_id is appended unchanged after the five parameters built above,
            // so it is the sixth and last parameter.
            return this.ExecuteFunction("p_upload_yeucau_audio", yeucau_idParameter, ten_fileParameter, file_sizeParameter, save_pathParameter, id_nguoidung_uploadParameter, cache_id);
        }
    
        /// <summary>
        /// Takes fourteen nullable arguments: the same first thirteen as p_YeuCau_ThongKeV2, in the
        /// same order, with ghiam in place of the group and order ids. Leaving one filter null
        /// sends a typed NULL for that filter only.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_DanhSachV4_Result> p_YeuCau_DanhSachV4(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, Nullable<int> loaiyc_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> donvi_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id, Nullable<int> linhvuc_id, Nullable<int> kenhtn_id, Nullable<int> hinhthuc_id, Nullable<int> doituong_id, Nullable<int> ghiam)
        {
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            var linhvuc_idParameter = linhvuc_id.HasValue ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(int));
    
            var kenhtn_idParameter = kenhtn_id.HasValue ?
                new ObjectParameter("kenhtn_id", kenhtn_id) :
                new ObjectParameter("kenhtn_id", typeof(int));
    
            var hinhthuc_idParameter = hinhthuc_id.HasValue ?
                new ObjectParameter("hinhthuc_id", hinhthuc_id) :
                new ObjectParameter("hinhthuc_id", typeof(int));
    
            var doituong_idParameter = doituong_id.HasValue ?
                new ObjectParameter("doituong_id", doituong_id) :
                new ObjectParameter("doituong_id", typeof(int));
    
            // ghiam is an ordinary nullable int. The wrapper gives no special meaning to 0, 1 or
            // null, and the function's handling of each decides which rows appear.
            var ghiamParameter = ghiam.HasValue ?
                new ObjectParameter("ghiam", ghiam) :
                new ObjectParameter("ghiam", typeof(int));
    
            // Passes the fourteen parameters in argument order and returns rows typed as
            // p_YeuCau_DanhSachV4_Result, which can be enumerated only once.
            return this.ExecuteFunction<p_YeuCau_DanhSachV4_Result>("p_YeuCau_DanhSachV4", ngaytuParameter, ngaydenParameter, loaiyc_idParameter, capdo_idParameter, trangthai_idParameter, donvi_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter, linhvuc_idParameter, kenhtn_idParameter, hinhthuc_idParameter, doituong_idParameter, ghiamParameter);
        }
    
        /// <summary>
        /// Has the same argument list and order as p_YeuCau_DanhSachV4, but every parameter literal
        /// is upper case, such as NGAYTU and LOAIYC_ID. The C# arguments keep their mixed casing,
        /// and only the upper-case literals reach the database.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_TinhTrang_Result> p_YeuCau_TinhTrang(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> lOAIYC_ID, Nullable<int> cAPDO_ID, Nullable<int> tRANGTHAI_ID, Nullable<int> dONVI_ID, Nullable<int> nGUOIDUNG_ID, Nullable<int> pHUONG_ID, Nullable<int> hUYEN_ID, Nullable<int> lINHVUC_ID, Nullable<int> kENHTN_ID, Nullable<int> hINHTHUC_ID, Nullable<int> dOITUONG_ID, Nullable<int> gHIAM)
        {
            // The literal NGAYTU, not the C# name nGAYTU, binds this value, so any change of case
            // here has to match the function's declaration.
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var lOAIYC_IDParameter = lOAIYC_ID.HasValue ?
                new ObjectParameter("LOAIYC_ID", lOAIYC_ID) :
                new ObjectParameter("LOAIYC_ID", typeof(int));
    
            var cAPDO_IDParameter = cAPDO_ID.HasValue ?
                new ObjectParameter("CAPDO_ID", cAPDO_ID) :
                new ObjectParameter("CAPDO_ID", typeof(int));
    
            var tRANGTHAI_IDParameter = tRANGTHAI_ID.HasValue ?
                new ObjectParameter("TRANGTHAI_ID", tRANGTHAI_ID) :
                new ObjectParameter("TRANGTHAI_ID", typeof(int));
    
            var dONVI_IDParameter = dONVI_ID.HasValue ?
                new ObjectParameter("DONVI_ID", dONVI_ID) :
                new ObjectParameter("DONVI_ID", typeof(int));
    
            var nGUOIDUNG_IDParameter = nGUOIDUNG_ID.HasValue ?
                new ObjectParameter("NGUOIDUNG_ID", nGUOIDUNG_ID) :
                new ObjectParameter("NGUOIDUNG_ID", typeof(int));
    
            var pHUONG_IDParameter = pHUONG_ID.HasValue ?
                new ObjectParameter("PHUONG_ID", pHUONG_ID) :
                new ObjectParameter("PHUONG_ID", typeof(int));
    
            var hUYEN_IDParameter = hUYEN_ID.HasValue ?
                new ObjectParameter("HUYEN_ID", hUYEN_ID) :
                new ObjectParameter("HUYEN_ID", typeof(int));
    
            var lINHVUC_IDParameter = lINHVUC_ID.HasValue ?
                new ObjectParameter("LINHVUC_ID", lINHVUC_ID) :
                new ObjectParameter("LINHVUC_ID", typeof(int));
    
            var kENHTN_IDParameter = kENHTN_ID.HasValue ?
                new ObjectParameter("KENHTN_ID", kENHTN_ID) :
                new ObjectParameter("KENHTN_ID", typeof(int));
    
            var hINHTHUC_IDParameter = hINHTHUC_ID.HasValue ?
                new ObjectParameter("HINHTHUC_ID", hINHTHUC_ID) :
                new ObjectParameter("HINHTHUC_ID", typeof(int));
    
            var dOITUONG_IDParameter = dOITUONG_ID.HasValue ?
                new ObjectParameter("DOITUONG_ID", dOITUONG_ID) :
                new ObjectParameter("DOITUONG_ID", typeof(int));
    
            var gHIAMParameter = gHIAM.HasValue ?
                new ObjectParameter("GHIAM", gHIAM) :
                new ObjectParameter("GHIAM", typeof(int));
    
            // Returns rows typed as p_YeuCau_TinhTrang_Result. The fourteen parameters are in the
            // same order as in p_YeuCau_DanhSachV4.
            return this.ExecuteFunction<p_YeuCau_TinhTrang_Result>("p_YeuCau_TinhTrang", nGAYTUParameter, nGAYDENParameter, lOAIYC_IDParameter, cAPDO_IDParameter, tRANGTHAI_IDParameter, dONVI_IDParameter, nGUOIDUNG_IDParameter, pHUONG_IDParameter, hUYEN_IDParameter, lINHVUC_IDParameter, kENHTN_IDParameter, hINHTHUC_IDParameter, dOITUONG_IDParameter, gHIAMParameter);
        }
    
        /// <summary>
        /// Takes the fourteen arguments of p_YeuCau_TinhTrang in the same order and adds GROUPBY_ID
        /// and ORDERBY_ID at the end, giving sixteen, all nullable and all passed in declaration
        /// order.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_TinhTrang_ThongKe_Result> p_YeuCau_TinhTrang_ThongKe(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> lOAIYC_ID, Nullable<int> cAPDO_ID, Nullable<int> tRANGTHAI_ID, Nullable<int> dONVI_ID, Nullable<int> nGUOIDUNG_ID, Nullable<int> pHUONG_ID, Nullable<int> hUYEN_ID, Nullable<int> lINHVUC_ID, Nullable<int> kENHTN_ID, Nullable<int> hINHTHUC_ID, Nullable<int> dOITUONG_ID, Nullable<int> gHIAM, Nullable<int> gROUPBY_ID, Nullable<int> oRDERBY_ID)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var lOAIYC_IDParameter = lOAIYC_ID.HasValue ?
                new ObjectParameter("LOAIYC_ID", lOAIYC_ID) :
                new ObjectParameter("LOAIYC_ID", typeof(int));
    
            var cAPDO_IDParameter = cAPDO_ID.HasValue ?
                new ObjectParameter("CAPDO_ID", cAPDO_ID) :
                new ObjectParameter("CAPDO_ID", typeof(int));
    
            var tRANGTHAI_IDParameter = tRANGTHAI_ID.HasValue ?
                new ObjectParameter("TRANGTHAI_ID", tRANGTHAI_ID) :
                new ObjectParameter("TRANGTHAI_ID", typeof(int));
    
            var dONVI_IDParameter = dONVI_ID.HasValue ?
                new ObjectParameter("DONVI_ID", dONVI_ID) :
                new ObjectParameter("DONVI_ID", typeof(int));
    
            var nGUOIDUNG_IDParameter = nGUOIDUNG_ID.HasValue ?
                new ObjectParameter("NGUOIDUNG_ID", nGUOIDUNG_ID) :
                new ObjectParameter("NGUOIDUNG_ID", typeof(int));
    
            var pHUONG_IDParameter = pHUONG_ID.HasValue ?
                new ObjectParameter("PHUONG_ID", pHUONG_ID) :
                new ObjectParameter("PHUONG_ID", typeof(int));
    
            var hUYEN_IDParameter = hUYEN_ID.HasValue ?
                new ObjectParameter("HUYEN_ID", hUYEN_ID) :
                new ObjectParameter("HUYEN_ID", typeof(int));
    
            var lINHVUC_IDParameter = lINHVUC_ID.HasValue ?
                new ObjectParameter("LINHVUC_ID", lINHVUC_ID) :
                new ObjectParameter("LINHVUC_ID", typeof(int));
    
            var kENHTN_IDParameter = kENHTN_ID.HasValue ?
                new ObjectParameter("KENHTN_ID", kENHTN_ID) :
                new ObjectParameter("KENHTN_ID", typeof(int));
    
            var hINHTHUC_IDParameter = hINHTHUC_ID.HasValue ?
                new ObjectParameter("HINHTHUC_ID", hINHTHUC_ID) :
                new ObjectParameter("HINHTHUC_ID", typeof(int));
    
            var dOITUONG_IDParameter = dOITUONG_ID.HasValue ?
                new ObjectParameter("DOITUONG_ID", dOITUONG_ID) :
                new ObjectParameter("DOITUONG_ID", typeof(int));
    
            var gHIAMParameter = gHIAM.HasValue ?
                new ObjectParameter("GHIAM", gHIAM) :
                new ObjectParameter("GHIAM", typeof(int));
    
            // The two trailing ids are built like the filters: plain ints with no range check, and
            // a typed NULL when they are absent.
            var gROUPBY_IDParameter = gROUPBY_ID.HasValue ?
                new ObjectParameter("GROUPBY_ID", gROUPBY_ID) :
                new ObjectParameter("GROUPBY_ID", typeof(int));
    
            var oRDERBY_IDParameter = oRDERBY_ID.HasValue ?
                new ObjectParameter("ORDERBY_ID", oRDERBY_ID) :
                new ObjectParameter("ORDERBY_ID", typeof(int));
    
            // Sixteen parameters are passed, with GROUPBY_ID and ORDERBY_ID last. The rows come
            // back typed as p_YeuCau_TinhTrang_ThongKe_Result.
            return this.ExecuteFunction<p_YeuCau_TinhTrang_ThongKe_Result>("p_YeuCau_TinhTrang_ThongKe", nGAYTUParameter, nGAYDENParameter, lOAIYC_IDParameter, cAPDO_IDParameter, tRANGTHAI_IDParameter, dONVI_IDParameter, nGUOIDUNG_IDParameter, pHUONG_IDParameter, hUYEN_IDParameter, lINHVUC_IDParameter, kENHTN_IDParameter, hINHTHUC_IDParameter, dOITUONG_IDParameter, gHIAMParameter, gROUPBY_IDParameter, oRDERBY_IDParameter);
        }
    
        /// <summary>
        /// Runs p_YeuCau_LogV1 with an id string, an optional int action and the acting user's id.
        /// Here nguoidung_id is a string, while the list wrappers take it as an int, so callers
        /// convert it before passing it in.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_LogV1_Result> p_YeuCau_LogV1(string yeucau_id, Nullable<int> action_id, string nguoidung_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            var action_idParameter = action_id.HasValue ?
                new ObjectParameter("action_id", action_id) :
                new ObjectParameter("action_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id != null ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(string));
    
            // Returns rows typed as p_YeuCau_LogV1_Result. To run the call at all, a caller has to
            // enumerate or materialise the result.
            return this.ExecuteFunction<p_YeuCau_LogV1_Result>("p_YeuCau_LogV1", yeucau_idParameter, action_idParameter, nguoidung_idParameter);
        }
    
        /// <summary>
        /// Both the method and the function literal start with a capital P, unlike most wrappers.
        /// The literal has to keep that exact spelling.
        /// </summary>
        public virtual ObjectResult<P_YeuCau_Log_DanhSach_Result> P_YeuCau_Log_DanhSach(string yeucau_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            // Returns the rows of P_YeuCau_Log_DanhSach for one id. A null id is sent as a
            // string-typed NULL.
            return this.ExecuteFunction<P_YeuCau_Log_DanhSach_Result>("P_YeuCau_Log_DanhSach", yeucau_idParameter);
        }
    
        /// <summary>
        /// Takes only the two DateTime bounds, under the upper-case literals NGAYTU and NGAYDEN.
        /// Either bound may be null, which sends a DateTime-typed NULL.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_OnlyLinhVuc_Result> p_BaoCao_SNV_OnlyLinhVuc(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            // Returns rows typed as p_BaoCao_SNV_OnlyLinhVuc_Result, with the from-bound passed
            // before the to-bound.
            return this.ExecuteFunction<p_BaoCao_SNV_OnlyLinhVuc_Result>("p_BaoCao_SNV_OnlyLinhVuc", nGAYTUParameter, nGAYDENParameter);
        }
    
        /// <summary>
        /// Declared as int, so it returns only the number from ExecuteFunction. data goes in whole
        /// as one parameter, so the full payload sits in memory on the way to the database. size is
        /// passed separately and is never compared with data.Length: size 10 with a 4-byte array is
        /// sent exactly as given.
        /// </summary>
        public virtual int updateYeuCauFileData(Nullable<int> cache_id, Nullable<int> size, byte[] data)
        {
            var cache_idParameter = cache_id.HasValue ?
                new ObjectParameter("cache_id", cache_id) :
                new ObjectParameter("cache_id", typeof(int));
    
            var sizeParameter = size.HasValue ?
                new ObjectParameter("size", size) :
                new ObjectParameter("size", typeof(int));
    
            // For a null array the typed parameter uses typeof(byte[]), so the function gets a
            // binary NULL rather than a string or int one.
            var dataParameter = data != null ?
                new ObjectParameter("data", data) :
                new ObjectParameter("data", typeof(byte[]));
    
            // The parameter order is cache_id, size, data. cache_id shares its name with the
            // output parameter of p_upload_yeucau_audio and with the single argument of
            // getYeuCauFileData.
            return this.ExecuteFunction("updateYeuCauFileData", cache_idParameter, sizeParameter, dataParameter);
        }
    
        /// <summary>
        /// Runs getYeuCauFileData with one optional int cache_id and returns rows typed as
        /// getYeuCauFileData_Result. The parameter name is the same cache_id used by
        /// updateYeuCauFileData.
        /// </summary>
        public virtual ObjectResult<getYeuCauFileData_Result> getYeuCauFileData(Nullable<int> cache_id)
        {
            var cache_idParameter = cache_id.HasValue ?
                new ObjectParameter("cache_id", cache_id) :
                new ObjectParameter("cache_id", typeof(int));
    
            return this.ExecuteFunction<getYeuCauFileData_Result>("getYeuCauFileData", cache_idParameter);
        }
    
        /// <summary>
        /// Besides the two upper-case date bounds, takes typeReport as a plain int. The wrapper
        /// does not restrict its values, so whatever numbers the function recognises must come from
        /// the caller.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_DanhSach_Result> p_BaoCao_SNV_DanhSach(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> typeReport)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            // Passes NGAYTU, NGAYDEN and typeReport in that order and returns rows typed as
            // p_BaoCao_SNV_DanhSach_Result.
            return this.ExecuteFunction<p_BaoCao_SNV_DanhSach_Result>("p_BaoCao_SNV_DanhSach", nGAYTUParameter, nGAYDENParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Takes the same two date bounds as p_BaoCao_SNV_OnlyLinhVuc and returns a different row
        /// type, p_BaoCao_SNV_ThongKe_Result.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_ThongKe_Result> p_BaoCao_SNV_ThongKe(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            return this.ExecuteFunction<p_BaoCao_SNV_ThongKe_Result>("p_BaoCao_SNV_ThongKe", nGAYTUParameter, nGAYDENParameter);
        }
    
        /// <summary>
        /// The third parameter literal is DonVi, with capitals, while the C# argument is donVi.
        /// Only the literal binds, so a caller's naming has no effect on the database side.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_OnlyLinhVucV1_Result> p_BaoCao_SNV_OnlyLinhVucV1(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> donVi)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var donViParameter = donVi.HasValue ?
                new ObjectParameter("DonVi", donVi) :
                new ObjectParameter("DonVi", typeof(int));
    
            // Returns rows typed as p_BaoCao_SNV_OnlyLinhVucV1_Result for the NGAYTU, NGAYDEN and
            // DonVi parameters, in that order.
            return this.ExecuteFunction<p_BaoCao_SNV_OnlyLinhVucV1_Result>("p_BaoCao_SNV_OnlyLinhVucV1", nGAYTUParameter, nGAYDENParameter, donViParameter);
        }
    
        /// <summary>
        /// Runs p_LinhVuc_DonVi with a single optional int, whose literal is the camel-case
        /// donViId, and returns rows typed as p_LinhVuc_DonVi_Result.
        /// </summary>
        public virtual ObjectResult<p_LinhVuc_DonVi_Result> p_LinhVuc_DonVi(Nullable<int> donViId)
        {
            var donViIdParameter = donViId.HasValue ?
                new ObjectParameter("donViId", donViId) :
                new ObjectParameter("donViId", typeof(int));
    
            return this.ExecuteFunction<p_LinhVuc_DonVi_Result>("p_LinhVuc_DonVi", donViIdParameter);
        }
    
        /// <summary>
        /// Takes sixteen nullable arguments in a different order from p_YeuCau_DanhSachV4. The
        /// string tukhoa comes third, donvi_id and linhvuc_id move up, and phanloaitthc_id is
        /// added. All the int filters share one type, so a positional call copied from the V4
        /// wrapper still compiles but sends values to the wrong parameters.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_DanhSachV5_Result> p_YeuCau_DanhSachV5(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, string tukhoa, Nullable<int> donvi_id, Nullable<int> linhvuc_id, Nullable<int> loaiyc_id, Nullable<int> hinhthuc_id, Nullable<int> doituong_id, Nullable<int> kenhtn_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> ghiam, Nullable<int> phanloaitthc_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id)
        {
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            // tukhoa is the only string among these filters. null becomes a string-typed NULL, and
            // any other text, whatever it contains, is passed verbatim.
            var tukhoaParameter = tukhoa != null ?
                new ObjectParameter("tukhoa", tukhoa) :
                new ObjectParameter("tukhoa", typeof(string));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var linhvuc_idParameter = linhvuc_id.HasValue ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(int));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var hinhthuc_idParameter = hinhthuc_id.HasValue ?
                new ObjectParameter("hinhthuc_id", hinhthuc_id) :
                new ObjectParameter("hinhthuc_id", typeof(int));
    
            var doituong_idParameter = doituong_id.HasValue ?
                new ObjectParameter("doituong_id", doituong_id) :
                new ObjectParameter("doituong_id", typeof(int));
    
            var kenhtn_idParameter = kenhtn_id.HasValue ?
                new ObjectParameter("kenhtn_id", kenhtn_id) :
                new ObjectParameter("kenhtn_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var ghiamParameter = ghiam.HasValue ?
                new ObjectParameter("ghiam", ghiam) :
                new ObjectParameter("ghiam", typeof(int));
    
            // phanloaitthc_id is an extra int filter that the V4 argument list does not have. It
            // is built like the other ids.
            var phanloaitthc_idParameter = phanloaitthc_id.HasValue ?
                new ObjectParameter("phanloaitthc_id", phanloaitthc_id) :
                new ObjectParameter("phanloaitthc_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            // The sixteen parameters are passed in argument order, with huyen_id last. The rows
            // come back typed as p_YeuCau_DanhSachV5_Result.
            return this.ExecuteFunction<p_YeuCau_DanhSachV5_Result>("p_YeuCau_DanhSachV5", ngaytuParameter, ngaydenParameter, tukhoaParameter, donvi_idParameter, linhvuc_idParameter, loaiyc_idParameter, hinhthuc_idParameter, doituong_idParameter, kenhtn_idParameter, capdo_idParameter, trangthai_idParameter, ghiamParameter, phanloaitthc_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns a sequence of nullable ints. A caller reading one value
        /// with FirstOrDefault gets null both when no row comes back and when the value is NULL, so
        /// those two cases cannot be told apart.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> p_YeuCau_Web_Waiting()
        {
            return this.ExecuteFunction<Nullable<int>>("p_YeuCau_Web_Waiting");
        }
    
        /// <summary>
        /// Like the wrapper above, it takes no arguments but yields nullable decimals. A NULL from
        /// the database arrives as null, not as 0m.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> p_ThongKe_YeuCau_PhanAnh()
        {
            return this.ExecuteFunction<Nullable<decimal>>("p_ThongKe_YeuCau_PhanAnh");
        }
    
        /// <summary>
        /// The date literals here are camel case, ngayTu and ngayDen, unlike the NGAYTU form of the
        /// SNV reports. typeReport is passed as an unchecked int.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_STTTT_ThuTucHanhChinh_Result> p_BaoCao_STTTT_ThuTucHanhChinh(Nullable<System.DateTime> ngayTu, Nullable<System.DateTime> ngayDen, Nullable<int> typeReport)
        {
            var ngayTuParameter = ngayTu.HasValue ?
                new ObjectParameter("ngayTu", ngayTu) :
                new ObjectParameter("ngayTu", typeof(System.DateTime));
    
            var ngayDenParameter = ngayDen.HasValue ?
                new ObjectParameter("ngayDen", ngayDen) :
                new ObjectParameter("ngayDen", typeof(System.DateTime));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            // Returns rows typed as p_BaoCao_STTTT_ThuTucHanhChinh_Result for ngayTu, ngayDen and
            // typeReport, in that order.
            return this.ExecuteFunction<p_BaoCao_STTTT_ThuTucHanhChinh_Result>("p_BaoCao_STTTT_ThuTucHanhChinh", ngayTuParameter, ngayDenParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Takes eight arguments: five strings and three nullable shorts. linhvuc_id and donvi_id
        /// are strings here, not the int ids used elsewhere. The shorts limit direction, howMany
        /// and isVerified to the range -32768 to 32767. For example, an int of 40000 cast to short
        /// in an unchecked context becomes -25536 before it reaches this method.
        /// </summary>
        public virtual ObjectResult<tonghop_p_admin_request_get_Result> tonghop_p_admin_request_get(string sessionID, string lastCode, Nullable<short> direction, Nullable<short> howMany, string searchKeyword, Nullable<short> isVerified, string linhvuc_id, string donvi_id)
        {
            var sessionIDParameter = sessionID != null ?
                new ObjectParameter("sessionID", sessionID) :
                new ObjectParameter("sessionID", typeof(string));
    
            var lastCodeParameter = lastCode != null ?
                new ObjectParameter("lastCode", lastCode) :
                new ObjectParameter("lastCode", typeof(string));
    
            // direction is typed short both in the value branch and in the typeof branch. If one
            // of them were changed to int, the function would receive a parameter of a different
            // type depending on whether the value is null.
            var directionParameter = direction.HasValue ?
                new ObjectParameter("direction", direction) :
                new ObjectParameter("direction", typeof(short));
    
            // howMany is passed as given, and the wrapper neither caps it nor rejects 0 or
            // negative values.
            var howManyParameter = howMany.HasValue ?
                new ObjectParameter("howMany", howMany) :
                new ObjectParameter("howMany", typeof(short));
    
            var searchKeywordParameter = searchKeyword != null ?
                new ObjectParameter("searchKeyword", searchKeyword) :
                new ObjectParameter("searchKeyword", typeof(string));
    
            var isVerifiedParameter = isVerified.HasValue ?
                new ObjectParameter("isVerified", isVerified) :
                new ObjectParameter("isVerified", typeof(short));
    
            // The id arguments are strings, so null gives a string-typed NULL. Any other text,
            // whatever it holds, is sent unparsed.
            var linhvuc_idParameter = linhvuc_id != null ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(string));
    
            var donvi_idParameter = donvi_id != null ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(string));
    
            // The eight parameters go in argument order, from sessionID to donvi_id. The rows come
            // back typed as tonghop_p_admin_request_get_Result.
            return this.ExecuteFunction<tonghop_p_admin_request_get_Result>("tonghop_p_admin_request_get", sessionIDParameter, lastCodeParameter, directionParameter, howManyParameter, searchKeywordParameter, isVerifiedParameter, linhvuc_idParameter, donvi_idParameter);
        }
    
        /// <summary>
        /// Runs p_TaiLieu_getList for one id string and returns rows typed as
        /// p_TaiLieu_getList_Result. A null id is sent as a string-typed NULL.
        /// </summary>
        public virtual ObjectResult<p_TaiLieu_getList_Result> p_TaiLieu_getList(string yeucau_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            return this.ExecuteFunction<p_TaiLieu_getList_Result>("p_TaiLieu_getList", yeucau_idParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so the function runs with no parameters at all and returns rows
        /// typed as p_NguoiDung_Log_Result.
        /// </summary>
        public virtual ObjectResult<p_NguoiDung_Log_Result> p_NguoiDung_Log()
        {
            return this.ExecuteFunction<p_NguoiDung_Log_Result>("p_NguoiDung_Log");
        }
    
        /// <summary>
        /// Also takes no arguments and returns rows typed as p_V1_Business_GetListRequest_Result.
        /// Any filtering happens inside the function or in the caller after materialising.
        /// </summary>
        public virtual ObjectResult<p_V1_Business_GetListRequest_Result> p_V1_Business_GetListRequest()
        {
            return this.ExecuteFunction<p_V1_Business_GetListRequest_Result>("p_V1_Business_GetListRequest");
        }
    
        /// <summary>
        /// The id is a long under the literal Id, the same shape as p_NguoiDung. Here it selects a
        /// row from p_V1_Business_GetRequestById.
        /// </summary>
        public virtual ObjectResult<p_V1_Business_GetRequestById_Result> p_V1_Business_GetRequestById(Nullable<long> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(long));
    
            return this.ExecuteFunction<p_V1_Business_GetRequestById_Result>("p_V1_Business_GetRequestById", idParameter);
        }
    
        /// <summary>
        /// Declared as int, so it returns only the number from ExecuteFunction. The parameter
        /// literals are PascalCase. Three ids are longs: RequestId, UserResolveId and
        /// UserSessionId. The others are ints, apart from the RequestContent string. Every argument
        /// is optional, and a null StatusId, for instance, is sent as a typed NULL whose handling
        /// the function decides.
        /// </summary>
        public virtual int p_V1_Business_UpdateRequest(Nullable<long> requestId, Nullable<int> statusId, string requestContent, Nullable<long> userResolveId, Nullable<long> userSessionId, Nullable<int> divisionId, Nullable<int> levelId, Nullable<int> sortOrder)
        {
            var requestIdParameter = requestId.HasValue ?
                new ObjectParameter("RequestId", requestId) :
                new ObjectParameter("RequestId", typeof(long));
    
            var statusIdParameter = statusId.HasValue ?
                new ObjectParameter("StatusId", statusId) :
                new ObjectParameter("StatusId", typeof(int));
    
            var requestContentParameter = requestContent != null ?
                new ObjectParameter("RequestContent", requestContent) :
                new ObjectParameter("RequestContent", typeof(string));
    
            // UserResolveId and UserSessionId are typed long in both branches, so passing an int
            // id from elsewhere widens silently, and a null still carries the long type.
            var userResolveIdParameter = userResolveId.HasValue ?
                new ObjectParameter("UserResolveId", userResolveId) :
                new ObjectParameter("UserResolveId", typeof(long));
    
            var userSessionIdParameter = userSessionId.HasValue ?
                new ObjectParameter("UserSessionId", userSessionId) :
                new ObjectParameter("UserSessionId", typeof(long));
    
            var divisionIdParameter = divisionId.HasValue ?
                new ObjectParameter("DivisionId", divisionId) :
                new ObjectParameter("DivisionId", typeof(int));
    
            var levelIdParameter = levelId.HasValue ?
                new ObjectParameter("LevelId", levelId) :
                new ObjectParameter("LevelId", typeof(int));
    
            var sortOrderParameter = sortOrder.HasValue ?
                new ObjectParameter("SortOrder", sortOrder) :
                new ObjectParameter("SortOrder", typeof(int));
    
            // The eight parameters are passed in argument order, from RequestId to SortOrder.
            return this.ExecuteFunction("p_V1_Business_UpdateRequest", requestIdParameter, statusIdParameter, requestContentParameter, userResolveIdParameter, userSessionIdParameter, divisionIdParameter, levelIdParameter, sortOrderParameter);
        }
    
        /// <summary>
        /// Takes the camel-case date bounds, a unit id under the literal donviID and typeReport.
        /// Compare the SNV wrapper below, which names its unit id DonViID. Each literal must stay
        /// as written.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi_Result> p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi(Nullable<System.DateTime> ngayTu, Nullable<System.DateTime> ngayDen, Nullable<int> donviID, Nullable<int> typeReport)
        {
            var ngayTuParameter = ngayTu.HasValue ?
                new ObjectParameter("ngayTu", ngayTu) :
                new ObjectParameter("ngayTu", typeof(System.DateTime));
    
            var ngayDenParameter = ngayDen.HasValue ?
                new ObjectParameter("ngayDen", ngayDen) :
                new ObjectParameter("ngayDen", typeof(System.DateTime));
    
            var donviIDParameter = donviID.HasValue ?
                new ObjectParameter("donviID", donviID) :
                new ObjectParameter("donviID", typeof(int));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            // Returns rows typed as p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi_Result, with the
            // parameters in argument order.
            return this.ExecuteFunction<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi_Result>("p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi", ngayTuParameter, ngayDenParameter, donviIDParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Takes NGAYTU and NGAYDEN in upper case, a unit id under DonViID and typeReport. This is
        /// the same shape as the STTTT per-unit wrapper, but the literal casing differs.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_DanhSach_TheoDonVi_Result> p_BaoCao_SNV_DanhSach_TheoDonVi(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> donViID, Nullable<int> typeReport)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var donViIDParameter = donViID.HasValue ?
                new ObjectParameter("DonViID", donViID) :
                new ObjectParameter("DonViID", typeof(int));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            // Returns rows typed as p_BaoCao_SNV_DanhSach_TheoDonVi_Result for the four parameters
            // in argument order.
            return this.ExecuteFunction<p_BaoCao_SNV_DanhSach_TheoDonVi_Result>("p_BaoCao_SNV_DanhSach_TheoDonVi", nGAYTUParameter, nGAYDENParameter, donViIDParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Has the same sixteen arguments, in the same order, as p_YeuCau_DanhSachV5, so a call to
        /// one can be switched to the other without reordering. Only the function name and the row
        /// type differ.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_DanhSachV6_Result> p_YeuCau_DanhSachV6(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, string tukhoa, Nullable<int> donvi_id, Nullable<int> linhvuc_id, Nullable<int> loaiyc_id, Nullable<int> hinhthuc_id, Nullable<int> doituong_id, Nullable<int> kenhtn_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> ghiam, Nullable<int> phanloaitthc_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id)
        {
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            var tukhoaParameter = tukhoa != null ?
                new ObjectParameter("tukhoa", tukhoa) :
                new ObjectParameter("tukhoa", typeof(string));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var linhvuc_idParameter = linhvuc_id.HasValue ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(int));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var hinhthuc_idParameter = hinhthuc_id.HasValue ?
                new ObjectParameter("hinhthuc_id", hinhthuc_id) :
                new ObjectParameter("hinhthuc_id", typeof(int));
    
            var doituong_idParameter = doituong_id.HasValue ?
                new ObjectParameter("doituong_id", doituong_id) :
                new ObjectParameter("doituong_id", typeof(int));
    
            var kenhtn_idParameter = kenhtn_id.HasValue ?
                new ObjectParameter("kenhtn_id", kenhtn_id) :
                new ObjectParameter("kenhtn_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var ghiamParameter = ghiam.HasValue ?
                new ObjectParameter("ghiam", ghiam) :
                new ObjectParameter("ghiam", typeof(int));
    
            var phanloaitthc_idParameter = phanloaitthc_id.HasValue ?
                new ObjectParameter("phanloaitthc_id", phanloaitthc_id) :
                new ObjectParameter("phanloaitthc_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            // Returns rows typed as p_YeuCau_DanhSachV6_Result, with the parameters in the V5
            // order.
            return this.ExecuteFunction<p_YeuCau_DanhSachV6_Result>("p_YeuCau_DanhSachV6", ngaytuParameter, ngaydenParameter, tukhoaParameter, donvi_idParameter, linhvuc_idParameter, loaiyc_idParameter, hinhthuc_idParameter, doituong_idParameter, kenhtn_idParameter, capdo_idParameter, trangthai_idParameter, ghiamParameter, phanloaitthc_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter);
        }
    
        /// <summary>
        /// Runs getUserAudioPermission for a user id passed as a string and returns rows typed as
        /// getUserAudioPermission_Result.
        /// </summary>
        public virtual ObjectResult<getUserAudioPermission_Result> getUserAudioPermission(string nguoidung_id)
        {
            var nguoidung_idParameter = nguoidung_id != null ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(string));
    
            return this.ExecuteFunction<getUserAudioPermission_Result>("getUserAudioPermission", nguoidung_idParameter);
        }
    
        /// <summary>
        /// Declared as int, so any id the function creates is not returned, only the number from
        /// ExecuteFunction. All five arguments are strings, and each is sent as text unless it is
        /// null, in which case it becomes a string-typed NULL. The wrapper does not check the phone
        /// or email format.
        /// </summary>
        public virtual int insert_yeucau_web(string yeucau_noidung, string nguoigoi_hoten, string nguoigoi_sdt, string nguoigoi_diachi, string nguoigoi_email)
        {
            var yeucau_noidungParameter = yeucau_noidung != null ?
                new ObjectParameter("yeucau_noidung", yeucau_noidung) :
                new ObjectParameter("yeucau_noidung", typeof(string));
    
            var nguoigoi_hotenParameter = nguoigoi_hoten != null ?
                new ObjectParameter("nguoigoi_hoten", nguoigoi_hoten) :
                new ObjectParameter("nguoigoi_hoten", typeof(string));
    
            var nguoigoi_sdtParameter = nguoigoi_sdt != null ?
                new ObjectParameter("nguoigoi_sdt", nguoigoi_sdt) :
                new ObjectParameter("nguoigoi_sdt", typeof(string));
    
            var nguoigoi_diachiParameter = nguoigoi_diachi != null ?
                new ObjectParameter("nguoigoi_diachi", nguoigoi_diachi) :
                new ObjectParameter("nguoigoi_diachi", typeof(string));
    
            var nguoigoi_emailParameter = nguoigoi_email != null ?
                new ObjectParameter("nguoigoi_email", nguoigoi_email) :
                new ObjectParameter("nguoigoi_email", typeof(string));
    
            // The five parameters are passed in argument order, from the content first to the
            // email last.
            return this.ExecuteFunction("insert_yeucau_web", yeucau_noidungParameter, nguoigoi_hotenParameter, nguoigoi_sdtParameter, nguoigoi_diachiParameter, nguoigoi_emailParameter);
        }
    
        /// <summary>
        /// Returns a sequence of nullable bools for a user id string. With FirstOrDefault, an empty
        /// result and a NULL value both give null, so a check for true treats either one as not
        /// allowed.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> isUserCanUploadAudio(string nguoidung_id)
        {
            var nguoidung_idParameter = nguoidung_id != null ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(string));
    
            return this.ExecuteFunction<Nullable<bool>>("isUserCanUploadAudio", nguoidung_idParameter);
        }
    
        /// <summary>
        /// Takes only the NGAYTU and NGAYDEN bounds, like the other SNV reports, and returns rows
        /// typed as p_BaoCao_SNV_Result.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_Result> p_BaoCao_SNV(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            return this.ExecuteFunction<p_BaoCao_SNV_Result>("p_BaoCao_SNV", nGAYTUParameter, nGAYDENParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns rows typed as p_DonVi_DanhSach_Result.
        /// </summary>
        public virtual ObjectResult<p_DonVi_DanhSach_Result> p_DonVi_DanhSach()
        {
            return this.ExecuteFunction<p_DonVi_DanhSach_Result>("p_DonVi_DanhSach");
        }
    
        /// <summary>
        /// Declared as int. It sends a unit id, dvid, and an int named sudung, and gets back only
        /// the number from ExecuteFunction. sudung is not limited to any set of values here.
        /// </summary>
        public virtual int p_donvi_sudung(Nullable<int> dvid, Nullable<int> sudung)
        {
            var dvidParameter = dvid.HasValue ?
                new ObjectParameter("dvid", dvid) :
                new ObjectParameter("dvid", typeof(int));
    
            var sudungParameter = sudung.HasValue ?
                new ObjectParameter("sudung", sudung) :
                new ObjectParameter("sudung", typeof(int));
    
            return this.ExecuteFunction("p_donvi_sudung", dvidParameter, sudungParameter);
        }
    
        /// <summary>
        /// Runs p_DonVi_TheoCapDo with one optional int, capdo_id. A null sends an int-typed NULL.
        /// </summary>
        public virtual ObjectResult<p_DonVi_TheoCapDo_Result> p_DonVi_TheoCapDo(Nullable<int> capdo_id)
        {
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            return this.ExecuteFunction<p_DonVi_TheoCapDo_Result>("p_DonVi_TheoCapDo", capdo_idParameter);
        }
    
        /// <summary>
        /// Selects units by a user id passed as a string, under the literal nguoidung_id, and
        /// returns rows typed as p_DonVi_TheoNguoiDung_Result.
        /// </summary>
        public virtual ObjectResult<p_DonVi_TheoNguoiDung_Result> p_DonVi_TheoNguoiDung(string nguoidung_id)
        {
            var nguoidung_idParameter = nguoidung_id != null ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(string));
    
            return this.ExecuteFunction<p_DonVi_TheoNguoiDung_Result>("p_DonVi_TheoNguoiDung", nguoidung_idParameter);
        }
    
        /// <summary>
        /// Same shape as p_donvi_sudung, except that the first id is lvid. It is declared as int
        /// and returns only the number from ExecuteFunction.
        /// </summary>
        public virtual int p_linhvuc_sudung(Nullable<int> lvid, Nullable<int> sudung)
        {
            var lvidParameter = lvid.HasValue ?
                new ObjectParameter("lvid", lvid) :
                new ObjectParameter("lvid", typeof(int));
    
            var sudungParameter = sudung.HasValue ?
                new ObjectParameter("sudung", sudung) :
                new ObjectParameter("sudung", typeof(int));
    
            return this.ExecuteFunction("p_linhvuc_sudung", lvidParameter, sudungParameter);
        }
    
        /// <summary>
        /// Declared as int, so it brings back no rows, only the number from ExecuteFunction. It
        /// takes three optional int ids followed by two date strings that are passed as text.
        /// </summary>
        public virtual int p_thongke_theo_dvhc(Nullable<int> donvi_id, Nullable<int> huyen_id, Nullable<int> phuong_id, string ngaytu, string ngayden)
        {
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var ngaytuParameter = ngaytu != null ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(string));
    
            var ngaydenParameter = ngayden != null ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(string));
    
            // The parameter order is donvi_id, huyen_id, phuong_id, ngaytu, ngayden, the same as
            // the arguments.
            return this.ExecuteFunction("p_thongke_theo_dvhc", donvi_idParameter, huyen_idParameter, phuong_idParameter, ngaytuParameter, ngaydenParameter);
        }
    
        /// <summary>
        /// Runs p_YeuCau for one id string and returns rows typed as p_YeuCau_Result. The shape is
        /// the same as p_YeuCauV1, with a different function and row type.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_Result> p_YeuCau(string yeucau_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            return this.ExecuteFunction<p_YeuCau_Result>("p_YeuCau", yeucau_idParameter);
        }
    
        /// <summary>
        /// Declared as int. It sends an id string and an optional int trangthai_id, and no range
        /// check is applied to trangthai_id.
        /// </summary>
        public virtual int p_yeucau_set_trangthai(string yeucau_id, Nullable<int> trangthai_id)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            return this.ExecuteFunction("p_yeucau_set_trangthai", yeucau_idParameter, trangthai_idParameter);
        }
    
        /// <summary>
        /// Declared as int, with both date bounds as strings passed verbatim. Only the number from
        /// ExecuteFunction comes back.
        /// </summary>
        public virtual int p_YeuCau_thongke_sl_tiepnhan(string ngaytu, string ngayden)
        {
            var ngaytuParameter = ngaytu != null ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(string));
    
            var ngaydenParameter = ngayden != null ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(string));
    
            return this.ExecuteFunction("p_YeuCau_thongke_sl_tiepnhan", ngaytuParameter, ngaydenParameter);
        }
    
        /// <summary>
        /// Declared as int. The caller supplies the id ObjectParameter and keeps the reference, so
        /// whatever value the function writes back is read from id.Value after this method returns.
        /// dvid and ten are built here, and id is appended last.
        /// </summary>
        public virtual int ThemLV(Nullable<int> dvid, string ten, ObjectParameter id)
        {
            var dvidParameter = dvid.HasValue ?
                new ObjectParameter("dvid", dvid) :
                new ObjectParameter("dvid", typeof(int));
    
            var tenParameter = ten != null ?
                new ObjectParameter("ten", ten) :
                new ObjectParameter("ten", typeof(string));
    
            return this.ExecuteFunction("ThemLV", dvidParameter, tenParameter, id);
        }
    
        /// <summary>
        /// Runs thongke_tracuu_theo_ma with one string, ma_phan_anh, and returns rows typed as
        /// thongke_tracuu_theo_ma_Result. A null string sends a string-typed NULL.
        /// </summary>
        public virtual ObjectResult<thongke_tracuu_theo_ma_Result> thongke_tracuu_theo_ma(string ma_phan_anh)
        {
            var ma_phan_anhParameter = ma_phan_anh != null ?
                new ObjectParameter("ma_phan_anh", ma_phan_anh) :
                new ObjectParameter("ma_phan_anh", typeof(string));
    
            return this.ExecuteFunction<thongke_tracuu_theo_ma_Result>("thongke_tracuu_theo_ma", ma_phan_anhParameter);
        }
    
        /// <summary>
        /// Declared as int, with one optional int lvid. Only the number from ExecuteFunction comes
        /// back.
        /// </summary>
        public virtual int XoaLV(Nullable<int> lvid)
        {
            var lvidParameter = lvid.HasValue ?
                new ObjectParameter("lvid", lvid) :
                new ObjectParameter("lvid", typeof(int));
    
            return this.ExecuteFunction("XoaLV", lvidParameter);
        }
    
        /// <summary>
        /// Same arguments as p_thongke_theo_linhvuc, an int id and two date strings, but declared
        /// as int, so no rows come back through this wrapper.
        /// </summary>
        public virtual int p_thongke_theo_linhvuc1(Nullable<int> donvi_id, string ngaytu, string ngayden)
        {
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var ngaytuParameter = ngaytu != null ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(string));
    
            var ngaydenParameter = ngayden != null ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(string));
    
            return this.ExecuteFunction("p_thongke_theo_linhvuc1", donvi_idParameter, ngaytuParameter, ngaydenParameter);
        }
    
        /// <summary>
        /// Same int-returning shape as p_thongke_theo_linhvuc1, pointed at
        /// p_thongke_theo_linhvucV2.
        /// </summary>
        public virtual int p_thongke_theo_linhvucV2(Nullable<int> donvi_id, string ngaytu, string ngayden)
        {
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var ngaytuParameter = ngaytu != null ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(string));
    
            var ngaydenParameter = ngayden != null ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(string));
    
            return this.ExecuteFunction("p_thongke_theo_linhvucV2", donvi_idParameter, ngaytuParameter, ngaydenParameter);
        }
    
        /// <summary>
        /// Same int-returning shape as the two wrappers above, pointed at
        /// p_thongke_theo_linhvucV21.
        /// </summary>
        public virtual int p_thongke_theo_linhvucV21(Nullable<int> donvi_id, string ngaytu, string ngayden)
        {
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var ngaytuParameter = ngaytu != null ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(string));
    
            var ngaydenParameter = ngayden != null ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(string));
    
            return this.ExecuteFunction("p_thongke_theo_linhvucV21", donvi_idParameter, ngaytuParameter, ngaydenParameter);
        }
    
        /// <summary>
        /// Same arguments as p_thongke_theo_linhvucV21, but this wrapper returns rows typed as
        /// p_thongke_theo_linhvucV22_Result instead of an int.
        /// </summary>
        public virtual ObjectResult<p_thongke_theo_linhvucV22_Result> p_thongke_theo_linhvucV22(Nullable<int> donvi_id, string ngaytu, string ngayden)
        {
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var ngaytuParameter = ngaytu != null ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(string));
    
            var ngaydenParameter = ngayden != null ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(string));
    
            return this.ExecuteFunction<p_thongke_theo_linhvucV22_Result>("p_thongke_theo_linhvucV22", donvi_idParameter, ngaytuParameter, ngaydenParameter);
        }
    
        /// <summary>
        /// Same four arguments and literals as p_BaoCao_SNV_DanhSach_TheoDonVi: NGAYTU, NGAYDEN,
        /// DonViID and typeReport. Only the function name and the row type change.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_DanhSach_TheoDonVi1_Result> p_BaoCao_SNV_DanhSach_TheoDonVi1(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> donViID, Nullable<int> typeReport)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var donViIDParameter = donViID.HasValue ?
                new ObjectParameter("DonViID", donViID) :
                new ObjectParameter("DonViID", typeof(int));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            return this.ExecuteFunction<p_BaoCao_SNV_DanhSach_TheoDonVi1_Result>("p_BaoCao_SNV_DanhSach_TheoDonVi1", nGAYTUParameter, nGAYDENParameter, donViIDParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Same four arguments and literals as p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi, with
        /// ngayTu and donviID in camel case, pointed at the function ending in 1.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi1_Result> p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi1(Nullable<System.DateTime> ngayTu, Nullable<System.DateTime> ngayDen, Nullable<int> donviID, Nullable<int> typeReport)
        {
            var ngayTuParameter = ngayTu.HasValue ?
                new ObjectParameter("ngayTu", ngayTu) :
                new ObjectParameter("ngayTu", typeof(System.DateTime));
    
            var ngayDenParameter = ngayDen.HasValue ?
                new ObjectParameter("ngayDen", ngayDen) :
                new ObjectParameter("ngayDen", typeof(System.DateTime));
    
            var donviIDParameter = donviID.HasValue ?
                new ObjectParameter("donviID", donviID) :
                new ObjectParameter("donviID", typeof(int));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            return this.ExecuteFunction<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi1_Result>("p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonVi1", ngayTuParameter, ngayDenParameter, donviIDParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Same fourteen arguments, in the same order, as p_YeuCau_DanhSachV4. A call to one can
        /// move to the other unchanged, and only the row type differs.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_DanhSachV41_Result> p_YeuCau_DanhSachV41(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, Nullable<int> loaiyc_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> donvi_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id, Nullable<int> linhvuc_id, Nullable<int> kenhtn_id, Nullable<int> hinhthuc_id, Nullable<int> doituong_id, Nullable<int> ghiam)
        {
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            var linhvuc_idParameter = linhvuc_id.HasValue ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(int));
    
            var kenhtn_idParameter = kenhtn_id.HasValue ?
                new ObjectParameter("kenhtn_id", kenhtn_id) :
                new ObjectParameter("kenhtn_id", typeof(int));
    
            var hinhthuc_idParameter = hinhthuc_id.HasValue ?
                new ObjectParameter("hinhthuc_id", hinhthuc_id) :
                new ObjectParameter("hinhthuc_id", typeof(int));
    
            var doituong_idParameter = doituong_id.HasValue ?
                new ObjectParameter("doituong_id", doituong_id) :
                new ObjectParameter("doituong_id", typeof(int));
    
            var ghiamParameter = ghiam.HasValue ?
                new ObjectParameter("ghiam", ghiam) :
                new ObjectParameter("ghiam", typeof(int));
    
            // Returns rows typed as p_YeuCau_DanhSachV41_Result, with the parameters in the V4
            // order.
            return this.ExecuteFunction<p_YeuCau_DanhSachV41_Result>("p_YeuCau_DanhSachV41", ngaytuParameter, ngaydenParameter, loaiyc_idParameter, capdo_idParameter, trangthai_idParameter, donvi_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter, linhvuc_idParameter, kenhtn_idParameter, hinhthuc_idParameter, doituong_idParameter, ghiamParameter);
        }
    
        /// <summary>
        /// Also has the V4 argument list and order, fourteen nullable filters ending with ghiam,
        /// and returns rows typed as p_YeuCau_DanhSach_NoSearchV1_Result.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_DanhSach_NoSearchV1_Result> p_YeuCau_DanhSach_NoSearchV1(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, Nullable<int> loaiyc_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> donvi_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id, Nullable<int> linhvuc_id, Nullable<int> kenhtn_id, Nullable<int> hinhthuc_id, Nullable<int> doituong_id, Nullable<int> ghiam)
        {
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            var linhvuc_idParameter = linhvuc_id.HasValue ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(int));
    
            var kenhtn_idParameter = kenhtn_id.HasValue ?
                new ObjectParameter("kenhtn_id", kenhtn_id) :
                new ObjectParameter("kenhtn_id", typeof(int));
    
            var hinhthuc_idParameter = hinhthuc_id.HasValue ?
                new ObjectParameter("hinhthuc_id", hinhthuc_id) :
                new ObjectParameter("hinhthuc_id", typeof(int));
    
            var doituong_idParameter = doituong_id.HasValue ?
                new ObjectParameter("doituong_id", doituong_id) :
                new ObjectParameter("doituong_id", typeof(int));
    
            var ghiamParameter = ghiam.HasValue ?
                new ObjectParameter("ghiam", ghiam) :
                new ObjectParameter("ghiam", typeof(int));
    
            // The fourteen parameters are passed in argument order. Like the V4 argument list,
            // this one has no tukhoa string argument.
            return this.ExecuteFunction<p_YeuCau_DanhSach_NoSearchV1_Result>("p_YeuCau_DanhSach_NoSearchV1", ngaytuParameter, ngaydenParameter, loaiyc_idParameter, capdo_idParameter, trangthai_idParameter, donvi_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter, linhvuc_idParameter, kenhtn_idParameter, hinhthuc_idParameter, doituong_idParameter, ghiamParameter);
        }
    
        /// <summary>
        /// The fourth per-unit SNV wrapper with the NGAYTU, NGAYDEN, DonViID and typeReport
        /// literals, pointed at the V2 function.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_DanhSach_TheoDonViV2_Result> p_BaoCao_SNV_DanhSach_TheoDonViV2(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> donViID, Nullable<int> typeReport)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var donViIDParameter = donViID.HasValue ?
                new ObjectParameter("DonViID", donViID) :
                new ObjectParameter("DonViID", typeof(int));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            return this.ExecuteFunction<p_BaoCao_SNV_DanhSach_TheoDonViV2_Result>("p_BaoCao_SNV_DanhSach_TheoDonViV2", nGAYTUParameter, nGAYDENParameter, donViIDParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Same three arguments as p_BaoCao_SNV_DanhSach: NGAYTU, NGAYDEN and typeReport. It
        /// returns rows typed as p_BaoCao_SNV_DanhSachV2_Result.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_DanhSachV2_Result> p_BaoCao_SNV_DanhSachV2(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN, Nullable<int> typeReport)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            return this.ExecuteFunction<p_BaoCao_SNV_DanhSachV2_Result>("p_BaoCao_SNV_DanhSachV2", nGAYTUParameter, nGAYDENParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Takes only the two upper-case date bounds, like p_BaoCao_SNV_ThongKe, and returns the V2
        /// row type.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNV_ThongKeV2_Result> p_BaoCao_SNV_ThongKeV2(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            return this.ExecuteFunction<p_BaoCao_SNV_ThongKeV2_Result>("p_BaoCao_SNV_ThongKeV2", nGAYTUParameter, nGAYDENParameter);
        }
    
        /// <summary>
        /// Takes only NGAYTU and NGAYDEN and returns rows typed as p_BaoCao_SNVV2_Result.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_SNVV2_Result> p_BaoCao_SNVV2(Nullable<System.DateTime> nGAYTU, Nullable<System.DateTime> nGAYDEN)
        {
            var nGAYTUParameter = nGAYTU.HasValue ?
                new ObjectParameter("NGAYTU", nGAYTU) :
                new ObjectParameter("NGAYTU", typeof(System.DateTime));
    
            var nGAYDENParameter = nGAYDEN.HasValue ?
                new ObjectParameter("NGAYDEN", nGAYDEN) :
                new ObjectParameter("NGAYDEN", typeof(System.DateTime));
    
            return this.ExecuteFunction<p_BaoCao_SNVV2_Result>("p_BaoCao_SNVV2", nGAYTUParameter, nGAYDENParameter);
        }
    
        /// <summary>
        /// Same four camel-case literals as the other STTTT per-unit wrappers (ngayTu, ngayDen,
        /// donviID, typeReport), pointed at the V2 function.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2_Result> p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2(Nullable<System.DateTime> ngayTu, Nullable<System.DateTime> ngayDen, Nullable<int> donviID, Nullable<int> typeReport)
        {
            var ngayTuParameter = ngayTu.HasValue ?
                new ObjectParameter("ngayTu", ngayTu) :
                new ObjectParameter("ngayTu", typeof(System.DateTime));
    
            var ngayDenParameter = ngayDen.HasValue ?
                new ObjectParameter("ngayDen", ngayDen) :
                new ObjectParameter("ngayDen", typeof(System.DateTime));
    
            var donviIDParameter = donviID.HasValue ?
                new ObjectParameter("donviID", donviID) :
                new ObjectParameter("donviID", typeof(int));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            return this.ExecuteFunction<p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2_Result>("p_BaoCao_STTTT_ThuTucHanhChinh_TheoDonViV2", ngayTuParameter, ngayDenParameter, donviIDParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Same three arguments as p_BaoCao_STTTT_ThuTucHanhChinh, pointed at the V2 function, and
        /// returns its row type.
        /// </summary>
        public virtual ObjectResult<p_BaoCao_STTTT_ThuTucHanhChinhV2_Result> p_BaoCao_STTTT_ThuTucHanhChinhV2(Nullable<System.DateTime> ngayTu, Nullable<System.DateTime> ngayDen, Nullable<int> typeReport)
        {
            var ngayTuParameter = ngayTu.HasValue ?
                new ObjectParameter("ngayTu", ngayTu) :
                new ObjectParameter("ngayTu", typeof(System.DateTime));
    
            var ngayDenParameter = ngayDen.HasValue ?
                new ObjectParameter("ngayDen", ngayDen) :
                new ObjectParameter("ngayDen", typeof(System.DateTime));
    
            var typeReportParameter = typeReport.HasValue ?
                new ObjectParameter("typeReport", typeReport) :
                new ObjectParameter("typeReport", typeof(int));
    
            return this.ExecuteFunction<p_BaoCao_STTTT_ThuTucHanhChinhV2_Result>("p_BaoCao_STTTT_ThuTucHanhChinhV2", ngayTuParameter, ngayDenParameter, typeReportParameter);
        }
    
        /// <summary>
        /// Extends the p_YeuCau_LogV1 arguments with an int capdo and a string msg, and returns
        /// nullable ints instead of rows. A caller reading one value with FirstOrDefault gets null
        /// both for no row and for a NULL value.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> p_YeuCau_LogV2(string yeucau_id, Nullable<int> action_id, string nguoidung_id, Nullable<int> capdo, string msg)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            var action_idParameter = action_id.HasValue ?
                new ObjectParameter("action_id", action_id) :
                new ObjectParameter("action_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id != null ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(string));
    
            // capdo is built like the other optional ints, and null becomes an int-typed NULL.
            var capdoParameter = capdo.HasValue ?
                new ObjectParameter("capdo", capdo) :
                new ObjectParameter("capdo", typeof(int));
    
            var msgParameter = msg != null ?
                new ObjectParameter("msg", msg) :
                new ObjectParameter("msg", typeof(string));
    
            // The parameter order is yeucau_id, action_id, nguoidung_id, capdo, msg, so the three
            // LogV1 arguments keep their positions at the front.
            return this.ExecuteFunction<Nullable<int>>("p_YeuCau_LogV2", yeucau_idParameter, action_idParameter, nguoidung_idParameter, capdoParameter, msgParameter);
        }
    
        /// <summary>
        /// Takes the first three LogV1 arguments, then a string kqtl and a nullable DateTime
        /// kqtl_tgian, and returns nullable ints. kqtl_tgian is passed with its time of day intact.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> p_YeuCau_Log_KQTL(string yeucau_id, Nullable<int> action_id, string nguoidung_id, string kqtl, Nullable<System.DateTime> kqtl_tgian)
        {
            var yeucau_idParameter = yeucau_id != null ?
                new ObjectParameter("yeucau_id", yeucau_id) :
                new ObjectParameter("yeucau_id", typeof(string));
    
            var action_idParameter = action_id.HasValue ?
                new ObjectParameter("action_id", action_id) :
                new ObjectParameter("action_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id != null ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(string));
    
            var kqtlParameter = kqtl != null ?
                new ObjectParameter("kqtl", kqtl) :
                new ObjectParameter("kqtl", typeof(string));
    
            // A null kqtl_tgian becomes a DateTime-typed NULL, so the function receives no time at
            // all rather than a default date.
            var kqtl_tgianParameter = kqtl_tgian.HasValue ?
                new ObjectParameter("kqtl_tgian", kqtl_tgian) :
                new ObjectParameter("kqtl_tgian", typeof(System.DateTime));
    
            return this.ExecuteFunction<Nullable<int>>("p_YeuCau_Log_KQTL", yeucau_idParameter, action_idParameter, nguoidung_idParameter, kqtlParameter, kqtl_tgianParameter);
        }
    
        /// <summary>
        /// The first of six wrappers that take the same two date strings, dayfrom and dayto, passed
        /// verbatim. Each one differs only in the function it runs and the row type it returns.
        /// </summary>
        public virtual ObjectResult<p_thongke_solieu_tndn_capdo_Result> p_thongke_solieu_tndn_capdo(string dayfrom, string dayto)
        {
            var dayfromParameter = dayfrom != null ?
                new ObjectParameter("dayfrom", dayfrom) :
                new ObjectParameter("dayfrom", typeof(string));
    
            var daytoParameter = dayto != null ?
                new ObjectParameter("dayto", dayto) :
                new ObjectParameter("dayto", typeof(string));
    
            return this.ExecuteFunction<p_thongke_solieu_tndn_capdo_Result>("p_thongke_solieu_tndn_capdo", dayfromParameter, daytoParameter);
        }
    
        /// <summary>
        /// Same dayfrom and dayto strings as p_thongke_solieu_tndn_capdo. It returns rows typed as
        /// p_thongke_solieu_tndn_donvi_Result.
        /// </summary>
        public virtual ObjectResult<p_thongke_solieu_tndn_donvi_Result> p_thongke_solieu_tndn_donvi(string dayfrom, string dayto)
        {
            var dayfromParameter = dayfrom != null ?
                new ObjectParameter("dayfrom", dayfrom) :
                new ObjectParameter("dayfrom", typeof(string));
    
            var daytoParameter = dayto != null ?
                new ObjectParameter("dayto", dayto) :
                new ObjectParameter("dayto", typeof(string));
    
            return this.ExecuteFunction<p_thongke_solieu_tndn_donvi_Result>("p_thongke_solieu_tndn_donvi", dayfromParameter, daytoParameter);
        }
    
        /// <summary>
        /// Same two date strings, pointed at p_thongke_solieu_tndn_hinhthuc.
        /// </summary>
        public virtual ObjectResult<p_thongke_solieu_tndn_hinhthuc_Result> p_thongke_solieu_tndn_hinhthuc(string dayfrom, string dayto)
        {
            var dayfromParameter = dayfrom != null ?
                new ObjectParameter("dayfrom", dayfrom) :
                new ObjectParameter("dayfrom", typeof(string));
    
            var daytoParameter = dayto != null ?
                new ObjectParameter("dayto", dayto) :
                new ObjectParameter("dayto", typeof(string));
    
            return this.ExecuteFunction<p_thongke_solieu_tndn_hinhthuc_Result>("p_thongke_solieu_tndn_hinhthuc", dayfromParameter, daytoParameter);
        }
    
        /// <summary>
        /// Same two date strings, pointed at p_thongke_solieu_tndn_linhvuc.
        /// </summary>
        public virtual ObjectResult<p_thongke_solieu_tndn_linhvuc_Result> p_thongke_solieu_tndn_linhvuc(string dayfrom, string dayto)
        {
            var dayfromParameter = dayfrom != null ?
                new ObjectParameter("dayfrom", dayfrom) :
                new ObjectParameter("dayfrom", typeof(string));
    
            var daytoParameter = dayto != null ?
                new ObjectParameter("dayto", dayto) :
                new ObjectParameter("dayto", typeof(string));
    
            return this.ExecuteFunction<p_thongke_solieu_tndn_linhvuc_Result>("p_thongke_solieu_tndn_linhvuc", dayfromParameter, daytoParameter);
        }
    
        /// <summary>
        /// Same two date strings, pointed at p_thongke_solieu_tndn_lyc.
        /// </summary>
        public virtual ObjectResult<p_thongke_solieu_tndn_lyc_Result> p_thongke_solieu_tndn_lyc(string dayfrom, string dayto)
        {
            var dayfromParameter = dayfrom != null ?
                new ObjectParameter("dayfrom", dayfrom) :
                new ObjectParameter("dayfrom", typeof(string));
    
            var daytoParameter = dayto != null ?
                new ObjectParameter("dayto", dayto) :
                new ObjectParameter("dayto", typeof(string));
    
            return this.ExecuteFunction<p_thongke_solieu_tndn_lyc_Result>("p_thongke_solieu_tndn_lyc", dayfromParameter, daytoParameter);
        }
    
        /// <summary>
        /// Same two date strings, pointed at p_thongke_solieu_tndn_tthc. As with the five before
        /// it, a null bound is sent as a string-typed NULL.
        /// </summary>
        public virtual ObjectResult<p_thongke_solieu_tndn_tthc_Result> p_thongke_solieu_tndn_tthc(string dayfrom, string dayto)
        {
            var dayfromParameter = dayfrom != null ?
                new ObjectParameter("dayfrom", dayfrom) :
                new ObjectParameter("dayfrom", typeof(string));
    
            var daytoParameter = dayto != null ?
                new ObjectParameter("dayto", dayto) :
                new ObjectParameter("dayto", typeof(string));
    
            return this.ExecuteFunction<p_thongke_solieu_tndn_tthc_Result>("p_thongke_solieu_tndn_tthc", dayfromParameter, daytoParameter);
        }
    
        /// <summary>
        /// Has the same sixteen arguments, in the same order, as p_YeuCau_DanhSachV5 and V6, with
        /// tukhoa third and huyen_id last. A call written for either of those can switch to this
        /// one unchanged.
        /// </summary>
        public virtual ObjectResult<p_YeuCau_DanhSachV7_Result> p_YeuCau_DanhSachV7(Nullable<System.DateTime> ngaytu, Nullable<System.DateTime> ngayden, string tukhoa, Nullable<int> donvi_id, Nullable<int> linhvuc_id, Nullable<int> loaiyc_id, Nullable<int> hinhthuc_id, Nullable<int> doituong_id, Nullable<int> kenhtn_id, Nullable<int> capdo_id, Nullable<int> trangthai_id, Nullable<int> ghiam, Nullable<int> phanloaitthc_id, Nullable<int> nguoidung_id, Nullable<int> phuong_id, Nullable<int> huyen_id)
        {
            var ngaytuParameter = ngaytu.HasValue ?
                new ObjectParameter("ngaytu", ngaytu) :
                new ObjectParameter("ngaytu", typeof(System.DateTime));
    
            var ngaydenParameter = ngayden.HasValue ?
                new ObjectParameter("ngayden", ngayden) :
                new ObjectParameter("ngayden", typeof(System.DateTime));
    
            var tukhoaParameter = tukhoa != null ?
                new ObjectParameter("tukhoa", tukhoa) :
                new ObjectParameter("tukhoa", typeof(string));
    
            var donvi_idParameter = donvi_id.HasValue ?
                new ObjectParameter("donvi_id", donvi_id) :
                new ObjectParameter("donvi_id", typeof(int));
    
            var linhvuc_idParameter = linhvuc_id.HasValue ?
                new ObjectParameter("linhvuc_id", linhvuc_id) :
                new ObjectParameter("linhvuc_id", typeof(int));
    
            var loaiyc_idParameter = loaiyc_id.HasValue ?
                new ObjectParameter("loaiyc_id", loaiyc_id) :
                new ObjectParameter("loaiyc_id", typeof(int));
    
            var hinhthuc_idParameter = hinhthuc_id.HasValue ?
                new ObjectParameter("hinhthuc_id", hinhthuc_id) :
                new ObjectParameter("hinhthuc_id", typeof(int));
    
            var doituong_idParameter = doituong_id.HasValue ?
                new ObjectParameter("doituong_id", doituong_id) :
                new ObjectParameter("doituong_id", typeof(int));
    
            var kenhtn_idParameter = kenhtn_id.HasValue ?
                new ObjectParameter("kenhtn_id", kenhtn_id) :
                new ObjectParameter("kenhtn_id", typeof(int));
    
            var capdo_idParameter = capdo_id.HasValue ?
                new ObjectParameter("capdo_id", capdo_id) :
                new ObjectParameter("capdo_id", typeof(int));
    
            var trangthai_idParameter = trangthai_id.HasValue ?
                new ObjectParameter("trangthai_id", trangthai_id) :
                new ObjectParameter("trangthai_id", typeof(int));
    
            var ghiamParameter = ghiam.HasValue ?
                new ObjectParameter("ghiam", ghiam) :
                new ObjectParameter("ghiam", typeof(int));
    
            var phanloaitthc_idParameter = phanloaitthc_id.HasValue ?
                new ObjectParameter("phanloaitthc_id", phanloaitthc_id) :
                new ObjectParameter("phanloaitthc_id", typeof(int));
    
            var nguoidung_idParameter = nguoidung_id.HasValue ?
                new ObjectParameter("nguoidung_id", nguoidung_id) :
                new ObjectParameter("nguoidung_id", typeof(int));
    
            var phuong_idParameter = phuong_id.HasValue ?
                new ObjectParameter("phuong_id", phuong_id) :
                new ObjectParameter("phuong_id", typeof(int));
    
            var huyen_idParameter = huyen_id.HasValue ?
                new ObjectParameter("huyen_id", huyen_id) :
                new ObjectParameter("huyen_id", typeof(int));
    
            // Passes the sixteen parameters in the V5 order and returns rows typed as
            // p_YeuCau_DanhSachV7_Result, which can be enumerated only once.
            return this.ExecuteFunction<p_YeuCau_DanhSachV7_Result>("p_YeuCau_DanhSachV7", ngaytuParameter, ngaydenParameter, tukhoaParameter, donvi_idParameter, linhvuc_idParameter, loaiyc_idParameter, hinhthuc_idParameter, doituong_idParameter, kenhtn_idParameter, capdo_idParameter, trangthai_idParameter, ghiamParameter, phanloaitthc_idParameter, nguoidung_idParameter, phuong_idParameter, huyen_idParameter);
        }
    }
}
