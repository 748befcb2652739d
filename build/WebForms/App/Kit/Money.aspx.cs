using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    /// <summary>Base of the compiled ledger (App/Kit/Money.aspx): the signed-in user's income and expenses in a date range.</summary>
    public class Money : BasePage
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfUserName;
        protected Label lblTotal;
        protected TextBox Date1;
        protected TextBox Date2;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected Literal ltlTip;

        /// <summary>Mono's grid leaves its data keys (Id, Name) out of an edited row's new values, and the update
        /// would run with @Name unbound: the name typed in the row goes back in.</summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            GridView1.RowUpdating += (s, a) => a.NewValues["Name"] = ((TextBox)GridView1.Rows[a.RowIndex].FindControl("tbxName")).Text;
        }

        /// <summary>The ledger is the signed-in user's own (Owner).</summary>
        protected void hdfUserName_Init(object sender, EventArgs e)
        {
            hdfUserName.Value = User.Identity.Name;
        }

        /// <summary>The range opens on the current month; a posted range replaces it.</summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            Date1.Text = DateTime.Today.AddDays(1 - DateTime.Today.Day).ToString("yyyy-MM-dd");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            Date2.Text = DateTime.Today.ToString("yyyy-MM-dd");
        }

        protected void tbxDate_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        protected void tbxName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).MaxLength = 50;
        }

        protected void tbxIncome_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onfocus"] = "this.select()";
        }

        protected void tbxPayout_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onfocus"] = "this.select()";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lblTotal.Text = "共 " + e.AffectedRows + " 笔";
        }

        /// <summary>Shows the range's totals: only the income label is bound in the footer.</summary>
        protected void FormView11_DataBound(object sender, EventArgs e)
        {
            FormView totals = (FormView)sender;
            if (totals.DataItem == null) return;
            ((Label)totals.FindControl("SumPayout")).Text = DataBinder.Eval(totals.DataItem, "SumPayout", "{0}");
            ((Label)totals.FindControl("SumProfit")).Text = DataBinder.Eval(totals.DataItem, "SumProfit", "{0}");
        }

        /// <summary>Adds an entry from the footer row (or the empty ledger's row).</summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            Control row = ((Control)sender).NamingContainer;
            string Text(string id) => ((TextBox)row.FindControl(id)).Text.Trim();
            if (Text("tbxName").Length == 0 || !decimal.TryParse(Text("tbxIncome"), out decimal income) || !decimal.TryParse(Text("tbxPayout"), out decimal payout)
                || !DateTime.TryParse(Text("tbxDate"), out DateTime date))
            {
                ltlTip.Text = "请填写日期、名称、收入和支出";
                return;
            }
            ParameterCollection p = SqlDataSource1.InsertParameters;
            p["Date"].DefaultValue = date.ToString("yyyy-MM-dd HH:mm:ss");
            p["Name"].DefaultValue = Text("tbxName");
            p["Description"].DefaultValue = Text("tbxDescription");
            p["Income"].DefaultValue = income.ToString();
            p["Payout"].DefaultValue = payout.ToString();
            p["Owner"].DefaultValue = hdfUserName.Value;
            SqlDataSource1.Insert();
            GridView1.DataBind();
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in CheckedRows(GridView1))
            {
                SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[row.RowIndex]["Id"].ToString();
                SqlDataSource1.Delete();
            }
            GridView1.DataBind();
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            ShowPager(GridView1);
        }
    }
}
