namespace ASP {
    
    
    public partial class app_sys_user_aspx : Web.App.Sys.User, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control56() {
            System.Web.UI.WebControls.LinkButton __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbt_Exp";
            __ctrl.Text = "导出用户";
            __ctrl.ForeColor = System.Drawing.Color.Green;
            __ctrl.Click -= new System.EventHandler(this.lbt_Exp_Click);
            __ctrl.Click += new System.EventHandler(this.lbt_Exp_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control57() {
            System.Web.UI.WebControls.LinkButton __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbtDeleteAll";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的用户吗？\');";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("删除用户"));
            __ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            __ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line 6 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt class=\"pct45\">\r\n   " +
                    "                     "));
            
#line default
#line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl1);
            
#line 9 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
#line default
#line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl2);
            
#line 10 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
#line default
#line hidden
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl3);
            
#line 12 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
#line default
#line hidden
            System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl4);
            
#line 13 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
#line default
#line hidden
            System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl5);
            
#line 15 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
#line default
#line hidden
            System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl6);
            
#line 16 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
#line default
#line hidden
            
#line 18 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                     " +
                    "   "));
            
#line default
#line hidden
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl7);
            
#line 21 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
#line default
#line hidden
            System.Web.UI.WebControls.LinkButton __ctrl8 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl8);
            
#line 23 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd style=\"line-height:20px" +
                    "\">\r\n                        "));
            
#line default
#line hidden
            System.Web.UI.WebControls.LinkButton __ctrl9 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl9);
            
#line 26 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;"));
            
#line default
#line hidden
            System.Web.UI.WebControls.LinkButton __ctrl10 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl10);
            
#line 27 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </dd>\r\n                </dl>\r\n   " +
                    "         "));
            
#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control64() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_TrueName";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init -= new System.EventHandler(this.tbx_TrueName_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_TrueName_Init);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control65() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rfv_TrueName";
            __ctrl.ControlToValidate = "tbx_TrueName";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            __ctrl.ErrorMessage = "请输入用户姓名";
            __ctrl.ValidationGroup = "insert";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control63() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6.5D, System.Web.UI.WebControls.UnitType.Percentage);
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control64();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2 = this.__BuildControl__control65();
            
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control67() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_UserName";
            __ctrl.ToolTip = "建议用姓名拼音的首字母组合";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init -= new System.EventHandler(this.tbx_UserName_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_UserName_Init);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control68() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rfv_UserName";
            __ctrl.ControlToValidate = "tbx_UserName";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            __ctrl.ErrorMessage = "请输入用户帐号";
            __ctrl.ValidationGroup = "insert";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control69() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rev_UserName";
            __ctrl.ControlToValidate = "tbx_UserName";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            __ctrl.ErrorMessage = "用户帐号必须以字母或汉字开头，允许2-16字符，允许字母、汉字、数字及下划线";
            __ctrl.ValidationExpression = "^[a-zA-Z\\u4e00-\\u9fa5][a-zA-Z0-9_\\u4e00-\\u9fa5]{1,15}$";
            __ctrl.ValidationGroup = "insert";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control66() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control67();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2 = this.__BuildControl__control68();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControl__control69();
            
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control71() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Password";
            __ctrl.TabIndex = ((short)(-1));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control70() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control71();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control73() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control73);
            __ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            __ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return __ctrl;
        }
        
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));

            System.Web.UI.WebControls.GridViewRow container;
            container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));

#line 93 "..\..\App\Sys\User.aspx"
            target.DataSource = Web.Lib.MyCode("System_UserKind", "");
            
#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control72() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Percentage);
            
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control73();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control75() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_Director";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control74() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control75();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control77() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_UserNo";
            __ctrl.Text = "99";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control76() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control77();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControl__control79() {
            System.Web.UI.WebControls.CheckBoxList __ctrl = new System.Web.UI.WebControls.CheckBoxList();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbl_Role";
            __ctrl.RepeatColumns = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control79);
            return __ctrl;
        }
        
        public void __DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBoxList target = ((System.Web.UI.WebControls.CheckBoxList)(sender));

            System.Web.UI.WebControls.GridViewRow container;
            container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));

#line 128 "..\..\App\Sys\User.aspx"
            target.DataSource = System.Web.Security.Roles.GetAllRoles();
            
#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control78() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Percentage);
            
            System.Web.UI.WebControls.CheckBoxList __ctrl1 = this.__BuildControl__control79();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control81() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_IsLock";
            __ctrl.Enabled = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control80() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control81();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control83() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_IsApproved";
            __ctrl.Checked = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control82() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control83();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control85() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_Censor";
            __ctrl.Checked = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control84() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control85();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control87() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_MailSpace";
            __ctrl.Text = "100";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ToolTip = "邮箱空间大小(M)";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control86() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control87();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control89() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_FileSpace";
            __ctrl.Text = "100";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ToolTip = "文件空间大小(M)";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control88() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control89();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control91() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_FileSize";
            __ctrl.Text = "5";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ToolTip = "上传附件大小(M)";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control90() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control91();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control93() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_MsgAmount";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ToolTip = "群选用户";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control92() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control93();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control95() {
            System.Web.UI.WebControls.Button __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.Text = "添 加";
            __ctrl.ValidationGroup = "insert";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ToolTip = "按 Enter 键添加用户";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.Click -= new System.EventHandler(this.btn_Save_Click);
            __ctrl.Click += new System.EventHandler(this.btn_Save_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control94() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6.5D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControl__control95();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(System.Web.UI.WebControls.TableCellCollection __ctrl) {

#line 19 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control63();
            
#line default
#line hidden
            
#line 19 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl1);
            
#line default
#line hidden
            
#line 22 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control66();
            
#line default
#line hidden
            
#line 22 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl2);
            
#line default
#line hidden
            
#line 24 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl3 = this.__BuildControl__control70();
            
#line default
#line hidden
            
#line 24 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl3);
            
#line default
#line hidden
            
#line 29 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl4 = this.__BuildControl__control72();
            
#line default
#line hidden
            
#line 29 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl4);
            
#line default
#line hidden
            
#line 46 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl5 = this.__BuildControl__control74();
            
#line default
#line hidden
            
#line 46 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl5);
            
#line default
#line hidden
            
#line 48 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl6 = this.__BuildControl__control76();
            
#line default
#line hidden
            
#line 48 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl6);
            
#line default
#line hidden
            
#line 65 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl7 = this.__BuildControl__control78();
            
#line default
#line hidden
            
#line 65 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl7);
            
#line default
#line hidden
            
#line 76 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl8 = this.__BuildControl__control80();
            
#line default
#line hidden
            
#line 76 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl8);
            
#line default
#line hidden
            
#line 81 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl9 = this.__BuildControl__control82();
            
#line default
#line hidden
            
#line 81 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl9);
            
#line default
#line hidden
            
#line 86 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl10 = this.__BuildControl__control84();
            
#line default
#line hidden
            
#line 86 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl10);
            
#line default
#line hidden
            
#line 88 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl11 = this.__BuildControl__control86();
            
#line default
#line hidden
            
#line 88 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl11);
            
#line default
#line hidden
            
#line 93 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl12 = this.__BuildControl__control88();
            
#line default
#line hidden
            
#line 93 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl12);
            
#line default
#line hidden
            
#line 98 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl13 = this.__BuildControl__control90();
            
#line default
#line hidden
            
#line 98 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl13);
            
#line default
#line hidden
            
#line 103 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl14 = this.__BuildControl__control92();
            
#line default
#line hidden
            
#line 103 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl14);
            
#line default
#line hidden
            
#line 107 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableCell __ctrl15 = this.__BuildControl__control94();
            
#line default
#line hidden
            
#line 107 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl15);
            
#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control61() {
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control62(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.WebControls.TableRowCollection __ctrl) {

#line 14 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.TableRow __ctrl1 = this.__BuildControl__control61();
            
#line default
#line hidden
            
#line 14 "..\..\App\Sys\User.aspx"
            __ctrl.Add(__ctrl1);
            
#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControl__control59() {
            System.Web.UI.WebControls.Table __ctrl = new System.Web.UI.WebControls.Table();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Table1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control60(__ctrl.Rows);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line 8 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
#line default
#line hidden
            
#line 14 "..\..\App\Sys\User.aspx"
            System.Web.UI.WebControls.Table __ctrl1 = this.__BuildControl__control59();
            
#line default
#line hidden
            
#line 14 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
#line default
#line hidden
            
#line 108 "..\..\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
#line default
#line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control97(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control99(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control103() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control103);
            return __ctrl;
        }
        
        public void __DataBinding__control103(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

            System.Web.UI.IDataItemContainer container;
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

#line 121 "..\..\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
#line default
#line hidden
                
#line 120 "..\..\App\Sys\User.aspx"
                target.Text = System.Convert.ToString(Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
                
#line default
#line hidden
                
#line 121 "..\..\App\Sys\User.aspx"
            }
            
#line default
#line hidden
        }
    }
}
