/*
 * Builds, on the first request only, a SELECT over SQL_Attendance_List for the current user's
 * saved year-month plus a user filter, then binds two grids. It also writes a year-month label
 * straight to the response. Session must already hold UserId.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using NPOI.HSSF.UserModel;
using Microsoft.CSharp;
using PO;
using System.Data.SqlClient;
using System.Data.Common;



namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {   // appId SQL_Attendance_List
        protected void Page_Load(object sender, EventArgs e)
        {
            string sYearMonth = "";
            
            // Postbacks skip both the query setup and the label output.
            if (IsPostBack == false)
            {   // 创建SELECT列表查询
                string sSQL = " /* AttendanceList */ ";
                sSQL += "SELECT "; 

                // Each day index N, from 1 to 40, has a pair of columns, DayN1 and DayN0. After
                // the day columns come four Upset and four Lock columns.
                sSQL += " [Id],[CorpId],[CorpName],[UserId],[UserName],[YearMonth],[Day11],[Day10],[Day21],[Day20],[Day31],[Day30],[Day41],[Day40],[Day51],[Day50],[Day61],[Day60],[Day71],[Day70],[Day81],[Day80],[Day91],[Day90],[Day101],[Day100],[Day111],[Day110],[Day121],[Day120],[Day131],[Day130],[Day141],[Day140],[Day151],[Day150],[Day161],[Day160],[Day171],[Day170],[Day181]";
                sSQL += " ,[Day180],[Day191],[Day190],[Day201],[Day200],[Day211],[Day210],[Day221],[Day220],[Day231],[Day230],[Day241],[Day240],[Day251],[Day250],[Day261],[Day260],[Day271],[Day270],[Day281],[Day280],[Day291],[Day290],[Day301],[Day300],[Day311],[Day310],[Day321]";
                sSQL += " ,[Day320],[Day331],[Day330],[Day341],[Day340],[Day351],[Day350],[Day361],[Day360],[Day371],[Day370],[Day381],[Day380],[Day391],[Day390],[Day401],[Day400],[Upset1],[Upset2],[Upset3],[Upset4],[Lock1],[Lock2],[Lock3],[Lock4]";
                sSQL += ", [Updater],[UpdateTime],[Deleted]";

                sSQL += " FROM SQL_Attendance_List ";

                // If Session has no UserId entry, ToString on null throws NullReferenceException.
                string curUser = Session["UserId"].ToString();
                // int.Parse throws FormatException if the saved setting is not numeric.
                int YearMonth = int.Parse(GridViewData.GetSetting("YearMonth", curUser));
                string filter = GridViewData.GetUserFilter();

                sSQL += " WHERE YearMonth = " + YearMonth;
                // The filter text is appended right after the YearMonth condition. It must
                // therefore be empty or start with its own connector, such as " AND".
                sSQL += filter;
             

                // 按相应顺序合并
                SqlDataSource1.SelectCommand = sSQL;

                // Binding happens after SelectCommand is set, so any grid reading SqlDataSource1
                // runs this query.
                GridView1.DataBind();
                GridView2.DataBind();

                int nCount = GridView2.Rows.Count + GridView1.Rows.Count;
                if (nCount <= 0)
                {
                    GridView1.Visible = true;
                    GridView2.Visible = true;


                }

                // For example, YearMonth 202405 yields "截止至202405月". A value of zero or less
                // leaves the string empty, so Write outputs nothing.
                if (YearMonth > 0)
                {
                    sYearMonth = "截止至" + YearMonth + "月";

                }
                Response.Output.Write(sYearMonth);

            }
                
        } // void Page_Load() {

    }  // public partial class AttendanceList : System.Web.UI.Page {

} // namespace Web.App.Sys
