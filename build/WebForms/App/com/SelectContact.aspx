<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectContact.aspx.cs" Inherits="Web.App.com.SelectContact" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>选择联系人</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="rblContacts" runat="server" DataTextField="TrueName" DataValueField="UserId" RepeatColumns="4" RepeatDirection="Horizontal"></asp:RadioButtonList>
        <input type="button" value="确定" onclick="parent.pick(document)" />
    </form>
</body>
</html>
