namespace ASP {
    
    
    public partial class app_kit_task_aspx {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control73() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(8D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control74();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control137() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(8D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;"));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control138() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor __parser1 = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;"));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control142() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "未开始";
            __ctrl.Text = "未开始";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control143() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "进行中";
            __ctrl.Text = "进行中";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control144() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "等他人";
            __ctrl.Text = "等他人";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control145() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "已推迟";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control146() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "已完成";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control142();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control143();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control144();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control145();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control146();
            __ctrl.Add(__ctrl5);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control140() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlOrderId";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control141(__ctrl.Items);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control139() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(8D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control140();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control148() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxStation";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(95D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new global::System.EventHandler(this.tbxStation_Init);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control149() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.ID = "hdfStation";
            __ctrl.Init += new global::System.EventHandler(this.hdfStation_Init);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control147() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(6D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control148();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControl__control149();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control151() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxWrite";
            __ctrl.ForeColor = global::System.Drawing.Color.Blue;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(95D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onClick", "parent.popup(window.frameElement.contentWindow,\'选择办理人\',\'../com/SelectUser.aspx\',[this.id.replace(\'tbxWrite\',\'hdfWrite\'),this.id.replace(\'tbxWrite\',\'tbxWrite\')]);return false;");
            __ctrl.Init += new global::System.EventHandler(this.SelectTip_Init);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control152() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.ID = "hdfWrite";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control150() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(6D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control151();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control154() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxRead";
            __ctrl.ForeColor = global::System.Drawing.Color.Blue;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(95D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onClick", "parent.popup(window.frameElement.contentWindow,\'选择传阅人\',\'../com/SelectUser.aspx\',[this.id.replace(\'tbxRead\',\'hdfRead\'),this.id.replace(\'tbxRead\',\'tbxRead\')]);");
            __ctrl.Init += new global::System.EventHandler(this.SelectTip_Init);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control155() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.ID = "hdfRead";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control153() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(6D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control154();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControl__control155();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control157() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSave";
            __ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            __ctrl.Text = " 添加 ";
            __ctrl.ValidationGroup = "insert";
            __ctrl.Click += new global::System.EventHandler(this.btnSave_Click);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control156() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(7D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControl__control157();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(global::System.Web.UI.WebControls.TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.TableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.TableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control67();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control73();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.TableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control137();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.TableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control138();
            __ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.TableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control139();
            __ctrl.Add(__ctrl8);
            global::System.Web.UI.WebControls.TableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control147();
            __ctrl.Add(__ctrl9);
            global::System.Web.UI.WebControls.TableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl10);
            global::System.Web.UI.WebControls.TableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control153();
            __ctrl.Add(__ctrl11);
            global::System.Web.UI.WebControls.TableCell __ctrl12;
            __ctrl12 = this.__BuildControl__control156();
            __ctrl.Add(__ctrl12);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControl__control61() {
            global::System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            this.__BuildControl__control62(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(global::System.Web.UI.WebControls.TableRowCollection __ctrl) {
            global::System.Web.UI.WebControls.TableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table __BuildControl__control59() {
            global::System.Web.UI.WebControls.Table __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Table();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Table1";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control60(__ctrl.Rows);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Table __ctrl1;
            __ctrl1 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control161() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "10";
            __ctrl.Text = "每页10条";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control162() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "20";
            __ctrl.Text = "每页20条";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control163() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "50";
            __ctrl.Text = "每页50条";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control164() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "100";
            __ctrl.Text = "每页100条";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control161();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control162();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control163();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control164();
            __ctrl.Add(__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control159() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlPageSize";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            this.__BuildControl__control160(__ctrl.Items);
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control159);
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return __ctrl;
        }

        public void __DataBinding__control159(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList Target = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow BindingContainer = ((global::System.Web.UI.WebControls.GridViewRow)(Target.BindingContainer));
            Target.SelectedValue = System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control165() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlPageIndex";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control165);
            __ctrl.Init += new global::System.EventHandler(this.ddlPageIndex_Init);
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return __ctrl;
        }

        public void __DataBinding__control165(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList Target = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow BindingContainer = ((global::System.Web.UI.WebControls.GridViewRow)(Target.BindingContainer));
            Target.SelectedValue = System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control166() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnFirst";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "First";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "首页";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control167() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnPrev";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Prev";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "上一页";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control168() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnNext";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Next";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "下一页";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control169() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnLast";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Last";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "尾页";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton __ctrl5;
            __ctrl5 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton __ctrl7;
            __ctrl7 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton __ctrl8;
            __ctrl8 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\" width=\"50\">\r\n                                    &nbsp;</td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control170(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_even";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control174() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxName";
            __ctrl.CssClass = "required";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(97D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control174);
            __ctrl.Init += new global::System.EventHandler(this.tbx_Name_Init);
            return __ctrl;
        }

        public void __DataBinding__control174(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox Target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control173(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control173(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxName")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                extractedValues["Name"] = __ctrl.Text;
            }
            return extractedValues;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control176() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxName";
            __ctrl.CssClass = "required";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(97D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new global::System.EventHandler(this.tbx_Name_Init);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control178() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblName";
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control178);
            return __ctrl;
        }

        public void __DataBinding__control178(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label Target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(global::System.Web.HttpUtility.HtmlEncode(this.Eval("Name").ToString()).Replace("\r\n", "<br>").Replace(" ", "\u00A0"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control172() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control173), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control173));
            __ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control175));
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control177), null);
            __ctrl.HeaderText = "任务名称";
            __ctrl.SortExpression = "Name";
            this.__BuildControl__control179(__ctrl.HeaderStyle);
            this.__BuildControl__control180(__ctrl.ItemStyle);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control183() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxDescription";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(97D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control183);
            __ctrl.Init += new global::System.EventHandler(this.tbxDescription_Init);
            return __ctrl;
        }
    }
}
