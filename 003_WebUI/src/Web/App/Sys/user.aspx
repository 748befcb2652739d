<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="user.aspx.cs" Inherits="Web.App.Sys.User"
    ClientIDMode="Static" Culture="zh-CN" %>

<%@ Register Src="../control/LocalCustomerControl.ascx" TagName="LocalCustomerControl"
    TagPrefix="uc1" %>
<%@ Import Namespace="Reg2003.WebAuthentication" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:Timer ID="Timer1" runat="server" Interval="5000" OnTick="Timer1_Tick">
                </asp:Timer>
                <div id="CommHead">
                    <span>OA系统 > 系统管理 > 通讯录</span> <span>
                        <asp:Label ID="lbl_dateDate" runat="server"></asp:Label></span>
                </div>
                <div id="CommSearch">
                    <ul>
                        <li>
                            <label>
                                姓名/登录名:</label>
                            <span>
                                <asp:TextBox ID="tbx_LoginName" runat="server" Width="100px"></asp:TextBox></span></li>
                        <li>
                            <label>
                                部门:</label>
                            <span>
                                <uc1:LocalCustomerControl ID="LocalCustomerControl1" runat="server" DepExtend="?" />
                            </span></li>
                                   <li>
                            <label>
                                私人板块:</label>
                            <span>
                                  <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="True" 
                                      onselectedindexchanged="DropDownList1_SelectedIndexChanged">
                                      <asp:ListItem Value="0">无</asp:ListItem>
                                      <asp:ListItem Value="1">共享网络收藏</asp:ListItem>
                                      <asp:ListItem Value="2">共享邮件</asp:ListItem>
                                  </asp:DropDownList>
                            </span></li>
                        <li class="anniu">
                            <label>
                            </label>
                            <span>
                                <asp:Button ID="btnSearch" runat="server" CssClass="CommButton" Text="查 询" OnClick="btnSearch_Click" />
                                <asp:Button ID="Button1" runat="server" CssClass="CommButton" Text="新 增" OnClick="Button1_Click" />
                                <asp:Button ID="Button2" runat="server" CssClass="CommButton" Text="发送公告信息" OnClick="Button2_Click"
                                    Visible="False" /></span></li>
                    </ul>
                </div>
                <div class="CommDiv">
                    <div id="MarqueeMessage">
                        <marquee onmouseover="this.stop();" onmouseout="this.start();" scrolldelay="140">
                        <asp:Label ID="lbl_Message" runat="server" ForeColor="Gray"></asp:Label></marquee>
                    </div>
                    <div align="right">
                        <asp:CheckBox ID="CheckBox1" runat="server" Text="显示删除用户" AutoPostBack="True" OnCheckedChanged="CheckBox1_CheckedChanged" /></div>
                    <asp:ObjectDataSource ID="dsUserInfo" runat="server" OldValuesParameterFormatString="original_{0}"
                        SelectCountMethod="GetCount" SelectMethod="Load" TypeName="Reg2003.Msg.MsgReceiver">
                        <SelectParameters>
                            <asp:ControlParameter ControlID="DataPager2" DefaultValue="" Name="reversedCount"
                                PropertyName="StartRowIndex" Type="Int32" />
                            <asp:ControlParameter ControlID="DataPager2" DefaultValue="" Name="pageSize" PropertyName="PageSize"
                                Type="Int32" />
                            <asp:Parameter Name="whereSql" Type="String" />
                            <asp:Parameter Name="SortOrder" Type="String" />
                            <asp:Parameter Name="LocalCustomer" Type="String" DefaultValue="" />
                        </SelectParameters>
                    </asp:ObjectDataSource>
                    <asp:GridView ID="dgdUserInfo" runat="server" AutoGenerateColumns="False" CssClass="mGrid"
                        Width="100%" OnRowCommand="dgdUserInfo_RowCommand" OnRowDataBound="dgdUserInfo_RowDataBound">
                        <PagerStyle CssClass="pgr" ForeColor="White" Font-Bold="True"  />
                        <FooterStyle CssClass="TDgridHeader" />
                        <Columns>
                            <asp:TemplateField HeaderText="显示" SortExpression="Censor">
                                <EditItemTemplate>
                                    <asp:TextBox ID="CheckBox4" runat="server" Width="4%" Visible="false"></asp:TextBox>
                                </EditItemTemplate>
                                <FooterTemplate>
                                    <asp:CheckBox runat="server" ID="CheckBox4" Visible="False" />
                                </FooterTemplate>
                                <ItemTemplate>
                                    <asp:CheckBox ID="CheckBox4" runat="server" Checked='<%# Bind("Censor") %>' Enabled="false" />
                                </ItemTemplate>
                                <HeaderStyle Width="4%" />
                                <ItemStyle HorizontalAlign="Center" />
                                <FooterStyle HorizontalAlign="Center" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="邮件" SortExpression="MailSpace">
                                <EditItemTemplate>
                                    <asp:TextBox ID="tbx_MailSpace" runat="server" Text='<%# Bind("MailSpace") %>' Width="90%"></asp:TextBox>
                                </EditItemTemplate>
                                <FooterTemplate>
                                    <asp:TextBox ID="tbx_MailSpace" runat="server" Text='100' Width="90%"></asp:TextBox>
                                </FooterTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label18" runat="server" Text='<%# Bind("MailSpace") %>'></asp:Label>
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="4%" />
                                <FooterStyle HorizontalAlign="Center" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="文件" SortExpression="FileSpace">
                                <EditItemTemplate>
                                    <asp:TextBox ID="tbx_FileSpace" runat="server" Text='<%# Bind("FileSpace") %>' Width="90%"></asp:TextBox>
                                </EditItemTemplate>
                                <FooterTemplate>
                                    <asp:TextBox ID="tbx_FileSpace" runat="server" Text='100' Width="90%"></asp:TextBox>
                                </FooterTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label19" runat="server" Text='<%# Bind("FileSpace") %>'></asp:Label>
                                </ItemTemplate>
                                <HeaderStyle Width="4%" />
                                <ItemStyle HorizontalAlign="Center" />
                                <FooterStyle HorizontalAlign="Center" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="附件" SortExpression="FileSize">
                                <EditItemTemplate>
                                    <asp:TextBox ID="TextBox4" runat="server" Text='<%# Bind("FileSize") %>' Width="90%"></asp:TextBox>
                                </EditItemTemplate>
                                <FooterTemplate>
                                    <asp:TextBox ID="tbx_FileSize" runat="server" Text="5" Width="90%"></asp:TextBox>
                                </FooterTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="Label20" runat="server" Text='<%# Bind("FileSize") %>'></asp:Label>
                                </ItemTemplate>
                                <HeaderStyle Width="4%" />
                                <ItemStyle HorizontalAlign="Center" />
                                <FooterStyle HorizontalAlign="Center" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="群消息" SortExpression="MsgAmount">
                                <EditItemTemplate>
                                    <asp:TextBox ID="tbx_MsgAmount" ToolTip="群选用户" runat="server" Text='<%# Bind("MsgAmount") %>'
                                        Width="90%"></asp:TextBox>
                                </EditItemTemplate>
                                <FooterTemplate>
                                    <asp:TextBox ID="tbx_MsgAmount" ToolTip="群选用户" runat="server" Width="90%"></asp:TextBox>
                                </FooterTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="lbl_MsgAmount" ToolTip="群选用户" runat="server" Text='<%# Bind("MsgAmount") %>'></asp:Label>
                                </ItemTemplate>
                                <HeaderStyle Width="4%" />
                                <ItemStyle HorizontalAlign="Center" />
                                <FooterStyle HorizontalAlign="Center" />
                            </asp:TemplateField>
                        </Columns>
                        <SelectedRowStyle CssClass="TDitemSelectedStyle" />
                        <RowStyle Height="30px" Wrap="True" CssClass="TDitemStyle" />
                        <AlternatingRowStyle Height="30px" Wrap="True" CssClass="TDalternatingItemStyle" />
                        <HeaderStyle CssClass="mGridHeader" ForeColor="#FFFFFF" Height="30px" Wrap="False" />
                    </asp:GridView>
                    <asp:DataPager ID="DataPager2" runat="server" PagedControlID="dgdUserInfo" SelectParameters-WhereSql=""
                          OrderBy="Isdeleted ASC,Status DESC,ShowDate DESC" 
                        CssClass="TDgridHeader" OnPreRender="DataPager2_PreRender">
                        <SelectParameters>
                            <asp:Parameter DefaultValue="1" Name="WhereSql" />
                            <asp:Parameter DefaultValue="" Name="LocalCustomer" />
                        </SelectParameters>
                        <Fields>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <table style="width: 100%">
                                        <tr>
                                            <td class="TDpageInfo">
                                                <div align='right'>
                                                    每页<asp:TextBox ID="ShowEntryBox" runat="server" Width="30px"></asp:TextBox>
                                                    笔&nbsp;
                                                    <asp:Button ID="ShowEntryButton" runat="server" CommandName="SetPageProperties" OnClientClick="return FlowQuierButtonClick();"
                                                        onblur="if(this.value.replace(/[0-9]/igm,'').length!=0) {{this.value=1;}} if(eval(this.value)>20){this.value='20';} " />
                                                    <asp:Label ID="CustomPageLable" runat="server" />
                                                    <asp:Button ID="GoCustomPageButton" runat="server" Text="GO" CssClass="CommButton2"
                                                        Style="display: none" OnClientClick="return FlowQuierButtonClick();" />
                                                </div>
                                            </td>
                                            <td width="200px">
                                                <div align="left">
                                                    <asp:Label ID="lbl_Pager" runat="server" CssClass="CommLink" Style="cursor: pointer"
                                                        ToolTip="单击按钮一键翻页，注意上下翻！"></asp:Label>
                                                    <asp:Label ID="lbl_Jump" runat="server" CssClass="CommLink" Style="cursor: pointer"
                                                        ToolTip="单击按钮一键定位到页面顶部！"></asp:Label></div>
                                            </td>
                                        </tr>
                                    </table>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:NumericPagerField ButtonCount="15" ButtonType="Button" NextPreviousButtonCssClass="ButtonForwardFirst"
                                NumericButtonCssClass="ButtonUnSelected" CurrentPageLabelCssClass="ButtonSelected"
                                RenderNonBreakingSpacesBetweenControls="false" />
                        </Fields>
                    </asp:DataPager>
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
    </form>
</body>
</html>
