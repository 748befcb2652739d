/*
 * Code-behind for a grid page that lists task rows of a project dimension, filters them, and saves
 * inline edits. Filter controls and query-string values feed SelectCriteria, and BindData fills
 * the drop-downs. On a "Basic" tab save, RowUpdating writes the row. It then pushes the new start
 * and end dates held in Hidden3 and Hidden4 to the matching content and project rows and to the
 * rows found from Hidden1 and Hidden2. Follow-up project date changes are parked in
 * Hidden17–Hidden24, Hidden61 and Hidden62, and RowUpdated applies them. BeforeRowUpdate clears
 * all of these first, so nothing from an earlier save is replayed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Lib.IO;
using Lib.Web;
using Oracle.DataAccess.Client;
using System.IO;
using Lib.Security;
using Lib.Script;
using Lib.Data;
using Web.Business;
using Lib.Business;
using Lib.Web.UI;

namespace Web.App.Kit
{
    public partial class Task : ExtendPage
    {
        #region 基本方法
        protected override void BindData()
        {
            // The export file name ends with the keyValue query-string value, so each project
            // type's export gets its own name.
            ucBind.ExportFileName = "任务明细表_" + Request["keyValue"];
            // keyValue is read as a ProjectType id here, and SelectCriteria also uses it as the
            // ProjectDimentionId. The type's DataName and Article lists fill the type and article
            // filters.
            ProjectType item = DataProvider.GetItem<ProjectType>(Request["keyValue"]);
            ListHelper.AppendDataSource(ddlType, item.DataName, "Binded");
            ListHelper.AppendDataSource(ddlArticle, item.Article, "Text", "Value", "All");
            ListHelper.AppendDataSource(ddlPart, ArticlePartData.List, "Text", "Value");
            // defaultSort must look like "field^order". For example, "Name^desc" sets SortField to
            // "Name" and SortOrder to "desc". A value without '^' leaves content with one element,
            // and reading content[1] then throws.
            if (Request["defaultSort"] != null)
            {
                string[] content = Request["defaultSort"].Split('^');
                ucSummary.SortField = content[0];
                ucSummary.SortOrder = content[1];
            }
        }

        protected override PagerGridView PagerGridView
        {
            get
            {
                return gvData;
            }
        }

        protected override string NavigateTitle
        {
            get
            {
                return Controls.TopMenu1.NavigateTitle;
            }
        }


        /// <summary>
        /// 主体条件
        /// </summary>
        protected override object SelectCriteria
        {
            get
            {
                // Builds the search criteria from two sources. The query string supplies bool,
                // projectId, contentId and keyValue, and the page's filter controls supply the
                // rest. The criteria is rebuilt on every read, so it always reflects the current
                // control values.
                DimensionCriteria item = new DimensionCriteria();
                item.Bool = Request["bool"];
                item.ProjectId = Request["projectId"];
                item.Scontent = Request["contentId"];
                item.ProjectDimentionId = Request["keyValue"];
                item.Archive = hiddenArchive.Value;
                item.CBS = tbxCBS.Text;
                item.Name = tbxName.Text;
                item.TypeId = ddlType.SelectedValue;
                item.Contact = hiddenContact.Value;
                // searchDate decides whether the date text boxes are read at all. Any value other
                // than "Single" or "Range" leaves BeginDate1 unset.
                if (searchDate.SelectValue == "Single")
                {
                    item.BeginDate1 = tbxBeginDate.Text;
                    item.BeginDate1 = tbxEndDate.Text;
                }
                else if (searchDate.SelectValue == "Range")
                {
                    item.BeginDate1 = tbxBeginDate.Text;
                    item.BeginDate1 = tbxEndDate.Text;
                }
                // The article, part and count drop-downs are copied as their selected values, with
                // no check for an empty selection.
                item.ArticleId = ddlArticle.SelectedValue;
                item.PartId = ddlPart.SelectedValue;
                item.NolCount = ddlNol.SelectedValue;
                item.NolCount = ddlNoUseTime1.SelectedValue;
                item.NolCount = ddlNoUseTime2.SelectedValue;
                item.NolCount = ddlNoUseTime3.SelectedValue;
                item.DataCount = ddlData.SelectedValue;
                item.UseTimeCount = ddlUseTime.SelectedValue;
                item.UseTimeCount = ddlUseTime1.SelectedValue;
                item.UseTimeCount = ddlUseTime2.SelectedValue;
                item.UseTimeCount = ddlUseTime3.SelectedValue;
                item.SignDateCount = ddlSignDate.SelectedValue;
                item.AcceptDateCount = ddlAcceptDate.SelectedValue;
                return item;
            }
        }

        protected override void BeforeRowUpdate(GridViewCommandEventArgs e)
        {
            // Resets every hidden field that RowUpdating reads or fills before the next save.
            // Values parked by an earlier save therefore can't reach RowUpdated again. Hidden61
            // and Hidden62 are the flags for the deferred start and end updates, so clearing them
            // matters most.
            Hidden1.Value = "";
            Hidden2.Value = "";
            Hidden3.Value = "";
            Hidden4.Value = "";
            Hidden5.Value = "";
            Hidden6.Value = "";
            Hidden7.Value = "";
            Hidden8.Value = "";
            Hidden9.Value = "";
            Hidden10.Value = "";
            Hidden11.Value = "";
            Hidden12.Value = "";
            Hidden13.Value = "";
            Hidden14.Value = "";
            Hidden15.Value = "";
            Hidden16.Value = "";
            Hidden61.Value = "";
            Hidden17.Value = "";
            Hidden18.Value = "";
            Hidden19.Value = "";
            Hidden20.Value = "";
            Hidden21.Value = "";
            Hidden22.Value = "";
            Hidden23.Value = "";
            Hidden24.Value = "";
            Hidden62.Value = "";
        }

        protected override void RowUpdating(GridViewUpdateEventArgs e)
        {
            // If the description box still holds the Tip text, it is saved as an empty string
            // rather than as that text.
            TextBox tbxDescription1 = (TextBox)gvData.Rows[e.RowIndex].FindControl("tbxDescription1");
            string strDescription = tbxDescription1.Text;
            if (strDescription.Trim() == Tip)
            {
                strDescription = "";
            }
            e.NewValues["Description"] = strDescription;

            TextBox tbxBeginDate = (TextBox)gvData.Rows[e.RowIndex].FindControl("tbxBeginDate");
            // The begin date is parsed from the row's text box before anything is written. A text
            // that OracleDateTime.Parse rejects stops the whole save.
            e.NewValues["BeginDate"] = OracleDateTime.Parse(tbxBeginDate.Text);
            // The edited row is written first, and the date cascade below runs only after that.
            // e.Keys[0] is used as the dimension id and e.Keys[1] as the content id.
            BaseBusinessLogic.Update(e.NewValues, e.Keys);
            // The cascade runs only on the "Basic" tab, and only when Hidden3 holds a date. It is
            // skipped when Hidden1 equals Hidden2 and Hidden3 equals Hidden4 together.
            if (tabStrip.SelectedValue == "Basic")
            {
                if (!String.IsNullOrEmpty(Hidden3.Value))
                {
                    if (!(Hidden1.Value == Hidden2.Value && Hidden3.Value == Hidden4.Value))
                    {

                        //更新项目计划开始时间和截至时间
                        DayAndDayCriteria c = new DayAndDayCriteria();
                        // Sets the begin and end time of the edited dimension/content pair to the
                        // Hidden3 and Hidden4 dates.
                        c.DimensionId = e.Keys[0].ToString();
                        c.ContentId = e.Keys[1].ToString();
                        c.BeginTime = OracleDateTime.Parse(Hidden3.Value);
                        c.EndTime = OracleDateTime.Parse(Hidden4.Value);
                        DataProvider.Update(c);
                        // When Hidden1 equals Hidden2, only the owning project's dates are set,
                        // and the predecessor and successor searches are skipped.
                        if (Hidden1.Value == Hidden2.Value)
                        {
                            //更新项目开始时间，
                            DaysCriteria c2 = new DaysCriteria();
                            // The content row is loaded to get its ProjectId, Remark and CBS.
                            // These are needed for the project update and for the milestone
                            // number.
                            ProjectContent item1 = DataProvider.GetItem<ProjectContent>(e.Keys[1].ToString());
                            c2.ProjectId = item1.ProjectId;
                            c2.BeginDate = OracleDateTime.Parse(Hidden3.Value);
                            c2.EndDate = OracleDateTime.Parse(Hidden4.Value);
                            DataProvider.Update(c2);
                             ///此时更新里程碑
                            ProjectDimention dmtInfo = DataProvider.GetItem<ProjectDimention>(e.Keys[0]);
                            ProjectPlan planInfo = DataProvider.GetItem<ProjectPlan>(dmtInfo.PlanId);
                            // A milestone entry with TypeId "M" is written only when the
                            // dimension's plan has TypeId "1".
                            if (planInfo.TypeId == "1")
                            {
                                ProjectType typeInfo = DataProvider.GetItem<ProjectType>(dmtInfo.TypeId);
                                TransactCriteria ntc = new TransactCriteria();
                                ntc.ProjectId = item1.ProjectId;
                                ntc.TypeId = "M";
                                ntc.TypeName = "里程碑";
                                // The number is built as "Path.Combine(Number, Remark)-CBS". For
                                // example, Number "T", Remark "R" and CBS "C" give "T\R-C" on
                                // Windows, because Path.Combine inserts the directory separator.
                                ntc.Number = string.Format("{0}-{1}", Path.Combine(typeInfo.Number, item1.Remark), item1.CBS);
                                BaseBusinessLogic.Update(ntc, true);
                            }
                        }
                        else
                        {
                            // One DaysCriteria is reused for every predecessor and successor row.
                            // Each row overwrites ProjectId, BeginDate and EndDate before calling
                            // DataProvider.Update.
                            DaysCriteria c2 = new DaysCriteria();
                            //更新前驱和后驱的时间和（前驱的，插入更新合格，后驱的插入更新合格）
                            if (!(String.IsNullOrEmpty(Hidden1.Value)))
                            {
                                //更新前驱的
                                DataTable dt = DataFactory.SqlDataBase().GetDataTableBySql(null, @"SELECT PLAN.TYPE_ID AS PLANTYPE, pc.*, dmt.start_date as prebegindate,dmt.end_date as preenddate
  FROM ITPM_BG_DIMENSIONE_PROJECT_PLANE PLAN,
       itpm_bg_content_project          pc,
       itpm_bg_dimensione_project       dmt
 WHERE PLAN.PLAN_ID = dmt.plan_id
   and dmt.dimension_id = pc.dimension_project_id
   and dmt.relation_id = pc.content_id
   and dmt.relation_id=:contentid
   and dmt.dimension_id=:dimensionid", Hidden1.Value, Hidden2.Value);
                                // Only rows whose plan TYPE_ID is "0" are changed. Rows from other
                                // plan types pass through the loop without effect.
                                foreach (DataRow dr in dt.Rows)
                                {
                                    if (dr["PLANTYPE"].ToString() == "0")
                                    {
                                        // Moves the found dimension/content pair to the same new
                                        // begin and end times as the edited row.
                                        DayAndDayCriteria cc = new DayAndDayCriteria();
                                        cc.DimensionId = dr["dimension_project_id"].ToString();
                                        cc.ContentId = dr["content_id"].ToString();
                                        cc.BeginTime = OracleDateTime.Parse(Hidden3.Value);
                                        cc.EndTime = OracleDateTime.Parse(Hidden4.Value);
                                        DataProvider.Update(cc);
                                        c2.ProjectId = dr["project_id"].ToString();
                                        ProjectType typeInfo = DataProvider.GetItem<ProjectType>(dr["dataname"].ToString());

                                        //更新前驱的项目的开始时间
                                        if (DateTime.Parse(Hidden3.Value) <= DateTime.Parse(dr["BEGIN_DATE"].ToString()))
                                        {
                                            c2.BeginDate = OracleDateTime.Parse(Hidden3.Value);
                                        }
                                        else
                                        {
                                            c2.BeginDate = OracleDateTime.Parse(dr["BEGIN_DATE"].ToString());
                                        }
                                        //更新前驱的项目的结束时间
                                        ProjectDimention dmtInfo1 = DataProvider.GetItem<ProjectDimention>(dr["dimension_project_id"]);
                                        ProjectPlan planInfo1 = DataProvider.GetItem<ProjectPlan>(dmtInfo1.PlanId);
                                        // Both branches keep the later of the new end and the
                                        // stored END_DATE. They differ only in comparing as
                                        // OracleDateTime or as DateTime.
                                        if (planInfo1.TypeId == "1")
                                        {
                                            if (OracleDateTime.Parse(Hidden4.Value) < OracleDateTime.Parse(dr["END_DATE"].ToString()))
                                            {
                                                c2.EndDate = OracleDateTime.Parse(dr["END_DATE"].ToString()); ;
                                            }
                                            else
                                            {
                                                c2.EndDate = OracleDateTime.Parse(Hidden4.Value);
                                            }
                                        }
                                        else
                                        {
                                            if (DateTime.Parse(Hidden4.Value) >= DateTime.Parse(dr["END_DATE"].ToString()))
                                            {
                                                c2.EndDate = OracleDateTime.Parse(Hidden4.Value);
                                            }
                                            else
                                            {
                                                c2.EndDate = OracleDateTime.Parse(dr["END_DATE"].ToString());
                                            }
                                        }
                                        DataProvider.Update(c2);
                                        // The transact record is refreshed only when the row
                                        // carried a project id.
                                        if (c2.ProjectId != "")
                                        {
                                            TransactCriteria ntc = new TransactCriteria();
                                            ntc.ProjectId = dr["project_id"].ToString();
                                            ntc.TypeId = dr["dataname"].ToString();
                                            ntc.TypeName = typeInfo.ShortName;
                                            ntc.Number = string.Format("{0}-{1}", Path.Combine(typeInfo.Number, dr["remark"].ToString()), dr["cbs"].ToString());
                                            BaseBusinessLogic.Update(ntc, true);
                                        }
                                        //如果时间改变，则检查是不是前驱
                                        string[] strArray = dr["PREVIOUSID"].ToString().Split(',');
                                        foreach (string str in strArray)
                                        {
                                            if (str == Hidden1.Value)
                                            {
                                                // When the dimension's start_date equals the content
                                                // BEGIN_DATE, a start update to the Hidden3 date is
                                                // queued through Hidden21 and the Hidden61 flag.
                                                if (OracleDateTime.Parse(dr["prebegindate"].ToString()) == OracleDateTime.Parse(dr["begin_date"].ToString()))
                                                {
                                                    Hidden21.Value = Hidden3.Value;
                                                    Hidden23.Value = dr["PROJECT_ID"].ToString();
                                                    Hidden22.Value = dr["dataname"].ToString();
                                                    Hidden24.Value = dr["CBS"].ToString();
                                                    Hidden61.Value = "AddModify";
                                                }
                                                // When the end dates match, only the Hidden62 flag
                                                // is set. RowUpdated then takes the end date from
                                                // Hidden4.
                                                if (OracleDateTime.Parse(dr["preenddate"].ToString()) == OracleDateTime.Parse(dr["end_date"].ToString()))
                                                {
                                                    Hidden23.Value = dr["PROJECT_ID"].ToString();
                                                    Hidden22.Value = dr["dataname"].ToString();
                                                    Hidden24.Value = dr["CBS"].ToString();
                                                    Hidden62.Value = "AddModify";

                                                }
                                            }
                                        }
                                    }
                                }
                            };

                            //更新后驱的
                            if (!(String.IsNullOrEmpty(Hidden1.Value)))
                            {

                                // This query uses the same Hidden1 and Hidden2 values as the
                                // predecessor query. Each matching row supplies the subsequentid
                                // list of the rows to update.
                                DataTable dt3 = DataFactory.SqlDataBase().GetDataTableBySql(null, @"SELECT PLAN.TYPE_ID AS PLANTYPE,dmt.*, pc.*
  FROM ITPM_BG_CONTENT_PROJECT          pc,
       itpm_bg_DIMENSIONE_PROJECT       dmt,
       itpm_bg_DIMENSIONE_PROJECT_PLANE PLAN
 WHERE dmt.dimension_id = :dimensionid
   AND dmt.relation_id = :contentid
   AND PLAN.PLAN_ID = dmt.plan_id
   AND pc.dimension_project_id = dmt.dimension_id
   AND pc.content_id = dmt.relation_id", Hidden1.Value, Hidden2.Value);
                                foreach (DataRow dr1 in dt3.Rows)
                                {
                                    if (dr1["PLANTYPE"].ToString() == "0")
                                    {
                                        // subsequentid is a comma-separated list. Each id is
                                        // looked up as a content id within the same dimension_id
                                        // as dr1.
                                        string[] subsequentidarray = dr1["subsequentid"].ToString().Split(',');
                                        foreach (string str in subsequentidarray)
                                        {
                                            DataTable dt4 = DataFactory.SqlDataBase().GetDataTableBySql(null, @"SELECT  PLAN.TYPE_ID AS PLANTYPE,pc.*,dmt.start_date AS priorbegindate,dmt.end_date AS priorenddate
 FROM ITPM_BG_DIMENSIONE_PROJECT_PLANE         PLAN,
                 itpm_bg_content_project          pc,
                 itpm_bg_dimensione_project       dmt
 WHERE PLAN.PLAN_ID=dmt.plan_id and dmt.dimension_id = pc.dimension_project_id
   and dmt.relation_id = pc.content_id
   and dmt.relation_id=:contentid
   and dmt.dimension_id=:dimensionid", str, dr1["dimension_id"].ToString());
                                            foreach (DataRow dr in dt4.Rows)
                                            {
                                                if (dr["PLANTYPE"].ToString() == "0")
                                                {
                                                    DayAndDayCriteria cc = new DayAndDayCriteria();
                                                    cc.DimensionId = dr["dimension_project_id"].ToString();
                                                    cc.ContentId = dr["content_id"].ToString();
                                                    // A successor gets the same widening rule as a
                                                    // predecessor: the new times are written, the
                                                    // project start becomes the earlier date, and the
                                                    // project end becomes the later date.
                                                    cc.BeginTime = OracleDateTime.Parse(Hidden3.Value);
                                                    cc.EndTime = OracleDateTime.Parse(Hidden4.Value);
                                                    DataProvider.Update(cc);
                                                    c2.ProjectId = dr["project_id"].ToString();
                                                    ProjectType typeInfo = DataProvider.GetItem<ProjectType>(dr["dataname"].ToString());

                                                    //更新后驱的项目的开始时间
                                                    if (DateTime.Parse(Hidden3.Value) <= DateTime.Parse(dr["BEGIN_DATE"].ToString()))
                                                    {
                                                        c2.BeginDate = OracleDateTime.Parse(Hidden3.Value);
                                                    }
                                                    else
                                                    {
                                                        c2.BeginDate = OracleDateTime.Parse(dr["BEGIN_DATE"].ToString());
                                                    }
                                                    //更新后驱的项目的结束时间
                                                    ProjectDimention dmtInfo = DataProvider.GetItem<ProjectDimention>(dr["dimension_project_id"]);
                                                    ProjectPlan planInfo = DataProvider.GetItem<ProjectPlan>(dmtInfo.PlanId);
                                                    if (planInfo.TypeId == "1")
                                                    {
                                                        if (OracleDateTime.Parse(Hidden4.Value) < OracleDateTime.Parse(dr["END_DATE"].ToString()))
                                                        {
                                                            c2.EndDate = OracleDateTime.Parse(dr["END_DATE"].ToString()); ;
                                                        }
                                                        else
                                                        {
                                                            c2.EndDate = OracleDateTime.Parse(Hidden4.Value);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (DateTime.Parse(Hidden4.Value) >= DateTime.Parse(dr["END_DATE"].ToString()))
                                                        {
                                                            c2.EndDate = OracleDateTime.Parse(Hidden4.Value);
                                                        }
                                                        else
                                                        {
                                                            c2.EndDate = OracleDateTime.Parse(dr["END_DATE"].ToString());
                                                        }
                                                    }
                                                    DataProvider.Update(c2);
                                                    if (c2.ProjectId != "")
                                                    {
                                                        TransactCriteria ntc = new TransactCriteria();
                                                        ntc.ProjectId = dr["project_id"].ToString();
                                                        ntc.TypeId = dr["dataname"].ToString();
                                                        ntc.TypeName = typeInfo.ShortName;
                                                        ntc.Number = string.Format("{0}-{1}", Path.Combine(typeInfo.Number, dr["remark"].ToString()), dr["cbs"].ToString());
                                                        BaseBusinessLogic.Update(ntc, true);
                                                    }
                                                    //如果时间改变，则检查是不是后驱
                                                    if (OracleDateTime.Parse(dr["priorbegindate"].ToString()) == OracleDateTime.Parse(dr["begin_date"].ToString()))
                                                    {
                                                        Hidden17.Value = Hidden3.Value;
                                                        Hidden18.Value = dr1["PROJECT_ID"].ToString();
                                                        Hidden19.Value = dr1["dataname"].ToString();
                                                        Hidden20.Value = dr1["CBS"].ToString();
                                                    }
                                                    if (OracleDateTime.Parse(dr["priorenddate"].ToString()) == OracleDateTime.Parse(dr["end_date"].ToString()))
                                                    {
                                                        Hidden18.Value = dr1["PROJECT_ID"].ToString();
                                                        Hidden19.Value = dr1["dataname"].ToString();
                                                        Hidden20.Value = dr1["CBS"].ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            };
                        }
                        // Marks the grid row's "Changed" attribute, but only when the cascade
                        // actually ran.
                        gvData.Rows[e.RowIndex].Attributes["Changed"] = "true";
                    }
                    // When Hidden1 equals Hidden2, the method ends here with the same save steps
                    // as the end of the method. The copying of Hidden2 into Hidden1 and Hidden4
                    // into Hidden3 below is then skipped.
                    if (Hidden1.Value == Hidden2.Value)
                    {
                        hdfHaveSave.Value = "true";
                        e.NewValues["OriginalValues"] = GridViewHelper.BackupOriginalValues(gvData, e.NewValues, e.RowIndex).Rows[0]["OriginalValues"];
                        e.Cancel = true;
                        return;
                    }
                    if (Hidden1.Value != Hidden2.Value)
                    {
                        // Copies Hidden2 into Hidden1 and Hidden4 into Hidden3, so the pair counts
                        // as unchanged on a later save.
                        Hidden1.Value = Hidden2.Value;
                    }
                    if (Hidden3.Value != Hidden4.Value)
                    {
                        Hidden3.Value = Hidden4.Value;
                    }
                }

            }

            // Records that a save happened and backs up the row's original values into NewValues.
            // Cancelling the event stops the grid's own update, because the write was already done
            // through BaseBusinessLogic.Update.
            hdfHaveSave.Value = "true";
            DataTable dt1 = GridViewHelper.BackupOriginalValues(gvData, e.NewValues, e.RowIndex);
            e.NewValues["OriginalValues"] = dt1.Rows[0]["OriginalValues"];
            e.Cancel = true;
        }

        protected override void RowUpdated(GridViewUpdatedEventArgs e)
        {
            // Applies the predecessor start update queued by RowUpdating. TO_DATE with
            // 'YYYY-MM-DD' requires Hidden21 to be in that form. Hidden22–Hidden24 are left set
            // here because the Hidden62 block below also reads them.
            if (!String.IsNullOrEmpty(Hidden61.Value))
            {
                string str = @"
UPDATE ITPM_BG_CONTENT_PROJECT
   SET BEGIN_DATE = TO_DATE(:STARTDATE, 'YYYY-MM-DD')
 WHERE PROJECT_ID = :projectid";
                DataFactory.SqlDataBase().ExecuteNonQuery(null, str, Hidden21.Value, Hidden23.Value);
                TransactCriteria ntc = new TransactCriteria();
                ntc.ProjectId = Hidden23.Value;
                ntc.TypeId = Hidden22.Value;
                ProjectType typeInfo = DataProvider.GetItem<ProjectType>(Hidden22.Value);
                ntc.TypeName = typeInfo.ShortName;
                // The number uses Hidden24 both as the path part and as the suffix.
                ntc.Number = string.Format("{0}-{1}", Path.Combine(typeInfo.Number, Hidden24.Value), Hidden24.Value);
                BaseBusinessLogic.Update(ntc, true);
                Hidden21.Value = "";
                Hidden61.Value = "";
            }
            if (!String.IsNullOrEmpty(Hidden62.Value))
            {
                // Applies the queued end update using the Hidden4 date. Afterwards it clears the
                // shared project, type and CBS fields together with the flag.
                string str = @"
UPDATE ITPM_BG_CONTENT_PROJECT
   SET END_DATE = TO_DATE(:ENDDATE, 'YYYY-MM-DD')
 WHERE PROJECT_ID = :projectid";
                DataFactory.SqlDataBase().ExecuteNonQuery(null, str, Hidden4.Value, Hidden23.Value);
                TransactCriteria ntc = new TransactCriteria();
                ntc.ProjectId = Hidden23.Value;
                ntc.TypeId = Hidden22.Value;
                ProjectType typeInfo = DataProvider.GetItem<ProjectType>(Hidden22.Value);
                ntc.TypeName = typeInfo.ShortName;
                ntc.Number = string.Format("{0}-{1}", Path.Combine(typeInfo.Number, Hidden24.Value), Hidden24.Value);
                BaseBusinessLogic.Update(ntc, true);
                Hidden22.Value = "";
                Hidden23.Value = "";
                Hidden24.Value = "";
                Hidden62.Value = "";
            }
            // Applies the start update queued from the successor search. Hidden17 holds the date,
            // and Hidden18–Hidden20 hold the project, type and CBS. All four are cleared
            // afterwards so the update is not repeated.
            if (!String.IsNullOrEmpty(Hidden17.Value))
            {
                string str = @"
UPDATE ITPM_BG_CONTENT_PROJECT
   SET BEGIN_DATE = TO_DATE(:STARTDATE, 'YYYY-MM-DD')
 WHERE PROJECT_ID = :projectid";
                DataFactory.SqlDataBase().ExecuteNonQuery(null, str, Hidden17.Value, Hidden18.Value);
                TransactCriteria ntc = new TransactCriteria();
                ntc.ProjectId = Hidden18.Value;
                ntc.TypeId = Hidden19.Value;
                ProjectType typeInfo = DataProvider.GetItem<ProjectType>(Hidden19.Value);
                ntc.TypeName = typeInfo.ShortName;
                ntc.Number = string.Format("{0}-{1}", Path.Combine(typeInfo.Number, Hidden20.Value), Hidden20.Value);
                BaseBusinessLogic.Update(ntc, true);
                Hidden17.Value = "";
                Hidden18.Value = "";
                Hidden19.Value = "";
                Hidden20.Value = "";
            }
        }
        #endregion

        protected void tbxDescription_Init(object sender, EventArgs e)
        {
            // The text box's NamingContainer is its GridViewRow, so the cast depends on the box
            // sitting directly in a grid row template.
            TextBox tbx = (TextBox)sender;
            GridViewRow gvr = (GridViewRow)tbx.NamingContainer;
            // The first row's description box gets 97% width, and every other row's box gets 93%.
            if (gvr.RowIndex == 0)
            {
                tbx.Width = new Unit("97%");
            }
            else
            {
                tbx.Width = new Unit("93%");
            }
        }
    }
}
