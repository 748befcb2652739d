/*
 * Builds the controls of the user-administration page: a head with a style sheet and a check-all
 * script, a filter bar whose values feed the select of SqlDataSource1, the grid pager, and
 * template columns for the approval flag and the mail, file and group limits. Each builder creates
 * one control, stores it in the page field where one exists, and wires its handlers.
 * SqlDataSource1 reads ddl_Kind, cbl_Limit and tbx_Keyword by control ID when it selects. The
 * numeric columns all come from NumberField, which keeps the IDs of edit box, footer box and label
 * in step with the field name.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    // The builders of the compiled page ~/App/Sys/User.aspx that its other parts call and that no file of the
    // first commit holds: the head, the filter bar and its data source, the pager, the columns for approval
    // and the mail, file and group limits, and the names under which the page's parts call each other.
    public partial class app_sys_user_aspx {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_sys_user_aspx() {
            // Relative URLs on the page, such as the style sheet link in BuildHead, resolve
            // against this path.
            this.AppRelativeVirtualPath = "~/App/Sys/User.aspx";
        }

        public override int GetTypeHashCode() {
            // A fixed constant, so every instance of the page type reports the same hash code.
            return 1203466107;
        }

        // Parts known under two names.
        private System.Web.UI.WebControls.TemplateField __BuildControl__control101() { return this.BuildTrueNameField(); }
        private System.Web.UI.WebControls.TemplateField __BuildControl__control111() { return this.BuildUserNameField(); }
        private System.Web.UI.WebControls.TemplateField __BuildControl__control121() { return this.BuildPasswordField(); }
        private System.Web.UI.WebControls.TemplateField __BuildControl__control127() { return this.BuildKindField(); }
        /// <summary>
        /// The Director column's edit template is a build and extract pair; both halves must be
        /// forwarded so that two-way binding still collects its values.
        /// </summary>
        private void __BuildControl__control137(System.Web.UI.Control __ctrl) { this.BuildDirectorEditTemplate(__ctrl); }
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control137(System.Web.UI.Control __container) { return this.ExtractDirectorEditValues(__container); }
        private void __BuildControl__control139(System.Web.UI.Control __ctrl) { this.BuildDirectorFooterTemplate(__ctrl); }
        private void __BuildControl__control141(System.Web.UI.Control __ctrl) { this.BuildDirectorItemTemplate(__ctrl); }
        /// <summary>
        /// These aliases run the other way: a readable name forwards to a numbered builder, which
        /// does the real work.
        /// </summary>
        private System.Web.UI.WebControls.TextBox BuildTrueNameEditBox() { return this.__BuildControl__control103(); }
        private System.Web.UI.WebControls.Label BuildUserNoLabel() { return this.__BuildControl__control276(); }
        private System.Web.UI.WebControls.GridView BuildGridView1() { return this.__BuildControlGridView1(); }
        private System.Web.UI.WebControls.BulletedList BuildMessageList() { return this.__BuildControlblsMsg(); }
        private System.Web.UI.WebControls.ValidationSummary BuildInsertSummary() { return this.__BuildControlvs_insert(); }
        private System.Web.UI.WebControls.ValidationSummary BuildUpdateSummary() { return this.__BuildControlvs_update(); }
        private System.Web.UI.WebControls.TemplateField BuildGridView2Field1() { return this.__BuildControl__control257(); }
        private System.Web.UI.WebControls.TemplateField BuildGridView2Field2() { return this.__BuildControl__control260(); }
        private System.Web.UI.WebControls.TemplateField BuildGridView2Field3() { return this.__BuildControl__control263(); }
        private System.Web.UI.WebControls.TemplateField BuildGridView2Field4() { return this.__BuildControl__control267(); }
        private System.Web.UI.WebControls.TemplateField BuildGridView2Field5() { return this.__BuildControl__control270(); }
        /// <summary>
        /// These two fill a settings or style object the grid already owns, rather than creating
        /// and returning a new one.
        /// </summary>
        private void BuildGridView2PagerSettings(System.Web.UI.WebControls.PagerSettings __ctrl) { this.__BuildControl__control254(__ctrl); }
        private void BuildGridView2FooterStyle(System.Web.UI.WebControls.TableItemStyle __ctrl) { this.__BuildControl__control255(__ctrl); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead BuildHead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // An empty title element is added so that the page title can be set at run time.
            __parser.AddParsedSubObject(new System.Web.UI.HtmlControls.HtmlTitle());
            System.Web.UI.HtmlControls.HtmlLink __ctrl1 = new System.Web.UI.HtmlControls.HtmlLink();
            // From ~/App/Sys/User.aspx, going up two folders reaches the application root, so this
            // resolves to ~/Content/web.css.
            __ctrl1.Href = "../../Content/web.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl1)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl1)).SetAttribute("type", "text/css");
            __parser.AddParsedSubObject(__ctrl1);
            // The page's tool bar, for the frame that shows the page to read.
            this.hideparam = new System.Web.UI.HtmlControls.HtmlGenericControl("template");
            this.hideparam.ID = "hideparam";
            __parser.AddParsedSubObject(this.hideparam);
            // CheckAll copies the state of the clicked box onto every checkbox input whose name
            // ends in cbxCheck, so one header box ticks or clears all the row boxes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">function CheckAll(box){var i,inputs=document.getElementsByTagName(\'input\');for(i=0;i<inputs.length;i++)if(inputs[i].type==\'checkbox\'&&/cbxCheck$/.test(inputs[i].name))inputs[i].checked=box.checked;}</script>\r\n"));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource BuildSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // The connection string is read from the ConnWeb entry of the configuration.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            // With this format, the row's old UserName value is passed as @original_UserName in
            // the update's WHERE clause. A row is still found after its other columns are edited.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // AND binds tighter than OR, so a row matches when its Kind fits the department
            // pattern and either TrueName or UserName contains the keyword. For example, Kind "01"
            // with the box checked gives "01%", which matches 01 and every code that starts with
            // 01. Kind "01" with the box unchecked gives "01" alone. The "*" of the
            // all-departments item is stripped, so with the box checked the pattern is just "%".
            __ctrl.SelectCommand = "SELECT system_UserDetail.UserId, system_UserDetail.Kind, system_UserDetail.UserName, system_UserDetail.UserNo,system_UserDetail.Password2,system_UserDetail.Email, system_UserDetail.TrueName,system_UserDetail.Director,system_UserDetail.MailSpace,system_UserDetail.FileSpace, system_UserDetail.Censor, system_UserDetail.MsgAmount,system_UserDetail.FileSize, system_UserKind.Name AS KindName FROM system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code WHERE(system_UserDetail.Kind LIKE Replace(@Kind,'*','') + @Limit) AND (system_UserDetail.TrueName LIKE '%' + @TrueName + '%') OR (system_UserDetail.Kind LIKE Replace(@Kind,'*','') + @Limit) AND (system_UserDetail.UserName LIKE '%' + @UserName + '%')";
            __ctrl.UpdateCommand = "UPDATE [system_UserDetail] SET [TrueName] = @TrueName, [Kind] = @Kind, [Director] = @Director, [UserNo] = @UserNo, [Censor] = @Censor, [MailSpace] = @MailSpace, [FileSpace] = @FileSpace, [FileSize] = @FileSize, [MsgAmount] = @MsgAmount WHERE [UserName] = @original_UserName";
            __ctrl.SelectParameters.Add(new System.Web.UI.WebControls.ControlParameter("Kind", "ddl_Kind", "SelectedValue"));
            __ctrl.SelectParameters.Add(new System.Web.UI.WebControls.ControlParameter("Limit", "cbl_Limit", "SelectedValue"));
            __ctrl.SelectParameters.Add(new System.Web.UI.WebControls.ControlParameter("TrueName", "tbx_Keyword", "Text"));
            __ctrl.SelectParameters.Add(new System.Web.UI.WebControls.ControlParameter("UserName", "tbx_Keyword", "Text"));
            // Empty values are kept as empty strings, so an empty keyword becomes '%%' and matches
            // every non-null name instead of turning the comparison into NULL.
            foreach (System.Web.UI.WebControls.Parameter __p in __ctrl.SelectParameters) __p.ConvertEmptyStringToNull = false;
            // The update parameters carry only names and no types. Their values come from the
            // grid's extracted row values and the old-value key.
            foreach (string __name in new string[] { "TrueName", "Kind", "Director", "UserNo", "Censor", "MailSpace", "FileSpace", "FileSize", "MsgAmount", "original_UserName" })
                __ctrl.UpdateParameters.Add(new System.Web.UI.WebControls.Parameter(__name));
            __ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDataSource1_Selecting);
            // Removing the handler before adding it keeps it attached once, even if this builder
            // runs twice for the same control.
            __ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDataSource1_Selecting);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildTotalLabel() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_Total = __ctrl;
            __ctrl.ID = "lbl_Total";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList BuildKindList() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_Kind = __ctrl;
            __ctrl.ID = "ddl_Kind";
            // Bound departments are appended after the fixed "*" item instead of replacing it.
            // Without this flag, data binding would clear the all-departments choice.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.AutoPostBack = true;
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Items.Add(new System.Web.UI.WebControls.ListItem("*全部部门", "*"));
            __ctrl.DataBinding += new System.EventHandler(this.ddl_Kind_DataBinding);
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.CleanKeyword);
            // A change of department posts back and runs CleanKeyword. Removing first again
            // prevents a double subscription.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList BuildLimitList() {
            System.Web.UI.WebControls.CheckBoxList __ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_Limit = __ctrl;
            __ctrl.ID = "cbl_Limit";
            __ctrl.AutoPostBack = true;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            // When this item is checked, SelectedValue is "%", which widens the department match
            // to sub-codes. When it is unchecked, SelectedValue is empty, so the match is exact.
            System.Web.UI.WebControls.ListItem __item = new System.Web.UI.WebControls.ListItem("含下级部门", "%");
            __item.Selected = true;
            __ctrl.Items.Add(__item);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList BuildOrderByList() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_OrderBy = __ctrl;
            __ctrl.ID = "ddl_OrderBy";
            __ctrl.AutoPostBack = true;
            __ctrl.Items.Add(new System.Web.UI.WebControls.ListItem("按编号", "UserNo"));
            __ctrl.Items.Add(new System.Web.UI.WebControls.ListItem("按姓名", "TrueName"));
            __ctrl.Items.Add(new System.Web.UI.WebControls.ListItem("按账号", "UserName"));
            __ctrl.Items.Add(new System.Web.UI.WebControls.ListItem("按部门", "KindName"));
            // The grid is always sorted ascending on the chosen expression. The values name result
            // columns, and KindName is the alias of the joined department name.
            __ctrl.SelectedIndexChanged += delegate { this.GridView1.Sort(this.ddl_OrderBy.SelectedValue, System.Web.UI.WebControls.SortDirection.Ascending); };
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox BuildKeywordBox() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = __ctrl;
            __ctrl.ID = "tbx_Keyword";
            __ctrl.CssClass = "border";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button BuildSearchButton() {
            System.Web.UI.WebControls.Button __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch = __ctrl;
            __ctrl.ID = "btnSearch";
            // Searching skips validation, so half-filled insert or edit boxes on the page do not
            // block a query.
            __ctrl.CausesValidation = false;
            __ctrl.Text = "查询";
            __ctrl.Click -= new System.EventHandler(this.btn_Query_Click);
            __ctrl.Click += new System.EventHandler(this.btn_Query_Click);
            return __ctrl;
        }

        // The pager: page size, page number, first/previous/next/last, and the box that adds a role.
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control43() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            // No page field holds this list, so it can be reached only through its ID or as the
            // sender of its event.
            __ctrl.ID = "ddlPageSize";
            __ctrl.AutoPostBack = true;
            foreach (string __size in new string[] { "10", "20", "30", "50", "100" })
                __ctrl.Items.Add(new System.Web.UI.WebControls.ListItem("每页" + __size + "条", __size));
            // GridView1 must already exist when this runs. Its PageSize must also be one of 10,
            // 20, 30, 50 or 100, or setting SelectedValue fails because no item has that value.
            __ctrl.SelectedValue = this.GridView1.PageSize.ToString(CultureInfo.InvariantCulture);
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control49() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ID = "ddlPageIndex";
            __ctrl.AutoPostBack = true;
            __ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            __ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            // Just before rendering, the list is moved to the grid's current page index. That
            // index must be among the items ddlPageIndex_Init adds, or the assignment fails.
            __ctrl.PreRender += delegate { __ctrl.SelectedValue = this.GridView1.PageIndex.ToString(CultureInfo.InvariantCulture); };
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return __ctrl;
        }

        /// <summary>
        /// Builds one pager link. The "Page" command with argument First, Prev, Next or Last
        /// bubbles up to the GridView, which moves its page index accordingly. CausesValidation is
        /// off so paging is never blocked.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton PageButton(string id, string argument, string text) {
            System.Web.UI.WebControls.LinkButton __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.ID = id;
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Page";
            __ctrl.CommandArgument = argument;
            __ctrl.Text = text;
            return __ctrl;
        }

        private System.Web.UI.WebControls.LinkButton __BuildControl__control50() { return this.PageButton("lbtFirst", "First", "首页"); }
        private System.Web.UI.WebControls.LinkButton __BuildControl__control51() { return this.PageButton("lbtPrev", "Prev", "上页"); }
        private System.Web.UI.WebControls.LinkButton __BuildControl__control52() { return this.PageButton("lbtNext", "Next", "下页"); }
        private System.Web.UI.WebControls.LinkButton __BuildControl__control53() { return this.PageButton("lbtLast", "Last", "尾页"); }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control54() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ID = "tbx_Role";
            // The role-name box is kept narrow, 80 pixels, to fit in the pager row beside the
            // add-role link.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ToolTip = "角色名称";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control55() {
            System.Web.UI.WebControls.LinkButton __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.ID = "lbt_NewRole";
            // Adding a role skips validation, so the grid's insert and update validators do not
            // stop it.
            __ctrl.CausesValidation = false;
            __ctrl.Text = "新增角色";
            __ctrl.Click -= new System.EventHandler(this.lbt_NewRole_Click);
            __ctrl.Click += new System.EventHandler(this.lbt_NewRole_Click);
            return __ctrl;
        }

        // Column "审核": the user's Censor flag (edit 188, footer 190 and the item's CheckBox4 are in app_sys_user_aspx.RoleAndStatusColumns.cs).
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The item template holds only the control that shows the Censor value.
            __parser.AddParsedSubObject(this.__BuildControl__control193());
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control187() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // Only the edit template has an extract method. Its values flow into the Censor update
            // parameter, while the item template's null extractor means shown values are never
            // read back.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control188), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control188));
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control190));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control192), null);
            __ctrl.HeaderText = "审核";
            // The sort key is the Censor column itself, so sorting by this header orders rows by
            // the approval flag.
            __ctrl.SortExpression = "Censor";
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.FooterStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return __ctrl;
        }

        // Columns of a number: the edit box, the footer's box of the new user (tbx_<field>, as in the empty-data row),
        // and the value shown with its unit.
        private System.Web.UI.WebControls.TemplateField NumberField(string field, string header, string unit, string defaultValue) {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The edit box is named tbx_Edit plus the field, for example tbx_EditMailSpace. The
            // extract delegate below finds it by that same ID, so both must change together.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(delegate (System.Web.UI.Control __container) {
                System.Web.UI.WebControls.TextBox __box = new System.Web.UI.WebControls.TextBox();
                __box.ID = "tbx_Edit" + field;
                __box.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
                __box.DataBinding += delegate {
                    // The text is filled only when a data item is present. A DBNull value converts
                    // to an empty string.
                    if (this.Page.GetDataItem() != null) __box.Text = System.Convert.ToString(this.Eval(field), CultureInfo.CurrentCulture);
                };
                ((System.Web.UI.IParserAccessor)(__container)).AddParsedSubObject(__box);
            }, delegate (System.Web.UI.Control __container) {
                OrderedDictionary __values = new OrderedDictionary();
                System.Web.UI.WebControls.TextBox __box = (System.Web.UI.WebControls.TextBox)__container.FindControl("tbx_Edit" + field);
                // If the box is absent, an empty dictionary is returned and the field is left out
                // of the update values instead of being set to empty.
                if (__box != null) __values[field] = __box.Text;
                return __values;
            });
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(delegate (System.Web.UI.Control __container) {
                System.Web.UI.WebControls.TextBox __box = new System.Web.UI.WebControls.TextBox();
                // The footer box for a new user is named tbx_ plus the field and starts with the
                // given default, for example tbx_FileSize holding "5".
                __box.ID = "tbx_" + field;
                __box.Text = defaultValue;
                __box.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
                __box.ToolTip = header;
                ((System.Web.UI.IParserAccessor)(__container)).AddParsedSubObject(__box);
            });
            // The item label shows the value followed by the unit text. A MailSpace of 100 renders
            // as "100" then "M".
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(delegate (System.Web.UI.Control __container) {
                System.Web.UI.WebControls.Label __label = new System.Web.UI.WebControls.Label();
                __label.ID = "lbl_" + field;
                __label.DataBinding += delegate {
                    if (this.Page.GetDataItem() != null) __label.Text = System.Convert.ToString(this.Eval(field), CultureInfo.CurrentCulture);
                };
                ((System.Web.UI.IParserAccessor)(__container)).AddParsedSubObject(__label);
                ((System.Web.UI.IParserAccessor)(__container)).AddParsedSubObject(new System.Web.UI.LiteralControl(unit));
            }, null);
            __ctrl.HeaderText = header;
            // The sort key is the field name, which is also a column of the select, so header
            // sorting orders by the raw number.
            __ctrl.SortExpression = field;
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.FooterStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return __ctrl;
        }

        /// <summary>
        /// Mail and file space both default to 100 for a new user, shown in M.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control197() { return this.NumberField("MailSpace", "邮件空间", "M", "100"); }
        private System.Web.UI.WebControls.TemplateField __BuildControl__control206() { return this.NumberField("FileSpace", "文件空间", "M", "100"); }
        /// <summary>
        /// The attachment size limit defaults to 5 in the footer box.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control216() { return this.NumberField("FileSize", "附件大小", "M", "5"); }

        // Column "群选" (226): its templates.
        private void __BuildControl__control227(System.Web.UI.Control __ctrl) { this.NumberField("MsgAmount", "群选用户", "", "").EditItemTemplate.InstantiateIn(__ctrl); }
        /// <summary>
        /// This repeats NumberField's edit extraction for MsgAmount, because the line above
        /// forwards only the build half of the template.
        /// </summary>
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control227(System.Web.UI.Control __container) {
            OrderedDictionary __values = new OrderedDictionary();
            System.Web.UI.WebControls.TextBox __box = (System.Web.UI.WebControls.TextBox)__container.FindControl("tbx_EditMsgAmount");
            if (__box != null) __values["MsgAmount"] = __box.Text;
            return __values;
        }
        private void __BuildControl__control229(System.Web.UI.Control __ctrl) { this.NumberField("MsgAmount", "群选用户", "", "").FooterTemplate.InstantiateIn(__ctrl); }
        private void __BuildControl__control231(System.Web.UI.Control __ctrl) { this.NumberField("MsgAmount", "群选用户", "", "").ItemTemplate.InstantiateIn(__ctrl); }
        /// <summary>
        /// This reads the shown label lbl_MsgAmount rather than an edit box, so it returns the
        /// displayed text of the item row.
        /// </summary>
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control231(System.Web.UI.Control __container) {
            OrderedDictionary __values = new OrderedDictionary();
            System.Web.UI.WebControls.Label __label = (System.Web.UI.WebControls.Label)__container.FindControl("lbl_MsgAmount");
            if (__label != null) __values["MsgAmount"] = __label.Text;
            return __values;
        }
        /// <summary>
        /// These three style builders give the group column the same 4 percent header width and
        /// centered item and footer cells that NumberField sets on its own columns.
        /// </summary>
        private void __BuildControl__control233(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        private void __BuildControl__control234(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        private void __BuildControl__control235(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
    }
}
