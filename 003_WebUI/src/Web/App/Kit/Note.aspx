<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Note.aspx.cs" Inherits="Web.App.Kit.Note" %>
<!DOCTYPE html>

<html>
<head runat="server">
<base target="_self" />  
    <title>记事本</title>
    <script src="../../Media/scripts/jquery-1.12.1.min.js?<%=this.Application["Upgrade"] != null && System.Convert.ToBoolean(this.Application["Upgrade"])?"?"+DateTime.Now.ToString("fff"):""%>"></script>
</head>
<body>
    <form id="form1" onsubmit="parent.popup(window.frameElement.contentWindow);return true;"runat="server">   
        <asp:SqlDataSource runat="server" ID="SqlDataSource1" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" SelectCommand="SELECT Note0, Note1, Note2, Note3, Note4, Note5, Note6, Note7, Note8, Note9 FROM [system_UserDetail] WHERE ([UserName] = @UserName)">
            <SelectParameters>
                <asp:ControlParameter ControlID="hdfUser" Name="UserName" PropertyName="Value" Type="String" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" />
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DefaultMode="Edit" EditRowStyle-Height="100%" EditRowStyle-Width="100%" EditRowStyle-VerticalAlign="Top" RenderOuterTable="False" EnableViewState="False">
            <EditItemTemplate>
                <asp:TextBox ID="tbxNote0" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note0") %>' TextMode="MultiLine" Width="99.9%"></asp:TextBox>
                <asp:TextBox ID="tbxNote1" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note1") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote2" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note2") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote3" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note3") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote4" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note4") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote5" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note5") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote6" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note6") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote7" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note7") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote8" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note8") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
                <asp:TextBox ID="tbxNote9" runat="server" ClientIDMode="Static" Height="77%"  Rows="20" Text='<%# Bind("Note9") %>' TextMode="MultiLine" Width="99.9%" CssClass="hide"></asp:TextBox>
            </EditItemTemplate>           
        </asp:FormView>
        <div style="clear: both;text-align:center">
            <input id="btnSave" type="button" value=" 保 存 " width="80" height="24" />
        </div>
    </form>
</body>
</html>
