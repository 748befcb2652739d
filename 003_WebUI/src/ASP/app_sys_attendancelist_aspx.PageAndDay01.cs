/*
 * Builds the attendance list page's control tree in code: a head with a stylesheet link, a
 * SqlDataSource that reads one month of system_Attendance, the panels shown when there are no rows
 * or when export is offered, and the grid's template columns for name, shift and each day. Each
 * column pairs a build method, which creates controls and attaches a DataBinding handler, with a
 * handler that fills the control from the current row through Eval. Bindable templates also get an
 * extract method that reads control text back into an ordered dictionary keyed by column name.
 * Shared helpers cover the repeated steps: creating a skinned control with an ID, binding plain or
 * short-time text, and wrapping a child in whitespace literals. The code-behind reads the
 * hdf_YearMonth and SqlDataSource1 fields that the build methods assign.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        //---------------------------------------------------------------------------------------- 辅助方法
        private TextBox CreateTextBox(string id, EventHandler dataBinding)
        {
            // Every control creator here follows the same order: the page becomes the template
            // control, the page's theme skin is applied, then the ID is set, so each TextBox comes
            // out styled like the markup declares.
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            // This only attaches the handler; it runs later, when the grid row that holds this
            // text box binds its data item.
            textBox.DataBinding += dataBinding;
            return textBox;
        }

        private Label CreateLabel(string id, EventHandler dataBinding)
        {
            // Same construction order as CreateTextBox; the caller passes the handler that fills
            // the label for one specific column.
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.DataBinding += dataBinding;
            return label;
        }

        private HyperLink CreateSetLink()
        {
            // Each call returns a new link, because one control instance can sit under only one
            // parent, and both the no-records panel and the export panel need their own copy.
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hlk_Set";
            link.NavigateUrl = "~/App/Sys/AttendanceSet.aspx";
            link.Text = "考勤设置";
            return link;
        }

        private void BindText(object sender, string field)
        {
            TextBox textBox = (TextBox)sender;
            // The text is assigned only when a current data item exists; Convert.ToString turns a
            // null or DBNull column into an empty string rather than throwing.
            if (Page.GetDataItem() != null)
            {
                textBox.Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
            }
        }

        private void BindTime(object sender, string field)
        {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null)
            {
                // The {0:t} format uses the current culture's short time pattern, so a stored time
                // of 08:30 shows as 8:30 AM under en-US; a null or DBNull value gives an empty
                // string.
                label.Text = Convert.ToString(Eval(field, "{0:t}"), CultureInfo.CurrentCulture);
            }
        }

        private static void ExtractText(Control container, string controlId, string field, IOrderedDictionary values)
        {
            // Casting to ITextControl lets the same helper read Label and TextBox alike; if
            // FindControl finds nothing, the result is null and the key is left out of the
            // dictionary rather than set to null.
            ITextControl control = (ITextControl)container.FindControl(controlId);
            if (control != null)
            {
                values[field] = control.Text;
            }
        }

        private static void AddSingleControl(Control container, Control child)
        {
            IParserAccessor parser = container;
            // The leading and trailing whitespace literals reproduce the indentation that the
            // markup has around the single child, so the rendered HTML keeps the same layout.
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(child);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private static void AddShiftNames(Control container)
        {
            IParserAccessor parser = container;
            // Three fixed lines, one per shift, which line up with the three time ranges that each
            // day column renders per row.
            parser.AddParsedSubObject(new LiteralControl("\r\n                    早班<br />\r\n                    中班<br />\r\n                    晚班\r\n                "));
        }

        //---------------------------------------------------------------------------------------- 页头
        private HtmlTitle __BuildControl__control3()
        {
            HtmlTitle title = new HtmlTitle();
            return title;
        }

        private HtmlLink __BuildControl__control4()
        {
            HtmlLink link = new HtmlLink();
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            // The path climbs two folders, matching a page that lives under App/Sys.
            link.Href = "../../Content/web.min.css";
            return link;
        }

        private HtmlHead __BuildControl__control2()
        {
            // The title is added before the stylesheet link, and that is the order in which they
            // render inside the head element.
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(__BuildControl__control3());
            parser.AddParsedSubObject(__BuildControl__control4());
            return head;
        }

        //---------------------------------------------------------------------------------------- 数据源
        private HiddenField __BuildControlhdf_YearMonth()
        {
            HiddenField hiddenField = new HiddenField();
            // Storing the control in the hdf_YearMonth field before returning is what lets
            // SqlDataSource1_Init read its Value later in the request.
            hdf_YearMonth = hiddenField;
            hiddenField.ID = "hdf_YearMonth";
            return hiddenField;
        }

        private ControlParameter __BuildControl__control6()
        {
            ControlParameter parameter = new ControlParameter();
            parameter.ControlID = "hdf_YearMonth";
            parameter.Name = "YearMonth";
            parameter.PropertyName = "Value";
            // The hidden field's Value string is converted to DateTime before it is passed as
            // @YearMonth.
            parameter.Type = TypeCode.DateTime;
            return parameter;
        }

        private void __BuildControl__control5(ParameterCollection parameters)
        {
            parameters.Add(__BuildControl__control6());
        }

        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            // DATEDIFF in months equal to zero keeps every row whose YearMonth lies in the same
            // calendar month as the parameter, so the 3rd and the 28th of one month both match a
            // parameter set to the 1st. SqlDataSource1_Init later replaces both this command and
            // its parameters.
            dataSource.SelectCommand = "SELECT * FROM [system_Attendance] WHERE (DATEDIFF(mm,[YearMonth],@YearMonth) = 0)";
            __BuildControl__control5(dataSource.SelectParameters);
            // The connection string is resolved by the name ConnWeb from the connection strings
            // section of the configuration.
            dataSource.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), CultureInfo.CurrentCulture);
            return dataSource;
        }

        //---------------------------------------------------------------------------------------- 无记录 / 导出
        private HyperLink __BuildControl__control8()
        {
            return CreateSetLink();
        }

        private void __BuildControl__control7(Control container)
        {
            IParserAccessor parser = container;
            // The no-records panel: a definition list whose term is the message and whose
            // description holds the settings link.
            parser.AddParsedSubObject(new LiteralControl("\r\n            <dl class=\"dl\">\r\n                <dt>无考勤记录！</dt>\r\n                <dd>"));
            parser.AddParsedSubObject(__BuildControl__control8());
            parser.AddParsedSubObject(new LiteralControl("</dd>\r\n            </dl>\r\n        "));
        }

        private Button __BuildControl__control10()
        {
            Button button = new Button();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_Exp";
            button.Text = "导出考勤记录到 Excel 文件中";
            // The enabled state is decided in the DataBinding handler and the click goes to
            // btn_Exp_Click, so the button becomes usable only after the panel that holds it is
            // data bound.
            button.DataBinding += __DataBinding__control10;
            button.Click += btn_Exp_Click;
            return button;
        }

        public void __DataBinding__control10(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Only members of the CrmClientAdmin or CrmAdmin roles get an enabled button; everyone
            // else still sees it, greyed out.
            button.Enabled = User.IsInRole("CrmClientAdmin") || User.IsInRole("CrmAdmin");
        }

        private HyperLink __BuildControl__control11()
        {
            return CreateSetLink();
        }

        private void __BuildControl__control9(Control container)
        {
            IParserAccessor parser = container;
            // The export panel uses the same definition-list layout as the no-records panel, with
            // the export button as the term and the settings link as the description.
            parser.AddParsedSubObject(new LiteralControl("\r\n            <dl class=\"dl\">\r\n                <dt>"));
            parser.AddParsedSubObject(__BuildControl__control10());
            parser.AddParsedSubObject(new LiteralControl("</dt>\r\n                <dd>"));
            parser.AddParsedSubObject(__BuildControl__control11());
            parser.AddParsedSubObject(new LiteralControl("</dd>\r\n            </dl>\r\n        "));
        }

        //---------------------------------------------------------------------------------------- 表格样式
        private void __BuildControl__control12(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
        }

        private void __BuildControl__control13(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
            // This grid style alone adds red text on top of the shared grid_foot class.
            style.ForeColor = Color.Red;
        }

        private void __BuildControl__control14(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
        }

        private void __BuildControl__control15(TableItemStyle style)
        {
            style.CssClass = "gd0_pg";
        }

        private void __BuildControl__control16(TableItemStyle style)
        {
            // Cells using this style are centred, and the grid_body class adds the rest of the
            // look.
            style.HorizontalAlign = HorizontalAlign.Center;
            style.CssClass = "grid_body";
        }

        private void __BuildControl__control17(TableItemStyle style)
        {
            style.CssClass = "grid_even";
        }

        //---------------------------------------------------------------------------------------- 姓名
        private TextBox __BuildControl__control21()
        {
            return CreateTextBox("TextBox1", __DataBinding__control21);
        }

        public void __DataBinding__control21(object sender, EventArgs e)
        {
            BindText(sender, "HumanId");
        }

        private void __BuildControl__control20(Control container)
        {
            AddSingleControl(container, __BuildControl__control21());
        }

        public IOrderedDictionary __ExtractValues__control20(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            // Reads the edited HumanId back from TextBox1 when the row leaves edit mode.
            ExtractText(container, "TextBox1", "HumanId", values);
            return values;
        }

        private Label __BuildControl__control23()
        {
            return CreateLabel("Label1", __DataBinding__control23);
        }

        public void __DataBinding__control23(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Single quotes are doubled because the value is placed inside a quoted string literal
            // in the condition below, so O'Neil becomes O''Neil.
            string humanId = Eval("HumanId").ToString().Replace("'", "''");
            // Shows TrueName from system_UserDetail instead of the raw HumanId, passing the table,
            // the column and the condition to Web.Lib.GetField.
            label.Text = Convert.ToString(Web.Lib.GetField("system_UserDetail", "TrueName", "UserName = '" + humanId + "'"), CultureInfo.CurrentCulture);
        }

        private void __BuildControl__control22(Control container)
        {
            AddSingleControl(container, __BuildControl__control23());
        }

        private void __BuildControl__control24(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private TemplateField __BuildControl__control19()
        {
            TemplateField field = new TemplateField();
            // In edit mode the column is a text box on HumanId that can be read back; in display
            // mode it shows the looked-up name and has no extractor, so nothing is read back from
            // it.
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control20, __ExtractValues__control20);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control22, null);
            field.HeaderText = "姓名";
            field.SortExpression = "HumanId";
            __BuildControl__control24(field.ItemStyle);
            return field;
        }

        //---------------------------------------------------------------------------------------- 班次
        private void __BuildControl__control26(Control container)
        {
            AddShiftNames(container);
        }

        private void __BuildControl__control27(Control container)
        {
            AddShiftNames(container);
        }

        private TemplateField __BuildControl__control25()
        {
            TemplateField field = new TemplateField();
            // The alternating and the normal item templates render the same three shift names, and
            // each uses its own builder so that every row receives fresh literal controls.
            field.AlternatingItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control26, null);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control27, null);
            field.HeaderText = "班次";
            field.SortExpression = "YearMonth";
            return field;
        }

        //---------------------------------------------------------------------------------------- 1日
        private TextBox __BuildControl__control30()
        {
            return CreateTextBox("TextBox3", __DataBinding__control30);
        }

        public void __DataBinding__control30(object sender, EventArgs e)
        {
            BindText(sender, "Day1_11");
        }

        private void __BuildControl__control29(Control container)
        {
            AddSingleControl(container, __BuildControl__control30());
        }

        public IOrderedDictionary __ExtractValues__control29(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            ExtractText(container, "TextBox3", "Day1_11", values);
            return values;
        }

        private Label __BuildControl__control32()
        {
            return CreateLabel("lbl1_11", __DataBinding__control32);
        }

        public void __DataBinding__control32(object sender, EventArgs e)
        {
            BindTime(sender, "Day1_11");
        }

        private Label __BuildControl__control33()
        {
            return CreateLabel("lbl1_10", __DataBinding__control33);
        }

        public void __DataBinding__control33(object sender, EventArgs e)
        {
            BindTime(sender, "Day1_10");
        }

        private Label __BuildControl__control34()
        {
            return CreateLabel("lbl1_21", __DataBinding__control34);
        }

        public void __DataBinding__control34(object sender, EventArgs e)
        {
            BindTime(sender, "Day1_21");
        }

        private Label __BuildControl__control35()
        {
            return CreateLabel("lbl1_20", __DataBinding__control35);
        }

        public void __DataBinding__control35(object sender, EventArgs e)
        {
            BindTime(sender, "Day1_20");
        }

        private Label __BuildControl__control36()
        {
            return CreateLabel("lbl1_31", __DataBinding__control36);
        }

        public void __DataBinding__control36(object sender, EventArgs e)
        {
            BindTime(sender, "Day1_31");
        }

        private Label __BuildControl__control37()
        {
            return CreateLabel("lbl1_30", __DataBinding__control37);
        }

        public void __DataBinding__control37(object sender, EventArgs e)
        {
            BindTime(sender, "Day1_30");
        }

        /// <summary>
        /// Renders three lines, each shaped "Day1_x1-Day1_x0" for x from 1 to 3, which matches the
        /// three shift names in the 班次 column.
        /// </summary>
        private void __BuildControl__control31(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control32());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control33());
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control34());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control35());
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control36());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control37());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        public IOrderedDictionary __ExtractValues__control31(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            // The extracted values are the labels' formatted short-time text, not the stored
            // DateTime values.
            ExtractText(container, "lbl1_11", "Day1_11", values);
            ExtractText(container, "lbl1_10", "Day1_10", values);
            ExtractText(container, "lbl1_21", "Day1_21", values);
            ExtractText(container, "lbl1_20", "Day1_20", values);
            ExtractText(container, "lbl1_31", "Day1_31", values);
            ExtractText(container, "lbl1_30", "Day1_30", values);
            return values;
        }

        private TemplateField __BuildControl__control28()
        {
            TemplateField field = new TemplateField();
            // The edit template exposes only Day1_11 as a text box; the other five Day1 fields
            // cannot be edited in this column.
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control29, __ExtractValues__control29);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control31, __ExtractValues__control31);
            field.HeaderText = "1日";
            // Sorting the 1日 column orders rows by Day1_11 alone.
            field.SortExpression = "Day1_11";
            return field;
        }

        //---------------------------------------------------------------------------------------- 2日
        private TextBox __BuildControl__control40()
        {
            // Day 2 repeats the day-1 layout, with TextBox4 for editing and lbl2_* labels bound to
            // the Day2_* fields.
            return CreateTextBox("TextBox4", __DataBinding__control40);
        }

        public void __DataBinding__control40(object sender, EventArgs e)
        {
            BindText(sender, "Day2_11");
        }

        private void __BuildControl__control39(Control container)
        {
            AddSingleControl(container, __BuildControl__control40());
        }

        /// <summary>
        /// As with day 1, only Day2_11 is read back from the edit template.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control39(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            ExtractText(container, "TextBox4", "Day2_11", values);
            return values;
        }

        private Label __BuildControl__control42()
        {
            return CreateLabel("lbl2_11", __DataBinding__control42);
        }

        public void __DataBinding__control42(object sender, EventArgs e)
        {
            BindTime(sender, "Day2_11");
        }

        private Label __BuildControl__control43()
        {
            return CreateLabel("lbl2_10", __DataBinding__control43);
        }

        public void __DataBinding__control43(object sender, EventArgs e)
        {
            BindTime(sender, "Day2_10");
        }

        private Label __BuildControl__control44()
        {
            // The labels for the second time range on day 2 start here, following the same _21
            // then _20 order used for day 1.
            return CreateLabel("lbl2_21", __DataBinding__control44);
        }
    }
}
