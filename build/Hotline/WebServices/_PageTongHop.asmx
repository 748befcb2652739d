<%@ WebService Language="C#" CodeBehind="_PageTongHop.asmx.cs" Class="WebUI.WebServices._PageTongHop" %>
