<%@ Application Codebehind="global.asax.cs" Inherits="WebUI.MvcApplication" Language="C#" %>
