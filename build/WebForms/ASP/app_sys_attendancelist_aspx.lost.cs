namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    // The parts of the compiled page ~/App/Sys/AttendanceList.aspx that no file of the first commit holds: the page's
    // root (constructor, FrameworkInitialize, tree and form with its month picker) and the day columns that are lost
    // (13, 14, 27 to 30, and the edit box and labels of 15 and 31), built as the present ones are: a column per day
    // (10 controls: the field, its edit template and box, its item template and six labels Day{d}_11 ... Day{d}_30).
    public partial class app_sys_attendancelist_aspx {

        private static object __fileDependencies;
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_sys_attendancelist_aspx() {
            this.AppRelativeVirtualPath = "~/App/Sys/AttendanceList.aspx";
            if ((global::ASP.app_sys_attendancelist_aspx.__initialized == false)) {
                global::ASP.app_sys_attendancelist_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/App/Sys/AttendanceList.aspx" });
                global::ASP.app_sys_attendancelist_aspx.__initialized = true;
            }
        }

        public override int GetTypeHashCode() {
            return -1436902417;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
            // On the first request the month is read before the page loads: read first while Page_Load binds the sheet,
            // its change would have Mono bind the sheet again, with the row keys of the first binding.
            this.PreLoad += delegate { if (!this.IsPostBack) this.SqlDataSource1.SelectParameters.UpdateValues(this.Context, this.SqlDataSource1); };
            // The pager holds the export: it shows on a single page too.
            this.GridView1.DataBound += delegate { global::Web.BasePage.ShowPager(this.GridView1); };
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(app_sys_attendancelist_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            __parser.AddParsedSubObject(this.__BuildControl__control2());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            __parser.AddParsedSubObject(this.__BuildControlform1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>The month shown (the current one at first) and its picker, the data source and the sheet.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdf_YearMonth();
            __ctrl1.Value = DateTime.Today.ToString("yyyy-MM-01");
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>考勤月份：<input type=\"month\" id=\"ipt_Month\" onchange=\"if(this.value){document.getElementById('hdf_YearMonth').value=this.value+'-01';this.form.submit();}\" /></dt>\r\n        </dl>\r\n        <script type=\"text/javascript\">document.getElementById('ipt_Month').value=document.getElementById('hdf_YearMonth').value.substring(0,7);</script>\r\n        "));
            __parser.AddParsedSubObject(this.__BuildControlSqlDataSource1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(this.__BuildControlGridView1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        // A day's column: edit box Day{d}_11, and the three shifts' status and time labels.
        private TemplateField DayField(int day, string textBoxId) {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(
                delegate (Control container) { AddSingleControl(container, this.CreateTextBox(textBoxId, delegate (object sender, EventArgs e) { this.BindText(sender, "Day" + day + "_11"); })); },
                delegate (Control container) {
                    OrderedDictionary values = new OrderedDictionary();
                    ExtractText(container, textBoxId, "Day" + day + "_11", values);
                    return values;
                });
            field.ItemTemplate = new CompiledBindableTemplateBuilder(delegate (Control container) { this.AddDayLabels(container, day); }, delegate (Control container) { return this.ExtractDayLabels(container, day); });
            field.HeaderText = day + "日";
            field.SortExpression = "Day" + day + "_11";
            return field;
        }

        private Label DayLabel(int day, string slot) {
            return this.CreateLabel("lbl" + day + "_" + slot, delegate (object sender, EventArgs e) { this.BindTime(sender, "Day" + day + "_" + slot); });
        }

        private void AddDayLabels(Control container, int day) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            for (int shift = 1; shift <= 3; shift++) {
                parser.AddParsedSubObject(this.DayLabel(day, shift + "1"));
                parser.AddParsedSubObject(new LiteralControl("-"));
                parser.AddParsedSubObject(this.DayLabel(day, shift + "0"));
                parser.AddParsedSubObject(new LiteralControl(shift < 3 ? "<br />\r\n                    " : "\r\n                "));
            }
        }

        private IOrderedDictionary ExtractDayLabels(Control container, int day) {
            OrderedDictionary values = new OrderedDictionary();
            for (int shift = 1; shift <= 3; shift++) {
                ExtractText(container, "lbl" + day + "_" + shift + "1", "Day" + day + "_" + shift + "1", values);
                ExtractText(container, "lbl" + day + "_" + shift + "0", "Day" + day + "_" + shift + "0", values);
            }
            return values;
        }

        private TemplateField __BuildControl__control148() { return this.DayField(13, "TextBoxDay13"); }
        private TemplateField __BuildControl__control158() { return this.DayField(14, "TextBoxDay14"); }
        // Days 23 to 26 are built by the code-behind (AttendanceList.Days23To26.aspx.cs), days 20 to 22 by AttendanceList.Days20To22.aspx.cs.
        private TemplateField __BuildControl__control248() { return this.CreateDay23Field(this.DayField(23, "TextBoxDay23").EditItemTemplate); }
        private TemplateField __BuildControl__control258() { return this.CreateDay24Field(); }
        private TemplateField __BuildControl__control268() { return this.CreateDay25Field(); }
        private TemplateField __BuildControl__control278() {
            TemplateField field = this.DayField(26, "TextBoxDay26");
            field.EditItemTemplate = this.CreateDay26EditTemplate();
            return field;
        }
        private TemplateField __BuildControl__control288() { return this.DayField(27, "TextBoxDay27"); }
        private TemplateField __BuildControl__control298() { return this.DayField(28, "TextBoxDay28"); }
        private TemplateField __BuildControl__control308() { return this.DayField(29, "TextBoxDay29"); }
        private TemplateField __BuildControl__control318() { return this.DayField(30, "TextBoxDay30"); }

        // Days 18 and 19 are the columns of app_sys_attendancelist_aspx.Days18To19.cs (another compilation), whose day 18 edit box is lost.
        private TemplateField __BuildControl__control198() { return this.__BuildControl__control521(); }
        private TemplateField __BuildControl__control208() { return this.__BuildControl__control531(); }
        private TemplateField __BuildControl__control218() { return this.CreateDayFields()[0]; }
        private void __BuildControl__control522(Control container) {
            AddSingleControl(container, this.CreateTextBox("TextBox52", delegate (object sender, EventArgs e) { this.BindText(sender, "Day18_11"); }));
        }
        // Day 15: its edit template and labels (the field and item template are in app_sys_attendancelist_aspx.Days15To17.cs).
        private void __BuildControl__control169(Control container) { this.DayField(15, "TextBoxDay15").EditItemTemplate.InstantiateIn(container); }
        public IOrderedDictionary __ExtractValues__control169(Control container) { return ((IBindableTemplate)this.DayField(15, "TextBoxDay15").EditItemTemplate).ExtractValues(container); }
        private Label __BuildControl__control172() { return this.DayLabel(15, "11"); }
        private Label __BuildControl__control173() { return this.DayLabel(15, "10"); }
        private Label __BuildControl__control174() { return this.DayLabel(15, "21"); }
        private Label __BuildControl__control175() { return this.DayLabel(15, "20"); }
        private Label __BuildControl__control176() { return this.DayLabel(15, "31"); }
        private Label __BuildControl__control177() { return this.DayLabel(15, "30"); }

        // Day 31: its edit template and labels (the field and item template are in app_sys_attendancelist_aspx.GridAndDay31.cs).
        private void __BuildControl__control329(Control container) { this.DayField(31, "TextBoxDay31").EditItemTemplate.InstantiateIn(container); }
        public IOrderedDictionary __ExtractValues__control329(Control container) { return ((IBindableTemplate)this.DayField(31, "TextBoxDay31").EditItemTemplate).ExtractValues(container); }
        private Label __BuildControl__control332() { return this.DayLabel(31, "11"); }
        private Label __BuildControl__control333() { return this.DayLabel(31, "10"); }
        private Label __BuildControl__control334() { return this.DayLabel(31, "21"); }
        private Label __BuildControl__control335() { return this.DayLabel(31, "20"); }
        private Label __BuildControl__control336() { return this.DayLabel(31, "31"); }
        private Label __BuildControl__control337() { return this.DayLabel(31, "30"); }
    }
}
