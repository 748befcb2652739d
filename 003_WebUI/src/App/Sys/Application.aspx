<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Application.aspx.cs" Inherits="Web.App.Sys.Application" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link href="../../Content/web.min.css" type="text/css" rel="stylesheet" />
    <link href="../../Content/jquery.tooltip.css" type="text/css" rel="stylesheet" />
	<script type="text/javascript">
		function CheckAll(oCheckAllControl) {
			var oGrid;
			var sId;
			var oCheckBox;
			var i;
			var iLen;
			var iLoc;
			var sExp;
			var oRe;
			oGrid = oCheckAllControl;
			while (oGrid.tagName != "TABLE") {
				if (oGrid.tagName == "HTML") {
					return;
				}
				else {
					oGrid = oGrid.parentNode;
				}
			} sId = oCheckAllControl.id;
			iLoc = sId.indexOf("cbxCheckAll");
			if (iLoc == -1) {
				return;
			} sExp = sId.substr(0, iLoc);
			oRe = new RegExp(sExp);
			iLen = (document.getElementsByName(oCheckAllControl.name).length) / 2;
			if (iLen > 0) {
				for (i = 0; i < iLen; i++) {
					if (!document.getElementsByName(oCheckAllControl.name)[i].disabled) {
						if (document.getElementsByName(oCheckAllControl.name)[i].type == "checkbox") {
							if (document.getElementsByName(oCheckAllControl.name)[i].id.match(oRe)) {
								if (document.getElementsByName(oCheckAllControl.name)[i].checked != oCheckAllControl.checked) {
									document.getElementsByName(oCheckAllControl.name)[i].checked = oCheckAllControl.checked;
								}
							}
						}
					}
				}
			}
		}
    </script>
</head>
<body>
    <form id="form1" runat="server" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
    <asp:SqlDataSource ID="SqlDataSource1" runat="server"
        ConnectionString="<%$ ConnectionStrings:ConnWeb %>" ProviderName="<%$ ConnectionStrings:ConnWeb.ProviderName %>"
        DeleteCommand="DELETE FROM [system_Applications] WHERE [Code] = @original_Code"
        InsertCommand="INSERT INTO [system_Applications] ([Code],[ParentCode], [Name],[Url], [Target], [Phone], [Script], [Icon], [IconType], [Roles],[Number],[Enable],[Args]) VALUES (@Code,@ParentCode,@Name,@Url, @Target, @Phone, @Script, @Icon, @IconType, @Roles,@Number, @Enable, @Args)"
        OldValuesParameterFormatString="original_{0}"
        SelectCommand="SELECT Code, ParentCode, Name, Url, Target, Phone, PhoneUrl, Script, IconType,Roles, Number, Enable, Args FROM system_Applications WHERE (Name LIKE '%' + @Name + '%') OR (Code LIKE '%' + @Code + '%') OR (Roles LIKE '%' + @Roles + '%') ORDER BY Number,Code"
        UpdateCommand="UPDATE [system_Applications] SET [Code] = @Code,  [ParentCode] = @ParentCode, [Name] = @Name, [Url] = @Url, [Target] = @Target, [PhoneUrl] = @PhoneUrl, [Phone] = @Phone, [Script] = @Script, [Icon] = IsNull(@Icon,[Icon]), [IconType] = IsNull(@IconType,[IconType]), [Roles] = @Roles, [Number] = @Number, Enable = @Enable, Args = @Args WHERE [Code] = @original_Code"
        onselected="SqlDataSource1_Selected" oninserting="SqlDataSource1_Inserting" 
        onupdating="SqlDataSource1_Updating">
        <DeleteParameters>
            <asp:Parameter Name="original_Code" />
        </DeleteParameters>
        <UpdateParameters>
            <asp:Parameter DefaultValue="" Name="Code" />
            <asp:Parameter Name="ParentCode" />
            <asp:Parameter Name="Name" />
            <asp:Parameter Name="Url" />
            <asp:Parameter Name="Target" />
            <asp:Parameter Name="PhoneUrl" />
            <asp:Parameter Name="Phone" />
            <asp:Parameter Name="Script" />
            <asp:Parameter Name="IconType" />
            <asp:Parameter Name="Roles" />
            <asp:Parameter Name="Number" />
            <asp:Parameter Name="Enable" />
            <asp:Parameter Name="Args" />
            <asp:Parameter Name="original_Code" />
        </UpdateParameters>
        <InsertParameters>
            <asp:Parameter Name="Code" />
            <asp:Parameter Name="ParentCode" />
            <asp:Parameter Name="Name" />
            <asp:Parameter Name="Url" />
            <asp:Parameter Name="Target" />
            <asp:Parameter Name="PhoneUrl" />
            <asp:Parameter Name="Phone" />
            <asp:Parameter Name="Script" />
            <asp:Parameter Name="IconType" />
            <asp:Parameter Name="Roles" />
            <asp:Parameter Name="Number" />
            <asp:Parameter Name="Enable" />
            <asp:Parameter Name="Args" />
        </InsertParameters>
        <SelectParameters>
            <asp:ControlParameter ControlID="tbx_Keyword" Name="Name" PropertyName="Text" ConvertEmptyStringToNull="false" />
            <asp:ControlParameter ControlID="tbx_Keyword" Name="Code" PropertyName="Text" ConvertEmptyStringToNull="false" />
            <asp:ControlParameter ControlID="tbx_Keyword" Name="Roles" PropertyName="Text"
                ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:SqlDataSource>
    <asp:ScriptManager ID="ScriptManager1" runat="server" EnableScriptGlobalization="true">
    </asp:ScriptManager>
    <dl class="dl form_bar">
        <dt>
            <asp:Label ID="lbl_Total" runat="server"></asp:Label>
        </dt>
        <dd>
            <asp:Label ID="Label13" runat="server" Text="程序名称、程序标识或所属角色：" ToolTip="查询条件：程序名称、程序标识或所属角色"></asp:Label>
            <asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：程序名称、程序标识或所属角色" CssClass="border"></asp:TextBox>
            <asp:Button ID="btnSearch" runat="server" Text="搜索" onclick="btn_Search_Click" />
        </dd>
    </dl>
    <asp:GridView ID="GridView1" runat="server" CssClass="grid" 
        AllowSorting="True" AllowPaging="True" AutoGenerateColumns="False" 
        DataKeyNames="Code,Name" DataSourceID="SqlDataSource1" ShowFooter="true" BorderStyle="Solid" 
        BorderWidth="1px" ShowHeaderWhenEmpty="true" OnRowDataBound="GridView1_RowDataBound"
        OnRowUpdating="GridView1_RowUpdating" OnDataBound="GridView1_DataBound1" 
        Width="100%">
        <PagerTemplate>
            <dl class="dl">
                <dt class="pct70">
                    <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" 
                        SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>'
                        OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                        <asp:ListItem Value="10">每页10条</asp:ListItem>
                        <asp:ListItem Value="20">每页20条</asp:ListItem>
                        <asp:ListItem Value="50">每页50条</asp:ListItem>
                        <asp:ListItem Value="100">每页100条</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init"
                        SelectedValue='<%# ((GridView)Container.Parent.Parent).PageIndex %>' OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged">
                    </asp:DropDownList>
                    <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" CommandArgument="First"
                        CommandName="Page">首页</asp:LinkButton>
                    <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" CommandArgument="Prev"
                        CommandName="Page">上一页</asp:LinkButton>
                    <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" CommandArgument="Next"
                        CommandName="Page">下一页</asp:LinkButton>
                    <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" CommandArgument="Last"
                        CommandName="Page">尾页</asp:LinkButton>
                </dt>
                <dt>
                    <asp:TextBox ID="tbx_Role" runat="server" Font-Size="11px" Width="100px"></asp:TextBox>
                    <asp:LinkButton ID="lbt_NewRole" runat="server" onclick="lbt_NewRole_Click">添加角色</asp:LinkButton>
                </dt>
                <dd style="line-height: 20px">
                    <asp:LinkButton ID="lbtDeleteAll" runat="server" ForeColor="Red" OnClientClick="return confirm('您确定要批量删除选择的应用程序吗？');"
                        OnClick="lbtDeleteAll_Click">删除程序</asp:LinkButton>
                </dd>
            </dl>
        </PagerTemplate>
        <EmptyDataTemplate>
            <asp:Table ID="Table1" runat="server" CssClass="grid" Width="100%">
                <asp:TableRow>
                    <asp:TableCell Width="8.5%">
                        <asp:TextBox ID="tbx_Code" runat="server" Width="95%" oninit="tbx_Code_Init"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbx_Code"
                            ErrorMessage="请填写程序标识" ToolTip="*请填写程序标识" ValidationGroup="insert" Display="None"></asp:RequiredFieldValidator>
                    </asp:TableCell>
                    <asp:TableCell Width="7%">
                        <asp:TextBox ID="tbx_Name" runat="server" Width="90%"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfv_Name" runat="server" ControlToValidate="tbx_Name"
                            ErrorMessage="请填写程序名称" ToolTip="*请填写程序名称" ValidationGroup="insert" Display="None"></asp:RequiredFieldValidator>
                    </asp:TableCell>
                    <asp:TableCell Width="12%">
                        <asp:TextBox ID="tbx_Url" runat="server" Width="90%"></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell HorizontalAlign="Center" Width="5%">
                        <asp:DropDownList ID="ddl_Target" runat="server">
                            <asp:ListItem Value="self" Text="本"></asp:ListItem>
                            <asp:ListItem Value="new" Text="新"></asp:ListItem>
                            <asp:ListItem Value="main" Selected="true" Text="主"></asp:ListItem>
                            <asp:ListItem Value="aide" Text="辅"></asp:ListItem>
                        </asp:DropDownList>
                    </asp:TableCell>
                    <asp:TableCell Width="11%">
                        <asp:TextBox ID="tbx_PhoneUrl" runat="server" Width="90%"></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell HorizontalAlign="Center" 
                        Width="4%">
                        <asp:CheckBox ID="cbx_Phone" runat="server" ToolTip="桌面显示" />
                    </asp:TableCell>
                    <asp:TableCell Width="4%">
                        <asp:TextBox ID="tbxScript" runat="server" Width="90%" Text='<%# Bind("Script") %>'></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell Width="5%">
                        <asp:FileUpload ID="fupIcon" runat="server" Width="99%" ToolTip="请选择gif、jpg、png、bmp格式32X32象素的图标文件" />
                    </asp:TableCell>
                    <asp:TableCell Width="7%">
                        <asp:TextBox ID="tbx_ParentCode" runat="server" Width="70%" OnInit="Readonly_Init"></asp:TextBox>
                        <asp:ImageButton ID="ibtParentCode" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                            OnClientClick="parent.popup(window.frameElement.contentWindow,'选择上级标识','../com/SelectApplication.aspx',[this.id.replace('ibtParentCode','hdf_ParentCode'),this.id.replace('ibtParentCode','tbx_ParentCode')]);return false;" />
                        <asp:RequiredFieldValidator ID="rfv_ParentCode" runat="server" ControlToValidate="tbx_ParentCode"
                            ErrorMessage="请选择上级标识" ToolTip="请选择上级标识" ValidationGroup="insert" Display="None"
                            Visible='<%#User.Identity.Name.ToLower()!="system" %>'>*</asp:RequiredFieldValidator>
                        <asp:HiddenField ID="hdf_ParentCode" runat="server" />
                    </asp:TableCell>
                    <asp:TableCell Width="18%">
                        <asp:CheckBoxList ID="cbl_Roles" runat="server" DataSource='<%#System.Web.Security.Roles.GetAllRoles() %>' Font-Size="x-small"
                            RepeatColumns="2" RepeatDirection="Horizontal" RepeatLayout="Flow">
                        </asp:CheckBoxList>
                    </asp:TableCell>
                    <asp:TableCell HorizontalAlign="Center" Width="4%">
                        <asp:TextBox ID="tbx_Number" runat="server" Text="999" Width="90%"></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell HorizontalAlign="Center" Width="4%">
                        <asp:CheckBox ID="cbx_Enable" runat="server" Checked="true" />
                    </asp:TableCell>
                    <asp:TableCell HorizontalAlign="Center" Width="4%">
                        <asp:TextBox ID="tbx_Args" runat="server" Text="999" Width="90%" ToolTip="程序参数（如附件大小设置）"></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell HorizontalAlign="Center" width="6.5%">
                        <asp:Button ID="btnSave" runat="server" Text=" 添 加 " Width="95%" OnClick="btn_Save_Click"
                            ValidationGroup="insert" ClientIDMode="Static" />
                    </asp:TableCell>
                </asp:TableRow>
            </asp:Table>
        </EmptyDataTemplate>
        <Columns>
            <asp:TemplateField HeaderText="程序标识" SortExpression="Code">
                <ItemTemplate>
                    <asp:Label ID="lbl_Code" runat="server" Text='<%# Bind("Code") %>'></asp:Label>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:TextBox ID="tbx_Code" runat="server" Width="95%" Text='<%# Bind("Code") %>'></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfv_Code" runat="server" ControlToValidate="tbx_Code"
                        ErrorMessage="请填写程序标识" ToolTip="*请填写程序标识" ValidationGroup="update" Display="None"></asp:RequiredFieldValidator>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbx_Code" runat="server" Width="95%"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfv_Code" runat="server" ControlToValidate="tbx_Code"
                        ErrorMessage="请填写程序标识" ToolTip="*请填写程序标识" ValidationGroup="insert" Display="None"></asp:RequiredFieldValidator>
                </FooterTemplate>
                <HeaderStyle Width="9%" />
                <ItemStyle CssClass="wordbreak" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="程序名称" SortExpression="Name">
                <ItemTemplate>
                    <asp:Label ID="lbl_Name" runat="server" Text='<%# Bind("Name") %>'></asp:Label>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:TextBox ID="tbx_Name" runat="server" Width="90%" Text='<%# Bind("Name") %>'></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfv_Name" runat="server" ControlToValidate="tbx_Name"
                        ErrorMessage="请填写程序名称" ToolTip="*请填写程序名称" ValidationGroup="update" Display="None"></asp:RequiredFieldValidator>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbx_Name" runat="server" Width="90%"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfv_Name" runat="server" ControlToValidate="tbx_Name"
                        ErrorMessage="请填写程序名称" ToolTip="*请填写程序名称" ValidationGroup="insert" Display="None"></asp:RequiredFieldValidator>
                </FooterTemplate>
                <HeaderStyle Width="6%" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="程序地址" SortExpression="Url">
                <ItemTemplate>
                    <asp:Label ID="lbl_Url" runat="server" Text='<%# Bind("Url") %>'></asp:Label>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:TextBox ID="tbx_Url" runat="server" Width="95%" Text='<%# Bind("Url") %>'></asp:TextBox>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbx_Url" runat="server" Width="95%"></asp:TextBox>
                </FooterTemplate>
                <HeaderStyle Width="12%" />
                <ItemStyle CssClass="wordbreak" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="窗口" SortExpression="Target">
                <ItemTemplate>
                    <asp:DropDownList ID="ddl_Target" runat="server" Enabled="false"
                        SelectedValue='<%# Bind("Target") %>'>
                        <asp:ListItem Value="self" Text="本"></asp:ListItem>
                        <asp:ListItem Value="new" Text="新"></asp:ListItem>
                        <asp:ListItem Value="main" Text="主"></asp:ListItem>
                        <asp:ListItem Value="aide" Text="辅"></asp:ListItem>
                    </asp:DropDownList>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:DropDownList ID="ddl_Target" runat="server"
                        SelectedValue='<%# Bind("Target") %>'>
                        <asp:ListItem Value="self" Text="本"></asp:ListItem>
                        <asp:ListItem Value="new" Text="新"></asp:ListItem>
                        <asp:ListItem Value="main" Text="主"></asp:ListItem>
                        <asp:ListItem Value="aide" Text="辅"></asp:ListItem>
                    </asp:DropDownList>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:DropDownList ID="ddl_Target" runat="server">
                        <asp:ListItem Value="self" Text="本"></asp:ListItem>
                        <asp:ListItem Value="new" Text="新"></asp:ListItem>
                        <asp:ListItem Value="main" Selected="true" Text="主"></asp:ListItem>
                        <asp:ListItem Value="aide" Text="辅"></asp:ListItem>
                    </asp:DropDownList>
                </FooterTemplate>
                <HeaderStyle Width="5%" />
                <ItemStyle HorizontalAlign="Center" />
                <FooterStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="手机地址" SortExpression="PhoneUrl">
                <ItemTemplate>
                    <asp:Label ID="lbl_PhoneUrl" runat="server" Text='<%# Bind("PhoneUrl") %>'></asp:Label>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:TextBox ID="tbx_PhoneUrl" runat="server" Width="95%" Text='<%# Bind("PhoneUrl") %>'></asp:TextBox>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbx_PhoneUrl" runat="server" Width="95%"></asp:TextBox>
                </FooterTemplate>
                <HeaderStyle Font-Bold="false" Width="11%" />
                <ItemStyle CssClass="wordbreak" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="桌面" SortExpression="Phone">
                <ItemTemplate>
                    <asp:CheckBox ID="cbx_Phone" runat="server" Checked='<%# Bind("Phone") %>' Enabled="false" ToolTip="桌面显示" />
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:CheckBox ID="cbx_Phone" runat="server" Checked='<%# Bind("Phone") %>' ToolTip="桌面显示" />
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:CheckBox ID="cbx_Phone" runat="server" ToolTip="桌面显示" />
                </FooterTemplate>
                <FooterStyle HorizontalAlign="Center" />
                <HeaderStyle Width="4%" />
                <ItemStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="代码" SortExpression="Script">
                <ItemTemplate>
                    <asp:TextBox ID="tbxScript" runat="server" CssClass="noborder" Width="95%"
                        Text='<%# Bind("Script") %>' ToolTip='<%# Eval("Script") %>'></asp:TextBox>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:TextBox ID="tbxScript" runat="server" Width="95%" Text='<%# Bind("Script") %>' ToolTip='<%# Eval("Script") %>'></asp:TextBox>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbxScript" runat="server" Width="95%" Text='<%# Bind("Script") %>'></asp:TextBox>
                </FooterTemplate>
                <FooterStyle HorizontalAlign="Center" />
                <HeaderStyle Width="4%" />
                <ItemStyle CssClass="wordbreak" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="图标">
                <ItemTemplate>
                    <asp:Image ID="img_Icon" runat="server" ClientIDMode="Static" ImageUrl='<%# Eval("Code","~/App/Icon.ashx?code={0}") %>'
                        Visible='<%#!string.IsNullOrEmpty(Eval("IconType").ToString()) %>' />
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:FileUpload ID="fupIcon" runat="server" Width="95%" ToolTip="请选择gif、jpg、png、bmp格式32X32象素的图标文件" />
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:FileUpload ID="fupIcon" runat="server" Width="95%" ToolTip="请选择gif、jpg、png、bmp格式32X32象素的图标文件" />
                </FooterTemplate>
                <HeaderStyle Font-Bold="false" Width="5%" />
                <ItemStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="上级标识" SortExpression="ParentCode">
                <ItemTemplate>
                    <asp:Label ID="lbl_ParentCode" runat="server" Text='<%# Bind("ParentCode") %>'></asp:Label>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:TextBox ID="tbx_ParentCode" runat="server" OnInit="Readonly_Init" Width="70%"
                        Text='<%# Eval("ParentCode") %>'></asp:TextBox>
                    <asp:ImageButton ID="ibtParentCode" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                        OnClientClick="parent.popup(window.frameElement.contentWindow,'选择上级标识','../com/SelectApplication.aspx',[this.id.replace('ibtParentCode','hdf_ParentCode'),this.id.replace('ibtParentCode','tbx_ParentCode')]);return false;" />
                    <asp:RequiredFieldValidator ID="rfv_ParentCode" runat="server" ControlToValidate="tbx_ParentCode"
                        ErrorMessage="请选择上级标识" ToolTip="请选择上级标识" ValidationGroup="update" Enabled="False" Display="None"
                        Visible='<%#User.Identity.Name.ToLower()!="system" %>'></asp:RequiredFieldValidator>
                    <asp:HiddenField ID="hdf_ParentCode" runat="server" Value='<%# Bind("ParentCode") %>' />
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbx_ParentCode" runat="server" OnInit="Readonly_Init" Width="70%"></asp:TextBox>
                    <asp:ImageButton ID="ibtParentCode" runat="server" EnableViewState="False" ImageUrl="~/Content/Images/web/icon16Select.png"
                        OnClientClick="parent.popup(window.frameElement.contentWindow,'选择上级标识','../com/SelectApplication.aspx',[this.id.replace('ibtParentCode','hdf_ParentCode'),this.id.replace('ibtParentCode','tbx_ParentCode')]);return false;" />
                    <asp:RequiredFieldValidator ID="rfv_ParentCode" runat="server" ControlToValidate="tbx_ParentCode"
                        ErrorMessage="请选择上级标识" ToolTip="请选择上级标识" ValidationGroup="insert" Display="None"
                        Visible='<%#User.Identity.Name.ToLower()!="system" %>'></asp:RequiredFieldValidator>
                    <asp:HiddenField ID="hdf_ParentCode" runat="server" />
                </FooterTemplate>
                <HeaderStyle Width="7%" />
                <ItemStyle CssClass="wordbreak" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="所属角色" SortExpression="Roles">
                <EditItemTemplate>
                    <asp:CheckBoxList ID="cbl_Roles" runat="server" DataSource='<%#System.Web.Security.Roles.GetAllRoles() %>' Font-Size="x-small"
                        RepeatColumns="2" RepeatDirection="Horizontal" RepeatLayout="Flow">
                    </asp:CheckBoxList>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:CheckBoxList ID="cbl_Roles" runat="server" DataSource='<%#System.Web.Security.Roles.GetAllRoles() %>' Font-Size="x-small"
                        RepeatColumns="2" RepeatDirection="Horizontal" RepeatLayout="Flow">
                    </asp:CheckBoxList>
                    <asp:LinkButton ID="lbt_DelRole" runat="server" ForeColor="Red" OnClientClick="return confirm('您确定要删除当前选定的角色吗？');"
                        OnClick="lbt_DelRole_Click">× 删除上列选定的角色</asp:LinkButton>
                </FooterTemplate>
                <ItemTemplate>
                    <asp:Label ID="lbl_Roles" runat="server" Text='<%# Bind("Roles") %>' CssClass="wordbreak"
                        Font-Size="x-small"></asp:Label>
                </ItemTemplate>
                <HeaderStyle Width="18%" />
                <ItemStyle CssClass="wordbreak" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="顺序" SortExpression="Number">
                <FooterStyle HorizontalAlign="Center" />
                <HeaderStyle Width="4%" />
                <ItemStyle HorizontalAlign="Center" />
                <ItemTemplate>
                    <asp:Label ID="lbl_Number" runat="server" Text='<%# Bind("Number") %>'></asp:Label>
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:TextBox ID="tbx_Number" runat="server" Text='<%# Bind("Number") %>' Width="90%"></asp:TextBox>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbx_Number" runat="server" Text="999" Width="90%"></asp:TextBox>
                </FooterTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="生效" SortExpression="Enable">
                <ItemTemplate>
                    <asp:CheckBox ID="cbx_Enable" runat="server" Checked='<%# Bind("Enable") %>' Enabled="false" />
                </ItemTemplate>
                <EditItemTemplate>
                    <asp:CheckBox ID="cbx_Enable" runat="server" Checked='<%# Bind("Enable") %>' />
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:CheckBox ID="cbx_Enable" runat="server" Checked="true" />
                </FooterTemplate>
                <FooterStyle HorizontalAlign="Center" />
                <HeaderStyle Width="4%" />
                <ItemStyle HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="参数" SortExpression="Args">
                <EditItemTemplate>
                    <asp:TextBox ID="tbx_Args" runat="server" Text='<%# Bind("Args") %>' Width="90%"
                        ToolTip='<%# Eval("Args") %>'></asp:TextBox>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:TextBox ID="tbx_Args" runat="server" Width="90%" ToolTip="程序参数（如附件大小设置）"></asp:TextBox>
                </FooterTemplate>
                <HeaderStyle Width="4%" />
                <ItemTemplate>
                    <asp:TextBox ID="tbx_Args" runat="server" CssClass="noborder" Width="90%"
                        Text='<%# Bind("Args") %>' ToolTip='<%# Eval("Args") %>'></asp:TextBox>
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="管理" ShowHeader="False">
                <EditItemTemplate>
                    <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="True" CommandName="Update"
                        Text="更新" ValidationGroup="update"></asp:LinkButton>
                    <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel"
                        Text="取消"></asp:LinkButton>
                </EditItemTemplate>
                <FooterTemplate>
                    <asp:Button ID="btnSave" runat="server" Text="添 加" Width="95%" OnClick="btn_Save_Click"
                        ValidationGroup="insert" ClientIDMode="Static" />
                </FooterTemplate>
                <HeaderTemplate>
                    管理
                    <asp:CheckBox ID="cbxCheckAll" runat="server" ToolTip="全选/全不选" onclick="CheckAll(this)" />
                </HeaderTemplate>
                <ItemStyle HorizontalAlign="Center" />
                <ItemTemplate>
                    <asp:LinkButton ID="LinkButton3" runat="server" CausesValidation="False" CommandName="Edit"
                        Text="编辑" Visible='<%#!User.IsInRole("System") && (Eval("Code").ToString().StartsWith("Sys")||Eval("Code").ToString().StartsWith("Oa")||Eval("Code").ToString().StartsWith("Crm")||Eval("Code").ToString().StartsWith("Hr"))?false:true %>' />
                    <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" Enabled='<%#User.Identity.Name.ToLower()!="system" && (Eval("Code").ToString().StartsWith("Sys")||Eval("Code").ToString().StartsWith("Oa")||Eval("Code").ToString().StartsWith("Crm")||Eval("Code").ToString().StartsWith("Hr"))?false:true %>' />
                </ItemTemplate>
                <FooterStyle HorizontalAlign="Center" />
                <HeaderStyle Font-Bold="false" Width="7%" />
                <ItemStyle HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
        <AlternatingRowStyle CssClass="grid_even" />
        <EditRowStyle CssClass="grid_foot" />
        <EmptyDataRowStyle CssClass="grid_foot" />
        <FooterStyle CssClass="grid_foot" />
        <HeaderStyle BorderStyle="None" CssClass="grid_head" />
        <PagerSettings PageButtonCount="50" />
        <RowStyle CssClass="grid_body" />
        <SelectedRowStyle CssClass="grid_foot" />
    </asp:GridView>
    <div class="tip">
        <asp:BulletedList ID="blsMsg" runat="server" EnableViewState="False">
        </asp:BulletedList>
        <asp:ValidationSummary ID="vs_insert" runat="server" ValidationGroup="insert" />
        <asp:ValidationSummary ID="vs_update" runat="server" ValidationGroup="update" />
    </div>
    </form>
</body>
</html>
