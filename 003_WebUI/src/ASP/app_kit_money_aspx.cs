namespace ASP
{
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using global::Web.App.Kit;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class app_kit_money_aspx : global::Web.App.Kit.Money, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public app_kit_money_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/App/Kit/Money.aspx";
            if ((app_kit_money_aspx.@__initialized == false)) {
                app_kit_money_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/Kit/Money.aspx";
                app_kit_money_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                app_kit_money_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("收支帐本"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor @__attrParser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("rel", "Stylesheet");
            @__ctrl.Href = "../../Content/web.min.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor @__attrParser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../../content/jquery.autocomplete.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor @__attrParser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../../content/jquery.tooltip.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor @__attrParser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(46661, 2627, false));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "hdfUserName";
            @__ctrl.Name = "Owner";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control11() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control12() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbxKeyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Name";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.ControlParameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.ControlParameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__parameter4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Num";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Income";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Payout";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control13(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5;
            @__parameter5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6;
            @__parameter6 = this.@__BuildControl__control19();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7;
            @__parameter7 = this.@__BuildControl__control20();
            @__ctrl.Add(@__parameter7);
            System.Web.UI.WebControls.ControlParameter @__parameter8;
            @__parameter8 = this.@__BuildControlOwnerParameter();
            @__ctrl.Add(@__parameter8);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Num";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Income";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Payout";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Owner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control21(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control25();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5;
            @__parameter5 = this.@__BuildControl__control26();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6;
            @__parameter6 = this.@__BuildControl__control27();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7;
            @__parameter7 = this.@__BuildControl__control28();
            @__ctrl.Add(@__parameter7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control29(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControlOwnerParameter();
            @__ctrl.Add(@__parameter2);
        }
        
        private System.Web.UI.WebControls.ControlParameter @__BuildControlOwnerParameter() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "hdfUserName";
            @__ctrl.Name = "Owner";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            @__ctrl.DeleteCommand = "DELETE FROM system_Money WHERE Id = @original_Id AND Owner = @Owner";
            @__ctrl.InsertCommand = "Insert Into system_Money(Date, Num, Name, Description, Income, Payout, Owner) Values" +
                "(@Date, @Num,  LTRIM(RTRIM(@Name)), @Description, @Income, @Payout, @Owner)";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectCommand = @"SELECT Id, Date, Num, Name, Description, Income, Payout, Profit,Subtotal FROM system_Money WHERE (Owner = @Owner) AND (DATEDIFF(day, @Date1, Date) >= 0) AND (DATEDIFF(day, @Date2, Date) <= 0) AND (Name LIKE '%' + @Name + '%')  ORDER BY Date,Num";
            @__ctrl.UpdateCommand = "UPDATE system_Money SET Date = @Date, Num = @Num, Name = LTRIM(RTRIM(@Name)), Description" +
                " = @Description, Income = @Income, Payout = @Payout WHERE Id = @original_Id AND Owner = @Owner";
            this.@__BuildControl__control8(@__ctrl.SelectParameters);
            this.@__BuildControl__control13(@__ctrl.UpdateParameters);
            this.@__BuildControl__control21(@__ctrl.InsertParameters);
            this.@__BuildControl__control29(@__ctrl.DeleteParameters);
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfUserName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfUserName = @__ctrl;
            @__ctrl.ID = "hdfUserName";
            @__ctrl.Init -= new System.EventHandler(this.hdfUserName_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfUserName_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControllblTotal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotal";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Date2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControltbxKeyword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxKeyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxKeyword";
            @__ctrl.CssClass = "border";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            @__ctrl.UseSubmitBehavior = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control37() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxDate";
            @__ctrl.CssClass = "required";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.tbxDate_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxDate_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control36() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14.5D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control39() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.CssClass = "required";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.tbxName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxName_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control38() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control41(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.GridViewRow Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control41() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxDescription";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control40() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control43() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxIncome";
            @__ctrl.CssClass = "required number";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Text = "0.00";
            @__ctrl.Init -= new System.EventHandler(this.tbxIncome_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxIncome_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control42() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control45() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxPayout";
            @__ctrl.CssClass = "required number";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ToolTip = "请输入支出金额";
            @__ctrl.Text = "0.00";
            @__ctrl.Init -= new System.EventHandler(this.tbxPayout_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxPayout_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control44() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control46() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Button @__BuildControl__control48() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Text = " 添加 ";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Click -= new System.EventHandler(this.btnSave_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control47() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(9.5D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TableCell @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control34() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.@__BuildControl__control35(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control33(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Table @__BuildControl__control32() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Table1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control33(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control52() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control53() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control54() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control55() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control51(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control50(object sender, EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            System.Web.UI.WebControls.GridViewRow Container;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.SelectedValue = global::System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control50() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control51(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control56(object sender, EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            System.Web.UI.WebControls.GridViewRow Container;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.SelectedValue = global::System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control56() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control57() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control58() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrev";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Prev";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "上一页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control59() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNext";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Next";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "下一页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control60() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLast";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Last";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "尾页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control63() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "hdfUserName";
            @__ctrl.Name = "Owner";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control64() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control65() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control66() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbxKeyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Name";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control62(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control63();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control64();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.ControlParameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control65();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.ControlParameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control66();
            @__ctrl.Add(@__parameter4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControl__control61() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource11";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectCommand = @"SELECT CONVERT(DECIMAL(18,2),SUM(Income)) AS SumIncome, CONVERT(DECIMAL(18,2),SUM(Payout)) AS SumPayout, CONVERT(DECIMAL(18,2),SUM(Profit)) AS SumProfit FROM system_Money WHERE (Owner = @Owner) AND (DATEDIFF(day, @Date1, Date) >= 0) AND (DATEDIFF(day, @Date2, Date) <= 0) AND (Name LIKE '%' + @Name + '%') ";
            this.@__BuildControl__control62(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control69(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("SumIncome"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control69() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SumIncome";
            @__ctrl.ToolTip = "收入合计";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control69);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control68(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    ∑"));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control68(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("SumIncome")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["SumIncome"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.FormView @__BuildControl__control67() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control68), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control68));
            @__ctrl.ID = "FormView11";
            @__ctrl.DataSourceID = "SqlDataSource11";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.DataBound -= new System.EventHandler(this.FormView11_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.FormView11_DataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control70() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SumPayout";
            @__ctrl.ToolTip = "支出合计";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control71() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SumProfit";
            @__ctrl.ToolTip = "利润合计";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control72() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtDeleteAll";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的收支项目吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <table width=""100%"">
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td style=""font-weight: bold; color: #0000FF; text-align: right; width: 80px;"">
                            "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.FormView @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"font-weight" +
                        ": bold; color: #FF0000; text-align: right; width: 80px;\">∑"));
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td style=""font-weight: bold; color: #336600; text-align: right; width: 80px;"">∑"));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td style=""text-align: right; width: 80px;"">
                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control73(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control77(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Date", "{0:yyyy-MM-dd HH:mm:ss}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control77() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxDate";
            @__ctrl.CssClass = "required";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control77);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control76(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control76(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxDate")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Date"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control79() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxDate";
            @__ctrl.CssClass = "required";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.tbxDate_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxDate_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control78(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control81(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Date", "{0:yyyy-MM-dd HH:mm:ss}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control81() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDate";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control81);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control80(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control81();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control80(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblDate")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Date"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control82(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control75() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control76), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control76));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control78));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control80), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control80));
            @__ctrl.HeaderText = "日期时间";
            @__ctrl.SortExpression = "Date";
            this.@__BuildControl__control82(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control85(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control85() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.CssClass = "required";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control85);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control84(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control84(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Name"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control87() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.CssClass = "required";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.tbxName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxName_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control86(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control89(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = global::System.Convert.ToString(((global::System.String)(System.Web.HttpUtility.HtmlEncode(Eval("Name").ToString()).Replace("\r\n", "<br>").Replace(" ", "\u00A0"))), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control89() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control89);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control88(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control90(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control91(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control83() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control84), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control84));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control86));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control88), null);
            @__ctrl.HeaderText = "收支项目";
            @__ctrl.SortExpression = "Name";
            this.@__BuildControl__control90(@__ctrl.HeaderStyle);
            this.@__BuildControl__control91(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control94(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control94() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxDescription";
            @__ctrl.CssClass = "underline";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control94);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control93(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control93(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxDescription")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Description"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control96(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control96() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxDescription";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control96);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control95(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control98(object sender, EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Literal @__BuildControl__control98() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltlDescription";
            @__ctrl.Mode = System.Web.UI.WebControls.LiteralMode.Encode;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control98);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control97(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control97(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(@__container.FindControl("ltlDescription")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Description"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control99(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control100(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control92() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control93), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control93));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control95));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control97), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control97));
            @__ctrl.HeaderText = "详细情况";
            @__ctrl.ShowHeader = false;
            @__ctrl.SortExpression = "Description";
            this.@__BuildControl__control99(@__ctrl.FooterStyle);
            this.@__BuildControl__control100(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control103(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Income", "{0:f2}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control103() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxIncome";
            @__ctrl.CssClass = "required number";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control103);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control102(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control102(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxIncome")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Income"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control105() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxIncome";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "required number";
            @__ctrl.Text = "0.00";
            @__ctrl.Init -= new System.EventHandler(this.tbxIncome_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxIncome_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control104(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control107(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Income", "{0:f2}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control107() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblIncome";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control107);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control106(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control106(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblIncome")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Income"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control108(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control109(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control110(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control111(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control101() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control102), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control102));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control104));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control106), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control106));
            @__ctrl.HeaderText = "收入";
            @__ctrl.SortExpression = "Income";
            this.@__BuildControl__control108(@__ctrl.ControlStyle);
            this.@__BuildControl__control109(@__ctrl.FooterStyle);
            this.@__BuildControl__control110(@__ctrl.HeaderStyle);
            this.@__BuildControl__control111(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control114(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Payout", "{0:f2}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control114() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxPayout";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control114);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control113(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control113(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPayout")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Payout"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control116() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxPayout";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ToolTip = "请输入支出金额";
            @__ctrl.Text = "0.00";
            @__ctrl.Init -= new System.EventHandler(this.tbxPayout_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxPayout_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control115(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control118(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Payout", "{0:f2}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control118() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPayout";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control118);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control117(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control117(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblPayout")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Payout"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control119(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control120(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control121(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control122(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control112() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control113), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control113));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control115));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control117), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control117));
            @__ctrl.HeaderText = "支出";
            @__ctrl.SortExpression = "Payout";
            this.@__BuildControl__control119(@__ctrl.ControlStyle);
            this.@__BuildControl__control120(@__ctrl.FooterStyle);
            this.@__BuildControl__control121(@__ctrl.HeaderStyle);
            this.@__BuildControl__control122(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control125(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Profit", "{0:f2}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control125() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProfit";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control125);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control124(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control124(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblProfit")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Profit"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public void @__DataBinding__control127(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = global::System.Convert.ToString(Eval("Profit", "{0:f2}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControl__control127() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProfit";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control127);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control126(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control127();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control126(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblProfit")));
            global::System.Collections.Specialized.OrderedDictionary orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                orderedDictionary["Profit"] = @__ctrl.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control128(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Green;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control129(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control130(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control131(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control123() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control124), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control124));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control126), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control126));
            @__ctrl.HeaderText = "余额";
            @__ctrl.SortExpression = "Profit";
            this.@__BuildControl__control128(@__ctrl.ControlStyle);
            this.@__BuildControl__control129(@__ctrl.FooterStyle);
            this.@__BuildControl__control130(@__ctrl.HeaderStyle);
            this.@__BuildControl__control131(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control134() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "更新";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control135() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control133(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                     "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Button @__BuildControl__control137() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Text = " 添加 ";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Click -= new System.EventHandler(this.btnSave_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control136(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control139() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            @__ctrl.Attributes.Add("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control138(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        管理 "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control141() {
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control142() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control140(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control143(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control144(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control145(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control132() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control133), null);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control136));
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control138));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control140), null);
            @__ctrl.HeaderText = "管 理";
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control143(@__ctrl.FooterStyle);
            this.@__BuildControl__control144(@__ctrl.HeaderStyle);
            this.@__BuildControl__control145(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control74(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control92();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control112();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control123();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control132();
            @__ctrl.Add(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control146(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control147(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control148(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control149(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control150(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.PageButtonCount = 50;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control151(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControl__control152(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Name"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.ShowFooter = true;
            @__ctrl.CssClass = "grid";
            @__ctrl.AllowSorting = true;
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 20;
            @__ctrl.PageIndex = 999;
            @__ctrl.ShowHeaderWhenEmpty = true;
            this.@__BuildControl__control73(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control74(@__ctrl.Columns);
            this.@__BuildControl__control146(@__ctrl.EditRowStyle);
            this.@__BuildControl__control147(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control148(@__ctrl.FooterStyle);
            this.@__BuildControl__control149(@__ctrl.HeaderStyle);
            this.@__BuildControl__control150(@__ctrl.PagerSettings);
            this.@__BuildControl__control151(@__ctrl.RowStyle);
            this.@__BuildControl__control152(@__ctrl.SelectedRowStyle);
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.WebControls.Literal @__BuildControlltlTip() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltlTip = @__ctrl;
            @__ctrl.ID = "ltlTip";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.DefaultButton = "btnSearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdfUserName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <dl class=""dl form_bar"">
            <dt>
                "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblTotal();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dt>
            <dd>
                从"));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlDate1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                到"));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlDate2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                &nbsp;收支项目名称："));
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltbxKeyword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dd>
        </dl>
        "));
            System.Web.UI.WebControls.GridView @__ctrl8;
            @__ctrl8 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <div class=""tip"">"));
            System.Web.UI.WebControls.Literal @__ctrl9;
            @__ctrl9 = this.@__BuildControlltlTip();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        private void @__BuildControlTree(app_kit_money_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html>
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_kit_money_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_kit_money_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public override int GetTypeHashCode() {
            return -303460056;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_ControlBuilder", "17.0.0.0")]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
