<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="contactus.aspx.cs" Inherits="webui.contactus" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Liên hệ</title>
    <link href="Content/site.css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
        <h2>Liên hệ</h2>
        <p>Email: <asp:TextBox ID="tb_email" runat="server" /></p>
        <p>Nội dung:<br /><asp:TextBox ID="tb_comments" runat="server" TextMode="MultiLine" Rows="6" Columns="60" /></p>
        <asp:Button ID="bn_Comment" runat="server" Text="Gửi" OnClick="BnCommentClick" />
        <div id="message" runat="server">Cảm ơn bạn, ý kiến đã được gửi.</div>
    </form>
</body>
</html>
