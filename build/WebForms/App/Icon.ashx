<%@ WebHandler Language="C#" Class="Web.App.Icon" %>
