/*
 * Runs the attendance list page: Page_Load sends visitors with no session user to the room login
 * page and binds the grid on the first request. SqlDataSource1_Init builds the month query from
 * the hidden field, or from the current month when it is empty, and shows either the no-records
 * panel or the export panel. btn_Exp_Click renders the whole unpaged grid to HTML, writes it to a
 * temp file in GBK, and sends that file as an Excel attachment.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            //检验用户
            if (Session["UserName"] == null)
            {
                // Response.Redirect with one argument ends the response, so nothing below runs for
                // a visitor without a session user.
                Response.Redirect("~/App/RoomLogin.aspx");
            }

            if (!IsPostBack)
            {
                // The grid is bound only on the first request; postbacks rely on the state the
                // grid restores.
                GridView1.DataBind();
            }
        }
        //----------------------------------------------------------------------------------------
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // Clearing first removes the YearMonth parameter that the page's declared setup adds,
            // so the parameter is never present twice.
            SqlDataSource1.SelectParameters.Clear();

            string sqlSelect;
            string strYearMonth = hdf_YearMonth.Value;
            if (!string.IsNullOrEmpty(strYearMonth))
            {
                sqlSelect = "SELECT * FROM [system_Attendance] WHERE (DATEDIFF(mm,[YearMonth],@YearMonth) = 0)";

                SqlDataSource1.SelectParameters.Add("YearMonth", DbType.DateTime, strYearMonth);
            }
            else
            {
                // With no month chosen, the query compares against the database server's GETDATE,
                // which shows the current month.
                sqlSelect = "SELECT * FROM [system_Attendance] WHERE (DATEDIFF(mm,[YearMonth],GETDATE()) = 0)";
            }

            SqlDataSource1.SelectCommand = sqlSelect;

            // Exactly one of the two panels stays visible: the no-records panel when the grid has
            // no rows, and the export panel otherwise.
            if (GridView1.Rows.Count == 0)
            {
                gdvEmpty.Visible = true;
                gdvExp.Visible = false;
            }
            else
            {
                gdvEmpty.Visible = false;
                gdvExp.Visible = true;
            }
        }
        #region 导出考勤记录到 Excel 文件中 #########################################################
        protected void btn_Exp_Click(object sender, EventArgs e)
        {
            //创建文件
            try
            {
                string physicalPath = Path.Combine(Path.GetTempPath(), "Attendance.xls");

                System.Text.StringBuilder sbHtml = new System.Text.StringBuilder();

                // Turning off paging and sorting before rebinding makes the export contain every
                // row and a plain header instead of sort links.
                GridView1.AllowPaging = false;
                GridView1.AllowSorting = false;
                GridView1.DataBind();

                global::Web.Lib.RenderControlWithNoVerify(GridView1, sbHtml);

                FileStream fs = new FileStream(physicalPath, FileMode.Create, FileAccess.Write);

                // Code page 936 is GBK, which keeps the Chinese headers and names readable when
                // the file is opened as a spreadsheet.
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding(936));

                sw.Write(sbHtml.ToString());

                sw.Flush();
                sw.Close();
                fs.Close();

                //响应
                Response.Clear();
                Response.ContentType = "application/vnd.ms-excel";
                Response.AddHeader("Content-Disposition", "attachment; filename=Attendance.xls");
                Response.WriteFile(physicalPath);
                Response.End();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace + "\n" + ex.InnerException);
            }
        }
        #endregion
    }
}
