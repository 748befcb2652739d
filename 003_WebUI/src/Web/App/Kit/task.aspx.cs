/*
 * Drives the task page. On first load it sets the default view and a one-month date range, copies
 * the station cookie into a hidden field, and schedules a timed client-side reload whose interval
 * comes from a cookie. The current view, record and selection live in hidden fields, so they
 * survive postbacks; the properties read them back and the menu handler writes the view. Each date
 * box emits a datepicker script at init that rejects picks crossing the other box's date, keeping
 * start no later than end.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.SqlClient;
using Public;

/// <summary>
/// 任务管理
/// </summary>
namespace Web.App.Kit
{
    public partial class Task : BasePage
    {
        #region <<通用变量>>
        string consconn = System.Configuration.ConfigurationManager.ConnectionStrings["ConnWeb"].ToString();
        public bool Resault;
        #endregion

        //==================================================

        #region <<字段与属性>>

        /// <summary>
        /// 跟踪-录入人
        /// </summary>
        public string User_TaskStation
        {
            get
            {
                // A missing cookie yields an empty string rather than null.
                return Request.Cookies["User_Station"] != null ? Request.Cookies["User_Station"].Value : "";

            }

        }

        /// <summary>
        /// 监控-刷新时间
        /// </summary>
        public double User_MonitorRefresh
        {
            get
            {
                // An absent cookie gives 0, which Page_Load then replaces with the default
                // interval.
                return Request.Cookies["User_MonitorRefresh"] != null ? Convert.ToDouble(Request.Cookies["User_MonitorRefresh"].Value) : 0;
            }
        }

        /// <summary>
        /// 当前视图
        /// </summary>
        public string CurrentView
        {
            get
            {
                // Backed by a hidden field, so the value round-trips on every postback.
                return this.hdf_CurrentView.Value;
            }
            set
            {
                this.hdf_CurrentView.Value = value;
            }
        }

        /// <summary>
        /// 当前记录
        /// </summary>
        public string CurrentRec_ID
        {
            get
            {
                // Hidden-field backed like CurrentView, so it persists across postbacks.
                return this.hdf_CurrentRec_ID.Value;
            }
            set
            {
                this.hdf_CurrentRec_ID.Value = value;
            }
        }

        /// <summary>
        /// 选中的记录Id
        /// </summary>
        public string SelectedID
        {
            get
            {
                // Hidden-field backed; UploadPath is built from this value.
                return this.hdf_SelectedID.Value;
            }
            set
            {
                this.hdf_SelectedID.Value = value;
            }
        }

        /// <summary>
        /// FileLink根路径
        /// </summary>
        public string UploadPath
        {
            get
            {
                // Example: with SelectedID "12" the path is ~/Upload/System/UserTask/12/, while an
                // empty selection gives ~/Upload/System/UserTask//.
                return "~/Upload/System/UserTask/" + this.SelectedID + "/";
            }
        }

        /// <summary>
        /// SQL字符转义
        /// </summary>
        public string Sql_Version(string content)
        {
            // Doubles single quotes so the content can sit inside a quoted SQL literal; O'Neil
            // becomes O''Neil.
            return content.Replace("'", "''");
        }

        #endregion

        //==================================================

        #region <<事件>>
        /// <summary>
        /// 页面初始化
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request; later postbacks keep their hidden-field values.
            if (!IsPostBack)
            {
                // "0" is the starting view until a menu item overwrites it with its Value.
                this.CurrentView = "0";
                this.hdf_UserName.Value = this.User_TaskStation;

                // The cookie value is truncated to whole milliseconds for setTimeout.
                int iConMRTime = Convert.ToInt32(User_MonitorRefresh);
                // Values under 3000, including the 0 from a missing cookie, fall back to 10000;
                // 5000 stays 5000, and 2000 becomes 10000.
                int iRefreshTime = (iConMRTime >= 3000) ? iConMRTime : 10000;
                StringBuilder sbrMRTime = new StringBuilder();
                // Captures the current URL and reassigns it after the delay, which reloads the
                // page.
                sbrMRTime.Append("var strSrc = window.location.href;");
                sbrMRTime.Append("setTimeout(function(){ window.location.href = strSrc; },");
                sbrMRTime.Append(iRefreshTime);
                sbrMRTime.Append(");");

                // The default range runs from one month ago to today, in yyyy-MM-dd to match the
                // pickers' Y-m-d format.
                this.Date1.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
                this.Date2.Text = DateTime.Now.ToString("yyyy-MM-dd");

                // If client-side SearchCheck returns false, the search postback is cancelled.
                this.btnSearch.Attributes.Add("onclick", "return SearchCheck()");

                // SetScript is called only on this first-load path.
                SetScript(sbrMRTime.ToString());

            }
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // The chosen item's Value becomes the view and is kept in the hidden field for later
            // requests.
            this.CurrentView = e.Item.Value;
        }

        #endregion

        //==================================================

        #region Init控件事件

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {

        }

        protected void tbx_Name_Init(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 开始时间Init控件事件
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            // Rejects a pick later than Date2: a positive difference returns false. The bound is
            // Date2's text as it stands when this Init runs, baked into the script as a fixed date
            // string.
            string jsBuilder = new StringBuilder()
                .Append("$('#")
                .Append(tbx.ClientID).Append("').datepicker({")
                .Append("timepicker:false,")
                .Append("id:false,")
                .Append("format:'Y-m-d',")
                .Append("formatDate:'Y-m-d',")
                .Append("onChangeDateTime:function (pickertime){")
                .Append("var dayDiff = pickertime.getTime() - new Date('").Append(this.Date2.Text)
                .Append("').getTime(); if(dayDiff>0){return false;}")
                .Append("return;} });")
                .ToString();

            Public.ClientScript.Set(this.Date2, this.GetType(), jsBuilder);

        }

        /// <summary>
        /// 完成时间Init控件事件
        /// </summary>
        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            // Mirror of Date1's picker: a pick earlier than Date1's text gives a negative
            // difference and is rejected.
            string jsBuilder = new StringBuilder()
                .Append("$('#")
                .Append(tbx.ClientID).Append("').datepicker({")
                .Append("timepicker:false,")
                .Append("id:false,")
                .Append("format:'Y-m-d',")
                .Append("formatDate:'Y-m-d',")
                .Append("onChangeDateTime:function (pickertime){")
                .Append("var dayDiff = pickertime.getTime() - new Date('").Append(this.Date1.Text)
                .Append("').getTime(); if(dayDiff<0){return false;}")
                .Append("return;} });")

                .ToString();

            // Registered against the Date1 control, crosswise like Date1_Init's use of Date2.
            Public.ClientScript.Set(this.Date1, this.GetType(), jsBuilder);
        }

        #endregion
    }
}
