/*
 * Builds the user-list page's control tree in code, starting from FrameworkInitialize.
 * BuildControlTree sets the culture, then adds literal markup, the head and the form. The form
 * adds its children in render order: the data source, the filter bar, the first grid, the message
 * area and the hidden GridView2. Each named GridView2 template column pairs a build method with an
 * extract method. The build method creates a label or literal whose DataBinding handler reads one
 * field of the current row through Eval, and the extract method reads that control back by ID into
 * an ordered dictionary for two-way binding. IDs such as Label2 and Label8 link each pair, so they
 * must stay in step.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class app_sys_user_aspx : Web.App.Sys.User {

        /// <summary>
        /// The label is added between two whitespace literals, so it renders indented between them.
        /// ExtractUserNoValues finds the label by the ID Label2, so the label BuildUserNoLabel
        /// returns must carry that ID or UserNo is never extracted.
        /// </summary>
        private void BuildUserNoItem(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            Label label = BuildUserNoLabel();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Gives the label's text under the key UserNo. When no Label2 is found, the result is an
        /// empty dictionary, not null, so callers get no UserNo entry instead of a null value.
        /// </summary>
        public IOrderedDictionary ExtractUserNoValues(Control container) {
            Label label = (Label)container.FindControl("Label2");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["UserNo"] = label.Text;
            }
            return values;
        }

        private TemplateField BuildUserNoField() {
            TemplateField field = new TemplateField();
            // Supplying an extract method makes this column two-way: the grid can call
            // ExtractUserNoValues on a row container to collect its UserNo. SortExpression names
            // the field the grid sorts by when sorting is requested on this column.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildUserNoItem), new ExtractTemplateValuesMethod(ExtractUserNoValues));
            field.HeaderText = "编号";
            field.SortExpression = "UserNo";
            return field;
        }

        /// <summary>
        /// The edit cell holds only a non-breaking space, so an edited row shows an empty-looking
        /// cell with no input, and roles cannot be changed through this column.
        /// </summary>
        private void BuildRolesEditItem(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    &nbsp;\r\n                "));
        }

        /// <summary>
        /// Same non-breaking-space placeholder as the edit template, used for the footer row.
        /// </summary>
        private void BuildRolesFooter(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    &nbsp;\r\n                "));
        }

        /// <summary>
        /// Text is filled per row by BindRolesLiteral when the row data-binds; no stylesheet skin
        /// is applied here, unlike the labels of the other columns.
        /// </summary>
        private Literal BuildRolesLiteral() {
            Literal literal = new Literal();
            literal.TemplateControl = this;
            literal.ID = "Literal1";
            literal.DataBinding += new EventHandler(BindRolesLiteral);
            return literal;
        }

        /// <summary>
        /// Reads the row's UserName, asks the role provider for that user's roles and joins them
        /// with commas. A user in roles Admin and Editor shows "Admin,Editor", and a user with no
        /// roles shows an empty string. The roles lookup runs once for every row that binds.
        /// </summary>
        public void BindRolesLiteral(object sender, EventArgs e) {
            Literal literal = (Literal)sender;
            literal.Text = Convert.ToString(string.Join(",", Roles.GetRolesForUser(Eval("UserName").ToString())), CultureInfo.CurrentCulture);
        }

        private void BuildRolesItem(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            Literal literal = BuildRolesLiteral();
            parser.AddParsedSubObject(literal);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private void SetRolesFooterStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private void SetRolesItemStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private TemplateField BuildRolesField() {
            TemplateField field = new TemplateField();
            // Neither roles template passes an extract method, so this column adds no values when
            // the grid extracts a row. The footer uses the non-bindable builder.
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildRolesEditItem), null);
            field.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildRolesFooter));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildRolesItem), null);
            field.HeaderText = "权限(角色)";
            SetRolesFooterStyle(field.FooterStyle);
            SetRolesItemStyle(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// The page's stylesheet theme skin is applied before the ID and handler are set.
        /// ExtractMailSpaceValues looks up the ID Label8.
        /// </summary>
        private Label BuildMailSpaceLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label8";
            label.DataBinding += new EventHandler(BindMailSpaceLabel);
            return label;
        }

        /// <summary>
        /// Sets the text only when the page has a current data item, so a bind with no item leaves
        /// the text unchanged. A MailSpace of 50 becomes "50" formatted with the current culture,
        /// and a null value converts to an empty string.
        /// </summary>
        public void BindMailSpaceLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                label.Text = Convert.ToString(Eval("MailSpace"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The trailing literal writes an M directly after the label, so a MailSpace of 50 renders
        /// as 50M. The M is its own control and never part of the label's text.
        /// </summary>
        private void BuildMailSpaceItem(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            Label label = BuildMailSpaceLabel();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("M\r\n                "));
        }

        /// <summary>
        /// Because the M suffix lives in a separate literal, a cell showing 50M yields MailSpace =
        /// "50", not "50M". If Label8 is not found, the dictionary is empty.
        /// </summary>
        public IOrderedDictionary ExtractMailSpaceValues(Control container) {
            Label label = (Label)container.FindControl("Label8");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["MailSpace"] = label.Text;
            }
            return values;
        }

        private void SetMailSpaceItemStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        private TemplateField BuildMailSpaceField() {
            TemplateField field = new TemplateField();
            // Same two-way pattern as UserNo, with the cells centred by the item style.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildMailSpaceItem), new ExtractTemplateValuesMethod(ExtractMailSpaceValues));
            field.HeaderText = "邮件空间";
            field.SortExpression = "MailSpace";
            SetMailSpaceItemStyle(field.ItemStyle);
            return field;
        }

        private Label BuildFileSpaceLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // Label9 must match the ID searched by ExtractFileSpaceValues.
            label.ID = "Label9";
            label.DataBinding += new EventHandler(BindFileSpaceLabel);
            return label;
        }

        /// <summary>
        /// Same guard and formatting as the MailSpace handler, applied to FileSpace; null becomes
        /// an empty string.
        /// </summary>
        public void BindFileSpaceLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                label.Text = Convert.ToString(Eval("FileSpace"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// As with MailSpace, the M suffix follows the label, so 200 renders as 200M.
        /// </summary>
        private void BuildFileSpaceItem(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            Label label = BuildFileSpaceLabel();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("M\r\n                "));
        }

        /// <summary>
        /// Returns only the label text, without the M suffix; no Label9 gives an empty dictionary.
        /// </summary>
        public IOrderedDictionary ExtractFileSpaceValues(Control container) {
            Label label = (Label)container.FindControl("Label9");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["FileSpace"] = label.Text;
            }
            return values;
        }

        private void SetFileSpaceItemStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        private TemplateField BuildFileSpaceField() {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildFileSpaceItem), new ExtractTemplateValuesMethod(ExtractFileSpaceValues));
            field.HeaderText = "文件空间";
            field.SortExpression = "FileSpace";
            SetFileSpaceItemStyle(field.ItemStyle);
            return field;
        }

        private Label BuildFileSizeLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // Label7 must match the ID searched by ExtractFileSizeValues.
            label.ID = "Label7";
            label.DataBinding += new EventHandler(BindFileSizeLabel);
            return label;
        }

        /// <summary>
        /// Fills the label with FileSize only when a current data item exists.
        /// </summary>
        public void BindFileSizeLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                label.Text = Convert.ToString(Eval("FileSize"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// FileSize also renders with an M suffix outside the label, so 10 shows as 10M.
        /// </summary>
        private void BuildFileSizeItem(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            Label label = BuildFileSizeLabel();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("M\r\n                "));
        }

        /// <summary>
        /// Reads Label7's text under the key FileSize; the M suffix is not included.
        /// </summary>
        public IOrderedDictionary ExtractFileSizeValues(Control container) {
            Label label = (Label)container.FindControl("Label7");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["FileSize"] = label.Text;
            }
            return values;
        }

        private void SetFileSizeItemStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        private TemplateField BuildFileSizeField() {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildFileSizeItem), new ExtractTemplateValuesMethod(ExtractFileSizeValues));
            field.HeaderText = "附件大小";
            field.SortExpression = "FileSize";
            SetFileSizeItemStyle(field.ItemStyle);
            return field;
        }

        private Label BuildMsgAmountLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // ExtractMsgAmountValues looks up this ID, so the two must be renamed together.
            label.ID = "MsgAmountLabel";
            label.DataBinding += new EventHandler(BindMsgAmountLabel);
            return label;
        }

        public void BindMsgAmountLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                label.Text = Convert.ToString(Eval("MsgAmount"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Unlike the space and size columns, no unit suffix follows this label.
        /// </summary>
        private void BuildMsgAmountItem(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            Label label = BuildMsgAmountLabel();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// A missing MsgAmountLabel gives an empty dictionary rather than an error.
        /// </summary>
        public IOrderedDictionary ExtractMsgAmountValues(Control container) {
            Label label = (Label)container.FindControl("MsgAmountLabel");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["MsgAmount"] = label.Text;
            }
            return values;
        }

        private void SetMsgAmountItemStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        private TemplateField BuildMsgAmountField() {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildMsgAmountItem), new ExtractTemplateValuesMethod(ExtractMsgAmountValues));
            field.HeaderText = "群选用户";
            field.SortExpression = "MsgAmount";
            SetMsgAmountItemStyle(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// The grid shows columns in the order of these Add calls: the five numbered fields first,
        /// then UserNo, Roles, MailSpace, FileSpace, FileSize and MsgAmount, eleven columns in all.
        /// Inserting a field shifts the position of every later column.
        /// </summary>
        private void BuildGridView2Columns(DataControlFieldCollection columns) {
            columns.Add(BuildGridView2Field1());
            columns.Add(BuildGridView2Field2());
            columns.Add(BuildGridView2Field3());
            columns.Add(BuildGridView2Field4());
            columns.Add(BuildGridView2Field5());
            columns.Add(BuildUserNoField());
            columns.Add(BuildRolesField());
            columns.Add(BuildMailSpaceField());
            columns.Add(BuildFileSpaceField());
            columns.Add(BuildFileSizeField());
            columns.Add(BuildMsgAmountField());
        }

        private void SetGridView2HeaderStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        private GridView BuildGridView2() {
            GridView grid = new GridView();
            // The page field is assigned before any setting is applied, so GridView2 refers to
            // this grid from the start.
            GridView2 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView2";
            // With generation off, only the eleven columns added below appear.
            grid.AutoGenerateColumns = false;
            // Resolves to the control with ID SqlDataSource1, which BuildForm1 adds to the same
            // form.
            grid.DataSourceID = "SqlDataSource1";
            grid.Width = new Unit(100d, UnitType.Percentage);
            // Each row's UserName becomes its data key, available through the grid's DataKeys.
            grid.DataKeyNames = new string[] { "UserName" };
            // The grid starts hidden, so it renders nothing unless Visible is later set to true.
            grid.Visible = false;
            BuildGridView2PagerSettings(grid.PagerSettings);
            BuildGridView2FooterStyle(grid.FooterStyle);
            BuildGridView2Columns(grid.Columns);
            SetGridView2HeaderStyle(grid.HeaderStyle);
            return grid;
        }

        /// <summary>
        /// The form is assigned to the page's form1 field, and its children are added in render
        /// order, interleaved with literal markup. The total label sits inside the header sentence,
        /// so the count reads inline. GridView2 comes after the tip div.
        /// </summary>
        private HtmlForm BuildForm1() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            // The data source is added first, inside the same form, where GridView2's DataSourceID
            // can find it.
            parser.AddParsedSubObject(BuildSqlDataSource1());
            parser.AddParsedSubObject(new LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>\r\n                当前有"));
            parser.AddParsedSubObject(BuildTotalLabel());
            parser.AddParsedSubObject(new LiteralControl("个用户\r\n            </dt>\r\n            <dd>\r\n                "));
            parser.AddParsedSubObject(BuildKindList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildLimitList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildOrderByList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                &nbsp;\r\n                姓名或用户名："));
            parser.AddParsedSubObject(BuildKeywordBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildSearchButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n           </dd>\r\n        </dl>\r\n        "));
            parser.AddParsedSubObject(BuildGridView1());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <div class=\"tip\">\r\n        "));
            parser.AddParsedSubObject(BuildMessageList());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildInsertSummary());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildUpdateSummary());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n    "));
            parser.AddParsedSubObject(BuildGridView2());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }

        /// <summary>
        /// InitializeCulture runs before any control is built, so the culture it sets applies to
        /// the whole tree, including the CurrentCulture formatting in the bind handlers.
        /// </summary>
        private void BuildControlTree(app_sys_user_aspx page) {
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            parser.AddParsedSubObject(BuildForm1());
            parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// Base initialization runs first, then the tree is built. ValidateInput comes last and
        /// turns on request validation, so later reads of form, query string and cookie values are
        /// checked for potentially dangerous input.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree(this);
            Request.ValidateInput();
        }
    }
}
