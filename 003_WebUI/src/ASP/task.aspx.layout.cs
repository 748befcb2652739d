/*
 * Builds the pieces of a task grid's template columns: a description column, a contact column, a
 * begin-date column, and the twelve list items for a cycle measured in months. Each column's field
 * method wires build delegates for its item, edit and footer templates. Each build delegate adds
 * controls into the row container it is given. DataBinding handlers copy fields of the current
 * record into those controls, and the ExtractValues methods read the edited values back into
 * ordered dictionaries keyed by field name. Footer templates hold the insert controls, and
 * begin-date validation is split into an "update" group for edit rows and an "insert" group for
 * the footer.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #region 详细情况列
        /// <summary>
        /// Writes the current record's Description into the sending text box. A null field becomes
        /// an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control183(object sender, EventArgs e)
        {
            TextBox tbxDescription = (TextBox)sender;
            // Binding only happens when a data item is present, so a row without a record keeps
            // whatever text the box already had.
            if (Page.GetDataItem() != null)
            {
                tbxDescription.Text = Convert.ToString(Eval("Description"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Fills the edit-row container for the description column with the text box, surrounded by
        /// whitespace literals.
        /// </summary>
        private void __BuildControl__control182(Control container)
        {
            IParserAccessor parser = container;
            // The literal controls only reproduce whitespace in the rendered HTML. Adding controls
            // in this order fixes both render order and the position of each control in the
            // container's Controls collection.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            TextBox tbxDescription = __BuildControl__control183();
            parser.AddParsedSubObject(tbxDescription);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Reads the edited description back for the grid's two-way binding. It looks the box up by
        /// ID within the row container, so the ID here must match the one set when the box was
        /// built. If the box is not found, the Description key is left out instead of being set to
        /// null.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control182(Control container)
        {
            TextBox tbxDescription = (TextBox)container.FindControl("tbxDescription");
            OrderedDictionary values = new OrderedDictionary();
            if (tbxDescription != null)
            {
                // The key is the bound field name, so it must keep matching the Description column
                // of the data source.
                values["Description"] = tbxDescription.Text;
            }
            return values;
        }

        /// <summary>
        /// Creates the footer description box. The footer template is a plain template with no
        /// extract method, so the grid does not collect this box's value on its own. Reading it is
        /// left to code that finds it in the footer row.
        /// </summary>
        private TextBox __BuildControl__control185()
        {
            TextBox tbxDescription = new TextBox();
            tbxDescription.TemplateControl = this;
            // The page's stylesheet skin is applied before the explicit properties below, so the
            // width and handlers set here override anything the skin sets.
            tbxDescription.ApplyStyleSheetSkin(this);
            tbxDescription.ID = "tbxDescription";
            tbxDescription.Width = Unit.Percentage(97);
            tbxDescription.DataBinding += __DataBinding__control185;
            tbxDescription.Init += tbxDescription_Init;
            return tbxDescription;
        }

        /// <summary>
        /// Same binding as the edit box. In a footer row the data item is normally null, so the
        /// guard usually leaves the text untouched.
        /// </summary>
        public void __DataBinding__control185(object sender, EventArgs e)
        {
            TextBox tbxDescription = (TextBox)sender;
            if (Page.GetDataItem() != null)
            {
                tbxDescription.Text = Convert.ToString(Eval("Description"), CultureInfo.CurrentCulture);
            }
        }

        private void __BuildControl__control184(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            TextBox tbxDescription = __BuildControl__control185();
            parser.AddParsedSubObject(tbxDescription);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Creates the item-row description box. It is read-only and uses the "noborder" class at
        /// 99% width, so it shows the text like a label but keeps the value inside a text box.
        /// </summary>
        private TextBox __BuildControl__control187()
        {
            TextBox tbxDescription1 = new TextBox();
            tbxDescription1.TemplateControl = this;
            tbxDescription1.ApplyStyleSheetSkin(this);
            tbxDescription1.ID = "tbxDescription1";
            tbxDescription1.CssClass = "noborder";
            tbxDescription1.ReadOnly = true;
            tbxDescription1.Width = Unit.Percentage(99);
            tbxDescription1.DataBinding += __DataBinding__control187;
            tbxDescription1.Init += tbxDescription_Init;
            return tbxDescription1;
        }

        public void __DataBinding__control187(object sender, EventArgs e)
        {
            TextBox tbxDescription1 = (TextBox)sender;
            if (Page.GetDataItem() != null)
            {
                tbxDescription1.Text = Convert.ToString(Eval("Description"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Fills the item-row container with the read-only description box.
        /// </summary>
        private void __BuildControl__control186(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            TextBox tbxDescription1 = __BuildControl__control187();
            parser.AddParsedSubObject(tbxDescription1);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Extracts the read-only box's text under Description. Because the item template is
        /// bindable, the grid can still read the displayed value back from a non-edit row.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control186(Control container)
        {
            TextBox tbxDescription1 = (TextBox)container.FindControl("tbxDescription1");
            OrderedDictionary values = new OrderedDictionary();
            if (tbxDescription1 != null)
            {
                values["Description"] = tbxDescription1.Text;
            }
            return values;
        }

        /// <summary>
        /// Centres the footer cells of the description column.
        /// </summary>
        private void __BuildControl__control188(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        /// <summary>
        /// Sets the description column's header cell to 16% of the grid width.
        /// </summary>
        private void __BuildControl__control189(TableItemStyle style)
        {
            style.Width = Unit.Percentage(16);
        }

        /// <summary>
        /// Centres the item cells of the description column.
        /// </summary>
        private void __BuildControl__control190(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        /// <summary>
        /// Assembles the description column. The edit and item templates use bindable builders that
        /// pair a build delegate with an extract delegate, while the footer only builds controls.
        /// </summary>
        private TemplateField __BuildControl__control181()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control182, __ExtractValues__control182);
            field.FooterTemplate = new CompiledTemplateBuilder(__BuildControl__control184);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control186, __ExtractValues__control186);
            field.HeaderText = "详细情况";
            // This column's header cell is hidden, so the header text and header width only matter
            // if ShowHeader is turned back on.
            field.ShowHeader = false;
            field.SortExpression = "Description";
            // The style helpers write directly into the field's existing style objects instead of
            // replacing them.
            __BuildControl__control188(field.FooterStyle);
            __BuildControl__control189(field.HeaderStyle);
            __BuildControl__control190(field.ItemStyle);
            return field;
        }
        #endregion

        #region 联系人列
        /// <summary>
        /// Creates the item-row link that shows the contact name and opens the contact's detail
        /// popup.
        /// </summary>
        private LinkButton __BuildControl__control193()
        {
            LinkButton lbtView = new LinkButton();
            lbtView.TemplateControl = this;
            lbtView.ApplyStyleSheetSkin(this);
            lbtView.ID = "lbtView";
            lbtView.DataBinding += __DataBinding__control193;
            return lbtView;
        }

        public void __DataBinding__control193(object sender, EventArgs e)
        {
            LinkButton lbtView = (LinkButton)sender;
            // The click script is produced by formatting ContactId into the template string. For
            // example, an id of 42 yields a popup call for "AddressPost.aspx?id=42" at 714 by 400.
            // The trailing "return false" stops the link's postback. This line runs outside the
            // data-item check below.
            lbtView.OnClientClick = Convert.ToString(Eval("ContactId", "parent.popup(window.frameElement.contentWindow,\"任务联系人\", \"AddressPost.aspx?id={0}\", \"\",0,714, 400);return false;"), CultureInfo.CurrentCulture);
            if (Page.GetDataItem() != null)
            {
                // The link text is the contact's name. The id is used only inside the click
                // script.
                lbtView.Text = Convert.ToString(Eval("ContactName"), CultureInfo.CurrentCulture);
            }
        }

        private void __BuildControl__control192(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            LinkButton lbtView = __BuildControl__control193();
            parser.AddParsedSubObject(lbtView);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Extracts the link text under ContactName. No ContactId is extracted from item rows.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control192(Control container)
        {
            LinkButton lbtView = (LinkButton)container.FindControl("lbtView");
            OrderedDictionary values = new OrderedDictionary();
            if (lbtView != null)
            {
                values["ContactName"] = lbtView.Text;
            }
            return values;
        }

        /// <summary>
        /// Creates the edit-row contact name box, shown in blue. Clicking it opens the contact
        /// picker instead of accepting typed input.
        /// </summary>
        private TextBox __BuildControl__control195()
        {
            TextBox tbxContactName = new TextBox();
            tbxContactName.TemplateControl = this;
            tbxContactName.ApplyStyleSheetSkin(this);
            tbxContactName.ID = "tbxContactName";
            tbxContactName.ForeColor = Color.Blue;
            // The script derives the hidden field's client id by replacing "tbxContactName" in the
            // box's own id. For example, "grid_ctl03_tbxContactName" becomes
            // "grid_ctl03_hdfContact". This works only while both controls share the same naming
            // container and keep these IDs. The second replace returns the box's own id unchanged,
            // and both ids are passed to the popup call.
            tbxContactName.Attributes["onClick"] = "parent.popup(window.frameElement.contentWindow,'选择联系人','../com/SelectContact.aspx',[this.id.replace('tbxContactName','hdfContact'),this.id.replace('tbxContactName','tbxContactName')]);return false;";
            tbxContactName.Width = Unit.Percentage(95);
            tbxContactName.DataBinding += __DataBinding__control195;
            tbxContactName.Init += Readonly_Init;
            return tbxContactName;
        }

        /// <summary>
        /// Puts the current record's contact name into the edit box.
        /// </summary>
        public void __DataBinding__control195(object sender, EventArgs e)
        {
            TextBox tbxContactName = (TextBox)sender;
            if (Page.GetDataItem() != null)
            {
                tbxContactName.Text = Convert.ToString(Eval("ContactName"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the hidden field that carries ContactId through the edit row, next to the
        /// visible name.
        /// </summary>
        private HiddenField __BuildControl__control196()
        {
            HiddenField hdfContact = new HiddenField();
            hdfContact.TemplateControl = this;
            hdfContact.ID = "hdfContact";
            hdfContact.DataBinding += __DataBinding__control196;
            return hdfContact;
        }

        /// <summary>
        /// Puts the current record's ContactId into the hidden field, so an unchanged edit posts
        /// back the original id.
        /// </summary>
        public void __DataBinding__control196(object sender, EventArgs e)
        {
            HiddenField hdfContact = (HiddenField)sender;
            if (Page.GetDataItem() != null)
            {
                hdfContact.Value = Convert.ToString(Eval("ContactId"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the edit-row contact cell. The name box and the hidden field must stay siblings
        /// in the same container for the client-side id replacement to reach the hidden field.
        /// </summary>
        private void __BuildControl__control194(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            TextBox tbxContactName = __BuildControl__control195();
            parser.AddParsedSubObject(tbxContactName);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            HiddenField hdfContact = __BuildControl__control196();
            parser.AddParsedSubObject(hdfContact);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Extracts both the displayed name and the hidden id, so an update receives ContactName
        /// and ContactId together. A control that is not found simply omits its key.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control194(Control container)
        {
            TextBox tbxContactName = (TextBox)container.FindControl("tbxContactName");
            HiddenField hdfContact = (HiddenField)container.FindControl("hdfContact");
            OrderedDictionary values = new OrderedDictionary();
            if (tbxContactName != null)
            {
                values["ContactName"] = tbxContactName.Text;
            }
            if (hdfContact != null)
            {
                values["ContactId"] = hdfContact.Value;
            }
            return values;
        }

        /// <summary>
        /// Creates the footer contact box. It has the same picker script as the edit box but no
        /// DataBinding handler, so it starts without a bound value.
        /// </summary>
        private TextBox __BuildControl__control198()
        {
            TextBox tbxContactName = new TextBox();
            tbxContactName.TemplateControl = this;
            tbxContactName.ApplyStyleSheetSkin(this);
            tbxContactName.ID = "tbxContactName";
            tbxContactName.ForeColor = Color.Blue;
            tbxContactName.Width = Unit.Percentage(95);
            tbxContactName.Attributes["onClick"] = "parent.popup(window.frameElement.contentWindow,'选择联系人','../com/SelectContact.aspx',[this.id.replace('tbxContactName','hdfContact'),this.id.replace('tbxContactName','tbxContactName')]);return false;";
            tbxContactName.Init += SelectTip_Init;
            return tbxContactName;
        }

        /// <summary>
        /// Creates the footer hidden field for the picked ContactId. With no binding, its value
        /// starts empty.
        /// </summary>
        private HiddenField __BuildControl__control199()
        {
            HiddenField hdfContact = new HiddenField();
            hdfContact.TemplateControl = this;
            hdfContact.ID = "hdfContact";
            return hdfContact;
        }

        /// <summary>
        /// Builds the footer contact cell in the same sibling layout as the edit row, so the same
        /// client-side id replacement applies.
        /// </summary>
        private void __BuildControl__control197(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            TextBox tbxContactName = __BuildControl__control198();
            parser.AddParsedSubObject(tbxContactName);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            HiddenField hdfContact = __BuildControl__control199();
            parser.AddParsedSubObject(hdfContact);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Sets the contact column's header cell to 6% of the grid width.
        /// </summary>
        private void __BuildControl__control200(TableItemStyle style)
        {
            style.Width = Unit.Percentage(6);
        }

        /// <summary>
        /// Assembles the contact column, sortable by ContactName.
        /// </summary>
        private TemplateField __BuildControl__control191()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control192, __ExtractValues__control192);
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control194, __ExtractValues__control194);
            field.FooterTemplate = new CompiledTemplateBuilder(__BuildControl__control197);
            field.HeaderText = "联系人";
            field.SortExpression = "ContactName";
            __BuildControl__control200(field.HeaderStyle);
            return field;
        }
        #endregion

        #region 起始日期列
        /// <summary>
        /// Creates the item-row label that shows the begin date.
        /// </summary>
        private Label __BuildControl__control203()
        {
            Label lblBeginDate = new Label();
            lblBeginDate.TemplateControl = this;
            lblBeginDate.ApplyStyleSheetSkin(this);
            lblBeginDate.ID = "lblBeginDate";
            lblBeginDate.DataBinding += __DataBinding__control203;
            return lblBeginDate;
        }

        public void __DataBinding__control203(object sender, EventArgs e)
        {
            Label lblBeginDate = (Label)sender;
            if (Page.GetDataItem() != null)
            {
                // The "{0:d}" format renders a date with the current culture's short date pattern,
                // without a time part. A null or DBNull value gives an empty string.
                lblBeginDate.Text = Convert.ToString(Eval("BeginDate", "{0:d}"), CultureInfo.CurrentCulture);
            }
        }

        private void __BuildControl__control202(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            Label lblBeginDate = __BuildControl__control203();
            parser.AddParsedSubObject(lblBeginDate);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Extracts the label's text, which is the formatted short-date string and not the original
        /// date value.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control202(Control container)
        {
            Label lblBeginDate = (Label)container.FindControl("lblBeginDate");
            OrderedDictionary values = new OrderedDictionary();
            if (lblBeginDate != null)
            {
                values["BeginDate"] = lblBeginDate.Text;
            }
            return values;
        }

        /// <summary>
        /// Creates the edit-row begin date text box.
        /// </summary>
        private TextBox __BuildControl__control205()
        {
            TextBox tbxBeginDate = new TextBox();
            tbxBeginDate.TemplateControl = this;
            tbxBeginDate.ApplyStyleSheetSkin(this);
            tbxBeginDate.ID = "tbxBeginDate";
            tbxBeginDate.Width = Unit.Percentage(95);
            tbxBeginDate.DataBinding += __DataBinding__control205;
            return tbxBeginDate;
        }

        /// <summary>
        /// Fills the edit box with the short-date text, so a posted-back value is in the current
        /// culture's date format.
        /// </summary>
        public void __DataBinding__control205(object sender, EventArgs e)
        {
            TextBox tbxBeginDate = (TextBox)sender;
            if (Page.GetDataItem() != null)
            {
                tbxBeginDate.Text = Convert.ToString(Eval("BeginDate", "{0:d}"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the required-field check for the edit-row begin date.
        /// </summary>
        private RequiredFieldValidator __BuildControl__control206()
        {
            RequiredFieldValidator rfvBeginDate = new RequiredFieldValidator();
            rfvBeginDate.TemplateControl = this;
            rfvBeginDate.ApplyStyleSheetSkin(this);
            rfvBeginDate.ID = "rfvBeginDate";
            // The target ID is resolved within the same row container, so the edit and footer
            // cells can each reuse "tbxBeginDate" without clashing.
            rfvBeginDate.ControlToValidate = "tbxBeginDate";
            // With Display set to None, nothing is shown inline. The error text only appears where
            // a summary of the group is displayed.
            rfvBeginDate.Display = ValidatorDisplay.None;
            rfvBeginDate.ErrorMessage = "请选择起始日期";
            // The "update" group means only a control in that group triggers this check. It cannot
            // block an insert.
            rfvBeginDate.ValidationGroup = "update";
            return rfvBeginDate;
        }

        private void __BuildControl__control204(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            TextBox tbxBeginDate = __BuildControl__control205();
            parser.AddParsedSubObject(tbxBeginDate);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            RequiredFieldValidator rfvBeginDate = __BuildControl__control206();
            parser.AddParsedSubObject(rfvBeginDate);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Extracts the edited begin date text under BeginDate for the update.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control204(Control container)
        {
            TextBox tbxBeginDate = (TextBox)container.FindControl("tbxBeginDate");
            OrderedDictionary values = new OrderedDictionary();
            if (tbxBeginDate != null)
            {
                values["BeginDate"] = tbxBeginDate.Text;
            }
            return values;
        }

        /// <summary>
        /// Creates the footer begin date box, wired to the Today_Init handler.
        /// </summary>
        private TextBox __BuildControl__control208()
        {
            TextBox tbxBeginDate = new TextBox();
            tbxBeginDate.TemplateControl = this;
            tbxBeginDate.ApplyStyleSheetSkin(this);
            tbxBeginDate.ID = "tbxBeginDate";
            tbxBeginDate.Width = Unit.Percentage(95);
            tbxBeginDate.Init += Today_Init;
            return tbxBeginDate;
        }

        /// <summary>
        /// Creates the footer's required-field check, identical to the edit one except for its
        /// group.
        /// </summary>
        private RequiredFieldValidator __BuildControl__control209()
        {
            RequiredFieldValidator rfvBeginDate = new RequiredFieldValidator();
            rfvBeginDate.TemplateControl = this;
            rfvBeginDate.ApplyStyleSheetSkin(this);
            rfvBeginDate.ID = "rfvBeginDate";
            rfvBeginDate.ControlToValidate = "tbxBeginDate";
            rfvBeginDate.Display = ValidatorDisplay.None;
            rfvBeginDate.ErrorMessage = "请选择起始日期";
            // The "insert" group keeps footer validation separate from edit-row validation.
            rfvBeginDate.ValidationGroup = "insert";
            return rfvBeginDate;
        }

        /// <summary>
        /// Builds the footer begin-date cell from the text box and its insert-group validator.
        /// </summary>
        private void __BuildControl__control207(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            TextBox tbxBeginDate = __BuildControl__control208();
            parser.AddParsedSubObject(tbxBeginDate);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            RequiredFieldValidator rfvBeginDate = __BuildControl__control209();
            parser.AddParsedSubObject(rfvBeginDate);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Sets the begin-date column's header cell to 8% of the grid width.
        /// </summary>
        private void __BuildControl__control210(TableItemStyle style)
        {
            style.Width = Unit.Percentage(8);
        }

        /// <summary>
        /// Assembles the begin-date column, sortable by BeginDate.
        /// </summary>
        private TemplateField __BuildControl__control201()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control202, __ExtractValues__control202);
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control204, __ExtractValues__control204);
            field.FooterTemplate = new CompiledTemplateBuilder(__BuildControl__control207);
            field.HeaderText = "起始日期";
            field.SortExpression = "BeginDate";
            __BuildControl__control210(field.HeaderStyle);
            return field;
        }
        #endregion

        #region 周期列
        /// <summary>
        /// Creates the item-row label that shows the cycle.
        /// </summary>
        private Label __BuildControl__control213()
        {
            Label lblCycle = new Label();
            lblCycle.TemplateControl = this;
            lblCycle.ApplyStyleSheetSkin(this);
            lblCycle.ID = "lblCycle";
            lblCycle.DataBinding += __DataBinding__control213;
            return lblCycle;
        }

        public void __DataBinding__control213(object sender, EventArgs e)
        {
            Label lblCycle = (Label)sender;
            if (Page.GetDataItem() != null)
            {
                // The cycle is shown as a count of months. For example, a value of 3 renders as
                // "3个月".
                lblCycle.Text = Convert.ToString(Eval("Cycle", "{0}个月"), CultureInfo.CurrentCulture);
            }
        }

        private void __BuildControl__control212(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            Label lblCycle = __BuildControl__control213();
            parser.AddParsedSubObject(lblCycle);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Extracts the label's text, which includes the month suffix (for example "3个月"), not the
        /// bare number.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control212(Control container)
        {
            Label lblCycle = (Label)container.FindControl("lblCycle");
            OrderedDictionary values = new OrderedDictionary();
            if (lblCycle != null)
            {
                values["Cycle"] = lblCycle.Text;
            }
            return values;
        }

        /// <summary>
        /// The cycle list items run from 0 through 11. Each item's Value is the plain number as a
        /// string, and that value is what a selection posts back. The text is for display only.
        /// </summary>
        private ListItem __BuildControl__control217()
        {
            ListItem item = new ListItem();
            item.Value = "0";
            // Single-digit texts have spaces between the number and each character.
            item.Text = "0 个 月";
            return item;
        }

        private ListItem __BuildControl__control218()
        {
            ListItem item = new ListItem();
            item.Value = "1";
            item.Text = "1 个 月";
            return item;
        }

        private ListItem __BuildControl__control219()
        {
            ListItem item = new ListItem();
            item.Value = "2";
            item.Text = "2 个 月";
            return item;
        }

        private ListItem __BuildControl__control220()
        {
            ListItem item = new ListItem();
            item.Value = "3";
            item.Text = "3 个 月";
            return item;
        }

        private ListItem __BuildControl__control221()
        {
            ListItem item = new ListItem();
            item.Value = "4";
            item.Text = "4 个 月";
            return item;
        }

        private ListItem __BuildControl__control222()
        {
            ListItem item = new ListItem();
            item.Value = "5";
            item.Text = "5 个 月";
            return item;
        }

        private ListItem __BuildControl__control223()
        {
            ListItem item = new ListItem();
            item.Value = "6";
            item.Text = "6 个 月";
            return item;
        }

        private ListItem __BuildControl__control224()
        {
            ListItem item = new ListItem();
            item.Value = "7";
            item.Text = "7 个 月";
            return item;
        }

        private ListItem __BuildControl__control225()
        {
            ListItem item = new ListItem();
            item.Value = "8";
            item.Text = "8 个 月";
            return item;
        }

        private ListItem __BuildControl__control226()
        {
            ListItem item = new ListItem();
            item.Value = "9";
            item.Text = "9 个 月";
            return item;
        }

        /// <summary>
        /// Two-digit texts are written without the inner spaces.
        /// </summary>
        private ListItem __BuildControl__control227()
        {
            ListItem item = new ListItem();
            item.Value = "10";
            item.Text = "10个月";
            return item;
        }

        /// <summary>
        /// The last cycle choice is 11 months.
        /// </summary>
        private ListItem __BuildControl__control228()
        {
            ListItem item = new ListItem();
            item.Value = "11";
            item.Text = "11个月";
            return item;
        }
        #endregion
    }
}
