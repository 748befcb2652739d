<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Post.aspx.cs" Inherits="Web.App.Web.Base.Adm.Post" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../../Content/web.min.css" />
    <link rel="stylesheet" type="text/css" href="../../../../content/jquery.tooltip.css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server"
            SelectCommand="SELECT Web_Base.Id, Web_Base.Kind, ISNULL(Web_Base.Team,'') AS Team, Web_Base.OrderNo, Web_Base.Censor, Web_Base.Subject, Web_Base.Title, Web_Base.Body, Web_Base.BodySize, Web_Base.Comment, Web_Base.Addresser, Web_Base.AddresserText, Web_Base.Url, Web_Base.Source, Web_Base.Author, Web_Base.SendTime, Web_Base.ViewAmount, Web_Base.File0Name, Web_Base.File0Size,Web_Base.File1Name,Web_Base.File1Size,Web_Base.File2Name,Web_Base.File2Size,Web_Base.File3Name,Web_Base.File3Size,Web_Base.File4Name,Web_Base.File4Size,Web_Base.File5Name,Web_Base.File5Size,Web_Base.File6Name,Web_Base.File6Size,Web_Base.File7Name,Web_Base.File7Size,Web_Base.File8Name,Web_Base.File8Size,Web_Base.File9Name,Web_Base.File9Size, Web_BaseKind.Code, Web_BaseKind.RuleWrite FROM Web_Base INNER JOIN Web_BaseKind ON Web_Base.Kind = Web_BaseKind.Code WHERE (Web_Base.Id = @Id)"
            DeleteCommand="DELETE FROM [Web_Base] WHERE [Id] = @original_Id"
            InsertCommand="INSERT INTO [Web_Base] ([Kind],[Team],[OrderNo], [Priority],[Censor], [Subject], [Title], [Body], [BodySize], [Comment], [Url], [Source], [Author], [Addresser], [AddresserText], [SendTime], [RuleWrite], [RuleWriteText], [RevertTime], [RevertAmount]) VALUES (@Kind, @Team, @OrderNo, @Priority, @Censor, @Subject, @Title, @Body, ISNULL(LEN(@Body),0), @Comment, @Url, @Source, @Author, @Addresser, @AddresserText, getdate(), @Addresser, @AddresserText, getdate(), 1)"
            OldValuesParameterFormatString="original_{0}"
            UpdateCommand="UPDATE [Web_Base] SET [Kind] = @Kind,[Team] = @Team,[OrderNo] = @OrderNo, [Censor] = @Censor,[Subject] = @Subject,[Title] = @Title, [Url] = @Url,[Source] = @Source,[Author] = @Author, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Comment] = @Comment, [Addresser] = @Addresser,[AddresserText] = @AddresserText, [RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RevertTime] = (CASE WHEN Censor = @Censor THEN RevertTime ELSE getdate() END),  [RevertAmount] = (CASE WHEN Censor = @Censor THEN RevertAmount ELSE ISNULL([RevertAmount],0) + 1 END) WHERE [Id] = @original_Id"
            ConnectionString="<%$ ConnectionStrings:ConnWeb %>">
            <DeleteParameters>
                <asp:Parameter Name="original_Id" Type="Int32" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="Kind" Type="String" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Subject" Type="String" />
                <asp:Parameter Name="Title" />
                <asp:Parameter Name="Url" />
                <asp:Parameter Name="Source" />
                <asp:Parameter Name="Author" />
                <asp:Parameter Name="Body" Type="String" />
                <asp:Parameter Name="Comment" />
                <asp:Parameter Name="Addresser" />
                <asp:Parameter Name="AddresserText" />
                <asp:ControlParameter ControlID="hdfUser" Name="RuleWrite" PropertyName="Value" />
                <asp:ControlParameter ControlID="hdfUserText" Name="RuleWriteText" PropertyName="Value" />
                <asp:Parameter Name="original_Id" Type="Int32" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="Kind" Type="String" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Priority" Type="Int32" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Subject" Type="String" />
                <asp:Parameter Name="Title" />
                <asp:Parameter Name="Body" Type="String" />
                <asp:Parameter Name="Comment" />
                <asp:Parameter Name="Url" />
                <asp:Parameter Name="Source" />
                <asp:Parameter Name="Author" />
                <asp:ControlParameter ControlID="hdfUser" Name="Addresser" PropertyName="Value" Type="String" />
                <asp:ControlParameter ControlID="hdfUserText" Name="AddresserText" PropertyName="Value" />
            </InsertParameters>
            <SelectParameters>
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="hdfId" runat="server" Value='<%# Request.QueryString["id"] %>' />
        <asp:HiddenField ID="hdfUser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="hdfUser_Init" />
        <asp:HiddenField ID="hdfUserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="hdfUserText_Init" />
        <asp:FormView ID="FormView1" runat="server" DataKeyNames="Id" DataSourceID="SqlDataSource1" DefaultMode="Insert" RenderOuterTable="False"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <EditItemTemplate>
                <dl class="dl form_head">
                    <dt class="pct30">
                        主题：<asp:TextBox ID="tbx_Subject" runat="server" Width="80%" CssClass="border required" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init"></asp:TextBox>
                    </dt>
                    <dt class="pct30">类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" Width="60%" CssClass="border required"
                        DataSource='<%# Web.Lib.MyCode("Web_BaseKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init"></asp:DropDownList>
                        <asp:DropDownList ID="ddl_Team" runat="server" CssClass="border" SelectedValue='<%# Bind("Team") %>'>
                            <asp:ListItem Value="" Text="图文"></asp:ListItem>
                            <asp:ListItem Value="imgs.aspx" Text="图片"></asp:ListItem>
                        </asp:DropDownList>
                    </dt>
                    <dt>
                        序号：<asp:TextBox ID="tbx_OrderNo" runat="server" Width="40px" CssClass="border" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init"></asp:TextBox>

                        <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核：" TextAlign="Left" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" />
                    </dt>
                    <dd>
                        <asp:Button ID="btnSave" runat="server" Text="保存" CausesValidation="True" CommandName="Update" Font-Bold="True" ForeColor="Blue" ToolTip="Ctrl+Enter保存" ClientIDMode="Static" />
                    </dd>
                </dl>
                <dl class="dl form_head">
                    <dt class="pct30">
                        标题：<asp:TextBox ID="tbx_Title" runat="server" CssClass="border" Width="80%" Text='<%# Bind("Title") %>'></asp:TextBox>
                    </dt>
                    <dt class="pct30">链接：
                        <asp:TextBox ID="tbx_Url" runat="server" CssClass="border" Width="80%" Text='<%# Bind("Url") %>'></asp:TextBox>
                    </dt>
                    <dt class="pct40">
                        来源：<asp:TextBox ID="tbx_Source" runat="server" CssClass="border" Width="35%" Text='<%# Bind("Source") %>'></asp:TextBox>
                                作者：<asp:TextBox ID="tbx_Author" runat="server" CssClass="border" Width="25%" Text='<%# Bind("Author") %>'></asp:TextBox>
                    </dt>
                </dl>
                <asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Width="99.9%" Height="68%" Rows="20" ClientIDMode="Static" Text='<%# Bind("Body") %>'></asp:TextBox>
               <dl class="dl">
                    <dt class="pct100">
                        摘要：<asp:TextBox ID="tbxComment" runat="server" TextMode="MultiLine" Width="95%" Rows="2" Text='<%# Bind("Comment") %>'></asp:TextBox>
                    </dt>
               </dl>
                <asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="hdfUser_Init" />
                <asp:HiddenField ID="hdfAddresserText" runat="server" Value='<%# Bind("AddresserText") %>' />
            </EditItemTemplate>
            <InsertItemTemplate>
                <dl class="dl form_head">
                    <dt class="pct30">
                        主题：<asp:TextBox ID="tbx_Subject" runat="server" Width="80%" CssClass="border required" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init"></asp:TextBox>
                    </dt>
                    <dt class="pct30">类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" CssClass="border required" Width="60%"
                        DataSource='<%# Web.Lib.MyCode("Web_BaseKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init"></asp:DropDownList>
                        <asp:DropDownList ID="ddl_Team" runat="server" CssClass="border" SelectedValue='<%# Bind("Team") %>'>
                            <asp:ListItem Value="" Text="图文"></asp:ListItem>
                            <asp:ListItem Value="imgs.aspx" Text="图片"></asp:ListItem>
                        </asp:DropDownList>
                    </dt>
                    <dt>
                        序号：<asp:TextBox ID="tbx_OrderNo" runat="server" Width="40px" CssClass="border" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init"></asp:TextBox>
                        <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核：" TextAlign="Left" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" />
                    </dt>
                    <dd>
                        <asp:Button ID="btnSave" runat="server" Text="保存" CausesValidation="True" CommandName="Insert" Font-Bold="True" ForeColor="Blue" ToolTip="Ctrl+Enter保存" ClientIDMode="Static" />
                    </dd>
                </dl>
                <dl class="dl form_head">
                    <dt class="pct30">
                        标题：<asp:TextBox ID="tbx_Title" runat="server" CssClass="border" Width="80%" Text='<%# Bind("Title") %>'></asp:TextBox>
                    </dt>
                    <dt class="pct30">链接：<asp:TextBox ID="tbx_Url" runat="server" CssClass="border" Width="80%" Text='<%# Bind("Url") %>'></asp:TextBox>
                    </dt>
                    <dt class="pct40">
                        来源：<asp:TextBox ID="tbx_Source" runat="server" CssClass="border" Width="35%" Text='<%# Bind("Source") %>'></asp:TextBox>
                        作者：<asp:TextBox ID="tbx_Author" runat="server" CssClass="border" Width="25%" Text='<%# Bind("Author") %>'></asp:TextBox>
                    </dt>
                </dl>
                <asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Width="99.9%" Height="68%" Rows="20" ClientIDMode="Static" Text='<%# Bind("Body") %>'></asp:TextBox>
               <dl class="dl">
                    <dt class="pct100">
                        摘要：<asp:TextBox ID="tbxComment" runat="server" TextMode="MultiLine" Width="95%" Rows="2" Text='<%# Bind("Comment") %>'></asp:TextBox>
                    </dt>
               </dl>
            </InsertItemTemplate>
            <ItemTemplate>
                <ul class="ul">
                    <li class="form_head aligncenter">
                        <asp:Label ID="lblSubject" runat="server" Font-Bold="True" Font-Size="Large" Text='<%# Bind("Subject") %>'></asp:Label>
                    </li>
                    <li class="li">
                        <asp:Literal ID="ltlBody" runat="server" Text='<%# Bind("Body") %>'></asp:Literal>
                    </li>
                    <li class="tip" id="Files"></li>
                    <li class="form_head aligncenter">
                        <asp:Literal ID="Literal1" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("Source").ToString()) ? "" : "\u00A0\u00A0来源：" + Eval("Source").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal2" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("Author").ToString()) ? "" : "\u00A0\u00A0作者：" + Eval("Author").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal3" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("AddresserText").ToString()) ? "" : "\u00A0\u00A0发布者：" + Eval("AddresserText").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal4" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("SendTime").ToString()) ? "" : "\u00A0\u00A0发布日期：" + Eval("SendTime").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal5" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("ViewAmount").ToString()) ? "" : "\u00A0\u00A0浏览量：" + Eval("ViewAmount").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal6" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("Url").ToString()) ? "" : "\u00A0\u00A0链接：" + Eval("Url").ToString() %>'></asp:Literal>
                        <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="修改" CssClass="right" Enabled='<%# Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1) %>'></asp:LinkButton>
                    </li>
                </ul>
            </ItemTemplate>
            <EditRowStyle Height="100%" VerticalAlign="Top" Width="100%" />
            <InsertRowStyle Height="100%" VerticalAlign="Top" Width="100%" />
        </asp:FormView>
    </form>
</body>
</html>
