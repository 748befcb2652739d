/*
 * Builds a SQL WHERE fragment from the user-search controls and stores it in DataPager2's select
 * parameters. Paging, data-source updates, sorting, timer ticks, the checkbox and the dropdown all
 * rerun _Search. The timer and Page_Load both show CheckBox1 only while MessageFlag is "1".
 * PreRender writes the record count and a page-jump box into the pager.
 */
using System;
using System.Web.UI;
using Reg2003.Msg;
using System.Data.SqlClient;
using Reg2003.Utility;
using Reg2003.WebAuthentication;
using System.Configuration;
using System.Web.UI.WebControls;

namespace Web.App.Sys {
    public partial class User : WinForm.PageBase {
        protected void Page_PreInit(object sender, System.EventArgs e) {
            SetTheme();
        }
        protected void Page_Load(object sender, EventArgs e) {
            // Convert.ToInt32 gives 0 for a missing key and throws on non-numeric text.
            this.Timer1.Interval = System.Convert.ToInt32(ConfigurationSettings.AppSettings["TimerSpan"]);
            if (!Page.IsPostBack) {
                ViewState["sortOrder"] = "UserNum";
                if (Reg2003.WebAuthentication.LoginInformation.MessageFlag.ToString() == "1")
                {
                    this.CheckBox1.Visible = true;
                }
                else
                {
                    this.CheckBox1.Visible = false;
                }
            }
        }
        protected void DataPager2_PageChanged(object sender, EventArgs e) {
            _Search();
        }
        //  增加私人板块搜索条件
        
        private void _Search() {
            System.Threading.Thread.Sleep(1000);
            // Starts with " 1=1 " so each later clause can simply begin with "and".
            WhereSql = " 1=1 ";
            if (tbx_LoginName.Text != "") {
                // Quotes are doubled so the text stays inside the N'...' literal.
                string loginName = tbx_LoginName.Text.Replace("'", "''");
                WhereSql += "and  (LoginName  like  N'%" + loginName + "%'  or  UserName  like  N'%" + loginName + "%' )";
            }
            if (DepID != "-1") {
                string depID = DepID.Replace("'", "''");
                // Strips one trailing comma from AuthStationID, then wraps both sides in commas so
                // only whole IDs match: "3,12," becomes ",3,12,", which contains ",12," but not
                // ",1,".
                WhereSql += " and  charindex('," + depID + ",',','+(CASE PATINDEX('%,',AuthStationID) WHEN 0 THEN AuthStationID ELSE LEFT(AuthStationID,LEN(AuthStationID)-1) END)+',')>0 ";
            }
            // Index 0 applies no status filter, index 1 keeps Status=1, and any other index keeps
            // Status=0.
            if (rdl_Status.SelectedIndex != 0) {
                if (rdl_Status.SelectedIndex == 1) WhereSql += " and  Status=1 ";
                else WhereSql += " and  Status=0 ";
            }
            // When unchecked, deleted rows are hidden, and a null Isdeleted counts as not deleted.
            if (!CheckBox1.Checked) {
                WhereSql += " and (Isdeleted=0 or Isdeleted is null) ";
            }
            if (DropDownList1.SelectedIndex!=0)
            {
                int modulID;
                // If parsing fails, modulID stays 0, and only its digits reach the SQL.
                int.TryParse(DropDownList1.SelectedValue, out modulID);
                string userID = (LoginInformation.UserID + "").Replace("'", "''");
                // Keeps users who have a row for this module with authStatus 0, excluding the
                // signed-in user.
                WhereSql += "   and  UserNum in (select userNum from AuthAllocation where modulID=" + modulID + " and authStatus=0"+" and userNum!='" + userID + "' ) ";
            }
            
            // Only the parameter defaults change here; the data source uses them when it next
            // selects.
            DataPager2.SelectParameters["WhereSql"].DefaultValue = WhereSql;
            if (ViewState["LocalCustomer"] != null)
                DataPager2.SelectParameters["LocalCustomer"].DefaultValue = ViewState["LocalCustomer"].ToString();
        }
        
        protected void dsUserInfo_Updated(object sender, SqlDataSourceStatusEventArgs e) {
            _Search();
        }
        //--- Sorting ---
        protected void dgdUserInfo_SortCommand(object sender, GridViewSortEventArgs e) {
            // A repeat click on "UserNum" stores "UserNum desc"; the next click no longer matches,
            // so it resets to "UserNum".
            if (ViewState["sortOrder"].ToString() == e.SortExpression) {
                if (e.SortExpression.Contains(" desc")) {
                    ViewState["sortOrder"] = e.SortExpression.Replace(" desc", "");
                } else {
                    ViewState["sortOrder"] = e.SortExpression + " desc";
                }
            } else {
                ViewState["sortOrder"] = e.SortExpression;
            }
            _Search();
        }
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            if (Reg2003.WebAuthentication.LoginInformation.MessageFlag.ToString() == "1")
            {
                this.CheckBox1.Visible = true;
            }
            else
            {
                this.CheckBox1.Visible = false;
            }
            System.Threading.Thread.Sleep(1000);
            _Search();
        }
        protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            _Search();
        }

        protected void DataPager2_PreRender(object sender, EventArgs e)
        {
            DataPager dp = this.DataPager2;
            //判断数据绑定，以确定是否存在PagerStyle 
            if (dp.Controls[0].Controls.Count > 0)
            {
                const string FORMAT_T = "<div align='center'>总纪录数：{0} 笔</div>";
                // Doubled braces become literal script braces; onblur resets non-digit input to 1
                // and caps it at the page total {2}.
                const string FORMAT = "<div align='center'>总纪录数：{0} 笔, 第{1}/{2}页 <br/>把页面跳至<input type='text' size='6' name='CustomPageNoTextBox' id='CustomPageNoTextBox' value='{1}' onblur=\"if(this.value.replace(/[0-9]/igm,'').length!=0) {{this.value=1;}} if(eval(this.value)>{2}) {{this.value={2};}}\" onkeydown=\"if(event.keyCode==13) {{document.getElementById('GoCustomPageButton').click(); return false;}}\" />页&nbsp;&nbsp;<a  class=\"CommLink\" onclick=\"document.getElementById('{3}').__doPostBack('ctl00$GoCustomPageButton','');\" >GO</a></div>";
                Label TempLabe = (Label)dp.Controls[0].FindControl("CustomPageLable");
                // With 45 rows, PageSize 20 and StartRowIndex 20, this shows page 2 of 3. A
                // PageSize of 0 selects FORMAT_T, which shows only the count.
                TempLabe.Text = string.Format((dp.PageSize > 0 ? FORMAT : FORMAT_T), dp.TotalRowCount.ToString(), (dp.PageSize > 0 ? dp.StartRowIndex / dp.PageSize + 1 : 1).ToString(), ((dp.PageSize > 0 && dp.TotalRowCount % dp.PageSize != 0) ? (dp.TotalRowCount / dp.PageSize + 1) : (dp.TotalRowCount / (dp.PageSize == 0 ? 1 : dp.PageSize))).ToString(), dp.ID);
            }
        }


        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Search();
        }
    }
}
