<%@ Application Codebehind="Global.asax.cs" Inherits="Vallanor.Global" Language="C#" %>
