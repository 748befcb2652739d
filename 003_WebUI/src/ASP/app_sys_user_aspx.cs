/*
 * Builds, in code, the control tree for a user-management page. At its centre is GridView1, which
 * is bound through SqlDataSource1 and has fifteen template columns, paging, sorting, a footer row
 * with an add button, and per-row edit, cancel and select controls. Each column gets template
 * builders that wrap build methods here. Those methods create fresh controls per row and append
 * them to the row's container in render order. Bindable builders pair a build method with an
 * extract method, which reads label text back into a name-keyed dictionary when a row is updated.
 * Data-binding handlers fill labels from the current row's data item whenever DataBind reaches
 * them.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Drawing;


    public partial class app_sys_user_aspx : Web.App.Sys.User, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Builds the fourteenth grid column (header "群选", sorted on MsgAmount). Its edit and item
        /// templates are bindable, each paired with an extractor so edited values can flow back on
        /// update. Its footer template is display-only. The three style helpers change the style
        /// objects the field already owns instead of replacing them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control226() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            // A CompiledBindableTemplateBuilder stores both delegates. The GridView calls the
            // first to instantiate the template in a cell, and the second to collect that cell's
            // values when the row is updated.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control227), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control227));
            @__ctrl.EditItemTemplate = __tb;
            System.Web.UI.CompiledTemplateBuilder __tb1;
            __tb1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control229));
            @__ctrl.FooterTemplate = __tb1;
            System.Web.UI.CompiledBindableTemplateBuilder __tb2;
            __tb2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control231), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control231));
            @__ctrl.ItemTemplate = __tb2;
            @__ctrl.HeaderText = "群选";
            @__ctrl.SortExpression = "MsgAmount";
            // Header, item and footer styles are set in that order. Each helper writes only the
            // properties it names, so any other style setting keeps its default.
            this.__BuildControl__control233(@__ctrl.HeaderStyle);
            this.__BuildControl__control234(@__ctrl.ItemStyle);
            this.__BuildControl__control235(@__ctrl.FooterStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Update link for a row in edit mode. CommandName "Update" is a GridView built-in command,
        /// so a click raises RowUpdating (handled by GridView1_RowUpdating) before the data source
        /// update runs. CausesValidation plus the "update" group means only validators in that
        /// group can block the postback, and vs_update summarises their messages.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control238() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit property sets below. This lets ID,
            // text and colour override whatever the skin supplies; reversing the order would let
            // the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "更新";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ValidationGroup = "update";
            return @__ctrl;
        }

        /// <summary>
        /// Cancel link for a row in edit mode. CausesValidation is false, so the row can leave edit
        /// mode even while its inputs fail validation. The built-in "Cancel" command makes the
        /// GridView drop the edit index without saving.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control239() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "取消";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the management column's edit template: whitespace, the Update link, whitespace,
        /// the Cancel link, trailing whitespace. AddParsedSubObject appends in call order, so this
        /// order is also the rendered order of the two links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control237(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton LinkButton1;
            LinkButton1 = this.__BuildControl__control238();
            @__parser.AddParsedSubObject(LinkButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton LinkButton2;
            LinkButton2 = this.__BuildControl__control239();
            @__parser.AddParsedSubObject(LinkButton2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Add button placed in the grid footer. It validates only the "insert" group, whose
        /// messages appear in vs_insert, and a click runs btn_Save_Click. The footer row exists
        /// because ShowFooter is true on the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control241() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "添 加";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ToolTip = "按 Enter 键添加用户";
            // Static client ID mode keeps the rendered id as exactly "btnSave" instead of a
            // row-prefixed id, so client script can find it by that fixed id. This holds only
            // while a single footer row renders the button.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Removing the handler before adding it keeps the button at one subscription. On a
            // freshly constructed button the removal finds nothing and has no effect.
            @__ctrl.Click -= new System.EventHandler(this.btn_Save_Click);
            @__ctrl.Click += new System.EventHandler(this.btn_Save_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control240(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button btnSave;
            btnSave = this.__BuildControl__control241();
            @__parser.AddParsedSubObject(btnSave);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Select-all checkbox for the management column header. The onclick attribute is written
        /// as a raw HTML attribute, so clicking runs the client-side CheckAll function with the
        /// checkbox element as its argument. No server event or postback is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control243() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the management header template with the literal text "管理", then the select-all
        /// checkbox, so the label renders before the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control242(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        管理 \r\n                        "));
            System.Web.UI.WebControls.CheckBox cbxCheckAll;
            cbxCheckAll = this.__BuildControl__control243();
            @__parser.AddParsedSubObject(cbxCheckAll);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Edit link shown in each normal row. The built-in "Edit" command sets the grid's edit
        /// index to this row, and the next bind renders the row with the edit template (Update and
        /// Cancel) instead. CausesValidation is false so entering edit mode never triggers
        /// validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control245() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Edit";
            @__ctrl.Text = "编辑";
            return @__ctrl;
        }

        /// <summary>
        /// Per-row selection checkbox. Every row reuses the ID "cbxCheck", which is allowed because
        /// each GridView row is its own naming container. Server code has to look it up per row
        /// with row.FindControl("cbxCheck").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control246() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the management item template: the Edit link followed by the row checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control244(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton LinkButton3;
            LinkButton3 = this.__BuildControl__control245();
            @__parser.AddParsedSubObject(LinkButton3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox cbxCheck;
            cbxCheck = this.__BuildControl__control246();
            @__parser.AddParsedSubObject(cbxCheck);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Footer style for the management column: centres the add button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control247(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Header style for the management column: non-bold text and 7% of the grid width, which
        /// limits the space the select-all header takes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control248(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(7D, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Item style for the management column: blue, centred text for the Edit link and checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control249(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Builds the last grid column, which holds row management. Its edit and item templates are
        /// bindable but have null extractors, because they contain only buttons and a checkbox. As
        /// a result this column adds no values to an update. The footer template holds the add
        /// button and the header template holds the select-all box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control236() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            // A null extractor tells the GridView there is nothing to pull out of this cell when a
            // row in edit mode is saved.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control237), null);
            @__ctrl.EditItemTemplate = __tb;
            System.Web.UI.CompiledTemplateBuilder __tb1;
            __tb1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control240));
            @__ctrl.FooterTemplate = __tb1;
            System.Web.UI.CompiledTemplateBuilder __tb2;
            __tb2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control242));
            @__ctrl.HeaderTemplate = __tb2;
            System.Web.UI.CompiledBindableTemplateBuilder __tb3;
            __tb3 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control244), null);
            @__ctrl.ItemTemplate = __tb3;
            @__ctrl.HeaderText = "管 理";
            @__ctrl.ShowHeader = false;
            // Styles are applied footer, header, item. The order does not matter, because each
            // helper touches a different style object.
            this.__BuildControl__control247(@__ctrl.FooterStyle);
            this.__BuildControl__control248(@__ctrl.HeaderStyle);
            this.__BuildControl__control249(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the grid's fifteen columns. Column position follows the order of these Add calls,
        /// so inserting or moving one shifts every later cell index: the group-select column sits
        /// at index 13 and management at index 14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __field1;
            __field1 = this.__BuildControl__control101();
            @__ctrl.Add(__field1);

            System.Web.UI.WebControls.TemplateField __field2;
            __field2 = this.__BuildControl__control111();
            @__ctrl.Add(__field2);

            System.Web.UI.WebControls.TemplateField __field3;
            __field3 = this.__BuildControl__control121();
            @__ctrl.Add(__field3);

            System.Web.UI.WebControls.TemplateField __field4;
            __field4 = this.__BuildControl__control127();
            @__ctrl.Add(__field4);

            System.Web.UI.WebControls.TemplateField __field5;
            __field5 = this.__BuildControl__control136();
            @__ctrl.Add(__field5);

            System.Web.UI.WebControls.TemplateField __field6;
            __field6 = this.__BuildControl__control146();
            @__ctrl.Add(__field6);

            System.Web.UI.WebControls.TemplateField __field7;
            __field7 = this.__BuildControl__control156();
            @__ctrl.Add(__field7);

            System.Web.UI.WebControls.TemplateField __field8;
            __field8 = this.__BuildControl__control167();
            @__ctrl.Add(__field8);

            System.Web.UI.WebControls.TemplateField __field9;
            __field9 = this.__BuildControl__control177();
            @__ctrl.Add(__field9);

            System.Web.UI.WebControls.TemplateField __field10;
            __field10 = this.__BuildControl__control187();
            @__ctrl.Add(__field10);

            System.Web.UI.WebControls.TemplateField __field11;
            __field11 = this.__BuildControl__control197();
            @__ctrl.Add(__field11);

            System.Web.UI.WebControls.TemplateField __field12;
            __field12 = this.__BuildControl__control206();
            @__ctrl.Add(__field12);

            System.Web.UI.WebControls.TemplateField __field13;
            __field13 = this.__BuildControl__control216();
            @__ctrl.Add(__field13);

            System.Web.UI.WebControls.TemplateField __field14;
            __field14 = this.__BuildControl__control226();
            @__ctrl.Add(__field14);

            System.Web.UI.WebControls.TemplateField __field15;
            __field15 = this.__BuildControl__control236();
            @__ctrl.Add(__field15);
        }

        /// <summary>
        /// Edit-row style: the row being edited uses the "grid_foot" CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control250(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// Empty-data row style: "grid_foot" class with wrapping on, so the empty-data template's
        /// content can span several lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control251(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "grid_foot";
            @__ctrl.Wrap = true;
        }

        /// <summary>
        /// Pager link texts for first, last, next and previous pages. PageButtonCount 30 allows up
        /// to 30 numbered page links at once before the pager moves to the next range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control252(System.Web.UI.WebControls.PagerSettings __ctrl) {
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下页";
            @__ctrl.PageButtonCount = 30;
            @__ctrl.PreviousPageText = "上页";
        }

        /// <summary>
        /// Selected-row style: the selected row also uses the "grid_foot" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control253(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// Creates GridView1 and sets everything on it before the page adds it to the tree. Setting
        /// DataSourceID hands selecting, paging, sorting and updating to SqlDataSource1, so the
        /// grid binds itself during page load instead of waiting for an explicit DataBind call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The page field is assigned right after construction, so page code refers to this
            // exact instance. Building the grid again would replace the field's value.
            this.@GridView1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder __tb;
            __tb = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42));
            // The custom pager template and the empty-data template are instantiated by the grid
            // only when a pager row, or a bind with zero rows, occurs.
            @__ctrl.PagerTemplate = __tb;
            System.Web.UI.CompiledTemplateBuilder __tb1;
            __tb1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control58));
            @__ctrl.EmptyDataTemplate = __tb1;
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.ShowFooter = true;
            string[] __s;
            __s = new string[2];
            __s[0] = "UserName";
            __s[1] = "TrueName";
            // Each row's DataKeys entry stores UserName and TrueName, in that order. On update the
            // grid passes these values as the Keys dictionary and the extracted cell values as
            // NewValues. Renaming a column in the data source means changing these strings as
            // well.
            @__ctrl.DataKeyNames = __s;
            // Sorting works only on columns that set a SortExpression. Columns without one, such
            // as the management column, render a plain header instead of a sort link.
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "grid";
            // With ShowHeaderWhenEmpty the header row, including the select-all box, still renders
            // when the query returns no rows, alongside the empty-data template.
            @__ctrl.ShowHeaderWhenEmpty = true;
            this.__BuildControl__control96(@__ctrl.RowStyle);
            this.__BuildControl__control97(@__ctrl.FooterStyle);
            this.__BuildControl__control98(@__ctrl.HeaderStyle);
            this.__BuildControl__control99(@__ctrl.AlternatingRowStyle);
            // The columns are added after the row-level styles. Each column's own styles then
            // layer over the row styles for that column's cells.
            this.__BuildControl__control100(@__ctrl.Columns);
            this.__BuildControl__control250(@__ctrl.EditRowStyle);
            this.__BuildControl__control251(@__ctrl.EmptyDataRowStyle);
            this.__BuildControl__control252(@__ctrl.PagerSettings);
            this.__BuildControl__control253(@__ctrl.SelectedRowStyle);
            // RowUpdating fires before the data source runs its update and can change NewValues or
            // cancel. RowDataBound fires once for each header, data and footer row, after that
            // row's controls are bound. DataBound fires once after all rows. Each subscription is
            // removed first, so one handler per event is kept.
            @__ctrl.RowUpdating -= new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.GridView1_RowUpdating);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.GridView1_RowUpdating);
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Message list. With view state off, its items are not carried across postbacks: anything
        /// added in one request is gone on the next unless it is added again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BulletedList __BuildControlblsMsg() {
            System.Web.UI.WebControls.BulletedList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BulletedList();
            this.@blsMsg = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "blsMsg";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        /// <summary>
        /// Summary for the "insert" group, the same group btnSave validates. It collects error text
        /// only from validators in that group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ValidationSummary __BuildControlvs_insert() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            this.@vs_insert = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "vs_insert";
            @__ctrl.ValidationGroup = "insert";
            return @__ctrl;
        }

        /// <summary>
        /// Summary for the "update" group, the same group the Update link validates. Insert and
        /// update errors therefore display separately.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ValidationSummary __BuildControlvs_update() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            this.@vs_update = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "vs_update";
            @__ctrl.ValidationGroup = "update";
            return @__ctrl;
        }

        /// <summary>
        /// Pager link texts with the same values as those set on GridView1. The two are separate
        /// objects, so changing one does not change the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control254(System.Web.UI.WebControls.PagerSettings __ctrl) {
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下页";
            @__ctrl.PageButtonCount = 30;
            @__ctrl.PreviousPageText = "上页";
        }

        /// <summary>
        /// Centres a table item's content. The target style object is supplied by the caller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control255(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Label showing a row's TrueName. Its text is filled by the DataBinding handler below each
        /// time the containing row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control259() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_TrueName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control259);
            return __ctrl;
        }

        /// <summary>
        /// Runs while DataBind walks the row. Page.GetDataItem returns the current row's data item,
        /// and the null check leaves the label's text unchanged when there is none. Eval reads
        /// TrueName from that item, and Convert.ToString formats it with the current culture. A
        /// database null (DBNull) becomes an empty string, so a missing name renders as a blank
        /// label.
        /// </summary>
        public void __DataBinding__control259(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control258(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label lbl_TrueName;
            lbl_TrueName = this.__BuildControl__control259();
            @__parser.AddParsedSubObject(lbl_TrueName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Extractor for the TrueName column. It finds lbl_TrueName in the row container and stores
        /// its Text under "TrueName". If the label is absent, the dictionary comes back empty and
        /// the column adds no value. The text is whatever the label holds after the postback, not
        /// new user input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control258(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_TrueName")));
            System.Collections.Specialized.OrderedDictionary __keys;
            __keys = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __keys["TrueName"] = __ctrl.Text;
            }
            return __keys;
        }

        /// <summary>
        /// Name column (header "姓名"). The item template is bindable with the extractor above, and
        /// sorting uses the TrueName field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control257() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control258), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control258));
            @__ctrl.ItemTemplate = __tb;
            @__ctrl.HeaderText = "姓名";
            @__ctrl.SortExpression = "TrueName";
            return @__ctrl;
        }

        /// <summary>
        /// Label showing a row's UserName, filled by the DataBinding handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control262() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_UserName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control262);
            return __ctrl;
        }

        /// <summary>
        /// Same pattern as the TrueName handler, reading UserName. The text is set only when a
        /// current data item exists, and a null value renders as empty.
        /// </summary>
        public void __DataBinding__control262(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control261(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label lbl_UserName;
            lbl_UserName = this.__BuildControl__control262();
            @__parser.AddParsedSubObject(lbl_UserName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Extractor for the account column: stores lbl_UserName's Text under "UserName", or
        /// returns an empty dictionary if the label is not found in the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control261(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_UserName")));
            System.Collections.Specialized.OrderedDictionary __keys;
            __keys = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __keys["UserName"] = __ctrl.Text;
            }
            return __keys;
        }

        /// <summary>
        /// Account column (header "账号"), sorted on UserName. It shows the same field that is the
        /// first DataKeyNames entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control260() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control261), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control261));
            @__ctrl.ItemTemplate = __tb;
            @__ctrl.HeaderText = "账号";
            @__ctrl.SortExpression = "UserName";
            return @__ctrl;
        }

        /// <summary>
        /// Footer for the password column: a non-breaking space keeps the footer cell from being
        /// empty, so it keeps its height and borders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control264(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                "));
        }

        /// <summary>
        /// Label for the password column. The handler below binds it from the row's UserName field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control266() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_Password";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control266);
            return __ctrl;
        }

        /// <summary>
        /// Binds the password-column label to Eval("UserName"), converted with the current culture.
        /// The label keeps its previous text when there is no current data item.
        /// </summary>
        public void __DataBinding__control266(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control265(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label lbl_Password;
            lbl_Password = this.__BuildControl__control266();
            @__parser.AddParsedSubObject(lbl_Password);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Extractor for the password column: reads lbl_Password's Text and stores it under the key
        /// "UserName", so on update it fills the same NewValues entry as the account column's
        /// extractor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control265(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_Password")));
            System.Collections.Specialized.OrderedDictionary __keys;
            __keys = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __keys["UserName"] = __ctrl.Text;
            }
            return __keys;
        }

        /// <summary>
        /// Password column (header "密码"). It has no SortExpression, so its header is not a sort
        /// link. The footer template holds only the spacer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control263() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder __tb;
            __tb = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control264));
            @__ctrl.FooterTemplate = __tb;
            System.Web.UI.CompiledBindableTemplateBuilder __tb1;
            __tb1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control265), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control265));
            @__ctrl.ItemTemplate = __tb1;
            @__ctrl.HeaderText = "密码";
            return @__ctrl;
        }

        /// <summary>
        /// Label showing a row's KindName, filled by the DataBinding handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control269() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control269);
            return __ctrl;
        }

        /// <summary>
        /// Reads KindName from the current data item and formats it with the current culture. It
        /// does nothing when there is no data item.
        /// </summary>
        public void __DataBinding__control269(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control268(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label Label3;
            Label3 = this.__BuildControl__control269();
            @__parser.AddParsedSubObject(Label3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Extractor for the department column: stores Label3's Text under "KindName", or returns
        /// an empty dictionary when the label is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control268(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label3")));
            System.Collections.Specialized.OrderedDictionary __keys;
            __keys = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __keys["KindName"] = __ctrl.Text;
            }
            return __keys;
        }

        /// <summary>
        /// Department column (header "所属部门"), sorted on KindName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control267() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control268), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control268));
            @__ctrl.ItemTemplate = __tb;
            @__ctrl.HeaderText = "所属部门";
            @__ctrl.SortExpression = "KindName";
            return @__ctrl;
        }

        /// <summary>
        /// Label for the director flag, filled by the DataBinding handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control272() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control272);
            return __ctrl;
        }

        /// <summary>
        /// Turns the row's Director value into a mark. Convert.ToBoolean of true gives "√" and
        /// false gives an empty string, so a non-director row shows a blank cell. Unlike the other
        /// label handlers, this one evaluates the field without first checking Page.GetDataItem.
        /// </summary>
        public void __DataBinding__control272(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));

            __ctrl.Text = System.Convert.ToString((System.Convert.ToBoolean(this.Eval("Director")) ? "√" : ""), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills the director column's item template with a single label between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control271(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label Label1;
            Label1 = this.__BuildControl__control272();
            @__parser.AddParsedSubObject(Label1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Centres the director mark in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control273(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Director column (header "主管"). Its bindable template has a null extractor, so the
        /// director flag is never sent back to the data source on update. There is no
        /// SortExpression, so the column is not sortable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control270() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control271), null);
            @__ctrl.ItemTemplate = __tb;
            @__ctrl.HeaderText = "主管";
            this.__BuildControl__control273(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Label showing a row's UserNo, filled by the DataBinding handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control276() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control276);
            return __ctrl;
        }

        /// <summary>
        /// Reads UserNo from the current data item, formatted with the current culture. The text is
        /// left unchanged when no data item is present, and a database null renders as an empty
        /// label.
        /// </summary>
        public void __DataBinding__control276(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
    }
}
