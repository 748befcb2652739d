/*
 * Code-behind for the attendance book page. The page fills GridView1 from
 * HolidayDbFacade.SelectPage for a chosen year and month. CalendarSet then rewrites the bound
 * labels, turning status codes 1 to 9 into Japanese names and time text into HH:mm. The year and
 * month come from the dropdowns or from the byDdlBefore and byDdlAfter request values. The fields
 * selectYear, selectMonth, monthChange and yearChange carry that choice between Page_Load, the
 * change handlers and SetDate within one request. The edit, cancel and copy handlers work directly
 * on controls found by ID in each grid row, and the paging handler builds per-user queries into
 * dslist.SelectCommand.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using ZENRANIA.SQL;
//出勤簿

namespace Web.App.Sys
{
    public partial class AttendanceList : BasePage
    {
        /// <summary>
        /// Counts kokuso slots filled by GridView1_PageIndexChanged on this page instance; case 1
        /// subtracts it from glb.KOKUSO_MAX to limit its loop.
        /// </summary>
        private int beforeReady = 0;
        /// <summary>
        /// SQL text from rec.GetQuery(); it is passed as the 年月 condition value and ends up in
        /// dslist.SelectCommand.
        /// </summary>
        private string query = "";
        private DataTable dt;
        private string ddlValue = "";
        /// <summary>
        /// Numbers the RESULT_n keys added to rec.Query.
        /// </summary>
        private int Counter = 0;
        /// <summary>
        /// Strings parsed with int.Parse where they are used; a null selectYear makes SetDate use
        /// today.
        /// </summary>
        private string selectYear;
        private string selectMonth;
        /// <summary>
        /// The change handlers set these to true after calling SetDate, and SetDate sets both back
        /// to false. As instance fields, they start false on every request.
        /// </summary>
        private bool monthChange;
        private bool yearChange;

        #region 読み込み
        /// <summary>
        /// GridView throws when both DataSourceID and DataSource are set, so the ID is cleared here
        /// and again in Page_Load before code assigns DataSource.
        /// </summary>
        protected void Page_Init()
        {
            GridView1.DataSourceID = "";
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            GridView1.DataSourceID = "";
            // CalendarSet must follow DataBind because it rewrites the freshly bound labels.
            // ChangeOfDdlSelected changes nothing here, since selectYear is still null.
            if (!IsPostBack)
            {
                HolidayDbFacade facade = new HolidayDbFacade();
                GridView1.DataSource = facade.SelectPage(GetTableSizeMonth(DateTime.Now.Year, DateTime.Now.Month));
                GridView1.DataBind();

                SetDate();
                CalendarSet();
                ChangeVisibleOfYMDdl();
                ChangeOfDdlSelected();

            }
            else
            {
                // On postback, the year and month come from these request values, not from the
                // dropdown controls.
                selectYear = Request["byDdlBefore"];
                selectMonth = Request["byDdlAfter"];

                // Hides column 0 and every LinkButton in cells 1 to 3 of each row the grid holds
                // before any rebinding below.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    GridView1.Rows[i].Cells[0].Visible = false;
                    foreach (LinkButton rEditLink in GridView1.Rows[i].Cells[1].Controls.OfType<LinkButton>())
                    {
                        rEditLink.Visible = false;
                    }
                    foreach (LinkButton rUpdateLink in GridView1.Rows[i].Cells[2].Controls.OfType<LinkButton>())
                    {
                        rUpdateLink.Visible = false;
                    }
                    foreach (LinkButton rCancelLink in GridView1.Rows[i].Cells[3].Controls.OfType<LinkButton>())
                    {
                        rCancelLink.Visible = false;
                    }
                }



                // At most one of the three branches below runs, since each ends in return.
                // monthChange and yearChange are still false at this point, so whenever a
                // dropdownYear value is posted the first branch is taken; it uses the current
                // month if dropdownMonth is absent.
                HolidayDbFacade facade = new HolidayDbFacade();
                //ddlにて年が変わったとき
                if (Request["dropdownYear"] != null && monthChange != true)
                {
                    //リサイズテーブル
                    GridView1.DataSource = facade.SelectPage(GetTableSizeMonth(int.Parse(Request["dropdownYear"]), Request["dropdownMonth"] != null ? int.Parse(Request["dropdownMonth"]) : DateTime.Now.Month));
                    GridView1.DataBind();
                    return;

                }

                //ddlにて月が変わったとき
                if (Request["dropdownMonth"] != null && yearChange != true)
                {
                    //リサイズテーブル
                    GridView1.DataSource = facade.SelectPage(GetTableSizeMonth(int.Parse(selectYear), int.Parse(Request["dropdownMonth"])));
                    // Reached when dropdownYear is absent and dropdownMonth is present; the year
                    // is the byDdlBefore value, which int.Parse requires to be a number.
                    GridView1.DataBind();
                    return;
                }

                //ddlにて年と月が変わったとき
                if (Request["dropdownYear"] != null && monthChange == true && yearChange == true)
                {
                    //リサイズテーブル
                    GridView1.DataSource = facade.SelectPage(GetTableSizeMonth(int.Parse(Request["dropdownYear"]), int.Parse(Request["dropdownMonth"])));
                    GridView1.DataBind();
                    return;
                }
            }
        }

        #endregion


        #region 変数宣言
        //DBファサード作成
        HolidayDbFacade facade = new HolidayDbFacade();
        ManagerToSVPDbFacade facade1 = new ManagerToSVPDbFacade();
        #endregion


        #region 表示処理

        //ページビルをセット
        protected override void OnPagePreLoad(object sender, EventArgs e)
        {
            // Binds dslist to a source for the current year and month, regardless of what the
            // dropdowns show.
            base.OnPagePreLoad(sender, e);

            var selectPageSource = new HolidayPageObjectDataSource(GetTableSizeMonth(DateTime.Now.Year, DateTime.Now.Month));
            //ページ切り替え
            dslist.DeleteParameters.Clear();
            dslist.UpdateParameters.Clear();
            dslist.DataSource = selectPageSource;
            dslist.DataBind();
        }



        //カレンダー文字変更 
        void CalendarSet()
        {
            // Walks every row and j from 1 to 31, looking up lbl18_{j}1, lbl18_{j}0, lbl18_{j}3
            // and lbl18_{j}2; for j = 2 these are lbl18_21, lbl18_20, lbl18_23 and lbl18_22. Each
            // lookup must return a Label, because a null result makes the .Text access throw.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                for (int j = 1; j < 32; j++)
                {
                    Label BeginningOfWork = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "1");
                    Label WorkStartTime = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "0");
                    Label EndOfWork = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "3");
                    Label WorkEndTime = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "2");
                    //勤務状態文
                    switch (BeginningOfWork.Text)
                    {
                        // Codes 1 to 9 become the names below. Any other text, including a name
                        // already converted, is left as it is, so a second call does not change
                        // statuses again.
                        case "1":
                            BeginningOfWork.Text = "特休";
                            break;
                        case "2":
                            BeginningOfWork.Text = "夏休";
                            break;
                        case "3":
                            BeginningOfWork.Text = "忌休";
                            break;
                        case "4":
                            BeginningOfWork.Text = "代休";
                            break;
                        case "5":
                            BeginningOfWork.Text = "年休";
                            break;
                        case "6":
                            BeginningOfWork.Text = "公休";
                            break;
                        case "7":
                            BeginningOfWork.Text = "出張（国内）";
                            break;
                        case "8":
                            BeginningOfWork.Text = "出張（国外）";
                            break;
                        case "9":
                            BeginningOfWork.Text = "欠勤";
                            break;
                        default:
                            break;

                    }

                    // The same code table, applied to the slot 3 label.
                    switch (EndOfWork.Text)
                    {
                        case "1":
                            EndOfWork.Text = "特休";
                            break;
                        case "2":
                            EndOfWork.Text = "夏休";
                            break;
                        case "3":
                            EndOfWork.Text = "忌休";
                            break;
                        case "4":
                            EndOfWork.Text = "代休";
                            break;
                        case "5":
                            EndOfWork.Text = "年休";
                            break;
                        case "6":
                            EndOfWork.Text = "公休";
                            break;
                        case "7":
                            EndOfWork.Text = "出張（国内）";
                            break;
                        case "8":
                            EndOfWork.Text = "出張（国外）";
                            break;
                        case "9":
                            EndOfWork.Text = "欠勤";
                            break;
                        default:
                            break;
                    }


                    //出勤、退勤のフォーマット
                    if (WorkStartTime.Text != "")
                    {
                        // Empty text is skipped. Otherwise the text is parsed with the current
                        // culture and rewritten as 24-hour HH:mm, so a value parsed as 9:05 PM
                        // becomes 21:05. Text that does not parse throws FormatException.
                        WorkStartTime.Text = DateTime.Parse(WorkStartTime.Text).ToString("HH:mm");
                    }

                    if (WorkEndTime.Text != "")
                    {
                        WorkEndTime.Text = DateTime.Parse(WorkEndTime.Text).ToString("HH:mm");
                    }

                }
            }
        }

        #endregion

        #region　n+1 のデータのコピー
        /// <summary>
        /// Copies four labels per day from row i into row i+1, working top down. Because row i+1
        /// then serves as the source for row i+2, row 0's values end up in every row: rows A, B, C
        /// become A, A, A. The last row is only a target, hence Count - 1.
        /// </summary>
        protected void BtnOneMoreData_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < GridView1.Rows.Count - 1; i++)
            {
                for (int j = 1; j < 32; j++)
                {

                    Label BeginningOfWork18 = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "1");
                    Label BeginningOfWork19 = (Label)GridView1.Rows[i + 1].FindControl("lbl18_" + j + "1");
                    Label WorkStartTime18 = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "0");
                    Label WorkStartTime19 = (Label)GridView1.Rows[i + 1].FindControl("lbl18_" + j + "0");
                    Label EndOfWork18 = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "3");
                    Label EndOfWork19 = (Label)GridView1.Rows[i + 1].FindControl("lbl18_" + j + "3");
                    Label WorkEndTime18 = (Label)GridView1.Rows[i].FindControl("lbl18_" + j + "2");
                    Label WorkEndTime19 = (Label)GridView1.Rows[i + 1].FindControl("lbl18_" + j + "2");


                    BeginningOfWork19.Text = BeginningOfWork18.Text;
                    WorkStartTime19.Text = WorkStartTime18.Text;
                    EndOfWork19.Text = EndOfWork18.Text;
                    WorkEndTime19.Text = WorkEndTime18.Text;

                }
            }
        }
        #endregion
        #region エディットボタン押したときのイベント
        //エディットボタン押したときのイベント
        int preEditIndex = -1;
        /// <summary>
        /// Clears the grid's text boxes and re-shows the Edit link of the previously edited row. It
        /// then rebinds and reformats the labels of the row at NewEditIndex.
        /// </summary>
        void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {

            labelCheck();

            if (preEditIndex >= 0)
            {
                //前回編集した行のエディットボタンを元に戻す
                GridView1.Rows[preEditIndex].Cells[1].Controls.OfType<LinkButton>().ElementAt(0).Visible = true;
            }

            preEditIndex = e.NewEditIndex;

            HolidayDbFacade facade = new HolidayDbFacade();

            //リサイズテーブル
            GridView1.DataSource = facade.SelectPage(GetTableSizeMonthNow());
            // Rebinding replaces the rows, so the lookups below read newly bound label values.
            GridView1.DataBind();
            

            // NewEditIndex must still be a valid row index after the rebind, or Rows[getIndexNum]
            // throws.
            int getIndexNum = e.NewEditIndex;

            //勤務状態と時刻の表示を整形
            for (int j = 1; j < GetPlusDayCoutNow(); j++)
            {
                // j runs from 1 to one less than GetPlusDayCoutNow(); only slots 1, 0 and 2 are
                // handled here.
                Label lblUnit18 = (Label)GridView1.Rows[getIndexNum].FindControl("lbl18_" + j + "1");
                Label WorkStartTime18 = (Label)GridView1.Rows[getIndexNum].FindControl("lbl18_" + j + "0");
                Label WorkEndTime18 = (Label)GridView1.Rows[getIndexNum].FindControl("lbl18_" + j + "2");


                //勤務状態
                switch (lblUnit18.Text)
                {
                    // The same code table as CalendarSet but with no default branch; unmatched
                    // text stays as it is.
                    case "1":
                        lblUnit18.Text = "特休";
                        break;
                    case "2":
                        lblUnit18.Text = "夏休";
                        break;
                    case "3":
                        lblUnit18.Text = "忌休";
                        break;
                    case "4":
                        lblUnit18.Text = "代休";
                        break;
                    case "5":
                        lblUnit18.Text = "年休";
                        break;
                    case "6":
                        lblUnit18.Text = "公休";
                        break;
                    case "7":
                        lblUnit18.Text = "出張（国内）";
                        break;
                    case "8":
                        lblUnit18.Text = "出張（国外）";
                        break;
                    case "9":
                        lblUnit18.Text = "欠勤";
                        break;

                }
                //出勤、退勤のフォーマット
                if (WorkStartTime18.Text != "")
                {
                    WorkStartTime18.Text = DateTime.Parse(WorkStartTime18.Text).ToString("HH:mm");
                }

                if(WorkEndTime18.Text != "")
                {
                    WorkEndTime18.Text = DateTime.Parse(WorkEndTime18.Text).ToString("HH:mm");
                }

            }
            
        }
        #endregion

        #region エディットキャンセルしたときのイベント処理

        /// <summary>
        /// Empties TextBox1 to TextBox31 in every row, then runs CalendarSet to reformat the
        /// labels. TextBox20 to TextBox22 are the edit boxes for days 18 to 20. Each lookup must
        /// find a TextBox.
        /// </summary>
        void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                for (int j = 1; j < 32; j++)
                {
                    TextBox TextBox20 = (TextBox)GridView1.Rows[i].FindControl("TextBox" + j + "");
                    TextBox20.Text = "";
                }
            }



            //カレンダー文字変更
            CalendarSet();
        }
        #endregion

        #region ページング処理
        //ページングのイベント作成
        protected void GridView1_PageIndexChanged(object sender, EventArgs e)
        {

            //顧客数を取得

            var rec = facade.NewRecord();
            // dt lists the users: its row count bounds both cases, and each row supplies a ユーザID
            // value. The result must be a DataTable for the cast.
            dt = (DataTable)rec.GetClientNameFromHoliday();

            //選択したページのインデックス数によってコードを分ける
            switch (GridView1.PageIndex)
            {
                // Page 0 builds one query for each of at most the first nine rows of dt (i =
                // 0..8), stored under RESULT_1, RESULT_2 and so on.
                case 0:
                    for (int i = 0; i < 9 && i < dt.Rows.Count; i++)
                    {
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "日");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "勤務状態");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "出勤時間");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "退勤時間");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "勤務内容", "勤務備考");
                        rec.kokuso[i].From = "出勤簿テーブル";
                        rec.kokuso[i].Where.Add("出勤簿テーブル.ユーザID", "=", (string)dt.Rows[i]["ユーザID"]);
                        rec.kokuso[i].Where.Add("Null ", "<>", "出勤簿テーブル.出勤簿ID");
                        // query is the field's current text, which is an empty string on a fresh
                        // page instance unless something set it earlier in the request.
                        rec.kokuso[i].Where.Add("出勤簿テーブル", "年月", query);

                        if (ddlValue != "")
                        { rec.kokuso[i].Where.Add("出勤簿テーブル", "日", ddlValue); }

                        rec.Query.Add("RESULT_" + (Counter + 1) + "", rec.kokuso[i]);
                        Counter += 1;
                        beforeReady += 1;
                    }
                    // Reset so that a later build starts again at RESULT_1; beforeReady is not
                    // reset and keeps its count.
                    Counter = 0;
                    query = rec.GetQuery();
                    dslist.SelectCommand = query;
                    break;

                // Page 1 continues at i = 9, the tenth user, up to holidayRow.
                case 1:
                    var holidayRow = dt.Rows.Count;

                    //配列の数オーバーするとき
                    if ((10 + beforeReady) > glb.KOKUSO_MAX)
                    {
                        // When 10 + beforeReady exceeds the maximum, holidayRow becomes
                        // glb.KOKUSO_MAX − beforeReady, and the loop then runs only if that value
                        // is above 9.
                        holidayRow = glb.KOKUSO_MAX - beforeReady;
                    }

                    //配列数以内のとき
                    for (int i = 9; i < holidayRow; i++)
                    {
                        // A holds the last three characters of query, or "" when query is shorter.
                        // A query ending in "AS " is kept; any other is replaced by rec.GetQuery()
                        // before the slot is built.
                        String A = query.Length >= 3 ? query.Substring(query.Length - 3, 3) : "";
                        //条件分岐
                        if (A != "AS ")
                        {
                            query = rec.GetQuery();
                        }

                        rec.kokuso[i].Select.Add("出勤簿テーブル", "日");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "勤務状態");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "出勤時間");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "退勤時間");
                        rec.kokuso[i].Select.Add("出勤簿テーブル", "勤務内容", "勤務備考");

                        rec.kokuso[i].From = "出勤簿テーブル";
                        rec.kokuso[i].Where.Add("出勤簿テーブル.ユーザID", "=", (string)dt.Rows[i]["ユーザID"]);
                        rec.kokuso[i].Where.Add("Null ", "<>", "出勤簿テーブル.出勤簿ID");
                        rec.kokuso[i].Where.Add("出勤簿テーブル", "年月", query);
                        if (ddlValue != "")
                        { rec.kokuso[i].Where.Add("出勤簿テーブル", "日", ddlValue); }

                        // Counter continues from its current value, so when case 0 has not run on
                        // this instance, the first key here is RESULT_1.
                        rec.Query.Add("RESULT_" + (Counter + 1) + "", rec.kokuso[i]);

                        Counter += 1;
                        beforeReady += 1;
                        // Regenerated after each slot, so the next iteration's 年月 condition
                        // receives the SQL built so far.
                        query = rec.GetQuery();
                    }
                    dslist.SelectCommand = query;

                    break;
            }

        }
        #endregion


        #region カレンダーセット
        //カレンダーのセット
        public void SetDate()
        {
            //現在の日付に
            if (selectYear == null)
            {
                // A null selectYear selects today's date; otherwise both selectYear and
                // selectMonth must parse as integers.
                leftCalender.SetReserveDate(DateTime.Now.Date);
            }
            //選択した年月に
            else
            {
                // Day 15 exists in every month, so any valid year and month yield a date; month 2
                // gives the 15th of February.
                leftCalender.SetReserveDate(new DateTime(int.Parse(selectYear), int.Parse(selectMonth), 15));
            }

            //プルダウンの選択真偽を逆に
            monthChange = false;
            // The change handlers set their flag after calling this method, so that flag stays
            // true until the handler ends.
            yearChange = false;
        }
        #endregion


        #region 　年月を探す
        //年とを探す
        void dropdownYear_Changed(Object sender, EventArgs e)
        {
            // selectMonth still holds the byDdlAfter value read in Page_Load, and int.Parse below
            // needs it.
            selectYear = dropdownYear.SelectedValue;

            SetDate();
            ChangeVisibleOfYMDdl();

            //年が変わったとき
            yearChange = true;

            HolidayDbFacade facade = new HolidayDbFacade();
            GridView1.DataSource = facade.SelectPage(GetTableSizeMonth(int.Parse(selectYear), int.Parse(selectMonth)));
            GridView1.DataBind();
            // Runs after DataBind so that the new labels are reformatted.
            CalendarSet();


        }

        //月が変わったとき
        void dropdownMonth_Changed(Object sender, EventArgs e)
        {
            selectMonth = dropdownMonth.SelectedValue;

            SetDate();
            ChangeVisibleOfYMDdl();

            //月が変わったとき
            monthChange = true;

            HolidayDbFacade facade = new HolidayDbFacade();
            GridView1.DataSource = facade.SelectPage(GetTableSizeMonth(int.Parse(selectYear), int.Parse(selectMonth)));
            GridView1.DataBind();
            CalendarSet();
        }



        //ドロプダウンが変えたときの文字セット
        void ChangeOfDdlSelected()
        {
            // Both values must match an item in their lists, because setting SelectedValue to a
            // value not in the list throws ArgumentOutOfRangeException.
            if (selectYear != null)
            {
                dropdownYear.SelectedValue = selectYear;
                dropdownMonth.SelectedValue = selectMonth;
            }
        }


        /// <summary>
        /// Shows both dropdowns and hides ten page-level text boxes, TextBox21 to TextBox32 except
        /// 25 and 30.
        /// </summary>
        void ChangeVisibleOfYMDdl()
        {
            dropdownYear.Visible = true;
            dropdownMonth.Visible = true;
            TextBox21.Visible = false;
            TextBox22.Visible = false;
            TextBox23.Visible = false;
            TextBox24.Visible = false;
            TextBox26.Visible = false;
            TextBox27.Visible = false;
            TextBox28.Visible = false;
            TextBox29.Visible = false;
            TextBox31.Visible = false;
            TextBox32.Visible = false;
        }
        #endregion

        //文字が左に入ることを阻止
        void labelCheck()
        {
            // Empties TextBox1 to TextBox31 in each row; every ID must resolve to a TextBox, since
            // a null result makes the .Text assignment throw.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                for (int j = 1; j < 32; j++)
                {
                    TextBox TextBox = (TextBox)GridView1.Rows[i].FindControl("TextBox" + j + "");
                    TextBox.Text = "";
                }
            }
        }
    }
}
