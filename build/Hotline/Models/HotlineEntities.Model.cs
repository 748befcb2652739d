/*
 * Sets up the EF Core context on PostgreSQL. The connection string comes from the HotlineEntities
 * configuration entry unless options were already supplied. configureModel declares keys, keyless
 * views, an identity column, a database default and unmapped display members. It then lower-cases
 * every table and column name and decides, for each single-column key, whether the database
 * generates it.
 */
using System;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace WebUI.Models
{
    /// <summary>
    /// HotlineEntities on EF Core + Npgsql (PostgreSQL): EF6 has no PostgreSQL provider here and the
    /// designer model (.edmx) it needed is missing. Tables live in schema dbo with lower-case names,
    /// so the plain SQL of the site (dbo.yeucauaudio, ...) reaches the same tables.
    /// </summary>
    public partial class HotlineEntities
    {
        /// <summary>The provider part of the HotlineEntities connection string (EF6 entity format).</summary>
        public static string ProviderConnectionString
        {
            get
            {
                // The HotlineEntities entry must be in EF6 entity-connection format; only its
                // provider connection string part is handed to Npgsql.
                return new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["HotlineEntities"].ConnectionString).ProviderConnectionString;
            }
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options supplied by the caller take precedence over the configuration file.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseNpgsql(ProviderConnectionString);
            }
        }

        /// <summary>Keys that copy another table's id or a device's line; every other numeric key is an identity column.</summary>
        private static readonly Type[] KeysGivenByCaller = { typeof(YeuCauFileData), typeof(YeuCauAudio), typeof(IPCCLineDevices), typeof(IPCCUserDevices), typeof(IPCCLINEDEVICES2) };

        private void configureModel(ModelBuilder modelBuilder)
        {
            // With dbo as the default schema, every mapped table and view is looked up in dbo.
            modelBuilder.HasDefaultSchema("dbo");
            modelBuilder.Entity<CapDo>().HasKey(e => e.capdo_id);
            modelBuilder.Entity<DoiTuongGoi>().HasKey(e => e.doituong_id);
            modelBuilder.Entity<DonVi>().HasKey(e => e.donvi_id);
            // Composite key: a unit can pair with many fields and a field with many units, but
            // each pair appears only once.
            modelBuilder.Entity<DonVi_LinhVuc>().HasKey(e => new { e.donvi_id, e.linhvuc_id });
            modelBuilder.Entity<HinhThuc>().HasKey(e => e.hinhthuc_id);
            modelBuilder.Entity<Huyen>().HasKey(e => e.huyen_id);
            modelBuilder.Entity<KenhTiepNhan>().HasKey(e => e.kenhtn_id);
            modelBuilder.Entity<LinhVuc>().HasKey(e => e.linhvuc_id);
            modelBuilder.Entity<LoaiYeuCau>().HasKey(e => e.loaiyc_id);
            modelBuilder.Entity<LogFile>().HasKey(e => e.log_id);
            modelBuilder.Entity<MangXaHoi>().HasKey(e => e.mangxh_id);
            modelBuilder.Entity<NhomLogFile>().HasKey(e => e.nhomlog_id);
            modelBuilder.Entity<Phuong>().HasKey(e => e.phuong_id);
            modelBuilder.Entity<TrangThai>().HasKey(e => e.trangthai_id);
            modelBuilder.Entity<VaiTro>().HasKey(e => e.vaitro_id);
            modelBuilder.Entity<YeuCau_Phieu>().HasKey(e => e.phieu_id);
            modelBuilder.Entity<YeuCauAudio>().HasKey(e => e.cache_id);
            modelBuilder.Entity<YeuCauFile>().HasKey(e => e.cache_id);
            modelBuilder.Entity<YeuCauFileData>().HasKey(e => e.cache_id);
            // The table name is given explicitly because it differs from the class name; the
            // lower-casing pass below keeps it as audiopermission.
            modelBuilder.Entity<AUDIOPERMISSION1>().ToTable("audiopermission").HasKey(e => e.NGUOIDUNG_ID);
            modelBuilder.Entity<YEUCAU_DELETED1>().ToTable("yeucau_deleted");
            modelBuilder.Entity<SITE_INFO>().HasKey(e => e.si_name);
            modelBuilder.Entity<IPCCLineDevices>().HasKey(e => e.lineno);
            modelBuilder.Entity<IPCCUserDevices>().HasKey(e => new { e.userid, e.settime });
            modelBuilder.Entity<IPCCLINEDEVICES2>().HasKey(e => e.LINENO);
            modelBuilder.Entity<YeuCau>().HasKey(e => e.yeucau_id);
            // The id column is generated by the database as an identity, separately from the
            // yeucau_id key.
            modelBuilder.Entity<YeuCau>().Property(e => e.id).UseIdentityByDefaultColumn();
            // If tgian_tiepnhan is left at its default on insert, EF lets the database fill it
            // with now().
            modelBuilder.Entity<YeuCauWeb>().Property(e => e.tgian_tiepnhan).HasDefaultValueSql("now()");
            foreach (var shown in new[] { "nguoidung_c1_ten", "nguoidung_c2_ten", "nguoidung_c3_ten", "nguoidung_c4_ten", "trangthai_ten", "huyen_ten", "phuong_ten",
                                          "donvi_dangxuly_ten", "donvi_c1_ten", "donvi_c2_ten", "donvi_c3_ten", "donvi_c4_ten", "ton_tai_ghi_am" })
            {
                // These members are kept out of the mapping, so EF neither selects nor saves them.
                modelBuilder.Entity<YeuCau>().Ignore(shown);
            }
            // Keyless types can be queried, but EF does not track, insert or update them.
            modelBuilder.Entity<TK_YEU_CAU_CHUA_CO_FILE_GHI_AM_THEO_NGAY>().HasNoKey();
            modelBuilder.Entity<TK_YEU_CAU_TIEP_NHAN_THEO_NGAY>().HasNoKey();
            modelBuilder.Entity<V_YeuCau>().HasNoKey();
            modelBuilder.Entity<V_YEUCAU_SONOIVU>().HasNoKey();
            modelBuilder.Entity<V_YEUCAU_TINHTRANG>().HasNoKey();

            foreach (var entity in modelBuilder.Model.GetEntityTypes())
            {
                // Runs after all other configuration. PostgreSQL folds unquoted names to lower
                // case, while EF quotes the names it emits, so both table and column names are
                // lower-cased to match; e.g. class CapDo maps to table capdo and property
                // NGUOIDUNG_ID to column nguoidung_id.
                entity.SetTableName((entity.GetTableName() ?? entity.ClrType.Name).ToLowerInvariant());
                foreach (var property in entity.GetProperties())
                {
                    property.SetColumnName(property.Name.ToLowerInvariant());
                }
                var key = entity.FindPrimaryKey();
                if (key != null && key.Properties.Count == 1)
                {
                    var keyProperty = key.Properties[0];
                    // A single int or long key is generated by the database on insert. Any other
                    // key type, or an int or long key on a KeysGivenByCaller type such as
                    // YeuCauAudio.cache_id, is never generated, so the caller must set it before
                    // saving. Composite keys skip this block and keep EF's own conventions.
                    bool identity = (keyProperty.ClrType == typeof(int) || keyProperty.ClrType == typeof(long)) && !KeysGivenByCaller.Contains(entity.ClrType);
                    keyProperty.ValueGenerated = identity ? Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd : Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never;
                }
            }
        }
    }
}
