using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    // The controls and handlers of the task page (~/App/Kit/Task.aspx) that its compiled page (ASP.app_kit_task_aspx)
    // wires and its code-behind (task.aspx.cs, task.Description.aspx.cs) lacks: the list of the tasks (View0), a new task
    // (View1) and the search of the tasks (View2), tasks in system_UserTask.
    public partial class Task
    {
        protected HtmlForm form1;
        protected Menu Menu1;
        protected MultiView MultiView1;
        protected View View0, View1, View2;
        protected Literal ltlTip;
        protected HiddenField hdf_UserName, hdf_YearMonth, hdf_CurrentView, hdf_CurrentRec_ID, hdf_SelectedID;
        protected ScriptManager ScriptManager1;
        protected Panel pnlDescription;
        protected TextBox setDescription, Date1, Date2, tbxKeyword, Date21, Date22, tbxKeyword2;
        protected Button btnSearch, btnSearch0;
        protected SqlDataSource SqlDataSource1, SqlDataSource2;
        protected GridView GridView1, GridView2;
        protected Label lblTotal, lblTotal2;
        protected DropDownList ddlStatus2;

        string UserName => Convert.ToString(Session["UserName"]);

        /// <summary>Runs a script once the page has loaded.</summary>
        protected void SetScript(string script)
        {
            ClientScript.RegisterStartupScript(GetType(), "SetScript", script, true);
        }

        /// <summary>The menu's view (CurrentView) is the one shown.</summary>
        protected override void OnPreRender(EventArgs e)
        {
            MultiView1.ActiveViewIndex = Convert.ToInt32(CurrentView);
            base.OnPreRender(e);
        }

        /// <summary>Mono's DropDownList raises SelectedIndexChanged but not TextChanged (.NET raises both): the rows'
        /// status lists (ddlOrderId, wired to TextChanged) take their handler under the other name too.</summary>
        protected override void OnPreLoad(EventArgs e)
        {
            base.OnPreLoad(e);
            foreach (GridViewRow row in GridView1.Rows)
                if (row.FindControl("ddlOrderId") is DropDownList status) status.SelectedIndexChanged += ddlOrderId_TextChanged;
        }

        protected void hdf_UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = UserName;
        }

        /// <summary>The search opens on the last month, as the list does (dates posted back replace these).</summary>
        protected void SqlDataSource2_Init(object sender, EventArgs e)
        {
            Date21.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            Date22.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>The sender of a new task is the signed-in user (name shown, id kept).</summary>
        protected void tbxStation_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            tbx.Text = UserName;
            tbx.Attributes["readonly"] = "readonly";
        }

        protected void hdfStation_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = Convert.ToString(Session["UserId"]);
        }

        /// <summary>A box filled by the user picker: it says so.</summary>
        protected void SelectTip_Init(object sender, EventArgs e)
        {
            ((WebControl)sender).ToolTip = "点击选择";
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((WebControl)sender).Attributes["readonly"] = "readonly";
        }

        /// <summary>A new task begins today.</summary>
        protected void Today_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            if (tbx.Text.Length == 0) tbx.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>The description box of the page shows the description it is opened for, and is read only.</summary>
        protected void setDescription_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "readonly";
        }

        /// <summary>Adds the task of the form (View1's table) and shows the list.</summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            Control form = ((Control)sender).NamingContainer;
            string Text(string id) => form.FindControl(id) is ITextControl text ? text.Text : ((HiddenField)form.FindControl(id)).Value;
            ParameterCollection values = SqlDataSource1.InsertParameters;
            values["Station"].DefaultValue = Text("hdfStation");
            values["StationText"].DefaultValue = Text("tbxStation");
            values["Name"].DefaultValue = Text("tbxName");
            values["Description"].DefaultValue = Text("tbxDescription");
            values["Cycle"].DefaultValue = ((DropDownList)form.FindControl("ddlCycle")).SelectedValue;
            values["BeginDate"].DefaultValue = Text("tbxBeginDate");
            values["OrderId"].DefaultValue = ((DropDownList)form.FindControl("ddlOrderId")).SelectedValue;
            values["ContactId"].DefaultValue = Text("hdfContact");
            values["ContactName"].DefaultValue = Text("tbxContactName");
            values["RuleRead"].DefaultValue = Text("hdfRead");
            values["RuleReadText"].DefaultValue = Text("tbxRead");
            values["RuleWrite"].DefaultValue = Text("hdfWrite");
            values["RuleWriteText"].DefaultValue = Text("tbxWrite");
            if (SqlDataSource1.Insert() > 0)
            {
                ltlTip.Text = "任务已添加";
                ((ITextControl)form.FindControl("tbxName")).Text = "";
                CurrentView = "0";
                GridView1.DataBind();
            }
        }

        /// <summary>A row's status list changes the task's status at once; a finished task gets its finish date.</summary>
        protected void ddlOrderId_TextChanged(object sender, EventArgs e)
        {
            DropDownList status = (DropDownList)sender;
            GridViewRow row = (GridViewRow)status.NamingContainer;
            object id = ((GridView)row.NamingContainer).DataKeys[row.RowIndex]["Id"];
            global::Web.Lib.ExecSQL("UPDATE system_UserTask SET OrderId = @OrderId, FinishDate = CASE WHEN @OrderId IN ('已完成', '确认完成') THEN now() END WHERE Id = @Id",
                ("OrderId", status.SelectedValue), ("Id", id));
            ltlTip.Text = "任务状态已改为" + status.SelectedValue;
            ((GridView)row.NamingContainer).DataBind();
        }

        /// <summary>A task past its end and not done shows in red.</summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow || !(e.Row.DataItem is DataRowView task)) return;
            string status = Convert.ToString(task["OrderId"]);
            if (task["Days"] != DBNull.Value && Convert.ToInt32(task["Days"]) < 0 && status != "已完成" && status != "确认完成" && status != "已放弃")
                e.Row.ForeColor = System.Drawing.Color.Red;
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            ShowPager((GridView)sender);
        }

        /// <summary>The search's total: the tasks that the dates, keyword and status let through.</summary>
        protected void GridView2_DataBound(object sender, EventArgs e)
        {
            lblTotal2.Text = "共 " + ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).Count + " 项任务";
            ShowPager((GridView)sender);
        }
    }
}
