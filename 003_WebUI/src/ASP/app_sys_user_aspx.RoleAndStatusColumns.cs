namespace ASP {
    
    
    public partial class app_sys_user_aspx : global::Web.App.Sys.User, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control141(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.CheckBox Extract__ctrl;
            global::System.Collections.Specialized.OrderedDictionary ExtractValues__dict;
            Extract__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("CheckBox3")));
            ExtractValues__dict = new global::System.Collections.Specialized.OrderedDictionary();
            if ((Extract__ctrl != null)) {
                ExtractValues__dict["Director"] = Extract__ctrl.Checked;
            }
            return ExtractValues__dict;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control136() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_editItemTemplate;
            __ctrl_editItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control137), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control137));
            @__ctrl.EditItemTemplate = __ctrl_editItemTemplate;
            System.Web.UI.CompiledTemplateBuilder __ctrl_footerTemplate;
            __ctrl_footerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control139));
            @__ctrl.FooterTemplate = __ctrl_footerTemplate;
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_itemTemplate;
            __ctrl_itemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control141));
            @__ctrl.ItemTemplate = __ctrl_itemTemplate;
            @__ctrl.HeaderText = "主管";
            @__ctrl.SortExpression = "Director";
            this.__BuildControl__control143(@__ctrl.HeaderStyle);
            this.__BuildControl__control144(@__ctrl.ItemStyle);
            this.__BuildControl__control145(@__ctrl.FooterStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control148() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox2";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control148);
            return @__ctrl;
        }
        
        public void __DataBinding__control148(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox __ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control148();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control147(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.TextBox Extract__ctrl;
            global::System.Collections.Specialized.OrderedDictionary ExtractValues__dict;
            Extract__ctrl = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox2")));
            ExtractValues__dict = new global::System.Collections.Specialized.OrderedDictionary();
            if ((Extract__ctrl != null)) {
                ExtractValues__dict["UserNo"] = Extract__ctrl.Text;
            }
            return ExtractValues__dict;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control150() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_UserNo";
            @__ctrl.Text = "99";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control149(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control152() {
            global::System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label15";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control152);
            return @__ctrl;
        }
        
        public void __DataBinding__control152(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control151(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label Extract__ctrl;
            global::System.Collections.Specialized.OrderedDictionary ExtractValues__dict;
            Extract__ctrl = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label15")));
            ExtractValues__dict = new global::System.Collections.Specialized.OrderedDictionary();
            if ((Extract__ctrl != null)) {
                ExtractValues__dict["UserNo"] = Extract__ctrl.Text;
            }
            return ExtractValues__dict;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control153(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control155(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control146() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_editItemTemplate;
            __ctrl_editItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control147), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control147));
            @__ctrl.EditItemTemplate = __ctrl_editItemTemplate;
            System.Web.UI.CompiledTemplateBuilder __ctrl_footerTemplate;
            __ctrl_footerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control149));
            @__ctrl.FooterTemplate = __ctrl_footerTemplate;
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_itemTemplate;
            __ctrl_itemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control151), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control151));
            @__ctrl.ItemTemplate = __ctrl_itemTemplate;
            @__ctrl.HeaderText = "编号";
            @__ctrl.SortExpression = "UserNo";
            this.__BuildControl__control153(@__ctrl.FooterStyle);
            this.__BuildControl__control154(@__ctrl.HeaderStyle);
            this.__BuildControl__control155(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControl__control158() {
            global::System.Web.UI.WebControls.CheckBoxList __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_Role";
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.RepeatColumns = 2;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control158);
            return @__ctrl;
        }
        
        public void __DataBinding__control158(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBoxList __ctrl = ((global::System.Web.UI.WebControls.CheckBoxList)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            __ctrl.DataSource = System.Web.Security.Roles.GetAllRoles();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control157(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBoxList __ctrl1 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControl__control160() {
            global::System.Web.UI.WebControls.CheckBoxList __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_Role";
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.RepeatColumns = 2;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control160);
            return @__ctrl;
        }
        
        public void __DataBinding__control160(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBoxList __ctrl = ((global::System.Web.UI.WebControls.CheckBoxList)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            __ctrl.DataSource = System.Web.Security.Roles.GetAllRoles();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control161() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbt_DelRole";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前选定的角色吗？\');";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("× 删除上列选定的角色"));
            @__ctrl.Click -= new System.EventHandler(this.lbt_DelRole_Click);
            @__ctrl.Click += new System.EventHandler(this.lbt_DelRole_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control159(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBoxList __ctrl1 = this.__BuildControl__control160();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControl__control163() {
            global::System.Web.UI.WebControls.CheckBoxList __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_Role";
            @__ctrl.Enabled = false;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.RepeatColumns = 2;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBoxList __ctrl1 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control156() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_editItemTemplate;
            __ctrl_editItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control157), null);
            @__ctrl.EditItemTemplate = __ctrl_editItemTemplate;
            System.Web.UI.CompiledTemplateBuilder __ctrl_footerTemplate;
            __ctrl_footerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control159));
            @__ctrl.FooterTemplate = __ctrl_footerTemplate;
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_itemTemplate;
            __ctrl_itemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control162), null);
            @__ctrl.ItemTemplate = __ctrl_itemTemplate;
            @__ctrl.HeaderText = "权限（角色）";
            this.__BuildControl__control164(@__ctrl.FooterStyle);
            this.__BuildControl__control165(@__ctrl.HeaderStyle);
            this.__BuildControl__control166(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control169() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsLock";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Enabled = false;
            @__ctrl.CheckedChanged -= new System.EventHandler(this.cbx_IsLock_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbx_IsLock_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control171() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsLock";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control170(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control173() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsLock";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control174(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control176(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control167() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_editItemTemplate;
            __ctrl_editItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control168), null);
            @__ctrl.EditItemTemplate = __ctrl_editItemTemplate;
            System.Web.UI.CompiledTemplateBuilder __ctrl_footerTemplate;
            __ctrl_footerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control170));
            @__ctrl.FooterTemplate = __ctrl_footerTemplate;
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_itemTemplate;
            __ctrl_itemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control172), null);
            @__ctrl.ItemTemplate = __ctrl_itemTemplate;
            @__ctrl.HeaderText = "锁定";
            this.__BuildControl__control174(@__ctrl.HeaderStyle);
            this.__BuildControl__control175(@__ctrl.ItemStyle);
            this.__BuildControl__control176(@__ctrl.FooterStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control179() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsApproved";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged -= new System.EventHandler(this.cbx_IsApproved_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbx_IsApproved_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control178(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control179();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control181() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsApproved";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control181();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control183() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsApproved";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control182(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control184(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control186(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control177() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_editItemTemplate;
            __ctrl_editItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control178), null);
            @__ctrl.EditItemTemplate = __ctrl_editItemTemplate;
            System.Web.UI.CompiledTemplateBuilder __ctrl_footerTemplate;
            __ctrl_footerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180));
            @__ctrl.FooterTemplate = __ctrl_footerTemplate;
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl_itemTemplate;
            __ctrl_itemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control182), null);
            @__ctrl.ItemTemplate = __ctrl_itemTemplate;
            @__ctrl.HeaderText = "生效";
            this.__BuildControl__control184(@__ctrl.HeaderStyle);
            this.__BuildControl__control185(@__ctrl.ItemStyle);
            this.__BuildControl__control186(@__ctrl.FooterStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control189() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CheckBox1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control189);
            return @__ctrl;
        }
        
        public void __DataBinding__control189(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox __ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control188(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control188(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.CheckBox Extract__ctrl;
            global::System.Collections.Specialized.OrderedDictionary ExtractValues__dict;
            Extract__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("CheckBox1")));
            ExtractValues__dict = new global::System.Collections.Specialized.OrderedDictionary();
            if ((Extract__ctrl != null)) {
                ExtractValues__dict["Censor"] = Extract__ctrl.Checked;
            }
            return ExtractValues__dict;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control191() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control190(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control193() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CheckBox4";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            return @__ctrl;
        }
        
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox __ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
    }
}
#pragma warning restore 1591
