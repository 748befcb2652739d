namespace ASP {
    
    /// <summary>
    /// app_sys_organization_aspx 的页
    /// </summary>
    public class app_sys_organization_aspx : global::Web.App.Sys.Organization, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
   __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

__ctrl.Attributes.Add("rel", "stylesheet");

__ctrl.Attributes.Add("type", "text/css");

__ctrl.Href = "../../Content/web.css";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");


System.Web.UI.HtmlControls.HtmlTitle __ctrl3;

            __ctrl3 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl3);

System.Web.UI.HtmlControls.HtmlLink __ctrl4;

            __ctrl4 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(88408, 998, false));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "original_Code";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl) {

System.Web.UI.WebControls.Parameter __ctrl6;

            __ctrl6 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "OrderNo";

__ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "Censor";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "Name";

__ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleManage";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleManageText";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleRead";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleReadText";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "original_Code";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.ParameterCollection __ctrl) {

System.Web.UI.WebControls.Parameter __ctrl8;

            __ctrl8 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl8);

System.Web.UI.WebControls.Parameter __ctrl9;

            __ctrl9 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl9);

System.Web.UI.WebControls.Parameter __ctrl10;

            __ctrl10 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl10);

System.Web.UI.WebControls.Parameter __ctrl11;

            __ctrl11 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl11);

System.Web.UI.WebControls.Parameter __ctrl12;

            __ctrl12 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl12);

System.Web.UI.WebControls.Parameter __ctrl13;

            __ctrl13 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl13);

System.Web.UI.WebControls.Parameter __ctrl14;

            __ctrl14 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl14);

System.Web.UI.WebControls.Parameter __ctrl15;

            __ctrl15 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl15);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "ParentId";

__ctrl.Type = System.TypeCode.Int32;

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "Code";

__ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "OrderNo";

__ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "Censor";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "Name";

__ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control22() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleManage";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control23() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleManageText";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control24() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleRead";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control25() {
            System.Web.UI.WebControls.Parameter __ctrl;
__ctrl = new System.Web.UI.WebControls.Parameter();

__ctrl.Name = "RuleReadText";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.ParameterCollection __ctrl) {

System.Web.UI.WebControls.Parameter __ctrl17;

            __ctrl17 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl17);

System.Web.UI.WebControls.Parameter __ctrl18;

            __ctrl18 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl18);

System.Web.UI.WebControls.Parameter __ctrl19;

            __ctrl19 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl19);

System.Web.UI.WebControls.Parameter __ctrl20;

            __ctrl20 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl20);

System.Web.UI.WebControls.Parameter __ctrl21;

            __ctrl21 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl21);

System.Web.UI.WebControls.Parameter __ctrl22;

            __ctrl22 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl22);

System.Web.UI.WebControls.Parameter __ctrl23;

            __ctrl23 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl23);

System.Web.UI.WebControls.Parameter __ctrl24;

            __ctrl24 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl24);

System.Web.UI.WebControls.Parameter __ctrl25;

            __ctrl25 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl25);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control27() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
__ctrl = new System.Web.UI.WebControls.ControlParameter();

__ctrl.ControlID = "TreeView1";

__ctrl.Name = "Code";

__ctrl.PropertyName = "SelectedValue";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.WebControls.ParameterCollection __ctrl) {

System.Web.UI.WebControls.ControlParameter __ctrl27;

            __ctrl27 = this.__BuildControl__control27();
            System.Web.UI.WebControls.Parameter __ctparm = ((System.Web.UI.WebControls.Parameter)(__ctrl27));
            __ctrl.Add(__ctparm);
        }
        
        /// <summary>
        /// SqlDataSource1 控件。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
   this.SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();
           __ctrl = this.SqlDataSource1;
__ctrl.ID = "SqlDataSource1";

__ctrl.DeleteCommand = "DELETE FROM [system_UserKind] WHERE [Code] LIKE @original_Code + \'%\'";

__ctrl.InsertCommand = "INSERT INTO [system_UserKind] ([ParentId], [Code], [OrderNo], [Censor], [Name], [R" +
"uleManage],[RuleManageText],[RuleRead],[RuleReadText]) VALUES (@ParentId, @Code," +
" @OrderNo, @Censor, @Name, @RuleManage,@RuleManageText,@RuleRead,@RuleReadText)";

__ctrl.OldValuesParameterFormatString = "original_{0}";

__ctrl.SelectCommand = "SELECT [Id], [ParentId], [Code], [OrderNo], [Censor], [Name],[RuleManage],[RuleMa" +
"nageText],[RuleRead],[RuleReadText] FROM [system_UserKind] WHERE Code = @Code OR" +
"DER BY [Code]";

__ctrl.UpdateCommand = "UPDATE [system_UserKind] SET [OrderNo] = @OrderNo,[Censor] = @Censor,[Name] = @Na" +
"me, [RuleManage] = @RuleManage,[RuleManageText] = @RuleManageText, [RuleRead] = @" +
"RuleRead,[RuleReadText] = @RuleReadText,  Image = ISNULL(@Image,Image) WHERE [Cod" +
"e] = @original_Code";

            this.__BuildControl__control5(__ctrl.DeleteParameters);

            this.__BuildControl__control7(__ctrl.UpdateParameters);

            this.__BuildControl__control16(__ctrl.InsertParameters);

            this.__BuildControl__control26(__ctrl.SelectParameters);
__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);

__ctrl.Updating -= new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource1_ImageData);
__ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource1_ImageData);

            return __ctrl;
        }
        
        /// <summary>
        /// hdf_SelectVal 控件。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdf_SelectVal() {
            System.Web.UI.WebControls.HiddenField __ctrl;
   this.hdf_SelectVal = new System.Web.UI.WebControls.HiddenField();
           __ctrl = this.hdf_SelectVal;
__ctrl.ID = "hdf_SelectVal";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.WebControls.TreeNodeStyle __ctrl) {
__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TreeNodeStyle __ctrl) {
__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));
__ctrl.ForeColor = System.Drawing.Color.Black;
__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TreeNode __BuildControl__control31() {
            System.Web.UI.WebControls.TreeNode __ctrl;
__ctrl = new System.Web.UI.WebControls.TreeNode();

__ctrl.Selected = true;

__ctrl.Text = "*全部机构";

__ctrl.Value = "*";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.WebControls.TreeNodeCollection __ctrl) {

System.Web.UI.WebControls.TreeNode __ctrl31;

            __ctrl31 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl31);
        }
        
        /// <summary>
        /// TreeView1 控件。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TreeView __BuildControlTreeView1() {
            System.Web.UI.WebControls.TreeView __ctrl;
   this.TreeView1 = new System.Web.UI.WebControls.TreeView();
           __ctrl = this.TreeView1;
__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "TreeView1";

            System.Web.UI.WebControls.FontInfo __fonttarget = __ctrl.Font;

string[] __names = new string[] {
                "Arial"};

            __fonttarget.Names = __names;
__ctrl.ShowLines = true;

            this.__BuildControl__control28(__ctrl.SelectedNodeStyle);
            this.__BuildControl__control29(__ctrl.NodeStyle);
            this.__BuildControl__control30(__ctrl.Nodes);
__ctrl.TreeNodePopulate -= new System.Web.UI.WebControls.TreeNodeEventHandler(this.TreeView1_TreeNodePopulate);
__ctrl.TreeNodePopulate += new System.Web.UI.WebControls.TreeNodeEventHandler(this.TreeView1_TreeNodePopulate);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control33() {
            System.Web.UI.WebControls.Image __ctrl;
__ctrl = new System.Web.UI.WebControls.Image();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "Image7";

__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Organization.png";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control34() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "NameTextBox12";

__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);

__ctrl.Init -= new System.EventHandler(this.NameTextBox_Init);
__ctrl.Init += new System.EventHandler(this.NameTextBox_Init);

            return __ctrl;
        }
        
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control35() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "RequiredFieldValidator3";

__ctrl.ControlToValidate = "NameTextBox12";

__ctrl.ErrorMessage = "*";

__ctrl.ToolTip = "*必须填写机构名称";

__ctrl.ValidationGroup = "update";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control36() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "OrderNoTextBox12";

__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);

            return __ctrl;
        }
        
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control37() {
            System.Web.UI.WebControls.CheckBox __ctrl;
__ctrl = new System.Web.UI.WebControls.CheckBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "cbx_Censor12";

__ctrl.Text = "机构生效";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);

            return __ctrl;
        }
        
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Container;
            Container = ((System.Web.UI.WebControls.CheckBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Checked = ((bool)(Eval("Censor")));

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control38() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "tbxRuleManage";

__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;

__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control38);

__ctrl.Init -= new System.EventHandler(this.SetReadOnly);
__ctrl.Init += new System.EventHandler(this.SetReadOnly);

            return __ctrl;
        }
        
        public void __DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("RuleManageText"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control39() {
            System.Web.UI.WebControls.ImageButton __ctrl;
__ctrl = new System.Web.UI.WebControls.ImageButton();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "ibtManage";

__ctrl.EnableViewState = false;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";

__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择机构主管领导\',\'../com/SelectUser.asp" +
"x\',[this.id.replace(\'ibtManage\',\'hdfRuleManage\'),this.id.replace(\'ibtManage\',\'tbxRul" +
"eManage\')]);return false;";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control40() {
            System.Web.UI.WebControls.HiddenField __ctrl;
__ctrl = new System.Web.UI.WebControls.HiddenField();

__ctrl.TemplateControl = this;

__ctrl.ID = "hdfRuleManage";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);

            return __ctrl;
        }
        
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Container;
            Container = ((System.Web.UI.WebControls.HiddenField)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Value = System.Convert.ToString(Eval("RuleManage"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control41() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "tbxRuleRead";

__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;

__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);

__ctrl.Init -= new System.EventHandler(this.SetReadOnly);
__ctrl.Init += new System.EventHandler(this.SetReadOnly);

            return __ctrl;
        }
        
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control42() {
            System.Web.UI.WebControls.ImageButton __ctrl;
__ctrl = new System.Web.UI.WebControls.ImageButton();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "ibtRead";

__ctrl.EnableViewState = false;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";

__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择机构共享者\',\'../com/SelectUser.aspx" +
"\',[this.id.replace(\'ibtRead\',\'hdfRuleRead\'),this.id.replace(\'ibtRead\',\'tbxRuleRead" +
"\')]);return false;";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control43() {
            System.Web.UI.WebControls.HiddenField __ctrl;
__ctrl = new System.Web.UI.WebControls.HiddenField();

__ctrl.TemplateControl = this;

__ctrl.ID = "hdfRuleRead";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);

            return __ctrl;
        }
        
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Container;
            Container = ((System.Web.UI.WebControls.HiddenField)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Value = System.Convert.ToString(Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControl__control44() {
            System.Web.UI.WebControls.FileUpload __ctrl;
__ctrl = new System.Web.UI.WebControls.FileUpload();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "fupIcon";

__ctrl.Attributes.Add("Accept", "image/*");

__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);

            return __ctrl;
        }
        
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.FileUpload Container;
            Container = ((System.Web.UI.WebControls.FileUpload)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
Container.Visible = (((bool)((Eval("ParentId").ToString()=="0"))));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control45() {
            System.Web.UI.WebControls.LinkButton __ctrl;
    __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "NewButton";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "New";
            __ctrl.ForeColor = System.Drawing.Color.Green;
            __ctrl.Text = "新增";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control46() {
            System.Web.UI.WebControls.Button __ctrl;
    __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Update";
            __ctrl.Text = " 保存 ";
            __ctrl.ToolTip = "按 Enter 键保存";
            __ctrl.ValidationGroup = "update";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control47() {
            System.Web.UI.WebControls.LinkButton __ctrl;
    __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "DeleteButton";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Delete";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.OnClientClick = "return confirm(\'您确定要删除当前机构吗？\');";
            __ctrl.Text = "删除";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control48() {
            System.Web.UI.WebControls.Image __ctrl;
__ctrl = new System.Web.UI.WebControls.Image();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "Image1";

__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Lamp.png";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <dl class=\"dl form_head\" style=\"color: blue\">\r\n                            <dt>\r\n                                "));
System.Web.UI.WebControls.Image __ctrl33;

            __ctrl33 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl33);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;修改机构\r\n                            </dt>\r\n                        </dl>\r\n                        <ol class=\"ol\">\r\n                            <li class=\"pct100\">机构名称\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl34;

            __ctrl34 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl34);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.RequiredFieldValidator __ctrl35;

            __ctrl35 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl35);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">显示顺序\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl36;

            __ctrl36 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl36);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.CheckBox __ctrl37;

            __ctrl37 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl37);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">主管领导\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl38;

            __ctrl38 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__ctrl38);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.ImageButton __ctrl39;

            __ctrl39 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl39);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HiddenField __ctrl40;

            __ctrl40 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl40);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">机构共享\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl41;

            __ctrl41 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl41);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.ImageButton __ctrl42;

            __ctrl42 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl42);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HiddenField __ctrl43;

            __ctrl43 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl43);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">机构徽标\r\n                                "));
System.Web.UI.WebControls.FileUpload __ctrl44;

            __ctrl44 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl44);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\" style=\"text-align: center\">\r\n                                "));
System.Web.UI.WebControls.LinkButton __ctrl45;

            __ctrl45 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl45);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                                "));
System.Web.UI.WebControls.Button __ctrl46;

            __ctrl46 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl46);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                                "));
System.Web.UI.WebControls.LinkButton __ctrl47;

            __ctrl47 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl47);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\" style=\"color: green\">\r\n                                "));
System.Web.UI.WebControls.Image __ctrl48;

            __ctrl48 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl48);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;选中一个机构，可进行修改、删除或新增\r\n                            </li>\r\n    " +
"                    </ol>\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control32(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox Name = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("NameTextBox12")));
            System.Web.UI.WebControls.TextBox OrderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("OrderNoTextBox12")));
            System.Web.UI.WebControls.CheckBox Censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor12")));
            System.Web.UI.WebControls.TextBox tbxRuleManage = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleManage")));
            System.Web.UI.WebControls.HiddenField hdfRuleManage = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfRuleManage")));
            System.Web.UI.WebControls.TextBox tbxRuleRead = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleRead")));
            System.Web.UI.WebControls.HiddenField hdfRuleRead = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfRuleRead")));
            System.Collections.Specialized.OrderedDictionary dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((Name != null)) {
                dataValues.Add("Name", Name.Text);
            }
            if ((OrderNo != null)) {
                dataValues.Add("OrderNo", OrderNo.Text);
            }
            if ((Censor != null)) {
                dataValues.Add("Censor", Censor.Checked);
            }
            if ((tbxRuleManage != null)) {
                dataValues.Add("RuleManageText", tbxRuleManage.Text);
            }
            if ((hdfRuleManage != null)) {
                dataValues.Add("RuleManage", hdfRuleManage.Value);
            }
            if ((tbxRuleRead != null)) {
                dataValues.Add("RuleReadText", tbxRuleRead.Text);
            }
            if ((hdfRuleRead != null)) {
                dataValues.Add("RuleRead", hdfRuleRead.Value);
            }
            return dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control50() {
            System.Web.UI.WebControls.Image __ctrl;
__ctrl = new System.Web.UI.WebControls.Image();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "Image7";

__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Organization.png";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control51() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "NameTextBox11";

__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);

__ctrl.Init -= new System.EventHandler(this.NameTextBox_Init);
__ctrl.Init += new System.EventHandler(this.NameTextBox_Init);

            return __ctrl;
        }
        
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control52() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "RequiredFieldValidator4";

__ctrl.ControlToValidate = "NameTextBox11";

__ctrl.ErrorMessage = "*";

__ctrl.ToolTip = "*必须填写机构名称";

__ctrl.ValidationGroup = "insert";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control53() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "OrderNoTextBox11";

__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);

__ctrl.Init -= new System.EventHandler(this.OrderNoTextBox_Init);
__ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);

            return __ctrl;
        }
        
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control54() {
            System.Web.UI.WebControls.CheckBox __ctrl;
__ctrl = new System.Web.UI.WebControls.CheckBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "cbx_Censor11";

__ctrl.Text = "机构生效";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);

__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);

            return __ctrl;
        }
        
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Container;
            Container = ((System.Web.UI.WebControls.CheckBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Checked = ((bool)(Eval("Censor")));

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control55() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "tbxRuleManage";

__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;

__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);

__ctrl.Init -= new System.EventHandler(this.SetReadOnly);
__ctrl.Init += new System.EventHandler(this.SetReadOnly);

            return __ctrl;
        }
        
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("RuleManageText"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control56() {
            System.Web.UI.WebControls.ImageButton __ctrl;
__ctrl = new System.Web.UI.WebControls.ImageButton();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "ibtManage";

__ctrl.EnableViewState = false;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";

__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择机构主管领导\',\'../com/SelectUser.asp" +
"x\',[this.id.replace(\'ibtManage\',\'hdfRuleManage\'),this.id.replace(\'ibtManage\',\'tbxRul" +
"eManage\')]);return false;";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control57() {
            System.Web.UI.WebControls.HiddenField __ctrl;
__ctrl = new System.Web.UI.WebControls.HiddenField();

__ctrl.TemplateControl = this;

__ctrl.ID = "hdfRuleManage";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);

            return __ctrl;
        }
        
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Container;
            Container = ((System.Web.UI.WebControls.HiddenField)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Value = System.Convert.ToString(Eval("RuleManage"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control58() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "tbxRuleRead";

__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;

__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);

__ctrl.Init -= new System.EventHandler(this.SetReadOnly);
__ctrl.Init += new System.EventHandler(this.SetReadOnly);

            return __ctrl;
        }
        
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Container;
            Container = ((System.Web.UI.WebControls.TextBox)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Text = System.Convert.ToString(Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control59() {
            System.Web.UI.WebControls.ImageButton __ctrl;
__ctrl = new System.Web.UI.WebControls.ImageButton();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "ibtRead";

__ctrl.EnableViewState = false;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";

__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择机构共享者\',\'../com/SelectUser.aspx" +
"\',[this.id.replace(\'ibtRead\',\'hdfRuleRead\'),this.id.replace(\'ibtRead\',\'tbxRuleRead" +
"\')]);return false;";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control60() {
            System.Web.UI.WebControls.HiddenField __ctrl;
__ctrl = new System.Web.UI.WebControls.HiddenField();

__ctrl.TemplateControl = this;

__ctrl.ID = "hdfRuleRead";

__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control60);

            return __ctrl;
        }
        
        public void __DataBinding__control60(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Container;
            Container = ((System.Web.UI.WebControls.HiddenField)(sender));
System.Web.UI.WebControls.FormView BindingContainer;

            BindingContainer = ((System.Web.UI.WebControls.FormView)(Container.BindingContainer));
if (this.Page.GetDataItem() != null) {

Container.Value = System.Convert.ToString(Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);

 }

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control61() {
            System.Web.UI.WebControls.LinkButton __ctrl;
    __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton2";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Cancel";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Text = "取消新增";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control62() {
            System.Web.UI.WebControls.Button __ctrl;
    __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Insert";
            __ctrl.Text = " 保存 ";
            __ctrl.ToolTip = "按 Enter 键保存";
            __ctrl.ValidationGroup = "insert";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control63() {
            System.Web.UI.WebControls.Image __ctrl;
__ctrl = new System.Web.UI.WebControls.Image();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "Image5";

__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Lamp.png";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <dl class=\"dl form_head\" style=\"color: blue\">\r\n                            <dt>\r\n                                "));
System.Web.UI.WebControls.Image __ctrl50;

            __ctrl50 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl50);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;增加部门\r\n                            </dt>\r\n                        </dl>\r\n                        <ol class=\"ol\">\r\n                            <li class=\"pct100\">机构名称\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl51;

            __ctrl51 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl51);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.RequiredFieldValidator __ctrl52;

            __ctrl52 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl52);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">显示顺序\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl53;

            __ctrl53 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl53);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.CheckBox __ctrl54;

            __ctrl54 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl54);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">主管领导\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl55;

            __ctrl55 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl55);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.ImageButton __ctrl56;

            __ctrl56 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl56);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HiddenField __ctrl57;

            __ctrl57 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl57);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">机构共享\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl58;

            __ctrl58 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl58);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.ImageButton __ctrl59;

            __ctrl59 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl59);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HiddenField __ctrl60;

            __ctrl60 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl60);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\" style=\"text-align: center\">\r\n                                "));
System.Web.UI.WebControls.LinkButton __ctrl61;

            __ctrl61 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl61);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                                "));
System.Web.UI.WebControls.Button __ctrl62;

            __ctrl62 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl62);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\" style=\"color: green\">\r\n                                "));
System.Web.UI.WebControls.Image __ctrl63;

            __ctrl63 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(__ctrl63);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;选中一个机构，即可“新增”下级部门\r\n                            </l" +
"i>\r\n                        </ol>\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control49(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox Name = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("NameTextBox11")));
            System.Web.UI.WebControls.TextBox OrderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("OrderNoTextBox11")));
            System.Web.UI.WebControls.CheckBox Censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor11")));
            System.Web.UI.WebControls.TextBox tbxRuleManage = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleManage")));
            System.Web.UI.WebControls.HiddenField hdfRuleManage = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfRuleManage")));
            System.Web.UI.WebControls.TextBox tbxRuleRead = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleRead")));
            System.Web.UI.WebControls.HiddenField hdfRuleRead = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfRuleRead")));
            System.Collections.Specialized.OrderedDictionary dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((Name != null)) {
                dataValues.Add("Name", Name.Text);
            }
            if ((OrderNo != null)) {
                dataValues.Add("OrderNo", OrderNo.Text);
            }
            if ((Censor != null)) {
                dataValues.Add("Censor", Censor.Checked);
            }
            if ((tbxRuleManage != null)) {
                dataValues.Add("RuleManageText", tbxRuleManage.Text);
            }
            if ((hdfRuleManage != null)) {
                dataValues.Add("RuleManage", hdfRuleManage.Value);
            }
            if ((tbxRuleRead != null)) {
                dataValues.Add("RuleReadText", tbxRuleRead.Text);
            }
            if ((hdfRuleRead != null)) {
                dataValues.Add("RuleRead", hdfRuleRead.Value);
            }
            return dataValues;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control65() {
            System.Web.UI.WebControls.Image __ctrl;
__ctrl = new System.Web.UI.WebControls.Image();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "Image7";

__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Organization.png";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control66() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "NameTextBox";

__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.Init -= new System.EventHandler(this.NameTextBox_Init);
__ctrl.Init += new System.EventHandler(this.NameTextBox_Init);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control67() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "RequiredFieldValidator5";

__ctrl.ControlToValidate = "NameTextBox";

__ctrl.ErrorMessage = "*";

__ctrl.ToolTip = "*必须填写机构名称";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control68() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "OrderNoTextBox";

__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.Text = "999";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control69() {
            System.Web.UI.WebControls.CheckBox __ctrl;
__ctrl = new System.Web.UI.WebControls.CheckBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "cbx_Censor";

__ctrl.Checked = true;

__ctrl.Text = "机构生效";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control70() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "tbxRuleManage";

__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;

__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.Init -= new System.EventHandler(this.SetReadOnly);
__ctrl.Init += new System.EventHandler(this.SetReadOnly);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control71() {
            System.Web.UI.WebControls.ImageButton __ctrl;
__ctrl = new System.Web.UI.WebControls.ImageButton();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "ibtManage";

__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";

__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择机构主管领导\',\'../com/SelectUser.asp" +
"x\',[this.id.replace(\'ibtManage\',\'hdfRuleManage\'),this.id.replace(\'ibtManage\',\'tbxRul" +
"eManage\')]);return false;";

__ctrl.EnableViewState = false;

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control72() {
            System.Web.UI.WebControls.HiddenField __ctrl;
__ctrl = new System.Web.UI.WebControls.HiddenField();

__ctrl.TemplateControl = this;

__ctrl.ID = "hdfRuleManage";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control73() {
            System.Web.UI.WebControls.TextBox __ctrl;
__ctrl = new System.Web.UI.WebControls.TextBox();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "tbxRuleRead";

__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;

__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);

__ctrl.CssClass = "border";

__ctrl.Init -= new System.EventHandler(this.SetReadOnly);
__ctrl.Init += new System.EventHandler(this.SetReadOnly);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control74() {
            System.Web.UI.WebControls.ImageButton __ctrl;
__ctrl = new System.Web.UI.WebControls.ImageButton();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "ibtRead";

__ctrl.EnableViewState = false;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";

__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择机构共享者\',\'../com/SelectUser.aspx" +
"\',[this.id.replace(\'ibtRead\',\'hdfRuleRead\'),this.id.replace(\'ibtRead\',\'tbxRuleRead" +
"\')]);return false;";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control75() {
            System.Web.UI.WebControls.HiddenField __ctrl;
__ctrl = new System.Web.UI.WebControls.HiddenField();

__ctrl.TemplateControl = this;

__ctrl.ID = "hdfRuleRead";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control76() {
            System.Web.UI.WebControls.Button __ctrl;
__ctrl = new System.Web.UI.WebControls.Button();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "btnSave";

__ctrl.CausesValidation = true;

__ctrl.Text = " 保存 ";

__ctrl.ToolTip = "按 Enter 键保存";

__ctrl.Click -= new System.EventHandler(this.btn_Save_Click);
__ctrl.Click += new System.EventHandler(this.btn_Save_Click);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control77() {
            System.Web.UI.WebControls.Image __ctrl;
__ctrl = new System.Web.UI.WebControls.Image();

__ctrl.TemplateControl = this;

__ctrl.ApplyStyleSheetSkin(this);

__ctrl.ID = "Image3";

__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;

__ctrl.ImageUrl = "~/Content/Images/web/icon16Lamp.png";

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <dl class=\"dl form_head\" style=\"color: blue\">\r\n                            <dt>\r\n                                "));
System.Web.UI.WebControls.Image __ctrl65;

            __ctrl65 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl65);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;增加单位\r\n                            </dt>\r\n                        </dl>\r\n                        <ol class=\"ol\">\r\n                            <li class=\"pct100\">机构名称\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl66;

            __ctrl66 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl66);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.RequiredFieldValidator __ctrl67;

            __ctrl67 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl67);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">显示顺序\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl68;

            __ctrl68 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl68);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;"));
System.Web.UI.WebControls.CheckBox __ctrl69;

            __ctrl69 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl69);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">主管领导\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl70;

            __ctrl70 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__ctrl70);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.ImageButton __ctrl71;

            __ctrl71 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl71);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HiddenField __ctrl72;

            __ctrl72 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl72);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\">机构共享\r\n                                "));
System.Web.UI.WebControls.TextBox __ctrl73;

            __ctrl73 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl73);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.ImageButton __ctrl74;

            __ctrl74 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl74);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HiddenField __ctrl75;

            __ctrl75 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl75);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\" style=\"text-align: center\">\r\n                                "));
System.Web.UI.WebControls.Button __ctrl76;

            __ctrl76 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl76);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"pct100\" style=\"color: green\">\r\n                                "));
System.Web.UI.WebControls.Image __ctrl77;

            __ctrl77 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl77);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;选中全部机构，输入名称“保存”增加单位\r\n                " +
"            </li>\r\n                        </ol>\r\n                    "));
        }
        
        /// <summary>
        /// FormView1 控件。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            System.Web.UI.WebControls.FormView __ctrl;
    this.FormView1 = new System.Web.UI.WebControls.FormView();
        __ctrl = this.FormView1;
__ctrl.ApplyStyleSheetSkin(this);
    __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control32));
    __ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control49));
    __ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control64));
    __ctrl.ID = "FormView1";
    __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
    __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        System.Web.UI.WebControls.FormView __ctarget = __ctrl;
        
        string[] __keys = new string[] {
                "Code"};
        __ctarget.DataKeyNames = __keys;
__ctrl.DataSourceID = "SqlDataSource1";
__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
__ctrl.Width = new System.Web.UI.WebControls.Unit(280D, System.Web.UI.WebControls.UnitType.Pixel);
__ctrl.CellPadding = 0;
__ctrl.CssClass = "center";
    __ctrl.ItemDeleted -= new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
    __ctrl.ItemDeleted += new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
    __ctrl.ItemDeleting -= new System.Web.UI.WebControls.FormViewDeleteEventHandler(this.FormView1_ItemDeleting);
    __ctrl.ItemDeleting += new System.Web.UI.WebControls.FormViewDeleteEventHandler(this.FormView1_ItemDeleting);
    __ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
    __ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
    __ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
    __ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
    __ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
    __ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            return __ctrl;
        }
        
        /// <summary>
        /// form1 控件。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
    this.form1 = new System.Web.UI.HtmlControls.HtmlForm();
        __ctrl = this.form1;
__ctrl.ID = "form1";
__ctrl.DefaultButton = "FormView1$btnSave";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"form_body\" style=\"height: 88%;\">\r\n                "));
System.Web.UI.WebControls.SqlDataSource __ctrl1;

            __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
System.Web.UI.WebControls.HiddenField __ctrl2;

            __ctrl2 = this.__BuildControlhdf_SelectVal();
            __parser.AddParsedSubObject(__ctrl2);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
System.Web.UI.WebControls.TreeView __ctrl3;

            __ctrl3 = this.__BuildControlTreeView1();
            __parser.AddParsedSubObject(__ctrl3);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                "));
System.Web.UI.WebControls.FormView __ctrl4;

            __ctrl4 = this.__BuildControlFormView1();
            __parser.AddParsedSubObject(__ctrl4);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(app_sys_organization_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
System.Web.UI.HtmlControls.HtmlHead __ctrl2;

            __ctrl2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl2);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
System.Web.UI.HtmlControls.HtmlForm __ctrl4;

            __ctrl4 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl4);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
        }
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_sys_organization_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/App/Sys/Organization.aspx";
            if ((global::ASP.app_sys_organization_aspx.__initialized == false)) {
                global::ASP.app_sys_organization_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/Sys/Organization.aspx";
                global::ASP.app_sys_organization_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_sys_organization_aspx.__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -773318123;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
