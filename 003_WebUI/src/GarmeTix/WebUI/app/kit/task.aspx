<%@ Page Language="C#" EnableEventValidation="false" AutoEventWireup="true" CodeBehind="task.aspx.cs" Inherits="Web.App.Kit.Task" %>
<%@ Register TagPrefix="cc2" Namespace="Web.UI.WebControls" Assembly="Web.UI.WebControls.File" %>
<%@ Register Namespace="Web.UI.WebControls" TagPrefix="cc1" Assembly="Web.UI.WebControls.MultiSelectBox" %>
<%@ Register TagPrefix="uc" TagName="StatusName" Src="../../control/UserControl/StatusName.ascx" %>
<%@ Register TagPrefix="uc" TagName="SelectUser" Src="../../control/UserControl/SelectUser.ascx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html>
<head id="Head1" runat="server">
    <title>考核任务</title>
    <link href="../../App_Themes/Css/kit.css" rel="stylesheet" type="text/css" />
    <script language="javascript" type="text/javascript" src="../../script/UI.js"></script>
    <style type="text/css">
        #form1 {
            width: 99.8%;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager runat="server" />
        <asp:MultiView ID="MultiView1" runat="server">
            <asp:View ID="View0" runat="server">
                <asp:SqlDataSource ID="SqlDataSource1" runat="server"
                    ConnectionString="<%$ ConnectionStrings:DatabaseSource %>"
                    SelectCommand="SELECT  DISTINCT 
                        A.[Id], A.[Name], A.[Station], A.[Days], A.[Description], A.[RuleOperation], A.[Status], A.[HeedResultOperation], A.[RuleMode],  
                        B.[Name] AS B_Name, B.[Type] AS B_Type, B.[CreateId] AS B_CreateId, B.[CreateName] AS B_CreateName, B.[Date] AS B_Date, B.[Time] AS B_Time, 
                        C.[Name] AS C_Name, C.[CreateTime] AS C_CreateTime
                    FROM [AppTask] AS A LEFT OUTER JOIN [Station] AS B ON A.[Station] = B.[Id] LEFT OUTER JOIN [CheckRule] AS C ON C.Task  = A.Id AND GETDATE()<=C.RuleTime AND (C.Status = 'inuse' OR C.Status = 'waiting')
                    WHERE (dbo.stationIsAdmin(@UserId) = 1 OR dbo.stationIsAdmin(@UserId) = 0 AND  charindex(@UserId + @ch,A.Station + ',')>0) AND (@IdCurrent < 0 OR A.[Id] = @IdCurrent) AND ( @Station = '' OR charindex(@Station + @ch,A.Station + ',')>0) AND ( @KeyWord = '' OR A.[Name] like '%' + @KeyWord + '%' OR A.[Description] like '%' + @KeyWord + '%') AND (@Status = '' OR A.[Status] = @Status)
                    ORDER BY A.[Id] DESC"
                    DeleteCommand="delete from AppTask where id = @Id"
                    InsertCommand="INSERT INTO [AppTask] ([Name], [Creator], [CreateTime], [Days], [Station], [DutyDevision], [Description],[RuleOperation],[Status], [RuleMode],[HeedResultOperation]) VALUES (@Name, @Creator, @CreateTime, @Days, @Station, @DutyDevision, @Description,@RuleOperation,@Status,@RuleMode,@HeedResultOperation)"
                    UpdateCommand="UPDATE [AppTask] SET [Name] = @Name, [Station] = @Station,[Days]=@Days, [Description] = @Description,[RuleOperation]=@RuleOperation,[Status]=@Status,[HeedResultOperation]=@HeedResultOperation WHERE (@Id = [Id])">
                    <SelectParameters>
                        <asp:SessionParameter SessionField="UserId" Name="UserId" />
                        <asp:Parameter Name="IdCurrent" DefaultValue="-1" />
                        <asp:Parameter DefaultValue="###" Name="Station" />
                        <asp:Parameter DefaultValue="" Name="KeyWord" />
                        <asp:Parameter DefaultValue="" Name="Status" />
                        <asp:Parameter DefaultValue="," Name="ch" />
                    </SelectParameters>
                </asp:SqlDataSource>
                <dl class="dl form_foot">
                    <dt class="pct20">
                        <asp:Label ID="lblTotal" runat="server" Text="Label"></asp:Label>
                    </dt>
                    <dt>
                        <asp:LinkButton ID="lbt_New" runat="server" ForeColor="Red" Font-Bold="false" Font-Underline="false">考核规则</asp:LinkButton>
                    </dt>
                    <dd>
                    从<asp:TextBox ID="Date1" runat="server" ForeColor="Blue" Width="80px" onfocus="WdatePicker({maxDate:'#F{$dp.$D(\'Date2\',{M:-1})}'})"></asp:TextBox>
                    到<asp:TextBox ID="Date2" runat="server" ForeColor="Blue" Width="80px" onfocus="WdatePicker({minDate:'#F{$dp.$D(\'Date1\',{M:1})}'})"></asp:TextBox>
                        &nbsp;<asp:TextBox ID="tbxKeyword" runat="server" Text="类型名／操作" Width="180px" ToolTip="按类型\操作等字段模糊查询优先级高的任务"></asp:TextBox>
                        <asp:Button ID="btnSearch" runat="server" ForeColor="Blue" OnClick="btnSearch_Click"
                            Text="×查询×" ToolTip="按条件搜索优先级高于你的规则或本人制定规则" UseSubmitBehavior="False" ValidationGroup="Search" />
                        <asp:DropDownList ID="ddlStatus" runat="server" DataField="Status" ForeColor="Blue" Width="90px">
                        </asp:DropDownList>
                    </dd>
                </dl>
                <asp:GridView ID="GridView1" runat="server" AllowPaging="True" AutoGenerateColumns="False" DataKeyNames="Id,Days,OrderId,Name" DataSourceID="SqlDataSource1" Width="100%" CssClass="grid" OnRowDataBound="GridView1_RowDataBound" ShowFooter="True" ShowHeaderWhenEmpty="True" OnDataBound="GridView1_DataBound" OnRowDeleted="GridView1_RowDeleted" AllowSorting="True">
                    <AlternatingRowStyle Font-Underline="False"/>
                    <Columns>
                        <asp:TemplateField  HeaderText="任务名称" SortExpression="Name">
                            <EditItemTemplate>
                                <asp:TextBox ID="Name1" runat="server" DataField="Name" ForeColor="Blue"
                                    Height="55px" onkeydown="if(event.keyCode==13)return false" TextMode="MultiLine"
                                    Width="90%"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server"
                                    ControlToValidate="Name1" Display="None" ErrorMessage="※任务名称不可为空！" ValidationGroup="update"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="Name1"
                                                                Display="None" ErrorMessage="※少于128字符！" ValidationExpression="[\w\W]{1,128}"
                                                                ValidationGroup="update"></asp:RegularExpressionValidator>
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="lbl_Name" runat="server" value="Name" Font-Underline="false" ForeColor="CornflowerBlue"></asp:Label>
                                <asp:Label ID="Label_Details" runat="server"></asp:Label>
                                <input id="hid_Name" type="hidden" value='<%# Eval("Name") %>' />
                            </ItemTemplate>
                            <ItemStyle CssClass="pct30" />
                        </asp:TemplateField>

                        <asp:TemplateField  HeaderText="任务周期" SortExpression="Date">
                            <EditItemTemplate>
                                 周期：
                                <asp:DropDownList ID="ddlRuleMode" runat="server" DataField="RuleMode" ToolTip="规则类型">
                                </asp:DropDownList><br />
                              <span class="clear"></span>频率：<asp:DropDownList ID="DropDownList1" runat="server">
                              </asp:DropDownList>
                              <span class="clear"></span>执行时间：<asp:TextBox ID="Name" runat="server" DataField="Name" ForeColor="Blue"
                                    Height="55px" onkeydown="if(event.keyCode==13)return false" TextMode="MultiLine"
                                    Width="90%"></asp:TextBox>
                               <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server"
                                    ControlToValidate="Name1" Display="None" ErrorMessage="※任务名称不可为空！" ValidationGroup="update"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="RegularExpressionValidator5" runat="server" ControlToValidate="Name1"
                                                                Display="None" ErrorMessage="※少于128字符！" ValidationExpression="[\w\W]{1,128}"
                                                                ValidationGroup="update"></asp:RegularExpressionValidator>
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="Label1" runat="server" value="Name" Font-Underline="false" ForeColor="CornflowerBlue"></asp:Label>
                                <asp:Label ID="Label2" runat="server"></asp:Label>
                                <input id="Hidden1" type="hidden" value='<%# Eval("Name") %>' />
                            </ItemTemplate>
                            <ItemStyle CssClass="pct30" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="依据的体系文件" SortExpression="OrgFile">
                            <EditItemTemplate>
                                <cc2:FileUpLoad ID="File1" runat="server" DataField="OrgFile" EditType="File" TypeName="file"
                                    Width="90%" />
                               
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="Label3" runat="server"></asp:Label>
                            </ItemTemplate>
                            <ItemStyle CssClass="pct15" />
                        </asp:TemplateField>
                         <asp:TemplateField  HeaderText="依据的体系文件" SortExpression="OrgFile">
                            <EditItemTemplate>
                                <cc2:FileUpLoad ID="File3" runat="server"    EditType="File" TypeName="file"
                                    Width="90%" />
                                <asp:Label ID="Label12" runat="server"></asp:Label>
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="Label13" runat="server"></asp:Label>
                            </ItemTemplate>
                            <ItemStyle CssClass="pct15" />
                        </asp:TemplateField>
                        <asp:TemplateField  HeaderText="类型" SortExpression="RuleModeText">
                            <EditItemTemplate>
                                <asp:Label ID="Label4" DataField="RuleMode" runat="server"></asp:Label>
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="lbl_RuleMode" runat="server" value="RuleModeText" Font-Underline="false" ForeColor="CornflowerBlue"></asp:Label>
                                <asp:Label ID="Label_Controler" runat="server"></asp:Label>
                                <input id="hid_RuleMode" type="hidden" value='<%# Eval("RuleMode") %>' />
                            </ItemTemplate>
                            <ItemStyle CssClass="pct5" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="频次" SortExpression="Days">
                            <EditItemTemplate>
                                <asp:TextBox ID="Label34" DataField="Days" runat="server" Width="70%" ForeColor="Blue"></asp:TextBox>
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="Label5" runat="server" value="Days" Font-Underline="false" ForeColor="CornflowerBlue"></asp:Label>
                                <asp:Label ID="Label6" runat="server"></asp:Label>
                                <input id="Hidden2" type="hidden" value='<%# Eval("Days") %>' />
                            </ItemTemplate>
                            <ItemStyle CssClass="pct5" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="类型" SortExpression="RuleOperationText" Visible="false">
                            <EditItemTemplate>
                                <asp:Label ID="Label7" DataField="RuleOperation" runat="server"></asp:Label>
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="lbl_RuleOperation" runat="server" value="RuleOperationText" Font-Underline="false" ForeColor="CornflowerBlue"></asp:Label>
                                <asp:Label ID="Label10" runat="server"></asp:Label>
                                <input id="hid_RuleOperation" type="hidden" value='<%# Eval("RuleOperation") %>' />
                            </ItemTemplate>
                            <ItemStyle CssClass="pct5" />
                        </asp:TemplateField>
                        <asp:TemplateField  HeaderText="考核整改完成时间是否必填" Visible="false" SortExpression="HeedResultRequired">
                            <EditItemTemplate>
                                <asp:CheckBox ID="cbxHeedResultRequired" runat="server" DataField="HeedResultRequired" Checked="True" ForeColor="Blue"  Text="必填"  />
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="HeedResultRequired_Label" runat="server" value="HeedResultRequired" Font-Underline="false" ForeColor="CornflowerBlue"></asp:Label>
                                <input id="hid_HeedResultRequired" type="hidden" value='<%# Eval("HeedResultRequired") %>' />
                            </ItemTemplate>
                            <ItemStyle CssClass="pct5" />
                        </asp:TemplateField>
                        <asp:TemplateField  HeaderText="类型" SortExpression="HeedResultOperationText">
                            <EditItemTemplate>
                                <asp:Label ID="HeedResultOperation_Label" DataField="HeedResultOperation" runat="server"></asp:Label>
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Label ID="lbl_HeedResultOperation" runat="server" value="HeedResultOperationText" Font-Underline="false" ForeColor="CornflowerBlue"></asp:Label>
                                <asp:Label ID="HeedResultOperation_Label2" runat="server"></asp:Label>
                                <input id="hid_HeedResultOperation" type="hidden" value='<%# Eval("HeedResultOperation") %>' />
                            </ItemTemplate>
                            <ItemStyle CssClass="pct5" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="传阅人" SortExpression="RuleReadText">
                            <EditItemTemplate>
                                <asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>'></asp:TextBox>
                                <asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                            </EditItemTemplate>
                            <FooterTemplate>
                                <asp:TextBox ID="tbxRead" runat="server" ForeColor="Blue" Width="95%" OnInit="SelectTip_Init"
                                    onClick="parent.popup(window.frameElement.contentWindow,'选择传阅人','../com/SelectUser.aspx',[this.id.replace('tbxRead','hdfRead'),this.id.replace('tbxRead','tbxRead')]);"></asp:TextBox>
                                <asp:HiddenField ID="hdfRead" runat="server" />
                            </FooterTemplate>
                            <ItemTemplate>
                                <asp:Label ID="Label3" runat="server" Text='<%# Bind("RuleReadText") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle Width="6%" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="管理" ShowHeader="False">
                            <ItemTemplate>
                                <asp:LinkButton ID="LinkButton3" runat="server" CausesValidation="False" CommandName="Edit"
                                    Visible='<%# Eval("Station").ToString() == User.Identity.Name %>' Text="编辑"></asp:LinkButton>
                                <asp:LinkButton ID="DeleteButton" runat="server" CausesValidation="False" CommandName="Delete"
                                    ForeColor="Red" OnClientClick="return confirm('您确定要删除当前任务吗？');"
                                    Visible='<%# Eval("Station").ToString() == User.Identity.Name %>' Text="删除"></asp:LinkButton>
                            </ItemTemplate>
                            <EditItemTemplate>
                                <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="true" CommandName="Update"   ValidationGroup="update"
                                    Text="更新"></asp:LinkButton>
                                <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel"
                                    Text="取消"></asp:LinkButton>
                            </EditItemTemplate>
                            <FooterTemplate>
                                <asp:Button ID="btnSave" runat="server" ClientIDMode="Static" OnClick="btnSave_Click"   ToolTip="Enter添加任务"
                                     Text=" 添加 " ValidationGroup="insert" Width="60px" />
                            </FooterTemplate>
                            <FooterStyle HorizontalAlign="Center" />
                            <HeaderStyle Font-Bold="False" Width="7%" />
                            <ItemStyle HorizontalAlign="Center" />
                        </asp:TemplateField>
                    </Columns>
                    <PagerSettings PageButtonCount="50" />
                    <PagerTemplate>
                        <asp:TableCell ID="TableCell1" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                        <asp:TableCell ID="TableCell2" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="10%" />
                        <asp:TableCell ID="TableCell3" runat="server" HorizontalAlign="Left" Width="5%">
                            <asp:Table ID="Table2" runat="server" BorderStyle="None" BorderWidth="1px" CellPadding="0"
                                CellSpacing="0">
                                <asp:TableRow ID="TableRow2" runat="server">
                                    <asp:TableCell ID="TableCell5" runat="server" HorizontalAlign="Center">每页行数:</asp:TableCell>
                                    <asp:TableCell ID="TableCell7" runat="server">
                                        <asp:DropDownList ID="PageSize" runat="server" AutoPostBack="True" Font-Size="8pt"
                                            ToolTip="改变每页显示行数" OnPreRender="GridView1_PageSize_PreRender" DataTextField="Name"
                                            DataValueField="Value">
                                            <asp:ListItem Selected="True" Value="20">20</asp:ListItem>
                                            <asp:ListItem Value="50">50</asp:ListItem>
                                            <asp:ListItem Value="100">100</asp:ListItem>
                                            <asp:ListItem Value="200">200</asp:ListItem>
                                            <asp:ListItem Value="500">500</asp:ListItem>
                                        </asp:DropDownList>
                                    </asp:TableCell>
                                    <asp:TableCell ID="TableCell6" runat="server">共<%# ((GridView)Container.Parent.Parent).PageCount %>
                                        页， 转到第:</asp:TableCell>
                                    <asp:TableCell ID="TableCell10" runat="server">
                                        <asp:TextBox ID="PageNo" runat="server" AutoPostBack="True" OnTextChanged="GridView1_PageNo_TextChanged"
                                            ToolTip="填入页序号，回车跳转" Width="30px"></asp:TextBox>
                                    </asp:TableCell>
                                    <asp:TableCell ID="TableCell11" runat="server">页</asp:TableCell></asp:TableRow>
                            </asp:Table>
                        </asp:TableCell>
                        <asp:TableCell ID="TableCell4" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                        <asp:TableCell ID="TableCell8" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                        <asp:TableCell ID="TableCell9" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                        <asp:TableCell ID="TableCell12" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                        <asp:TableCell ID="TableCell13" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                        <asp:TableCell ID="TableCell15" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                        <asp:TableCell ID="TableCell16" runat="server" HorizontalAlign="Left" Text="PagerTemplate"
                            Width="7%" />
                    </PagerTemplate>
                    <EditRowStyle CssClass="grid_foot" />
                    <FooterStyle CssClass="grid_foot" />
                    <EmptyDataRowStyle CssClass="grid_foot" />
                    <HeaderStyle CssClass="grid_head" />
                    <PagerStyle CssClass="grid_page" />
                    <RowStyle CssClass="grid_body" />
                    <SelectedRowStyle CssClass="grid_foot" />
                    <EmptyDataTemplate>
                        <asp:Table ID="Table1" runat="server" CssClass="grid" Width="100%">
                            <asp:TableHeaderRow ID="TableHeaderRow1" CssClass="grid_head" runat="server">
                                <asp:TableHeaderCell ID="TableHeaderCell7" runat="server" Width="5%">序号</asp:TableHeaderCell>
                                <asp:TableHeaderCell ID="TableHeaderCell3" runat="server">任务名称</asp:TableHeaderCell>
                                <asp:TableHeaderCell ID="TableHeaderCell2" runat="server">类型&nbsp;&nbsp;频次</asp:TableHeaderCell>
                                <asp:TableHeaderCell ID="TableHeaderCell4" runat="server">考核整改时间</asp:TableHeaderCell>
                            </asp:TableHeaderRow>
                            <asp:TableRow ID="TableRow1" runat="server">
                                <asp:TableCell ID="TableCell17" runat="server" ColumnSpan="4">
                                        <dl class="form">
                                            <dt style="text-align: center; width: 90%">
                                                <asp:Label ID="Label31" runat="server" Text="暂无考核任务！" Font-Bold="True" ForeColor="Blue"></asp:Label>
                                            </dt>
                                        </dl>
                                </asp:TableCell>
                            </asp:TableRow>
                        </asp:Table>
                    </EmptyDataTemplate>
                </asp:GridView>
            </asp:View>
            <asp:View ID="View1" runat="server">
                <asp:Calendar ID="Calendar1" runat="server" BorderStyle="None"
                    CellPadding="0" DayNameFormat="Full" FirstDayOfWeek="Monday"
                    Width="100%" OnDayRender="Calendar1_DayRender" OnVisibleMonthChanged="Calendar1_VisibleMonthChanged"
                    NextMonthText="下个月＞" VisibleDate='<%# DateTime.Today %>'
                    OnInit="Calendar1_Init" PrevMonthText="＜上个月" SelectionMode="None">
                    <DayStyle ForeColor="CornflowerBlue" Height="60px" Width="60px" BorderWidth="1px" Font-Bold="True" />
                    <TitleStyle BackColor="Transparent" Font-Bold="True" Font-Size="Large" ForeColor="#FF8000" CssClass="form_foot" />
                    <NextPrevStyle Font-Size="Small" ForeColor="Blue" />
                    <DayHeaderStyle CssClass="grid_head" Font-Bold="False" />
                    <SelectedDayStyle BackColor="Transparent" ForeColor="CornflowerBlue" />
                    <WeekendDayStyle ForeColor="Orange" />
                    <TodayDayStyle BackColor="Khaki" />
                </asp:Calendar>
            </asp:View>
        </asp:MultiView>
        <asp:SqlDataSource ID="SqlDataSource2" runat="server">
            <SelectParameters>
                <asp:ControlParameter ControlID="Date21" Name="Date1" PropertyName="Text" />
                <asp:ControlParameter ControlID="Date22" Name="Date2" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbxKeyword2" Name="Name" PropertyName="Text" ConvertEmptyStringToNull="False" />
            </SelectParameters>
            <UpdateParameters>
                <asp:Parameter Name="Name" />
                <asp:Parameter Name="Description" />
            </UpdateParameters>
        </asp:SqlDataSource>
    </form>
</body>
</html>
