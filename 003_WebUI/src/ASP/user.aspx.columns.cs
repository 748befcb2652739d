/*
 * Builds in code the cells of the user grid's name, account, password and department columns, plus
 * the director column's templates, as the page's markup would compile them. Each Build...Field
 * method creates a TemplateField whose item, edit and footer templates are delegates; the grid
 * calls them for each row to add whitespace literals and controls into the cell. Bound controls
 * fill themselves in DataBinding handlers that read the current row through Eval, and the
 * Extract... methods read those controls back into dictionaries keyed by data field name. Footer
 * controls form an insert row checked under validation group "insert", edit-row controls are
 * checked under "update", and some footer controls hook Init handlers from the base page.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_user_aspx : Web.App.Sys.User, IRequiresSessionState, IHttpHandler
    {
        // Name column

        private RequiredFieldValidator BuildTrueNameEditValidator() {
            // Required-field check for the edit row's name box. It looks up "TextBox1" in the same
            // naming container, which is the ID ExtractTrueNameEditValues also reads.
            RequiredFieldValidator validator = new RequiredFieldValidator();
            // Pointing TemplateControl at this page makes Eval and relative paths inside the
            // control resolve against the page.
            validator.TemplateControl = this;
            // The page's style sheet theme skin is applied first, so the explicit property
            // assignments that follow override anything the skin set.
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "rfv_TrueName";
            validator.ControlToValidate = "TextBox1";
            validator.ErrorMessage = "请输入用户姓名";
            validator.ToolTip = "请输入用户姓名";
            // Group "update" means this check runs only when a postback control in that group
            // causes validation, not when the footer's "insert" group validates.
            validator.ValidationGroup = "update";
            // Display None renders no text beside the box. The ErrorMessage only shows wherever
            // validator messages are gathered, and the ToolTip repeats it.
            validator.Display = ValidatorDisplay.None;
            return validator;
        }

        private void BuildTrueNameEditTemplate(Control container) {
            // Treating the cell as IParserAccessor adds controls as if they were parsed from
            // markup. The literals reproduce the markup's indentation around the box and its
            // validator.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildTrueNameEditBox());
            parser.AddParsedSubObject(BuildTrueNameEditValidator());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Two-way binding reader for the edit row: the grid hands over the cell, and the box's
        /// text is returned under the key "TrueName". If the box is not found, the dictionary stays
        /// empty and no TrueName value is supplied.
        /// </summary>
        public IOrderedDictionary ExtractTrueNameEditValues(Control container) {
            TextBox textBox = (TextBox)container.FindControl("TextBox1");
            OrderedDictionary values = new OrderedDictionary();
            if (textBox != null) {
                values["TrueName"] = textBox.Text;
            }
            return values;
        }

        private TextBox BuildTrueNameFooterBox() {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_TrueName";
            textBox.Width = new Unit(95d, UnitType.Percentage);
            // Removing before adding keeps exactly one subscription of the base page's focus
            // handler, even if it was already attached.
            textBox.Init -= new EventHandler(base.tbx_TrueName_Init);
            textBox.Init += new EventHandler(base.tbx_TrueName_Init);
            return textBox;
        }

        private RequiredFieldValidator BuildTrueNameFooterValidator() {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            // Reusing the edit validator's ID is allowed because the footer and the edit row are
            // separate naming containers. Here it targets the footer's tbx_TrueName.
            validator.ID = "rfv_TrueName";
            validator.ControlToValidate = "tbx_TrueName";
            validator.Display = ValidatorDisplay.None;
            validator.ErrorMessage = "请输入用户姓名";
            validator.ToolTip = "请输入用户姓名";
            // Group "insert" ties this check to the footer row, separately from the edit row's
            // "update" group.
            validator.ValidationGroup = "insert";
            return validator;
        }

        private void BuildTrueNameFooterTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildTrueNameFooterBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildTrueNameFooterValidator());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private LinkButton BuildTrueNameLink() {
            LinkButton link = new LinkButton();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lbt_TrueName";
            // With validation off, selecting a row is not blocked by empty edit or footer fields.
            // CommandName "Select" makes the grid treat a click as a row selection.
            link.CausesValidation = false;
            link.CommandName = "Select";
            link.ToolTip = "单击选择当前行";
            link.DataBinding += new EventHandler(BindTrueNameLink);
            return link;
        }

        public void BindTrueNameLink(object sender, EventArgs e) {
            LinkButton link = (LinkButton)sender;
            // GetDataItem returns the row being bound, and the guard leaves Text unset when that
            // item is null. Convert.ToString turns a null field into an empty string.
            if (Page.GetDataItem() != null) {
                link.Text = Convert.ToString(Eval("TrueName"), CultureInfo.CurrentCulture);
            }
        }

        private void BuildTrueNameItemTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildTrueNameLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Reads the displayed name back from the link text. It uses the same "TrueName" key as the
        /// edit extractor, so both row kinds report the field under one name.
        /// </summary>
        public IOrderedDictionary ExtractTrueNameItemValues(Control container) {
            LinkButton link = (LinkButton)container.FindControl("lbt_TrueName");
            OrderedDictionary values = new OrderedDictionary();
            if (link != null) {
                values["TrueName"] = link.Text;
            }
            return values;
        }

        private void SetTrueNameHeaderStyle(TableItemStyle style) {
            // The name column's header takes 7% of the grid width.
            style.Width = new Unit(7d, UnitType.Percentage);
        }

        /// <summary>
        /// Only the item and edit templates are bindable with extractors. The footer is a plain
        /// template, so nothing typed into it is gathered through two-way binding.
        /// </summary>
        private TemplateField BuildTrueNameField() {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildTrueNameEditTemplate), new ExtractTemplateValuesMethod(ExtractTrueNameEditValues));
            field.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildTrueNameFooterTemplate));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildTrueNameItemTemplate), new ExtractTemplateValuesMethod(ExtractTrueNameItemValues));
            field.HeaderText = " 姓名";
            // When the grid allows sorting, clicking this header sorts by the TrueName field.
            field.SortExpression = "TrueName";
            SetTrueNameHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Account column

        private Label BuildUserNameEditLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label5";
            // In the edit row the account is shown as a Label, not a box, so it cannot be changed
            // there.
            label.DataBinding += new EventHandler(BindUserNameEditLabel);
            return label;
        }

        public void BindUserNameEditLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                // Fills the label from the current row's UserName, leaving it empty when there is
                // no data item.
                label.Text = Convert.ToString(Eval("UserName"), CultureInfo.CurrentCulture);
            }
        }

        private void BuildUserNameEditTemplate(Control container) {
            IParserAccessor parser = container;
            // Non-breaking spaces pad the read-only label on both sides within the edit cell.
            parser.AddParsedSubObject(new LiteralControl("\r\n                        &nbsp;"));
            parser.AddParsedSubObject(BuildUserNameEditLabel());
            parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                    "));
        }

        /// <summary>
        /// The account is read back from the label, so the value returned is exactly what was
        /// displayed.
        /// </summary>
        public IOrderedDictionary ExtractUserNameEditValues(Control container) {
            Label label = (Label)container.FindControl("Label5");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["UserName"] = label.Text;
            }
            return values;
        }

        private TextBox BuildUserNameFooterBox() {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_UserName";
            textBox.ToolTip = "建议用姓名拼音的首字母组合";
            textBox.Width = new Unit(95d, UnitType.Percentage);
            // Same single-subscription pattern as the name box. Both footer boxes request focus in
            // Init, and since a page keeps one focus target, the box whose Init runs later gets
            // focus.
            textBox.Init -= new EventHandler(base.tbx_UserName_Init);
            textBox.Init += new EventHandler(base.tbx_UserName_Init);
            return textBox;
        }

        /// <summary>
        /// This check catches an empty account. The pattern validator below passes empty input, so
        /// it would not catch that case on its own.
        /// </summary>
        private RequiredFieldValidator BuildUserNameRequiredValidator() {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "rfv_UserName";
            validator.ControlToValidate = "tbx_UserName";
            validator.Display = ValidatorDisplay.None;
            validator.ErrorMessage = "请输入用户帐号";
            // No ToolTip is set here, unlike the name validators. The message is only reachable
            // through the "insert" group.
            validator.ValidationGroup = "insert";
            return validator;
        }

        private RegularExpressionValidator BuildUserNameFormatValidator() {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "rev_UserName";
            validator.ControlToValidate = "tbx_UserName";
            validator.Display = ValidatorDisplay.None;
            validator.ErrorMessage = "用户帐号必须以字母或汉字开头，允许2-16字符，允许字母、汉字、数字及下划线";
            validator.ValidationExpression = "^[a-zA-Z\\u4e00-\\u9fa5][a-zA-Z0-9_\\u4e00-\\u9fa5]{1,15}$";
            validator.ValidationGroup = "insert";
            return validator;
        }

        /// <summary>
        /// The footer cell holds the box followed by both of its validators, each separated by
        /// indentation literals.
        /// </summary>
        private void BuildUserNameFooterTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildUserNameFooterBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildUserNameRequiredValidator());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildUserNameFormatValidator());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private Label BuildUserNameItemLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // Display rows show the account as a plain Label with ID "Label14", which
            // ExtractUserNameItemValues looks up.
            label.ID = "Label14";
            label.DataBinding += new EventHandler(BindUserNameItemLabel);
            return label;
        }

        public void BindUserNameItemLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                label.Text = Convert.ToString(Eval("UserName"), CultureInfo.CurrentCulture);
            }
        }

        private void BuildUserNameItemTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildUserNameItemLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns the shown account under "UserName", matching the key the edit extractor uses.
        /// </summary>
        public IOrderedDictionary ExtractUserNameItemValues(Control container) {
            Label label = (Label)container.FindControl("Label14");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["UserName"] = label.Text;
            }
            return values;
        }

        private void SetUserNameHeaderStyle(TableItemStyle style) {
            // The account column's header takes 6% of the grid width.
            style.Width = new Unit(6d, UnitType.Percentage);
        }

        private TemplateField BuildUserNameField() {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildUserNameEditTemplate), new ExtractTemplateValuesMethod(ExtractUserNameEditValues));
            field.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUserNameFooterTemplate));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildUserNameItemTemplate), new ExtractTemplateValuesMethod(ExtractUserNameItemValues));
            field.HeaderText = "账号";
            // When the grid allows sorting, clicking this header sorts by UserName.
            field.SortExpression = "UserName";
            SetUserNameHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Password column

        private TextBox BuildPasswordEditBox() {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            // The edit box shares the ID tbx_Password with the footer box. This works because each
            // sits in its own naming container.
            textBox.ID = "tbx_Password";
            textBox.Width = new Unit(95d, UnitType.Percentage);
            return textBox;
        }

        private void BuildPasswordEditTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildPasswordEditBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private TextBox BuildPasswordFooterBox() {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_Password";
            // A TabIndex of -1 takes the footer password box out of keyboard tab order.
            textBox.TabIndex = -1;
            textBox.Width = new Unit(95d, UnitType.Percentage);
            return textBox;
        }

        private void BuildPasswordFooterTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildPasswordFooterBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private void SetPasswordHeaderStyle(TableItemStyle style) {
            // The header text is set to non-bold, and the column is 6% wide.
            style.Font.Bold = false;
            style.Width = new Unit(6d, UnitType.Percentage);
        }

        private TemplateField BuildPasswordField() {
            TemplateField field = new TemplateField();
            // The null extractor means the edit row's password box adds nothing to the values
            // two-way binding gathers. There is no item template, so display rows get no content
            // in this column, and without a SortExpression the header does not sort.
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildPasswordEditTemplate), null);
            field.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPasswordFooterTemplate));
            field.HeaderText = "密码";
            SetPasswordHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Department column

        private DropDownList BuildKindEditList() {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Kind";
            // Each item shows the source's Name and posts back its Code.
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.Width = new Unit(99d, UnitType.Percentage);
            list.DataBinding += new EventHandler(BindKindEditList);
            return list;
        }

        public void BindKindEditList(object sender, EventArgs e) {
            DropDownList list = (DropDownList)sender;
            // The items come from Web.Lib.MyCode on every binding. Assigning DataSource inside the
            // list's own DataBinding handler works because the list reads its source after raising
            // this event.
            list.DataSource = Web.Lib.MyCode("System_UserKind", "");
            if (Page.GetDataItem() != null) {
                // SelectedValue is set to the row's Kind code before the items exist, and the list
                // applies it once they are bound. The row's Kind must therefore be one of the
                // codes MyCode returns, or binding throws.
                list.SelectedValue = Convert.ToString(Eval("Kind"), CultureInfo.CurrentCulture);
            }
        }

        private void BuildKindEditTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildKindEditList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// The edit extractor returns the selected Code under "Kind", the field the list was
        /// preselected from.
        /// </summary>
        public IOrderedDictionary ExtractKindEditValues(Control container) {
            DropDownList list = (DropDownList)container.FindControl("ddl_Kind");
            OrderedDictionary values = new OrderedDictionary();
            if (list != null) {
                values["Kind"] = list.SelectedValue;
            }
            return values;
        }

        private DropDownList BuildKindFooterList() {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Kind";
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.Width = new Unit(99d, UnitType.Percentage);
            // The footer list binds the same source but preselects nothing. Its Init handler in
            // the base page may switch it on.
            list.DataBinding += new EventHandler(BindKindFooterList);
            list.Init -= new EventHandler(base.ddl_Kind_Init);
            list.Init += new EventHandler(base.ddl_Kind_Init);
            return list;
        }

        public void BindKindFooterList(object sender, EventArgs e) {
            DropDownList list = (DropDownList)sender;
            list.DataSource = Web.Lib.MyCode("System_UserKind", "");
        }

        private void BuildKindFooterTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildKindFooterList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private Label BuildKindItemLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label16";
            label.DataBinding += new EventHandler(BindKindItemLabel);
            return label;
        }

        public void BindKindItemLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                // Display rows show the department's name from KindName, not its code.
                label.Text = Convert.ToString(Eval("KindName"), CultureInfo.CurrentCulture);
            }
        }

        private void BuildKindItemTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildKindItemLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// This extractor keys the displayed name as "KindName", whereas the edit extractor returns
        /// the code as "Kind".
        /// </summary>
        public IOrderedDictionary ExtractKindItemValues(Control container) {
            Label label = (Label)container.FindControl("Label16");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) {
                values["KindName"] = label.Text;
            }
            return values;
        }

        private void SetKindFooterStyle(TableItemStyle style) {
            // The footer cell's content is left-aligned, and the header is 16% of the grid width.
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private void SetKindHeaderStyle(TableItemStyle style) {
            style.Width = new Unit(16d, UnitType.Percentage);
        }

        private TemplateField BuildKindField() {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildKindEditTemplate), new ExtractTemplateValuesMethod(ExtractKindEditValues));
            field.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildKindFooterTemplate));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildKindItemTemplate), new ExtractTemplateValuesMethod(ExtractKindItemValues));
            field.HeaderText = "所属部门";
            // Sorting uses the displayed department name rather than the code.
            field.SortExpression = "KindName";
            SetKindFooterStyle(field.FooterStyle);
            SetKindHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Director column

        private CheckBox BuildDirectorEditCheckBox() {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "CheckBox2";
            checkBox.DataBinding += new EventHandler(BindDirectorEditCheckBox);
            return checkBox;
        }

        public void BindDirectorEditCheckBox(object sender, EventArgs e) {
            CheckBox checkBox = (CheckBox)sender;
            if (Page.GetDataItem() != null) {
                // The unboxing cast requires Director to be a non-null boolean; a DBNull value
                // makes this line throw.
                checkBox.Checked = (bool)Eval("Director");
            }
        }

        private void BuildDirectorEditTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildDirectorEditCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        public IOrderedDictionary ExtractDirectorEditValues(Control container) {
            CheckBox checkBox = (CheckBox)container.FindControl("CheckBox2");
            OrderedDictionary values = new OrderedDictionary();
            if (checkBox != null) {
                // Returns the checkbox state as a bool under "Director".
                values["Director"] = checkBox.Checked;
            }
            return values;
        }

        private CheckBox BuildDirectorFooterCheckBox() {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            // The footer checkbox has no binding handler, so every insert row starts unchecked.
            checkBox.ID = "cbx_Director";
            return checkBox;
        }

        private void BuildDirectorFooterTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildDirectorFooterCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private CheckBox BuildDirectorItemCheckBox() {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "CheckBox3";
            // The display-row checkbox is disabled, so it shows the Director flag without letting
            // it be toggled.
            checkBox.Enabled = false;
            checkBox.DataBinding += new EventHandler(BindDirectorItemCheckBox);
            return checkBox;
        }

        public void BindDirectorItemCheckBox(object sender, EventArgs e) {
            CheckBox checkBox = (CheckBox)sender;
            if (Page.GetDataItem() != null) {
                checkBox.Checked = (bool)Eval("Director");
            }
        }

        private void BuildDirectorItemTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildDirectorItemCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }
    }
}
