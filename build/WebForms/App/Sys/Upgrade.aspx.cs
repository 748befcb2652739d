using System;
using System.Configuration;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    /// <summary>Base of the compiled page App/Sys/Upgrade.aspx. Tab "软件注册" records the software licences
    /// (system_Licenses: product, user count, licensee, registration code, expiry in UpgradeDate, and whether the
    /// licence takes upgrades); tab "软件升级" keeps the upgrade packages (system_Upgrade) and runs a package's
    /// database script on a connection of Web.config. A package runs only while a licence that takes upgrades has not expired.</summary>
    public class Upgrade : BasePage
    {
        protected HtmlForm form1;
        protected Menu Menu1;
        protected MultiView MultiView1;
        protected View View1, View2;
        protected DropDownList ddlProductCode, ddlLicenses, DropDownList1, ddlConnStr;
        protected TextBox tbxLicenses, tbxExpiredDate, tbxRegName, tbxRegCode;
        protected RegularExpressionValidator RegularExpressionValidator3;
        protected RequiredFieldValidator RequiredFieldValidator14, RequiredFieldValidator15;
        protected Button btnRegSoft;
        protected SqlDataSource SqlDataSource1, SqlDataSource2;
        protected GridView GridView1;
        protected FormView FormView1;
        protected Label db_Path;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack) return;
            DropDownList1.DataBind();
            foreach (ConnectionStringSettings cs in ConfigurationManager.ConnectionStrings)
                if (cs.Name.StartsWith("Conn")) ddlConnStr.Items.Add(cs.Name);
            ShowPath();
        }

        /// <summary>The database that the chosen connection string points at.</summary>
        void ShowPath()
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[ddlConnStr.SelectedValue];
            if (cs == null) return;
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = cs.ConnectionString };
            foreach (string key in new[] { "Database", "Initial Catalog", "Data Source" })
                if (builder.TryGetValue(key, out object value)) { db_Path.Text = value.ToString(); return; }
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            MultiView1.ActiveViewIndex = int.Parse(e.Item.Value);
            // A hidden view keeps no form mode: the package form follows the list again.
            if (MultiView1.GetActiveView() == View2) DropDownList1_SelectedIndexChanged(sender, e);
        }

        /// <summary>Registers a licence: the product chosen, the user count (the list, or the box when the list says
        /// "填写用户数"), the licensee, its registration code and the expiry date.</summary>
        protected void btnRegSoft_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;
            string licenses = ddlLicenses.SelectedValue == "0" ? tbxLicenses.Text.Trim() : ddlLicenses.SelectedValue;
            if (!int.TryParse(licenses, out int users) || users <= 0) { Alert("请填写用户数！"); return; }
            DateTime? expires = null;
            if (tbxExpiredDate.Text.Trim().Length > 0)
            {
                if (!DateTime.TryParse(tbxExpiredDate.Text, out DateTime date)) { Alert("到期时间不正确！"); return; }
                expires = date;
            }
            Execute(ConfigurationManager.ConnectionStrings["ConnWeb"],
                "INSERT INTO system_Licenses (Version, ProductName, ProductCode, Licenses, RegName, RegCode, RegDate, UpgradeDate, Upgrade)"
                + " VALUES (@Version, @ProductName, @ProductCode, @Licenses, @RegName, @RegCode, now(), @UpgradeDate, false)",
                ("@Version", global::Web.Lib.GetField("system_Upgrade", "MAX(Version)", "")), ("@ProductName", ddlProductCode.SelectedItem.Text),
                ("@ProductCode", ddlProductCode.SelectedValue), ("@Licenses", users), ("@RegName", tbxRegName.Text.Trim()),
                ("@RegCode", tbxRegCode.Text.Trim()), ("@UpgradeDate", expires));
            tbxRegName.Text = tbxRegCode.Text = tbxLicenses.Text = tbxExpiredDate.Text = "";
            GridView1.DataBind();
        }

        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            if (e.Exception != null) { Alert("删除失败：" + e.Exception.Message); e.ExceptionHandled = true; }
        }

        /// <summary>Whether the licence of the row takes upgrades.</summary>
        protected void cbxUpgrade_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            GridViewRow row = (GridViewRow)box.NamingContainer;
            Execute(ConfigurationManager.ConnectionStrings["ConnWeb"], "UPDATE system_Licenses SET Upgrade = @Upgrade WHERE Id = @Id",
                ("@Upgrade", box.Checked), ("@Id", GridView1.DataKeys[row.RowIndex][0]));
        }

        /// <summary>A package is chosen first; until then the form is for a new one.</summary>
        protected void DropDownList1_DataBound(object sender, EventArgs e)
        {
            DropDownList1.Items.Insert(0, new ListItem("新增升级包", ""));
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormView1.ChangeMode(DropDownList1.SelectedValue.Length == 0 ? FormViewMode.Insert : FormViewMode.ReadOnly);
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) Select(Convert.ToString(e.Command.Parameters["@Version"].Value));
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            if (e.Exception != null) { Alert("保存失败：" + e.Exception.Message); e.ExceptionHandled = true; e.KeepInInsertMode = true; return; }
            // The package saved is shown, rather than the empty form of the default mode.
            FormView1.ChangeMode(FormViewMode.ReadOnly);
            e.KeepInInsertMode = true;
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Select(Convert.ToString(e.NewValues["Version"]));
            FormView1.ChangeMode(FormViewMode.ReadOnly);
            e.KeepInEditMode = true;
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Select("");
            FormView1.ChangeMode(FormViewMode.Insert);
        }

        /// <summary>Reads the package list again and chooses a version in it.</summary>
        void Select(string version)
        {
            DropDownList1.Items.Clear();
            DropDownList1.DataBind();
            DropDownList1.SelectedValue = version;
        }

        /// <summary>Runs the package's database script (the one shown, or the one typed into a new package) on the
        /// connection chosen; the licences that take upgrades then stand at its version. Only while such a licence
        /// has not expired.</summary>
        protected void btnRun_Click(object sender, EventArgs e)
        {
            if (global::Web.Lib.GetField("system_Licenses", "COUNT(*)", "Upgrade = true AND UpgradeDate >= CAST(now() AS date)") == "0")
            {
                Alert("没有可升级的有效许可，不能运行升级包！");
                return;
            }
            string script = ((TextBox)FormView1.FindControl("UpdateDataBaseTextBox")).Text;
            string version = ((TextBox)FormView1.FindControl("VersionTextBox")).Text;
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[ddlConnStr.SelectedValue];
            try
            {
                if (script.Trim().Length > 0) Execute(cs, script);
            }
            catch (DbException ex)
            {
                Alert("升级失败：" + ex.Message);
                return;
            }
            if (version.Length > 0)
                Execute(ConfigurationManager.ConnectionStrings["ConnWeb"], "UPDATE system_Licenses SET Version = @Version WHERE Upgrade = true", ("@Version", version));
            GridView1.DataBind();
            Alert("升级包 " + version + " 运行完毕。");
        }

        void Alert(string message)
        {
            ClientScript.RegisterStartupScript(GetType(), "alert", "alert(" + new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(message) + ");", true);
        }

        static void Execute(ConnectionStringSettings cs, string sql, params (string Name, object Value)[] values)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(cs.ProviderName);
            using (DbConnection conn = factory.CreateConnection())
            using (DbCommand cmd = factory.CreateCommand())
            {
                conn.ConnectionString = cs.ConnectionString;
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = sql;
                foreach (var (name, value) in values)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = name;
                    p.Value = value ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
