/*
 * Builds this page's server control tree in code and wires its event handlers. FrameworkInitialize
 * calls __BuildControlTree, which emits the document markup and descends through form1, MultiView1
 * and its views down to GridView2 and its style helpers. Each builder creates a control, stores it
 * in the page field of the same name, sets properties, attaches children in render order through
 * IParserAccessor.AddParsedSubObject, and returns it to its parent. Request input validation is
 * switched on only after the whole tree exists.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Profile;
using Web.App;
using Web.App.Kit;

namespace ASP {
    public partial class app_kit_task_aspx : Task, IRequiresSessionState, IHttpHandler {
        /// <summary>
        /// Empty-data rows share the footer class and also get an inline red text colour, so the
        /// no-data message stands out from a normal footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildEmptyDataRowStyle(TableItemStyle style) {
            style.CssClass = "grid_foot";
            style.ForeColor = System.Drawing.Color.Red;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildFooterStyle(TableItemStyle style) {
            style.CssClass = "grid_foot";
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildHeaderStyle(TableItemStyle style) {
            style.CssClass = "grid_head";
        }

        /// <summary>
        /// Sets how many numbered page links the built-in numeric pager shows at once, here up to
        /// 50.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildPagerSettings(PagerSettings settings) {
            settings.PageButtonCount = 50;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildPagerStyle(TableItemStyle style) {
            style.CssClass = "grid_page";
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildRowStyle(TableItemStyle style) {
            style.CssClass = "grid_body";
        }

        /// <summary>
        /// A selected row uses the footer class, not a class of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildSelectedRowStyle(TableItemStyle style) {
            style.CssClass = "grid_foot";
        }

        /// <summary>
        /// Configures the paged and sortable grid shown in View2. The control is assigned to the
        /// GridView2 field before its properties are set. ApplyStyleSheetSkin runs first, so the
        /// explicit values below override any matching skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private GridView __BuildControlGridView2() {
            GridView grid = new GridView();
            GridView2 = grid;
            grid.ApplyStyleSheetSkin(this);
            // Both templates are built lazily through delegates, when the grid needs an empty-data
            // area or a pager row.
            grid.EmptyDataTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control484));
            grid.PagerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control485));
            grid.ID = "GridView2";
            grid.AllowPaging = true;
            grid.AllowSorting = true;
            grid.AutoGenerateColumns = false;
            grid.CssClass = "grid";
            // Each row's DataKeys entry holds these three column values, read by their names from
            // the data source.
            grid.DataKeyNames = new string[] { "Id", "Days", "OrderId" };
            // Binds by ID to the SqlDataSource2 control that __BuildControlView2 adds to the same
            // view just before this grid.
            grid.DataSourceID = "SqlDataSource2";
            grid.ShowFooter = true;
            grid.Width = new Unit(100d, UnitType.Percentage);
            // With no data, the header row still renders above the EmptyDataTemplate content.
            grid.ShowHeaderWhenEmpty = true;
            __BuildControl__control497(grid.AlternatingRowStyle);
            __BuildControl__control498(grid.Columns);
            __BuildControl__control547(grid.EditRowStyle);
            BuildEmptyDataRowStyle(grid.EmptyDataRowStyle);
            BuildFooterStyle(grid.FooterStyle);
            BuildHeaderStyle(grid.HeaderStyle);
            BuildPagerSettings(grid.PagerSettings);
            BuildPagerStyle(grid.PagerStyle);
            BuildRowStyle(grid.RowStyle);
            BuildSelectedRowStyle(grid.SelectedRowStyle);
            // Removing the handler before adding it keeps exactly one subscription of each handler
            // on this grid.
            grid.DataBound -= new EventHandler(GridView2_DataBound);
            grid.DataBound += new EventHandler(GridView2_DataBound);
            grid.RowDataBound -= new GridViewRowEventHandler(GridView1_RowDataBound);
            grid.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
            return grid;
        }

        /// <summary>
        /// The filter bar and results grid. Children render in the order added: the data source, a
        /// dl whose dt holds lblTotal2 and whose dd holds two date inputs separated by text labels,
        /// a keyword box, a search button and a status list, and after the dl the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private View __BuildControlView2() {
            View view = new View();
            View2 = view;
            view.ID = "View2";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(__BuildControlSqlDataSource2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                <dl class=\"dl form_foot\">\r\n                    <dt>\r\n                        "));
            parser.AddParsedSubObject(__BuildControllblTotal2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                从"));
            parser.AddParsedSubObject(__BuildControlDate21());
            parser.AddParsedSubObject(new LiteralControl("\r\n                到"));
            parser.AddParsedSubObject(__BuildControlDate22());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        &nbsp;"));
            parser.AddParsedSubObject(__BuildControltbxKeyword2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlbtnSearch0());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlddlStatus2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                "));
            parser.AddParsedSubObject(__BuildControlGridView2());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return view;
        }

        /// <summary>
        /// Only the active view renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private MultiView __BuildControlMultiView1() {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            multiView.ID = "MultiView1";
            // Index 0 selects View0 on first load. View2 is index 2 and appears only after code
            // elsewhere changes ActiveViewIndex.
            multiView.ActiveViewIndex = 0;
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(__BuildControlView0());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(__BuildControlView1());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(__BuildControlView2());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            return multiView;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private Literal __BuildControlltlTip() {
            Literal literal = new Literal();
            ltlTip = literal;
            literal.ID = "ltlTip";
            // View state is off, so any text set here lasts one response and must be set again on
            // each request that should show it.
            literal.EnableViewState = false;
            return literal;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HiddenField __BuildControlhdf_UserName() {
            HiddenField field = new HiddenField();
            hdf_UserName = field;
            field.ID = "hdf_UserName";
            // hdf_UserName_Init runs during this field's Init phase. The handler is attached here,
            // before the field joins the tree, so it is in place when Init reaches it.
            field.Init -= new EventHandler(hdf_UserName_Init);
            field.Init += new EventHandler(hdf_UserName_Init);
            return field;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HiddenField __BuildControlhdf_YearMonth() {
            HiddenField field = new HiddenField();
            hdf_YearMonth = field;
            field.ID = "hdf_YearMonth";
            return field;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private ScriptManager __BuildControlScriptManager1() {
            ScriptManager manager = new ScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            // Script globalization makes the ScriptManager send the server's current culture to
            // client script. That culture comes from InitializeCulture, which runs at the start of
            // __BuildControlTree.
            manager.EnableScriptGlobalization = true;
            return manager;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private TextBox __BuildControlsetDescription() {
            TextBox textBox = new TextBox();
            setDescription = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "setDescription";
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Width = new Unit(240d, UnitType.Pixel);
            textBox.Height = new Unit(160d, UnitType.Pixel);
            textBox.Init -= new EventHandler(setDescription_Init);
            textBox.Init += new EventHandler(setDescription_Init);
            return textBox;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private Panel __BuildControlpnlDescription() {
            Panel panel = new Panel();
            pnlDescription = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlDescription";
            ((IAttributeAccessor)panel).SetAttribute("Style", "visibility:hidden");
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            parser.AddParsedSubObject(__BuildControlsetDescription());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            return panel;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlForm __BuildControlform1() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(__BuildControlMenu1());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(__BuildControlMultiView1());
            parser.AddParsedSubObject(new LiteralControl("\r\n        <div class=\"tip\">"));
            parser.AddParsedSubObject(__BuildControlltlTip());
            parser.AddParsedSubObject(new LiteralControl("</div>\r\n        "));
            parser.AddParsedSubObject(__BuildControlhdf_UserName());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(__BuildControlhdf_YearMonth());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(__BuildControlpnlDescription());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }

        /// <summary>
        /// InitializeCulture must run before any control is created, so culture-dependent settings
        /// apply to the whole tree. The page then gets the doctype and html markup, the head
        /// control from __BuildControl__control2, and the body with form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(app_kit_task_aspx page) {
            this.InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            parser.AddParsedSubObject(__BuildControlform1());
            parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // Called after the tree is built, so Form, QueryString and Cookies values are checked
            // by request validation when the page reads them later.
            Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -1175127899;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
