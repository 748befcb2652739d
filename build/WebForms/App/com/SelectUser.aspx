<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectUser.aspx.cs" Inherits="Web.App.com.SelectUser" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>选择用户</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBoxList ID="cblUsers" runat="server" DataTextField="TrueName" DataValueField="UserName" RepeatColumns="4" RepeatDirection="Horizontal"></asp:CheckBoxList>
        <input type="button" value="确定" onclick="parent.pick(document)" />
    </form>
</body>
</html>
