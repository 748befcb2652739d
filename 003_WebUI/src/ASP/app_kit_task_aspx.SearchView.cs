/*
 * Builds the controls and the data source for a searchable, paged task list over the
 * system_UserTask table. SqlDataSource2 holds the select, insert, update and delete SQL, and the
 * builder methods here fill its parameter collections. After the SelectCommand runs, an in-memory
 * status filter taken from ddlStatus2 is applied to the rows. Other builders create the search
 * inputs (two date boxes, a keyword box and a search button), the status and paging drop-down
 * lists, the pager link buttons and the task-name template column. Each top-level builder stores
 * its control in the page field of the same name, so the page's handlers can reach it, and wires
 * handlers by removing them before adding them. The string ID of ddlStatus2 must stay equal to the
 * ControlID used by the Status filter parameter, or the filter cannot find its source control.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Drawing;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Web.App.Kit;
    using System.Data.SqlClient;
    using Web.Utility;

    public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Each single-parameter builder like this one sets only Name, with no type or default.
        /// When the data source runs its command, the parameter takes the value of the bound row's
        /// field that has the same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control448() {
            System.Web.UI.WebControls.Parameter Cycle = new System.Web.UI.WebControls.Parameter();

            Cycle.Name = "Cycle";


            return Cycle;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control449() {
            System.Web.UI.WebControls.Parameter BeginDate = new System.Web.UI.WebControls.Parameter();

            BeginDate.Name = "BeginDate";


            return BeginDate;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control450() {
            System.Web.UI.WebControls.Parameter ContactId = new System.Web.UI.WebControls.Parameter();

            ContactId.Name = "ContactId";


            return ContactId;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control451() {
            System.Web.UI.WebControls.Parameter ContactName = new System.Web.UI.WebControls.Parameter();

            ContactName.Name = "ContactName";


            return ContactName;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control452() {
            System.Web.UI.WebControls.Parameter RuleRead = new System.Web.UI.WebControls.Parameter();

            RuleRead.Name = "RuleRead";


            return RuleRead;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control453() {
            System.Web.UI.WebControls.Parameter RuleReadText = new System.Web.UI.WebControls.Parameter();

            RuleReadText.Name = "RuleReadText";


            return RuleReadText;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control454() {
            System.Web.UI.WebControls.Parameter RuleWrite = new System.Web.UI.WebControls.Parameter();

            RuleWrite.Name = "RuleWrite";


            return RuleWrite;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control455() {
            System.Web.UI.WebControls.Parameter RuleWriteText = new System.Web.UI.WebControls.Parameter();

            RuleWriteText.Name = "RuleWriteText";


            return RuleWriteText;
        }

        /// <summary>
        /// This name follows the "original_{0}" format set on SqlDataSource2 for the key field Id.
        /// It therefore receives the row's Id as it was before the edit, and the UpdateCommand's
        /// WHERE clause uses that value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control456() {
            System.Web.UI.WebControls.Parameter original_Id = new System.Web.UI.WebControls.Parameter();

            original_Id.Name = "original_Id";


            return original_Id;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control445(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter Task = this.__BuildControl__control446();

            __ctrl.Add(Task);

            System.Web.UI.WebControls.Parameter Station = this.__BuildControl__control447();

            __ctrl.Add(Station);

            System.Web.UI.WebControls.Parameter Cycle = this.__BuildControl__control448();

            __ctrl.Add(Cycle);

            System.Web.UI.WebControls.Parameter BeginDate = this.__BuildControl__control449();

            __ctrl.Add(BeginDate);

            System.Web.UI.WebControls.Parameter ContactId = this.__BuildControl__control450();

            __ctrl.Add(ContactId);

            System.Web.UI.WebControls.Parameter ContactName = this.__BuildControl__control451();

            __ctrl.Add(ContactName);

            System.Web.UI.WebControls.Parameter RuleRead = this.__BuildControl__control452();

            __ctrl.Add(RuleRead);

            System.Web.UI.WebControls.Parameter RuleReadText = this.__BuildControl__control453();

            __ctrl.Add(RuleReadText);

            System.Web.UI.WebControls.Parameter RuleWrite = this.__BuildControl__control454();

            __ctrl.Add(RuleWrite);

            System.Web.UI.WebControls.Parameter RuleWriteText = this.__BuildControl__control455();

            __ctrl.Add(RuleWriteText);

            System.Web.UI.WebControls.Parameter original_Id = this.__BuildControl__control456();

            __ctrl.Add(original_Id);
        }

        /// <summary>
        /// The Status parameter reads ddlStatus2.SelectedValue whenever the filter is applied. Its
        /// text becomes the entire filter, so choosing the item whose value is OrderId = '进行中'
        /// turns FilterExpression "{0}" into exactly that comparison.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control458() {
            System.Web.UI.WebControls.ControlParameter Searchbar = new System.Web.UI.WebControls.ControlParameter();

            Searchbar.ControlID = "ddlStatus2";

            Searchbar.Name = "Status";

            Searchbar.PropertyName = "SelectedValue";


            return Searchbar;
        }

        /// <summary>
        /// Puts the Status parameter into the FilterParameters collection. It is the only entry, so
        /// it is the one that fills slot {0}.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control457(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.ControlParameter Searchbar = this.__BuildControl__control458();

            __ctrl.Add(Searchbar);
        }

        /// <summary>
        /// The builders from here down to __BuildControl__control472 return the insert parameters.
        /// Each sets only Name, so it is filled from the inserted values under that same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control460() {
            System.Web.UI.WebControls.Parameter Station = new System.Web.UI.WebControls.Parameter();

            Station.Name = "Station";


            return Station;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control461() {
            System.Web.UI.WebControls.Parameter StationText = new System.Web.UI.WebControls.Parameter();

            StationText.Name = "StationText";


            return StationText;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control462() {
            System.Web.UI.WebControls.Parameter Name = new System.Web.UI.WebControls.Parameter();

            Name.Name = "Name";


            return Name;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control463() {
            System.Web.UI.WebControls.Parameter Description = new System.Web.UI.WebControls.Parameter();

            Description.Name = "Description";


            return Description;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control464() {
            System.Web.UI.WebControls.Parameter Cycle = new System.Web.UI.WebControls.Parameter();

            Cycle.Name = "Cycle";


            return Cycle;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control465() {
            System.Web.UI.WebControls.Parameter BeginDate = new System.Web.UI.WebControls.Parameter();

            BeginDate.Name = "BeginDate";


            return BeginDate;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control466() {
            System.Web.UI.WebControls.Parameter OrderId = new System.Web.UI.WebControls.Parameter();

            OrderId.Name = "OrderId";


            return OrderId;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control467() {
            System.Web.UI.WebControls.Parameter ContactId = new System.Web.UI.WebControls.Parameter();

            ContactId.Name = "ContactId";


            return ContactId;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control468() {
            System.Web.UI.WebControls.Parameter ContactName = new System.Web.UI.WebControls.Parameter();

            ContactName.Name = "ContactName";


            return ContactName;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control469() {
            System.Web.UI.WebControls.Parameter RuleRead = new System.Web.UI.WebControls.Parameter();

            RuleRead.Name = "RuleRead";


            return RuleRead;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control470() {
            System.Web.UI.WebControls.Parameter RuleReadText = new System.Web.UI.WebControls.Parameter();

            RuleReadText.Name = "RuleReadText";


            return RuleReadText;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control471() {
            System.Web.UI.WebControls.Parameter RuleWrite = new System.Web.UI.WebControls.Parameter();

            RuleWrite.Name = "RuleWrite";


            return RuleWrite;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control472() {
            System.Web.UI.WebControls.Parameter RuleWriteText = new System.Web.UI.WebControls.Parameter();

            RuleWriteText.Name = "RuleWriteText";


            return RuleWriteText;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control459(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter Station = this.__BuildControl__control460();

            __ctrl.Add(Station);

            System.Web.UI.WebControls.Parameter StationText = this.__BuildControl__control461();

            __ctrl.Add(StationText);

            System.Web.UI.WebControls.Parameter Name = this.__BuildControl__control462();

            __ctrl.Add(Name);

            System.Web.UI.WebControls.Parameter Description = this.__BuildControl__control463();

            __ctrl.Add(Description);

            System.Web.UI.WebControls.Parameter Cycle = this.__BuildControl__control464();

            __ctrl.Add(Cycle);

            System.Web.UI.WebControls.Parameter BeginDate = this.__BuildControl__control465();

            __ctrl.Add(BeginDate);

            System.Web.UI.WebControls.Parameter OrderId = this.__BuildControl__control466();

            __ctrl.Add(OrderId);

            System.Web.UI.WebControls.Parameter ContactId = this.__BuildControl__control467();

            __ctrl.Add(ContactId);

            System.Web.UI.WebControls.Parameter ContactName = this.__BuildControl__control468();

            __ctrl.Add(ContactName);

            System.Web.UI.WebControls.Parameter RuleRead = this.__BuildControl__control469();

            __ctrl.Add(RuleRead);

            System.Web.UI.WebControls.Parameter RuleReadText = this.__BuildControl__control470();

            __ctrl.Add(RuleReadText);

            System.Web.UI.WebControls.Parameter RuleWrite = this.__BuildControl__control471();

            __ctrl.Add(RuleWrite);

            System.Web.UI.WebControls.Parameter RuleWriteText = this.__BuildControl__control472();

            __ctrl.Add(RuleWriteText);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control474() {
            System.Web.UI.WebControls.Parameter Task = new System.Web.UI.WebControls.Parameter();

            Task.Name = "original_Id";


            return Task;
        }

        /// <summary>
        /// Puts the single delete parameter into the DeleteParameters collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control473(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter Task = this.__BuildControl__control474();

            __ctrl.Add(Task);
        }

        /// <summary>
        /// Creates the data source behind the task list, sets all four SQL commands, fills the five
        /// parameter collections and reads the connection string. Nothing is sent to the database
        /// here; each command runs later, when the bound control asks for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource SqlDataSource2 = new System.Web.UI.WebControls.SqlDataSource();

            // Stores the new data source in the page field, so SqlDataSource2_Init and other page
            // code work on this same instance.
            this.SqlDataSource2 = SqlDataSource2;

            SqlDataSource2.ID = "SqlDataSource2";

            SqlDataSource2.DeleteCommand = "DELETE FROM system_UserTask WHERE Id = @original_Id";

            // The filter is the text of the Status parameter and nothing else, applied in memory
            // to the rows the SelectCommand returned. If that text is "true", every row is kept.
            SqlDataSource2.FilterExpression = "{0}";

            // EndDate is never supplied by the caller. It is BeginDate moved forward by Cycle
            // months: Cycle "3" gives an EndDate three months after BeginDate, and Cycle "0" gives
            // an EndDate equal to BeginDate. FinishDate always starts as NULL. If Cycle is not an
            // integer string, CONVERT raises a database error and the insert fails.
            SqlDataSource2.InsertCommand = "Insert Into system_UserTask(Station, StationText, Name, Description, Cycle, Be" +
                "ginDate, EndDate, FinishDate,OrderId, ContactId, ContactName, RuleRead, RuleRead" +
                "Text, RuleWrite, RuleWriteText) Values(@Station, @StationText, @Name, @Descript" +
                "ion, @Cycle, @BeginDate, DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate), NULL, @Orde" +
                "rId, @ContactId, @ContactName, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteT" +
                "ext)";

            // This format makes the key value of the edited row reach the commands as
            // @original_Id, the name used in the WHERE clauses of both UpdateCommand and
            // DeleteCommand.
            SqlDataSource2.OldValuesParameterFormatString = "original_{0}";

            // Days is the count of day boundaries from now to EndDate. It is 5 when EndDate is
            // five days ahead and -2 when EndDate was two days ago. A row is returned only when
            // its EndDate falls, by whole days, on or after @Date1 and on or before @Date2, and
            // its Name contains @Name. Both date ends are inclusive.
            SqlDataSource2.SelectCommand = "SELECT Id, Station, StationText, Name, Description, Cycle, BeginDate, EndDate, Fi" +
                    "nishDate,DATEDIFF(day, GETDATE(), EndDate) AS Days, OrderId, ContactId, Contact" +
                    "Name, RuleRead, RuleReadText, RuleWrite, RuleWriteText,Comment FROM system_User" +
                    "Task WHERE (DATEDIFF(day, @Date1, EndDate) >= 0) AND (DATEDIFF(day, @Date2, End" +
                    "Date) <= 0) AND (Name LIKE \'%\' + @Name + \'%\')";

            // Like the insert, the update recomputes EndDate from the new Cycle and BeginDate and
            // resets FinishDate to NULL, so every saved edit clears the finish date. Station,
            // StationText and OrderId are not changed here.
            SqlDataSource2.UpdateCommand = "UPDATE system_UserTask SET Name = @Name, Description = @Description, Cycle = @Cycl" +
                    "e, BeginDate = @BeginDate, EndDate =  DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate" +
                    "), FinishDate =  NULL, ContactId = @ContactId, ContactName = @ContactName, RuleR" +
                    "ead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWrite" +
                    "Text = @RuleWriteText WHERE Id = @original_Id";

            // The select parameters, including whatever supplies @Date1, @Date2 and @Name, are
            // added by __BuildControl__control441. The remaining collections come from the
            // builders shown above.
            this.__BuildControl__control441(SqlDataSource2.SelectParameters);

            this.__BuildControl__control445(SqlDataSource2.UpdateParameters);

            this.__BuildControl__control457(SqlDataSource2.FilterParameters);

            this.__BuildControl__control459(SqlDataSource2.InsertParameters);

            this.__BuildControl__control473(SqlDataSource2.DeleteParameters);

            // The connection string is read from the "ConnWeb" entry in the application's
            // connection strings and converted to a string with the current culture.
            SqlDataSource2.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);

            // Removing the handler before adding it means SqlDataSource2_Init is subscribed
            // exactly once, even if this line runs on an instance that already has it.
            SqlDataSource2.Init -= new System.EventHandler(this.SqlDataSource2_Init);

            SqlDataSource2.Init += new System.EventHandler(this.SqlDataSource2_Init);

            return SqlDataSource2;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTotal2() {
            // The Label is stored in the lblTotal2 page field, so page code can set its text. Only
            // the skin and the ID are set here.
            System.Web.UI.WebControls.Label lblTotal2 = new System.Web.UI.WebControls.Label();

            this.lblTotal2 = lblTotal2;

            lblTotal2.ApplyStyleSheetSkin(this);

            lblTotal2.ID = "lblTotal2";


            return lblTotal2;
        }

        /// <summary>
        /// This is the first date box of the search bar. Its Init is wired to Date1_Init, while
        /// Date22 below is wired to Date2_Init, so each box gets its own start-up handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlDate21() {
            System.Web.UI.WebControls.TextBox Date21 = new System.Web.UI.WebControls.TextBox();

            this.Date21 = Date21;

            Date21.ApplyStyleSheetSkin(this);

            Date21.ID = "Date21";

            Date21.Width = System.Web.UI.WebControls.Unit.Pixel(80);

            Date21.CssClass = "border";

            Date21.Init -= new System.EventHandler(this.Date1_Init);

            Date21.Init += new System.EventHandler(this.Date1_Init);

            return Date21;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlDate22() {
            System.Web.UI.WebControls.TextBox Date22 = new System.Web.UI.WebControls.TextBox();

            this.Date22 = Date22;

            Date22.ApplyStyleSheetSkin(this);

            Date22.ID = "Date22";

            Date22.Width = System.Web.UI.WebControls.Unit.Pixel(80);

            Date22.CssClass = "border";

            Date22.Init -= new System.EventHandler(this.Date2_Init);

            Date22.Init += new System.EventHandler(this.Date2_Init);

            return Date22;
        }

        /// <summary>
        /// The keyword box gets the shared "border" class and blue text. It has no handler of its
        /// own, so its value is read only when some other control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbxKeyword2() {
            System.Web.UI.WebControls.TextBox tbxKeyword2 = new System.Web.UI.WebControls.TextBox();

            this.tbxKeyword2 = tbxKeyword2;

            tbxKeyword2.ApplyStyleSheetSkin(this);

            tbxKeyword2.ID = "tbxKeyword2";

            tbxKeyword2.CssClass = "border";

            tbxKeyword2.ForeColor = System.Drawing.Color.Blue;


            return tbxKeyword2;
        }

        /// <summary>
        /// With UseSubmitBehavior false, the button posts back through script instead of acting as
        /// the form's submit button. Pressing Enter in a text box therefore does not click it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearch0() {
            System.Web.UI.WebControls.Button btnSearch0 = new System.Web.UI.WebControls.Button();

            this.btnSearch0 = btnSearch0;

            btnSearch0.ApplyStyleSheetSkin(this);

            btnSearch0.ID = "btnSearch0";

            btnSearch0.Text = "搜索";

            btnSearch0.UseSubmitBehavior = false;


            return btnSearch0;
        }

        /// <summary>
        /// The value "true" becomes the whole filter expression, so this item lets every selected
        /// row through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control476() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "true";

            Item.Text = "全部任务";


            return Item;
        }

        /// <summary>
        /// This item is selected by default, so the list starts filtered. In the expression, AND
        /// binds tighter than OR: a row is hidden if its OrderId equals the first status, or if its
        /// Cycle is '0' and its OrderId equals the second status. A row whose Cycle is '3' and
        /// whose OrderId equals that second status is still shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control477() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Selected = true;

            Item.Value = " NOT(OrderId = \'已放弃\' OR Cycle = \'0\' AND OrderId = \'已完成\')";

            Item.Text = "待办任务";


            return Item;
        }

        /// <summary>
        /// The status items from here to __BuildControl__control483 each keep only rows whose
        /// OrderId equals one quoted value. The quotes are the filter syntax's string delimiters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control478() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "OrderId = \'未开始\'";

            Item.Text = "未开始";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control479() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "OrderId = \'进行中\'";

            Item.Text = "进行中";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control480() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "OrderId = \'等他人\'";

            Item.Text = "等他人";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control481() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "OrderId = \'已推迟\'";

            Item.Text = "已推迟";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control482() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "OrderId = \'已放弃\'";

            Item.Text = "已放弃";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control483() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "OrderId = \'已完成\'";

            Item.Text = "已完成";


            return Item;
        }

        /// <summary>
        /// Adds the eight status items in display order. The "true" item comes first, but the
        /// second item is the one marked Selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control475(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem Item = this.__BuildControl__control476();

            __ctrl.Add(Item);

            System.Web.UI.WebControls.ListItem Item1 = this.__BuildControl__control477();

            __ctrl.Add(Item1);

            System.Web.UI.WebControls.ListItem Item2 = this.__BuildControl__control478();

            __ctrl.Add(Item2);

            System.Web.UI.WebControls.ListItem Item3 = this.__BuildControl__control479();

            __ctrl.Add(Item3);

            System.Web.UI.WebControls.ListItem Item4 = this.__BuildControl__control480();

            __ctrl.Add(Item4);

            System.Web.UI.WebControls.ListItem Item5 = this.__BuildControl__control481();

            __ctrl.Add(Item5);

            System.Web.UI.WebControls.ListItem Item6 = this.__BuildControl__control482();

            __ctrl.Add(Item6);

            System.Web.UI.WebControls.ListItem Item7 = this.__BuildControl__control483();

            __ctrl.Add(Item7);
        }

        /// <summary>
        /// With AutoPostBack, changing the status posts the page back right away, and the next
        /// filtering pass reads the new SelectedValue through the Status parameter. The ID set here
        /// is the one that parameter looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlStatus2() {
            System.Web.UI.WebControls.DropDownList ddlStatus2 = new System.Web.UI.WebControls.DropDownList();

            this.ddlStatus2 = ddlStatus2;

            ddlStatus2.ApplyStyleSheetSkin(this);

            ddlStatus2.ID = "ddlStatus2";

            ddlStatus2.AutoPostBack = true;

            ddlStatus2.CssClass = "border";

            this.__BuildControl__control475(ddlStatus2.Items);


            return ddlStatus2;
        }

        /// <summary>
        /// Adds one fixed block of literal text as the only child of the container it is given.
        /// Here that block is the text shown when there are no rows to list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control484(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                        无传阅的任务！\r\n" +
                        "                    "));
        }

        /// <summary>
        /// Each item's value is the page size as a decimal string. The DataBinding handler of
        /// ddlPageSize0 selects the item by comparing it with GridView.PageSize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control488() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "10";

            Item.Text = "每页10条";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control489() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "20";

            Item.Text = "每页20条";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control490() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "50";

            Item.Text = "每页50条";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control491() {
            System.Web.UI.WebControls.ListItem Item = new System.Web.UI.WebControls.ListItem();

            Item.Value = "100";

            Item.Text = "每页100条";


            return Item;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control487(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem Item = this.__BuildControl__control488();

            __ctrl.Add(Item);

            System.Web.UI.WebControls.ListItem Item1 = this.__BuildControl__control489();

            __ctrl.Add(Item1);

            System.Web.UI.WebControls.ListItem Item2 = this.__BuildControl__control490();

            __ctrl.Add(Item2);

            System.Web.UI.WebControls.ListItem Item3 = this.__BuildControl__control491();

            __ctrl.Add(Item3);
        }

        /// <summary>
        /// The page-size list is created inside a template, so it is not stored in a page field.
        /// Each instance is reached through its row or through the sender of its events. Changing
        /// the selection posts back at once and raises ddlPageSize_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control486() {
            System.Web.UI.WebControls.DropDownList ddlPageSize0 = new System.Web.UI.WebControls.DropDownList();

            ddlPageSize0.TemplateControl = this;

            ddlPageSize0.ApplyStyleSheetSkin(this);

            ddlPageSize0.ID = "ddlPageSize0";

            ddlPageSize0.AutoPostBack = true;

            ddlPageSize0.CssClass = "border";


            this.__BuildControl__control487(ddlPageSize0.Items);

            ddlPageSize0.DataBinding += new System.EventHandler(this.__DataBinding__control486);

            ddlPageSize0.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);

            ddlPageSize0.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);


            return ddlPageSize0;
        }

        /// <summary>
        /// The BindingContainer is the pager row, whose Parent.Parent is the GridView. The handler
        /// selects the item whose value equals the current PageSize. If PageSize is not 10, 20, 50
        /// or 100, setting SelectedValue throws, because no item holds that value.
        /// </summary>
        public void __DataBinding__control486(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));

            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));

            target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// No items are added here; filling the list is left to ddlPageIndex_Init. A change posts
        /// back and raises ddlPageIndex_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control492() {
            System.Web.UI.WebControls.DropDownList ddlPageIndex0 = new System.Web.UI.WebControls.DropDownList();

            ddlPageIndex0.TemplateControl = this;

            ddlPageIndex0.ApplyStyleSheetSkin(this);

            ddlPageIndex0.ID = "ddlPageIndex0";

            ddlPageIndex0.AutoPostBack = true;

            ddlPageIndex0.CssClass = "border";


            ddlPageIndex0.DataBinding += new System.EventHandler(this.__DataBinding__control492);

            ddlPageIndex0.Init -= new System.EventHandler(this.ddlPageIndex_Init);

            ddlPageIndex0.Init += new System.EventHandler(this.ddlPageIndex_Init);

            ddlPageIndex0.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);

            ddlPageIndex0.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);


            return ddlPageIndex0;
        }

        /// <summary>
        /// PageIndex is zero-based, so on the third page this selects the item whose value is "2".
        /// The items created in ddlPageIndex_Init must use zero-based index strings, or setting
        /// SelectedValue throws during binding.
        /// </summary>
        public void __DataBinding__control492(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));

            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));

            target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The four pager links from here to __BuildControl__control496 use CommandName "Page",
        /// with First, Prev, Next or Last as the argument. The GridView recognizes these as paging
        /// commands when they bubble up from its pager row. CausesValidation is false, so
        /// validators on the page cannot block paging.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control493() {
            System.Web.UI.WebControls.LinkButton btnFirst0 = new System.Web.UI.WebControls.LinkButton();

            btnFirst0.TemplateControl = this;

            btnFirst0.ApplyStyleSheetSkin(this);

            btnFirst0.ID = "btnFirst0";

            btnFirst0.CausesValidation = false;

            btnFirst0.CommandArgument = "First";

            btnFirst0.CommandName = "Page";

            btnFirst0.Text = "首页";


            return btnFirst0;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control494() {
            System.Web.UI.WebControls.LinkButton btnPrev0 = new System.Web.UI.WebControls.LinkButton();

            btnPrev0.TemplateControl = this;

            btnPrev0.ApplyStyleSheetSkin(this);

            btnPrev0.ID = "btnPrev0";

            btnPrev0.CausesValidation = false;

            btnPrev0.CommandArgument = "Prev";

            btnPrev0.CommandName = "Page";

            btnPrev0.Text = "上一页";


            return btnPrev0;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control495() {
            System.Web.UI.WebControls.LinkButton btnNext0 = new System.Web.UI.WebControls.LinkButton();

            btnNext0.TemplateControl = this;

            btnNext0.ApplyStyleSheetSkin(this);

            btnNext0.ID = "btnNext0";

            btnNext0.CausesValidation = false;

            btnNext0.CommandArgument = "Next";

            btnNext0.CommandName = "Page";

            btnNext0.Text = "下一页";


            return btnNext0;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control496() {
            System.Web.UI.WebControls.LinkButton btnLast0 = new System.Web.UI.WebControls.LinkButton();

            btnLast0.TemplateControl = this;

            btnLast0.ApplyStyleSheetSkin(this);

            btnLast0.ID = "btnLast0";

            btnLast0.CausesValidation = false;

            btnLast0.CommandArgument = "Last";

            btnLast0.CommandName = "Page";

            btnLast0.Text = "尾页";


            return btnLast0;
        }

        /// <summary>
        /// Lays out the pager row as a one-row table. The first cell holds, in order, the page-size
        /// list, the page-index list and the four navigation links, each separated by whitespace
        /// literals. The second cell is a fixed 50-pixel blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control485(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                        <table width=\"100%\">\r\n" +
                        "                            <tr>\r\n" +
                        "                                <td>\r\n" +
                        "                                    "));

            System.Web.UI.WebControls.DropDownList ddlPageSize0 = this.__BuildControl__control486();

            __parser.AddParsedSubObject(ddlPageSize0);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));

            System.Web.UI.WebControls.DropDownList ddlPageIndex0 = this.__BuildControl__control492();

            __parser.AddParsedSubObject(ddlPageIndex0);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));

            System.Web.UI.WebControls.LinkButton btnFirst0 = this.__BuildControl__control493();

            __parser.AddParsedSubObject(btnFirst0);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));

            System.Web.UI.WebControls.LinkButton btnPrev0 = this.__BuildControl__control494();

            __parser.AddParsedSubObject(btnPrev0);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));

            System.Web.UI.WebControls.LinkButton btnNext0 = this.__BuildControl__control495();

            __parser.AddParsedSubObject(btnNext0);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));

            System.Web.UI.WebControls.LinkButton btnLast0 = this.__BuildControl__control496();

            __parser.AddParsedSubObject(btnLast0);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                                </td>\r\n" +
                        "                                <td align=\"right\" width=\"50\">&nbsp;</td>\r\n" +
                        "                            </tr>\r\n" +
                        "                        </table>\r\n" +
                        "                    "));
        }

        /// <summary>
        /// Sets only the CSS class on whichever TableItemStyle it is given. All visual details
        /// therefore come from the stylesheet's grid_even rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control497(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_even";
        }

        /// <summary>
        /// A new label is created for each data row. Its text is set only when the row data-binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control501() {
            System.Web.UI.WebControls.Label lblName0 = new System.Web.UI.WebControls.Label();

            lblName0.TemplateControl = this;

            lblName0.ApplyStyleSheetSkin(this);

            lblName0.ID = "lblName0";


            lblName0.DataBinding += new System.EventHandler(this.__DataBinding__control501);


            return lblName0;
        }

        /// <summary>
        /// The Name is HTML-encoded first; only after that are "\r\n" replaced with &lt;br&gt; and
        /// spaces with U+00A0. Because of this order, the inserted tags survive while markup in the
        /// data is shown as text. For example, "a  b\r\nc" renders as "a", two non-breaking spaces,
        /// "b", a line break and "c". A bare "\n" is not turned into &lt;br&gt;. A NULL Name
        /// arrives as DBNull, whose ToString is empty, so the label stays blank.
        /// </summary>
        public void __DataBinding__control501(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            target.Text = System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(base.Eval("Name").ToString()).Replace("\r\n", "<br>").Replace(" ", "\u00A0"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// This is the item template body for the task-name column. It is called once per row and
        /// adds one lblName0 between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control500(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                                "));

            System.Web.UI.WebControls.Label lblName0 = this.__BuildControl__control501();

            __parser.AddParsedSubObject(lblName0);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                            "));
        }

        /// <summary>
        /// Used for the header style of the task-name column: 19 percent of the table width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control502(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(19);
        }

        /// <summary>
        /// Used for the item style of the task-name column, so names are left-aligned within their
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control503(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// SortExpression "Name" lets the header sort the grid by the Name column. The item
        /// template is built with CompiledBindableTemplateBuilder, so every row calls
        /// __BuildControl__control500 to create its own label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control499() {
            System.Web.UI.WebControls.TemplateField TemplateField4 = new System.Web.UI.WebControls.TemplateField();

            TemplateField4.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control500), null);

            TemplateField4.HeaderText = "任务名称";

            TemplateField4.SortExpression = "Name";


            this.__BuildControl__control502(TemplateField4.HeaderStyle);

            this.__BuildControl__control503(TemplateField4.ItemStyle);


            return TemplateField4;
        }
    }
}
