/*
 * Builds the default filter model for the general statistics form. getDefault fills two parallel
 * pairs of lists: the older listFilter/listValue and the newer filtersV2/filtersDataV2. In each
 * pair, the filter at index i takes its options from the list at the same index. Option lists come
 * from the DonVi, LinhVuc, LoaiYeuCau, HinhThuc and DoiTuong services, from the KenhTiepNhan,
 * CapDo and TrangThai tables, and from two fixed two-item lists. Each list then gets a select-all
 * entry appended. The three small classes below hold the filter definitions and their options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WebUI.Models.Form
{
    public class GeneralStatictis
    {
        public string startDay { get; set; }
        public string endDay { get; set; }
        public int typeReport { get; set; }
        public int paramReport { get; set; }
        public List<List<GeneralStatictisSelection>> listValue { get; set; }
        public List<GeneralStatictisSelection> listFilter { get; set; }
      public  List<FilterOption> filtersV2 { get; set; }
     public  List<List<FilterOptionData>> filtersDataV2 { get; set; }

        /// <summary>
        /// The HotlineEntities context is open only while the lists are built. The select-all
        /// entries are added after it is disposed, which works because every list has already been
        /// materialised with ToList.
        /// </summary>
        public static GeneralStatictis getDefault()
        {
            GeneralStatictis data = new GeneralStatictis();
            using (var db = new HotlineEntities())
            {
                // Filters take their TYPE codes from this array by position, so the array's order
                // is tied to the order of the filter lists below.
                var types = new int[] { 268435456,
                                        16777216,
                                        1048576,
                                        65536,
                                        4096,
                                        256,
                                        16,
                                        1,
                                        17,
                                        273
                                            };

                // The ids run from condition0 to condition9 in the same order as types. Only the
                // Kênh tiếp nhận entry sets ENABLE false; the others keep true from the
                // constructor.
                data.listFilter = new List<GeneralStatictisSelection> {
                    new GeneralStatictisSelection { ID="condition0", NAME="condition0", VALUE="Đơn vị",TYPE=types[0]},
                       new GeneralStatictisSelection { ID="condition1", NAME="condition1", VALUE="Lĩnh vực",TYPE=types[1]},
                         new GeneralStatictisSelection { ID="condition2", NAME="condition2", VALUE="Loại yêu cầu",TYPE=types[2]},
                           new GeneralStatictisSelection { ID="condition3", NAME="condition3", VALUE="Hình thức", TYPE=types[3]},
                             new GeneralStatictisSelection { ID="condition4", NAME="condition4", VALUE="Đối tượng",TYPE=types[4]},
                               new GeneralStatictisSelection { ID="condition5", NAME="condition5", VALUE="Kênh tiếp nhận",TYPE=types[5],ENABLE=false},
                                 new GeneralStatictisSelection { ID="condition6", NAME="condition6", VALUE="Cấp độ",TYPE=types[6]},
                                   new GeneralStatictisSelection { ID="condition7", NAME="condition7", VALUE="Trạng Thái",TYPE=types[7]},
                                     new GeneralStatictisSelection { ID="condition8", NAME="condition8", VALUE="Ghi âm",TYPE=types[8]},
                                         new GeneralStatictisSelection { ID="condition9", NAME="condition9", VALUE="Thủ tục hành chính",TYPE=types[9]}
                                     };

                // The doituong, kenhtn and ghiam filters start disabled. Every Value starts at
                // "-1", the same value the select-all option added below uses, so each filter
                // starts on select all.
                data.filtersV2 = new List<FilterOption> {
                    new FilterOption { Id="donvi", Label="Đơn vị",Type=types[0],Value="-1",Enabled=true},
                    new FilterOption { Id="linhvuc", Label="Lĩnh vực",Type=types[1],Value="-1",Enabled=true},
                    new FilterOption { Id="loaiyc", Label="Loại yêu cầu",Type=types[2],Value="-1",Enabled=true},
                    new FilterOption { Id="hinhthuc", Label="Hình thức", Type=types[3],Value="-1",Enabled=true},
                    new FilterOption { Id="doituong", Label="Đối tượng",Type=types[4],Value="-1",Enabled=false},
                    new FilterOption { Id="kenhtn", Label="Kênh tiếp nhận",Type=types[5],Value="-1",Enabled=false},
                    new FilterOption { Id="capdo", Label="Cấp độ",Type=types[6],Value="-1",Enabled=true},
                    new FilterOption { Id="trangthai", Label="Trạng Thái",Type=types[7],Value="-1",Enabled=true},
                    new FilterOption { Id="ghiam", Label="Ghi âm",Type=types[8],Value="-1",Enabled=false},
                    new FilterOption { Id="tthc", Label = "Thủ tục hành chính",Type=types[8],Value="-1",Enabled=true}
                };

                // Index i of this list holds the options for filtersV2[i], so its order must match
                // filtersV2 exactly.
                data.filtersDataV2 = new List<List<FilterOptionData>> {
                     (new WebServices.DonViService().getList(false, false)).Select(x => new FilterOptionData { Value=x.donvi_id.ToString(),Label=x.donvi_ten }).ToList(),
                   (new WebServices.LinhVucService().getList(-1, false, false)).Select(x => new FilterOptionData { Value=x.linhvuc_id.ToString(),Label=x.linhvuc_ten }).ToList(),
                   (new WebServices.LoaiYeuCauService().getList(false, false)).Select(x => new FilterOptionData { Value=x.loaiyc_id.ToString(),Label=x.loaiyc_ten }).ToList(),
                   (new WebServices.HinhThucService().getList(false, false)).Select(x => new FilterOptionData { Value=x.hinhthuc_id.ToString(),Label=x.hinhthuc_ten }).ToList(),
                   (new WebServices.DoiTuongService().getList(false, false)).Select(x => new FilterOptionData { Value=x.doituong_id.ToString(),Label=x.doituong_ten }).ToList(),
                   db.KenhTiepNhan.Where(x=>false).ToList().OrderBy(x=>x.kenhtn_ten).Select(x => new FilterOptionData { Value=x.kenhtn_id.ToString(),Label=x.kenhtn_ten }).ToList(),
                   db.CapDo.ToList().OrderBy(x=>x.capdo_ten).Select(x => new FilterOptionData { Value=x.capdo_id.ToString(),Label=x.capdo_ten }).ToList(),
                   db.TrangThai.ToList().OrderBy(x=>x.trangthai_ten).Select(x => new FilterOptionData { Value=x.trangthai_id.ToString(),Label=x.trangthai_ten }).ToList(),
                   new List<FilterOptionData>{
                       new FilterOptionData{ Value= "0", Label="Chưa có ghi âm"},
                       new FilterOptionData{ Value= "1", Label="Có ghi âm"},
                   },
                   new List<FilterOptionData>{
                       new FilterOptionData{ Value= "0", Label="Khác Thủ tục hành chính"},
                       new FilterOptionData{ Value= "1", Label="Thủ tục hành chính"},
                   }
                };

                // Uses the same source order as filtersDataV2 and calls each service a second
                // time, so the lookup queries run twice per getDefault.
                data.listValue = new List<List<GeneralStatictisSelection>> {
                    (new WebServices.DonViService().getList(false, false)).Select(x => new GeneralStatictisSelection { ID=x.donvi_id.ToString(),VALUE=x.donvi_ten,TYPE=types[2]}).ToList(),
                   (new WebServices.LinhVucService().getList(-1, false, false)).Select(x => new GeneralStatictisSelection { ID=x.linhvuc_id.ToString(),VALUE=x.linhvuc_ten,TYPE=types[0]}).ToList(),
                   (new WebServices.LoaiYeuCauService().getList(false, false)).Select(x => new GeneralStatictisSelection { ID=x.loaiyc_id.ToString(),VALUE=x.loaiyc_ten,TYPE=types[1]}).ToList(),
                   (new WebServices.HinhThucService().getList(false, false)).Select(x => new GeneralStatictisSelection { ID=x.hinhthuc_id.ToString(),VALUE=x.hinhthuc_ten, TYPE=types[3]}).ToList(),
                   (new WebServices.DoiTuongService().getList(false, false)).Select(x => new GeneralStatictisSelection { ID=x.doituong_id.ToString(),VALUE=x.doituong_ten,TYPE=types[4]}).ToList(),
                   db.KenhTiepNhan.Where(x=>false).ToList().OrderBy(x=>x.kenhtn_ten).Select(x => new GeneralStatictisSelection { ID=x.kenhtn_id.ToString(),VALUE=x.kenhtn_ten,TYPE=types[5]}).ToList(),
                   db.CapDo.ToList().OrderBy(x=>x.capdo_ten).Select(x => new GeneralStatictisSelection { ID=x.capdo_id.ToString(),VALUE=x.capdo_ten,TYPE=types[6]}).ToList(),
                   db.TrangThai.ToList().OrderBy(x=>x.trangthai_ten).Select(x => new GeneralStatictisSelection { ID=x.trangthai_id.ToString(),VALUE=x.trangthai_ten,TYPE=types[7]}).ToList(),
                   new List<GeneralStatictisSelection>{
                       new GeneralStatictisSelection{ ID= 0.ToString(), VALUE="Chưa có ghi âm",TYPE=types[8]},
                       new GeneralStatictisSelection{ ID= 1.ToString(), VALUE="Có ghi âm",TYPE=types[8]},
                   },
                   new List<GeneralStatictisSelection>{
                       new GeneralStatictisSelection{ ID= 0.ToString(), VALUE="Khác Thủ tục hành chính",TYPE=types[8]},
                       new GeneralStatictisSelection{ ID= 1.ToString(), VALUE="Thủ tục hành chính",TYPE=types[8]},
                   }
                };
            }



            // Each listValue list gets a trailing select-all entry built from SystemConfigs. Its
            // TYPE stays 0 because it is not set, and ENABLE is true from the constructor.
            for (int i = 0; i < data.listValue.Count(); i++)
            {
                data.listValue[i].Add(new GeneralStatictisSelection
                {
                    ID = SystemConfigs.SELECT_ALL_VALUE.ToString(),
                    VALUE = SystemConfigs.SELECT_ALL_TEXT
                });
            }

            // The loop counts filtersV2 but indexes filtersDataV2, so both lists must have the
            // same length (ten here), or the indexing throws.
            for (int i = 0; i < data.filtersV2.Count(); i++)
            {
                data.filtersDataV2[i].Add(new FilterOptionData
                {
                    Value = "-1",
                    Label = SystemConfigs.SELECT_ALL_TEXT
                });
            }

            return data;
        }
    }

  /// <summary>
  /// One option of a filter: Value holds the option's id as a string, or "-1" for select all, and
  /// Label holds its text.
  /// </summary>
  public  class FilterOptionData
    {
        public string Value { get; set; }
        public string Label { get; set; }
    }

  /// <summary>
  /// Defines one filter: its id, label, type code taken from the types array, whether it starts
  /// enabled, and its current Value, which getDefault sets to "-1".
  /// </summary>
  public  class FilterOption
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public int Type { get; set; }
        public bool Enabled { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Used both as a filter header in listFilter and as an option in listValue. ENABLE defaults to
    /// true, so only entries that set it to false are disabled.
    /// </summary>
    public class GeneralStatictisSelection
    {
        public string ID { get; set; }
        public string NAME { get; set; }
        public string VALUE { get; set; }
        public int TYPE { get; set; }
        public bool ENABLE { get; set; }

        public GeneralStatictisSelection()
        {
            ENABLE = true;
        }
    }
}
