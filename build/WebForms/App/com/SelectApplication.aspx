<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectApplication.aspx.cs" Inherits="Web.App.com.SelectApplication" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>选择程序</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="rblApplications" runat="server" DataTextField="Name" DataValueField="Code" RepeatColumns="4" RepeatDirection="Horizontal"></asp:RadioButtonList>
        <input type="button" value="确定" onclick="parent.pick(document)" />
    </form>
</body>
</html>
