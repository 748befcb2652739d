/*
 * Pairs a report title with a link, and creates a new, unique file location for a report under
 * /Content/BaoCao.
 */
using System;
using System.Web;

namespace WebUI.Models.Entity
{
    public class eBaoCao
    {
        public String TieuDe { get; set; }
        public String Link { get; set; }

        public eBaoCao(String _tieuDe, String _link)
        {
            this.TieuDe = _tieuDe;
            this.Link = _link;
        }

		/// <summary>
		/// Tạo đường dẫn tham chiếu đến file trong máy chủ
		/// </summary>
		public static void getReport(HttpServerUtilityBase Server, out string relativeLocalPath, out string absoluteLocalPath)
		{
			// A GUID with its hyphens removed gives a 32-character name, followed by the
			// configured Excel extension. MapPath of "~" plus the relative path gives the disk
			// path.
			String filename = Guid.NewGuid().ToString().Replace("-", "") +  SystemConfigs.EXCEL_FORMAT;
			relativeLocalPath = "/Content/BaoCao/" + filename ;
			absoluteLocalPath = Server.MapPath("~" + relativeLocalPath);
        }
	}
}
