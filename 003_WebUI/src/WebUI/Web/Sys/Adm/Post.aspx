<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Web.Sys.Adm.Post" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link href="../../../../Content/web.min.css" rel="stylesheet" type="text/css" />
    <link href="../../../../content/jquery.tooltip.css" rel="stylesheet" type="text/css" />
    <%= Application["Upgrade"] != null && Convert.ToBoolean(Application["Upgrade"]) ? "?" + DateTime.Now.ToString("fff") : "" %>
    <script type="text/javascript">
        $(function () {
            var values = $.toJSON({
                Id: GetRequest("id")
            });

            ajax = obj.Sys_fileGet1(values);
            $("#Files").append(ajax.responseText);

            $("#EditButton").click(function () {
                $("#Files").empty();
            });
            $(document).keydown(function (event) {
                if ((event.ctrlKey == true || event.metaKey == true) && event.which == 13) {
                    if ($("#Files").is(":empty")) {
                        fnAction("Update", $("#btnSave").attr("commandName"));
                    } else {
                        fnAlert("Post.aspx.txt：__1");
                    }
                }
                return true;
            });
        });

        function fnAction(COMMAND, options) {
            var values = $.toJSON({
                Id: GetRequest("id")
            });
            switch (COMMAND) {
                case "Update":
                    if (options == "Update") {
                        Validate();
                        values = $.toJSON({
                            Id: $("~ hdfId").val(),
                            Kind: $("~ ddl_Kind").val(),
                            Team: $("~ ddl_Team").val(),
                            OrderNo: $("~ tbx_OrderNo").val(),
                            Censor: ($("~ cbx_Censor")[0].checked ? "1" : "0"),
                            Subject: $("~ tbx_Subject").val(),
                            Body: $("~ tbxBody").val(),
                            Recipients: $("~ hdf_Recipients").val(),
                            RecipientsText: $("~ hdf_RecipientsText").val(),
                            Addresser: $("~ hdf_Addresser").val(),
                            AddresserText: $("~ hdf_AddresserText").val()
                        });
                    } else {
                        values = $.toJSON({});
                    }
                    break;

                case "SaveFile":
                    values = $.toJSON({
                        Type_EN: "Sys",
                        Id: GetRequest("id"),
                        Name: $("#hfFileName").val(),
                        BlockAt: $("#hfFileBlockAt").val(),
                        GroupAt: $("#hfFileGroupAt").val(),
                        EditType: $("#hfFileEditType").val()
                    });
                    break;

                default:
                    break;
            }
            ajax = obj.Sys_command(COMMAND, values);
            if (ajax.responseText.length > 20) {
                fnAlert("Post.aspx.txt：__2", ajax.responseText);
                return;
            }
            switch (COMMAND) {
                case "SaveFile":
                    $("#Files").empty();
                    values = $.toJSON({
                        Id: GetRequest("id")
                    });
                    ajax = obj.Sys_fileGet1(values);
                    $("#Files").append(ajax.responseText);
                    break;
                default:
                    fnRedirect(COMMAND);
                    break;
            }
        }

        function fnRedirect(COMMAND) {
            var url = "";
            switch (COMMAND) {
                case "Delete":
                    self.close();
                    break;
                default:
                    location.href = location.href.replace("Post.aspx", "Posts.aspx");
                    break;
            }
        }

        function fnDownload(FILE_ID) {
            var values = $.toJSON({
                Id: FILE_ID
            });
            ajax = obj.Sys_file1Download(values);
            var json = $.parseJSON(ajax.responseText);
            if (json.Message == "1") {
                location.href = "/Bin/" + json.Return;
            }
            else {
                fnAlert("Post.aspx.txt：__3" + ajax.responseText);
            }
        }

        function fnDeleteFile(FILE_ID) {
            var values = $.toJSON({
                Type_EN: "Sys",
                Id: FILE_ID
            });
            ajax = obj.Sys_fileDelete(values);
            if (ajax.responseText != "") {
                fnAlert("Post.aspx.txt：__4", ajax.responseText);
            } else {
                $("#Files").empty();
                values = $.toJSON({
                    Id: GetRequest("id")
                });
                ajax = obj.Sys_fileGet1(values);
                $("#Files").append(ajax.responseText);
            }
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" 
            ConnectionString="<%$ ConnectionStrings:ConnWeb %>" 
            SelectCommand="SELECT Web_Sys.Id, Web_Sys.Kind, ISNULL(Web_Sys.Team,'') AS Team, Web_Sys.OrderNo, Web_Sys.Censor, Web_Sys.Subject, Web_Sys.Body, Web_Sys.BodySize, Web_Sys.Addresser, Web_Sys.AddresserText, Web_Sys.SendTime, Web_Sys.ViewAmount, Web_Sys.File0Name, Web_Sys.File0Size,Web_Sys.File1Name,Web_Sys.File1Size,Web_Sys.File2Name,Web_Sys.File2Size,Web_Sys.File3Name,Web_Sys.File3Size,Web_Sys.File4Name,Web_Sys.File4Size,Web_Sys.File5Name,Web_Sys.File5Size,Web_Sys.File6Name,Web_Sys.File6Size,Web_Sys.File7Name,Web_Sys.File7Size,Web_Sys.File8Name,Web_Sys.File8Size,Web_Sys.File9Name,Web_Sys.File9Size, Web_SysKind.Code, Web_SysKind.RuleWrite FROM Web_Sys INNER JOIN Web_SysKind ON Web_Sys.Kind = Web_SysKind.Code WHERE (Web_Sys.Id = @Id)"
            DeleteCommand="DELETE FROM [Web_Sys] WHERE [Id] = @original_Id"
            InsertCommand="INSERT INTO [Web_Sys] ([Kind],[Team],[OrderNo], [Priority],[Censor], [Subject], [Body], [BodySize], [Recipients],[RecipientsText], [Addresser], [AddresserText], [SendTime]) VALUES (@Kind, @Team,@OrderNo, @Priority, @Censor, @Subject, @Body, ISNULL(LEN(@Body),0), @Recipients, @RecipientsText, @Addresser, @AddresserText, getdate())"
            OldValuesParameterFormatString="original_{0}" 
            UpdateCommand="UPDATE [Web_Sys] SET [Kind] = @Kind, [Team] = @Team,[OrderNo] = @OrderNo, [Censor] = @Censor,[Subject] = @Subject, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Addresser] = @Addresser,[AddresserText] = @AddresserText, [SendTime] = getdate() WHERE [Id] = @original_Id">
            <DeleteParameters>
                <asp:Parameter Name="original_Id" Type="Int32" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="Kind" Type="String" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Subject" Type="String" />
                <asp:Parameter Name="Body" Type="String" />
                <asp:Parameter Name="Addresser" Type="String" />
                <asp:Parameter Name="AddresserText" />
                <asp:Parameter Name="original_Id" Type="Int32" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="Kind" Type="String" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Priority" Type="Int32" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Subject" Type="String" />
                <asp:Parameter Name="Body" Type="String" />
                <asp:Parameter Name="Recipients" Type="String" />
                <asp:Parameter Name="RecipientsText" />
                <asp:Parameter Name="Addresser" Type="String" />
                <asp:Parameter Name="AddresserText" />
                <asp:Parameter Name="SendTime" Type="DateTime" DefaultValue="" />
            </InsertParameters>
            <SelectParameters>
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="hdfId" runat="server" Value='<%#Request.QueryString["id"]%>' />
        <asp:FormView ID="FormView1" runat="server" DataKeyNames="Id" 
            DataSourceID="SqlDataSource1" DefaultMode="Insert" RenderOuterTable="False" 
            ondatabound="FormView1_DataBound" 
            onitemupdated="FormView1_ItemUpdated" 
            oniteminserting="FormView1_ItemInserting" 
            oniteminserted="FormView1_ItemInserted">
            <EditItemTemplate>
                <dl class="dl form_head">
                    <dt class="pct30">主题：<asp:TextBox ID="tbx_Subject" runat="server" Width="80%" CssClass="border" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" />
                    </dt>
                    <dt class="pct30">
                        类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" Width="55%" CssClass="border required" DataSource='<%# Web.Lib.MyCode("Web_SysKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' />
                    <asp:DropDownList ID="ddl_Team" runat="server" CssClass="border" SelectedValue='<%# Bind("Team") %>'>
                        <asp:ListItem Value="" Text="样式 *" />
                        <asp:ListItem Value="A" Text="样式 A" />
                        <asp:ListItem Value="B" Text="样式 B" />
                        <asp:ListItem Value="C" Text="样式 C" />
                        <asp:ListItem Value="D" Text="样式 D" />
                        <asp:ListItem Value="E" Text="样式 E" />
                        <asp:ListItem Value="F" Text="样式 F" />
                        <asp:ListItem Value="G" Text="样式 G" />
                    </asp:DropDownList>
                </dt>
                <dt>
                    序号：<asp:TextBox ID="tbx_OrderNo" runat="server" Width="40px" CssClass="border" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />
                    <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核：" TextAlign="Left" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" />
                    </dt>
                    <dd>
                    <asp:Button ID="btnSave" CommandName="Update" ClientIDMode="Static" runat="server" Text="保存" CausesValidation="True" Font-Bold="True" ForeColor="Blue" ToolTip="Ctrl+Enter保存" />
                    <asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Width="99.9%" Height="75%" Rows="20" ClientIDMode="Static" Text='<%# Bind("Body") %>' />
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
            </dd>
        </dl>
            </EditItemTemplate>
            <InsertItemTemplate>
                <dl class="dl form_head">
                    <dt class="pct30">
                        主题：<asp:TextBox ID="tbx_Subject" runat="server" Width="80%" CssClass="border required" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" />
                    </dt>
                    <dt class="pct30">
                        类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" ssClass="border" CssClass="border required" Width="55%" DataSource='<%# Web.Lib.MyCode("Web_SysKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
                        <asp:DropDownList ID="ddl_Team" runat="server" CssClass="border" SelectedValue='<%# Bind("Team") %>'>
                        <asp:ListItem Value="" Text="样式 *" />
                        <asp:ListItem Value="A" Text="样式 A" />
                        <asp:ListItem Value="B" Text="样式 B" />
                        <asp:ListItem Value="C" Text="样式 C" />
                        <asp:ListItem Value="D" Text="样式 D" />
                        <asp:ListItem Value="E" Text="样式 E" />
                        <asp:ListItem Value="F" Text="样式 F" />
                        <asp:ListItem Value="G" Text="样式 G" />
                    </asp:DropDownList>
                    </dt>
                    <dt>
                        序号：<asp:TextBox ID="tbx_OrderNo" runat="server" Width="40px" CssClass="border" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />
                        <asp:CheckBox ID="cbx_Censor" runat="server" Text="审核：" TextAlign="Left" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" />
                    </dt>
                    <dd>
                        <asp:Button ID="btnSave" CommandName="Insert" ClientIDMode="Static" runat="server" Text="保存" CausesValidation="True" Font-Bold="True" ForeColor="Blue" ToolTip="Ctrl+Enter保存" />
                        <asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Width="99.9%" Height="75%" Rows="20" ClientIDMode="Static" Text='<%# Bind("Body") %>' />
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
            </dd>
        </dl>
            </InsertItemTemplate>
            <ItemTemplate>
                <ul class="ul">
                    <li class="form_head aligncenter">
                        <asp:Label ID="SubjectLabel" runat="server" Font-Bold="True" Font-Size="Large" Text='<%# Bind("Subject") %>' />
                    </li>
                    <li class="li">
                        <asp:Literal ID="ltlBody" runat="server" Text='<%# Bind("Body") %>' />
                    </li>
                    <li class="tip" id="Files"></li>
                    <li class="form_head aligncenter">
                            <asp:Literal ID="Literal3" runat="server" EnableViewState="False" Text='<%#(String.IsNullOrEmpty(Eval("AddresserText").ToString())?"":"\u00A0\u00A0发布者："+Eval("AddresserText").ToString())%>' />
                            <asp:Literal ID="Literal4" runat="server" EnableViewState="False" Text='<%#(String.IsNullOrEmpty(Eval("SendTime").ToString())?"":"\u00A0\u00A0发布日期："+Eval("SendTime").ToString())%>' />
                            <asp:Literal ID="Literal5" runat="server" EnableViewState="False" Text='<%#(String.IsNullOrEmpty(Eval("ViewAmount").ToString())?"":"\u00A0\u00A0浏览量："+Eval("ViewAmount").ToString())%>' />
                            <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" 
                                Text="修改" CssClass="right" Enabled='<%# Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1) %>' />
                    </li>
                </ul>
            </ItemTemplate>
            <RowStyle VerticalAlign="Top" />
            <InsertRowStyle Width="100%" VerticalAlign="Top" Height="100%" />
            <EditRowStyle Width="100%" VerticalAlign="Top" Height="100%" />
        </asp:FormView>
    </form>
</body>
</html>
