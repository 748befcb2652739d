namespace ASP {
    
    
    /// <summary>
    /// app_sys_attendancelist_aspx 类。
    /// </summary>
    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control331(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control332();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "-";
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControl__control333();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "<br />\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control334();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "-";
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "<br />\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControl__control336();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl11.Text = "-";
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControl__control337();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl13.Text = "\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control331(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl31_11")));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl31_10")));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl31_21")));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl31_20")));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl31_31")));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl31_30")));
            System.Collections.Specialized.OrderedDictionary __orderedTable = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __orderedTable["Day31_11"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                __orderedTable["Day31_10"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                __orderedTable["Day31_21"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                __orderedTable["Day31_20"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null)) {
                __orderedTable["Day31_31"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                __orderedTable["Day31_30"] = @__ctrl5.Text;
            }
            return __orderedTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control328() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control329), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control329));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control331), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control331));
            @__ctrl.HeaderText = "31日";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control38();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control48();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control58();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control68();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control78();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control88();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control98();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.__BuildControl__control108();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.__BuildControl__control118();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.TemplateField @__ctrl13;
            @__ctrl13 = this.__BuildControl__control128();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.TemplateField @__ctrl14;
            @__ctrl14 = this.__BuildControl__control138();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.TemplateField @__ctrl15;
            @__ctrl15 = this.__BuildControl__control148();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.TemplateField @__ctrl16;
            @__ctrl16 = this.__BuildControl__control158();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.TemplateField @__ctrl17;
            @__ctrl17 = this.__BuildControl__control168();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.TemplateField @__ctrl18;
            @__ctrl18 = this.__BuildControl__control178();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.TemplateField @__ctrl19;
            @__ctrl19 = this.__BuildControl__control188();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.TemplateField @__ctrl20;
            @__ctrl20 = this.__BuildControl__control198();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.TemplateField @__ctrl21;
            @__ctrl21 = this.__BuildControl__control208();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.TemplateField @__ctrl22;
            @__ctrl22 = this.__BuildControl__control218();
            @__ctrl.Add(@__ctrl22);
            System.Web.UI.WebControls.TemplateField @__ctrl23;
            @__ctrl23 = this.__BuildControl__control228();
            @__ctrl.Add(@__ctrl23);
            System.Web.UI.WebControls.TemplateField @__ctrl24;
            @__ctrl24 = this.__BuildControl__control238();
            @__ctrl.Add(@__ctrl24);
            System.Web.UI.WebControls.TemplateField @__ctrl25;
            @__ctrl25 = this.__BuildControl__control248();
            @__ctrl.Add(@__ctrl25);
            System.Web.UI.WebControls.TemplateField @__ctrl26;
            @__ctrl26 = this.__BuildControl__control258();
            @__ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.TemplateField @__ctrl27;
            @__ctrl27 = this.__BuildControl__control268();
            @__ctrl.Add(@__ctrl27);
            System.Web.UI.WebControls.TemplateField @__ctrl28;
            @__ctrl28 = this.__BuildControl__control278();
            @__ctrl.Add(@__ctrl28);
            System.Web.UI.WebControls.TemplateField @__ctrl29;
            @__ctrl29 = this.__BuildControl__control288();
            @__ctrl.Add(@__ctrl29);
            System.Web.UI.WebControls.TemplateField @__ctrl30;
            @__ctrl30 = this.__BuildControl__control298();
            @__ctrl.Add(@__ctrl30);
            System.Web.UI.WebControls.TemplateField @__ctrl31;
            @__ctrl31 = this.__BuildControl__control308();
            @__ctrl.Add(@__ctrl31);
            System.Web.UI.WebControls.TemplateField @__ctrl32;
            @__ctrl32 = this.__BuildControl__control318();
            @__ctrl.Add(@__ctrl32);
            System.Web.UI.WebControls.TemplateField @__ctrl33;
            @__ctrl33 = this.__BuildControl__control328();
            @__ctrl.Add(@__ctrl33);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control338(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_head";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control339(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "grid";
            string[] @__stringArray1 = new string[] {
                    "Id"};
            @__ctrl.DataKeyNames = @__stringArray1;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 20;
            @__ctrl.ShowHeaderWhenEmpty = true;
            this.__BuildControl__control12(@__ctrl.EditRowStyle);
            this.__BuildControl__control13(@__ctrl.EmptyDataRowStyle);
            this.__BuildControl__control14(@__ctrl.FooterStyle);
            this.__BuildControl__control15(@__ctrl.PagerStyle);
            this.__BuildControl__control16(@__ctrl.RowStyle);
            this.__BuildControl__control17(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control18(@__ctrl.Columns);
            this.__BuildControl__control338(@__ctrl.HeaderStyle);
            this.__BuildControl__control339(@__ctrl.SelectedRowStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control340(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control344() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TextBox34";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control344);
            return @__ctrl;
        }
        
        public void __DataBinding__control344(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("HumanId"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control343(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control344();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control343(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox34")));
            System.Collections.Specialized.OrderedDictionary __orderedTable = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __orderedTable["HumanId"] = @__ctrl.Text;
            }
            return __orderedTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control346() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control346);
            return @__ctrl;
        }
        
        public void __DataBinding__control346(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = global::System.Convert.ToString(Web.Lib.GetField("system_UserDetail", "TrueName", "UserName = \'" + this.Eval("HumanId").ToString().Replace("\'", "\'\'") + "\'"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control345(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control346();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control347(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control342() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control343), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control343));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control345), null);
            @__ctrl.HeaderText = "姓名";
            @__ctrl.SortExpression = "HumanId";
            this.__BuildControl__control347(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control349(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    早班<br />\r\n                    中班<br />\r\n                    晚班\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control350(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    早班<br />\r\n                    中班<br />\r\n                    晚班\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control348() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.AlternatingItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control349), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control350), null);
            @__ctrl.HeaderText = "班次";
            @__ctrl.SortExpression = "YearMonth";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control353() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TextBox35";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control353);
            return @__ctrl;
        }
        
        public void __DataBinding__control353(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day1_11"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control352(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control353();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control352(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox35")));
            System.Collections.Specialized.OrderedDictionary __orderedTable = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __orderedTable["Day1_11"] = @__ctrl.Text;
            }
            return __orderedTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control355() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lbl1_32";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control355);
            return @__ctrl;
        }
        
        public void __DataBinding__control355(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day1_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control356() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lbl1_33";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control356);
            return @__ctrl;
        }
        
        public void __DataBinding__control356(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day1_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control357() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lbl1_34";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control357);
            return @__ctrl;
        }
        
        public void __DataBinding__control357(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day1_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control358() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lbl1_35";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control358);
            return @__ctrl;
        }
        
        public void __DataBinding__control358(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day1_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control359() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lbl1_36";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control359);
            return @__ctrl;
        }
        
        public void __DataBinding__control359(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day1_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control360() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lbl1_37";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control360);
            return @__ctrl;
        }
        
        public void __DataBinding__control360(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day1_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control354(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control355();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "-";
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControl__control356();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "<br />\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control357();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "-";
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControl__control358();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "<br />\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControl__control359();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl11.Text = "-";
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControl__control360();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl13.Text = "\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control354(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_32")));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_33")));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_34")));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_35")));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_36")));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_37")));
            System.Collections.Specialized.OrderedDictionary __orderedTable = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __orderedTable["Day1_11"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                __orderedTable["Day1_10"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                __orderedTable["Day1_21"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                __orderedTable["Day1_20"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null)) {
                __orderedTable["Day1_31"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                __orderedTable["Day1_30"] = @__ctrl5.Text;
            }
            return __orderedTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control351() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control352), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control352));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control354), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control354));
            @__ctrl.HeaderText = "1日";
            @__ctrl.SortExpression = "Day1_11";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control363() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TextBox36";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control363);
            return @__ctrl;
        }
        
        public void __DataBinding__control363(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(this.Eval("Day2_11"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control362(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control363();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control362(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox36")));
            System.Collections.Specialized.OrderedDictionary __orderedTable = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __orderedTable["Day2_11"] = @__ctrl.Text;
            }
            return __orderedTable;
        }
    }
}
