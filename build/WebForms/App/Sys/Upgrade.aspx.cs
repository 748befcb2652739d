/*
 * A licence and upgrade screen: Menu1 switches MultiView1 between two tabs, using the clicked
 * item's value as the view index. On the licence tab, Std.Licensing.LicenceService.Verify checks a
 * licence before SqlDataSource2 stores it, and each row's upgrade check box writes straight to
 * system_Licenses. On the package tab, DropDownList1 picks a package: the empty prompt puts
 * FormView1 into insert mode, and after an insert, update or delete, ShowPackage rebinds the list
 * and reselects the package by version. Running a package executes its script text as one command
 * on the connection chosen in ddlConnStr, then sets Application["Upgrade"].
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    /// <summary>Base of the compiled licence and upgrade screen (App/Sys/Upgrade.aspx): a tab of registered
    /// licences (system_Licenses) and a tab of upgrade packages (system_Upgrade) that can be run.</summary>
    public class Upgrade : BasePage
    {
        protected HtmlForm form1;
        protected Menu Menu1;
        protected MultiView MultiView1;
        protected View View1;
        protected View View2;
        protected DropDownList ddlProductCode;
        protected DropDownList ddlLicenses;
        protected TextBox tbxLicenses;
        protected RegularExpressionValidator RegularExpressionValidator3;
        protected TextBox tbxExpiredDate;
        protected TextBox tbxRegName;
        protected RequiredFieldValidator RequiredFieldValidator15;
        protected TextBox tbxRegCode;
        protected RequiredFieldValidator RequiredFieldValidator14;
        protected Button btnRegSoft;
        protected SqlDataSource SqlDataSource2;
        protected GridView GridView1;
        protected SqlDataSource SqlDataSource1;
        protected DropDownList DropDownList1;
        protected DropDownList ddlConnStr;
        protected Label db_Path;
        protected FormView FormView1;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The lists keep their items in view state across postbacks, so filling ddlConnStr
            // again would add each connection name a second time.
            if (IsPostBack) return;
            DropDownList1.DataBind();
            // The site's databases; the machine's own (LocalSqlServer, LocalSqliteServer) are none of them.
            foreach (ConnectionStringSettings cs in ConfigurationManager.ConnectionStrings)
                if (!cs.Name.StartsWith("Local")) ddlConnStr.Items.Add(cs.Name);
            // No connection is chosen yet, so this shows the database of the first connection
            // listed.
            ShowDatabase();
        }

        /// <summary>The database that a package runs on.</summary>
        void ShowDatabase()
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[ddlConnStr.SelectedValue];
            // An unknown name leaves cs null and the builder empty, so the label is blank rather
            // than an error; "Server=x;Database=oa" gives "oa".
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = cs?.ConnectionString ?? "" };
            db_Path.Text = builder.TryGetValue("Database", out object database) ? database.ToString() : "";
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // Each item's value must be an integer view index: "1" shows View2.
            MultiView1.ActiveViewIndex = int.Parse(e.Item.Value);
        }

        /// <summary>Registers a licence. Codes are issued and checked by the maker's licence service, which is not
        /// here: its stand-in refuses every code, and nothing is registered without it.</summary>
        protected void btnRegSoft_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;
            // The value "0" means the count is typed: "25" gives 25, and unparsable text gives 0,
            // which the check below refuses.
            int licenses = ddlLicenses.SelectedValue == "0" ? (int.TryParse(tbxLicenses.Text, out int typed) ? typed : 0) : int.Parse(ddlLicenses.SelectedValue);
            // A date that fails to parse leaves expires at DateTime.MinValue, and that value is
            // passed on to Verify.
            DateTime.TryParse(tbxExpiredDate.Text, out DateTime expires);
            if (licenses <= 0 || !Std.Licensing.LicenceService.Verify(ddlProductCode.SelectedValue, licenses, expires, tbxRegName.Text.Trim(), tbxRegCode.Text.Trim()))
            {
                ClientScript.RegisterStartupScript(GetType(), "reg", "alert('注册码无效，软件未注册');", true);
                return;
            }
            ParameterCollection p = SqlDataSource2.InsertParameters;
            p["ProductName"].DefaultValue = ddlProductCode.SelectedItem.Text;
            p["ProductCode"].DefaultValue = ddlProductCode.SelectedValue;
            p["RegName"].DefaultValue = tbxRegName.Text.Trim();
            p["RegCode"].DefaultValue = tbxRegCode.Text.Trim();
            p["RegDate"].DefaultValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            SqlDataSource2.Insert();
            GridView1.DataBind();
        }

        /// <summary>Turns a licence's upgrade right on or off from the list.</summary>
        protected void cbxUpgrade_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox upgrade = (CheckBox)sender;
            GridViewRow row = (GridViewRow)upgrade.NamingContainer;
            // The row's first key value is taken as the licence Id, so the cast needs an int key.
            Lib.Query("UPDATE system_Licenses SET Upgrade = @p0 WHERE Id = @p1", upgrade.Checked, (int)GridView1.DataKeys[row.RowIndex][0]);
            GridView1.DataBind();
        }

        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            GridView1.DataBind();
        }

        /// <summary>The package list starts with a prompt, so that choosing any package posts back.</summary>
        protected void DropDownList1_DataBound(object sender, EventArgs e)
        {
            DropDownList1.Items.Insert(0, new ListItem("请选择升级包", ""));
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The prompt's empty value opens the form for a new package, and any version shows
            // that package read-only.
            FormView1.ChangeMode(DropDownList1.SelectedValue.Length == 0 ? FormViewMode.Insert : FormViewMode.ReadOnly);
            FormView1.DataBind();
        }

        /// <summary>After a new package the list shows it, chosen.</summary>
        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            // The version is read back from the insert command's parameter so that the list can
            // select the new package.
            ShowPackage(Convert.ToString(e.Command.Parameters["@Version"].Value));
        }

        void ShowPackage(string version)
        {
            DropDownList1.Items.Clear();
            DropDownList1.DataBind();
            // After a delete, "" matches the prompt's value, so the prompt is selected again.
            if (DropDownList1.Items.FindByValue(version) != null) DropDownList1.SelectedValue = version;
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Keeping insert mode stops the form's own mode change after inserting; the next line
            // then shows the new package read-only.
            e.KeepInInsertMode = true;
            FormView1.ChangeMode(FormViewMode.ReadOnly);
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ShowPackage(Convert.ToString(e.NewValues["Version"]));
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            ShowPackage("");
            FormView1.ChangeMode(FormViewMode.Insert);
        }

        /// <summary>Runs the shown package's database script on the chosen database, then lets the pages load
        /// their scripts afresh (Application["Upgrade"]).</summary>
        protected void btnRun_Click(object sender, EventArgs e)
        {
            string script = (FormView1.FindControl("UpdateDataBaseTextBox") as TextBox)?.Text ?? "";
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[ddlConnStr.SelectedValue];
            // With an empty script or no connection, nothing runs and no message is shown.
            if (script.Trim().Length == 0 || cs == null) return;
            // The provider name in the configuration picks the factory, so the script runs on
            // whatever kind of database that entry names.
            DbProviderFactory factory = DbProviderFactories.GetFactory(cs.ProviderName);
            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = cs.ConnectionString;
                conn.Open();
                DbCommand cmd = factory.CreateCommand();
                cmd.Connection = conn;
                cmd.CommandText = script;
                // If the script fails, this throws before the flag and the message are set, so
                // both follow only a successful run.
                cmd.ExecuteNonQuery();
            }
            Application["Upgrade"] = true;
            ClientScript.RegisterStartupScript(GetType(), "run", "alert('升级包已运行');", true);
        }
    }
}
