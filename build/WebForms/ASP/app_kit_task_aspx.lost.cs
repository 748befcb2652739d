/*
 * Builds the controls of the task page ~/App/Kit/Task.aspx and wires them to the page's handlers.
 * The head gets the title, the stylesheet and the SearchCheck script, and the menu offers three
 * entries. View0 holds three hidden fields, the date and keyword filters, the search button and
 * GridView1, which reads SqlDataSource1 through DataSourceID. View1 holds the new-task form and
 * its alert-only validation summary. Filter text flows into SqlDataSource1's select parameters by
 * control id, and edited grid rows flow back through the update parameters and the template
 * extractors.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    // The builders of the compiled page ~/App/Kit/Task.aspx that its other parts call and that no file of the first
    // commit holds: the constructor, the head, the menu, the list of the tasks (View0: its filter, SqlDataSource1 and
    // GridView1 with the columns that are built elsewhere), the new task (View1: the form of template 58), the name
    // cell of that form, the search's parameters and GridView2's columns.
    public partial class app_kit_task_aspx {

        /// <summary>
        /// Shared by every instance: the first page object reads the string resource and file
        /// dependencies, and later ones reuse them.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_kit_task_aspx() {
            // The same path is the single file the page depends on below.
            this.AppRelativeVirtualPath = "~/App/Kit/Task.aspx";
            if ((global::ASP.app_kit_task_aspx.__initialized == false)) {
                global::ASP.app_kit_task_aspx.__stringResource = this.ReadStringResource();
                global::ASP.app_kit_task_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/App/Kit/Task.aspx" });
                global::ASP.app_kit_task_aspx.__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlHead __BuildControl__control2() {
            // The head holds three children in this order: the title, the stylesheet link and a
            // literal script block.
            HtmlHead __ctrl = new HtmlHead("head");
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            HtmlTitle __ctrl1 = new HtmlTitle();
            ((IParserAccessor)(__ctrl1)).AddParsedSubObject(new LiteralControl("任务管理"));
            __parser.AddParsedSubObject(__ctrl1);
            HtmlLink __ctrl2 = new HtmlLink();
            // Relative to ~/App/Kit/, so it resolves to ~/Content/web.css.
            __ctrl2.Href = "../../Content/web.css";
            ((IAttributeAccessor)(__ctrl2)).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)(__ctrl2)).SetAttribute("type", "text/css");
            __parser.AddParsedSubObject(__ctrl2);
            // SearchCheck compares the two date boxes' texts as strings. It returns false after an
            // alert when the first text sorts after the second. For texts in zero-padded
            // year-month-day form, string order matches date order.
            __parser.AddParsedSubObject(new LiteralControl("\r\n    <script type=\"text/javascript\">function SearchCheck(){if(document.getElementById('Date1').value>document.getElementById('Date2').value){alert('起始日期不能晚于终止日期');return false;}return true;}</script>\r\n"));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Menu __BuildControlMenu1() {
            Menu __ctrl = new Menu();
            // The field is set first so page code can reach Menu1 by name. ApplyStyleSheetSkin
            // then applies any theme skin, and the explicit settings below override it.
            this.Menu1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Menu1";
            __ctrl.Orientation = Orientation.Horizontal;
            __ctrl.CssClass = "menu";
            __ctrl.RenderingMode = MenuRenderingMode.Table;
            // Item values are the texts "0", "1" and "2"; Menu1_MenuItemClick receives the clicked
            // item with its value.
            __ctrl.Items.Add(new MenuItem("我的任务", "0"));
            __ctrl.Items.Add(new MenuItem("新建任务", "1"));
            __ctrl.Items.Add(new MenuItem("任务查询", "2"));
            // Removing the handler before adding it leaves exactly one subscription.
            __ctrl.MenuItemClick -= new MenuEventHandler(this.Menu1_MenuItemClick);
            __ctrl.MenuItemClick += new MenuEventHandler(this.Menu1_MenuItemClick);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField __BuildControlHidden(string id) {
            HiddenField __ctrl = new HiddenField();
            __ctrl.ID = id;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControlFilterBox(string id, int width, EventHandler init) {
            // Shared by the date and keyword boxes: it sets a pixel width and the border class,
            // and adds an Init handler unless init is null.
            TextBox __ctrl = new TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = id;
            __ctrl.Width = Unit.Pixel(width);
            __ctrl.CssClass = "border";
            if (init != null) __ctrl.Init += init;
            return __ctrl;
        }

        // The list: the tasks under way between Date1 and Date2 whose name holds the keyword; its commands are the search's (SqlDataSource2).
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource __BuildControlSqlDataSource1() {
            SqlDataSource __ctrl = new SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // Reads the "ConnWeb" entry of the configuration's connection strings.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            // Old values are passed under original_ names, so the key Id from GridView1's
            // DataKeyNames becomes @original_Id in the update and delete WHERE clauses.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // A task is listed when its span overlaps the filter span: EndDate is not before Date1
            // and BeginDate is not after Date2. With Date1 on day 10 and Date2 on day 20, a task
            // from day 5 to day 12 shows, while one ending on day 9 does not. Days counts from
            // today to EndDate and turns negative once EndDate has passed.
            __ctrl.SelectCommand = "SELECT Id, Station, StationText, Name, Description, Cycle, BeginDate, EndDate, FinishDate, DATEDIFF(day, GETDATE(), EndDate) AS Days, OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText, Comment FROM system_UserTask WHERE (DATEDIFF(day, @Date1, EndDate) >= 0) AND (DATEDIFF(day, BeginDate, @Date2) >= 0) AND (Name LIKE '%' + @Name + '%') ORDER BY BeginDate DESC, Id DESC";
            // EndDate is computed as BeginDate plus Cycle months; for example, Cycle "3" gives an
            // EndDate three months after BeginDate. FinishDate starts as NULL.
            __ctrl.InsertCommand = "Insert Into system_UserTask(Station, StationText, Name, Description, Cycle, BeginDate, EndDate, FinishDate, OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText) Values(@Station, @StationText, @Name, @Description, @Cycle, @BeginDate, DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate), NULL, @OrderId, @ContactId, @ContactName, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText)";
            // Saving an edit recomputes EndDate the same way and clears FinishDate again.
            __ctrl.UpdateCommand = "UPDATE system_UserTask SET Name = @Name, Description = @Description, Cycle = @Cycle, BeginDate = @BeginDate, EndDate = DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate), FinishDate = NULL, ContactId = @ContactId, ContactName = @ContactName, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText WHERE Id = @original_Id";
            __ctrl.DeleteCommand = "DELETE FROM system_UserTask WHERE Id = @original_Id";
            __ctrl.SelectParameters.Add(new ControlParameter("Date1", "Date1", "Text"));
            __ctrl.SelectParameters.Add(new ControlParameter("Date2", "Date2", "Text"));
            ControlParameter __name = new ControlParameter("Name", "tbxKeyword", "Text");
            // An empty keyword must stay an empty string: '%' + '' + '%' matches every non-null
            // Name, while NULL would make the whole pattern NULL and match nothing.
            __name.ConvertEmptyStringToNull = false;
            __ctrl.SelectParameters.Add(__name);
            // The update, insert and delete parameters are filled by their own builders.
            this.__BuildControl__control445(__ctrl.UpdateParameters);
            this.__BuildControl__control459(__ctrl.InsertParameters);
            this.__BuildControl__control473(__ctrl.DeleteParameters);
            __ctrl.Init -= new EventHandler(this.SqlDataSource1_Init);
            __ctrl.Init += new EventHandler(this.SqlDataSource1_Init);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control441(ParameterCollection __ctrl) {
            // The same three select parameters as SqlDataSource1's, bound to the search's boxes
            // Date21, Date22 and tbxKeyword2. The keyword again keeps empty text as an empty
            // string.
            __ctrl.Add(new ControlParameter("Date1", "Date21", "Text"));
            __ctrl.Add(new ControlParameter("Date2", "Date22", "Text"));
            ControlParameter __name = new ControlParameter("Name", "tbxKeyword2", "Text");
            __name.ConvertEmptyStringToNull = false;
            __ctrl.Add(__name);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Parameter __BuildControl__control446() {
            // A parameter with only a name takes its value from the data control's values under
            // the same key.
            Parameter __ctrl = new Parameter();
            __ctrl.Name = "Name";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Parameter __BuildControl__control447() {
            Parameter __ctrl = new Parameter();
            __ctrl.Name = "Description";
            return __ctrl;
        }

        // The read column: who reads the task (RuleRead), its edit template built of tbxRead and hdfRead.
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control405(Control __ctrl) {
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control406());
            __parser.AddParsedSubObject(this.__BuildControl__control407());
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control405(Control __container) {
            // Runs when an edited row is saved: tbxRead's text and hdfRead's value become the
            // RuleReadText and RuleRead values, matched to the update command's parameters of
            // those names. If either control is absent, FindControl returns null and reading it
            // throws.
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            __values["RuleReadText"] = ((TextBox)(__container.FindControl("tbxRead"))).Text;
            __values["RuleRead"] = ((HiddenField)(__container.FindControl("hdfRead"))).Value;
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateField __BuildControl__control404() {
            TemplateField __ctrl = new TemplateField();
            // The edit template is two-way: __BuildControl__control405 builds it and
            // __ExtractValues__control405 reads it back.
            __ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control405), new ExtractTemplateValuesMethod(this.__ExtractValues__control405));
            __ctrl.HeaderText = "传阅人";
            __ctrl.SortExpression = "RuleReadText";
            __ctrl.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__container => {
                Label __label = new Label();
                __label.ID = "Label3";
                // Page.Eval reads the data item being bound, here the row's. Convert.ToString
                // turns a database NULL into an empty string.
                __label.DataBinding += (sender, e) => __label.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
                ((IParserAccessor)(__container)).AddParsedSubObject(__label);
            }));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CommandField __BuildControl__control408() {
            CommandField __ctrl = new CommandField();
            __ctrl.ShowEditButton = true;
            __ctrl.ShowDeleteButton = true;
            __ctrl.EditText = "编辑";
            __ctrl.UpdateText = "保存";
            __ctrl.CancelText = "取消";
            __ctrl.DeleteText = "删除";
            // Edit, update and delete run only the validators of group "update", so the new task's
            // "insert" validators do not block grid edits.
            __ctrl.ValidationGroup = "update";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridView __BuildControlGridView1() {
            GridView __ctrl = new GridView();
            this.GridView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.PagerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control158));
            __ctrl.ID = "GridView1";
            // Paging and sorting go through SqlDataSource1, which GridView1 finds by DataSourceID.
            __ctrl.AllowPaging = true;
            __ctrl.AllowSorting = true;
            __ctrl.AutoGenerateColumns = false;
            __ctrl.CssClass = "grid";
            // Each key reaches update and delete as original_<name>, but the commands use only
            // original_Id. Days and OrderId are also kept per row in DataKeys.
            __ctrl.DataKeyNames = new string[] { "Id", "Days", "OrderId" };
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.Width = new Unit(100D, UnitType.Percentage);
            __ctrl.ShowHeaderWhenEmpty = true;
            __ctrl.EmptyDataText = "无任务！";
            this.__BuildControl__control170(__ctrl.AlternatingRowStyle);
            // Twelve columns in display order; the last one holds the edit and delete commands.
            __ctrl.Columns.Add(this.__BuildControl__control172());
            __ctrl.Columns.Add(this.__BuildControl__control181());
            __ctrl.Columns.Add(this.__BuildControl__control191());
            __ctrl.Columns.Add(this.__BuildControl__control201());
            __ctrl.Columns.Add(this.__BuildControl__control211());
            __ctrl.Columns.Add(this.__BuildControl__control345());
            __ctrl.Columns.Add(this.__BuildControl__control347());
            __ctrl.Columns.Add(this.__BuildControl__control354());
            __ctrl.Columns.Add(this.__BuildControl__control384());
            __ctrl.Columns.Add(this.__BuildControl__control394());
            __ctrl.Columns.Add(this.__BuildControl__control404());
            __ctrl.Columns.Add(this.__BuildControl__control408());
            this.__BuildControl__control547(__ctrl.EditRowStyle);
            this.BuildEmptyDataRowStyle(__ctrl.EmptyDataRowStyle);
            this.BuildHeaderStyle(__ctrl.HeaderStyle);
            this.BuildPagerSettings(__ctrl.PagerSettings);
            this.BuildPagerStyle(__ctrl.PagerStyle);
            this.BuildRowStyle(__ctrl.RowStyle);
            // Each handler is removed before it is added, so it is attached once.
            __ctrl.DataBound -= new EventHandler(this.GridView1_DataBound);
            __ctrl.DataBound += new EventHandler(this.GridView1_DataBound);
            __ctrl.RowDataBound -= new GridViewRowEventHandler(this.GridView1_RowDataBound);
            __ctrl.RowDataBound += new GridViewRowEventHandler(this.GridView1_RowDataBound);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View __BuildControlView0() {
            View __ctrl = new View();
            this.View0 = __ctrl;
            __ctrl.ID = "View0";
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlSqlDataSource1());
            // Three empty hidden fields whose values travel with the form across postbacks.
            __parser.AddParsedSubObject(this.hdf_CurrentView = this.__BuildControlHidden("hdf_CurrentView"));
            __parser.AddParsedSubObject(this.hdf_CurrentRec_ID = this.__BuildControlHidden("hdf_CurrentRec_ID"));
            __parser.AddParsedSubObject(this.hdf_SelectedID = this.__BuildControlHidden("hdf_SelectedID"));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                <dl class=\"dl form_foot\">\r\n                    <dd>\r\n                从"));
            // Date1 and Date2 are 80 pixels wide and have Init handlers; the keyword box is 120
            // pixels wide and has none. SqlDataSource1 reads these three boxes by id.
            __parser.AddParsedSubObject(this.Date1 = this.__BuildControlFilterBox("Date1", 80, new EventHandler(this.Date1_Init)));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                到"));
            __parser.AddParsedSubObject(this.Date2 = this.__BuildControlFilterBox("Date2", 80, new EventHandler(this.Date2_Init)));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        &nbsp;"));
            __parser.AddParsedSubObject(this.tbxKeyword = this.__BuildControlFilterBox("tbxKeyword", 120, null));
            Button __search = new Button();
            this.btnSearch = __search;
            __search.ApplyStyleSheetSkin(this);
            __search.ID = "btnSearch";
            __search.Text = "搜索";
            __parser.AddParsedSubObject(__search);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                "));
            // The grid comes last, below the filter line.
            __parser.AddParsedSubObject(this.__BuildControlGridView1());
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View __BuildControlView1() {
            View __ctrl = new View();
            this.View1 = __ctrl;
            __ctrl.ID = "View1";
            // The new-task form is built into the view first, then the summary.
            this.__BuildControl__control58(__ctrl);
            ValidationSummary __summary = new ValidationSummary();
            __summary.ID = "vs_insert";
            // Errors of group "insert" appear only as a message box, since the on-page summary is
            // turned off.
            __summary.ShowMessageBox = true;
            __summary.ShowSummary = false;
            __summary.ValidationGroup = "insert";
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(__summary);
            return __ctrl;
        }

        // The name cell of the new task's form.
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableCell __BuildControl__control63() {
            TableCell __ctrl = new TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            // The cell takes 16 percent of the row, and its text box takes 97 percent of the cell.
            __ctrl.Width = new Unit(16D, UnitType.Percentage);
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            TextBox __name = new TextBox();
            __name.ApplyStyleSheetSkin(this);
            __name.ID = "tbxName";
            __name.CssClass = "required";
            __name.Width = new Unit(97D, UnitType.Percentage);
            __name.Init += new EventHandler(this.tbx_Name_Init);
            __parser.AddParsedSubObject(__name);
            RequiredFieldValidator __validator = new RequiredFieldValidator();
            __validator.ID = "rfvName";
            __validator.ControlToValidate = "tbxName";
            // Display None hides the inline text, so an empty name is reported only through the
            // insert group's message box.
            __validator.Display = ValidatorDisplay.None;
            __validator.ErrorMessage = "请填写任务名称";
            __validator.ValidationGroup = "insert";
            __parser.AddParsedSubObject(__validator);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control498(DataControlFieldCollection __ctrl) {
            // GridView2 starts with the column from __BuildControl__control499 and then gets six
            // bound columns from the table below, each given as data field, header and format. The
            // field doubles as the sort expression. An empty format leaves the default text, while
            // the two dates show as year-month-day.
            __ctrl.Add(this.__BuildControl__control499());
            foreach (string[] __column in new string[][] {
                    new string[] { "BeginDate", "起始日期", "{0:yyyy-MM-dd}" }, new string[] { "EndDate", "终止日期", "{0:yyyy-MM-dd}" },
                    new string[] { "Days", "天数", "" }, new string[] { "OrderId", "办理情况", "" },
                    new string[] { "StationText", "发布人", "" }, new string[] { "RuleWriteText", "办理人", "" } }) {
                BoundField __field = new BoundField();
                __field.DataField = __column[0];
                __field.SortExpression = __column[0];
                __field.HeaderText = __column[1];
                __field.DataFormatString = __column[2];
                __ctrl.Add(__field);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control547(TableItemStyle __ctrl) {
            // Rows in edit mode get the grid_edit class.
            __ctrl.CssClass = "grid_edit";
        }
    }
}
