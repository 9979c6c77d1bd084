<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MyEmployees.aspx.cs" Inherits="Vallanor.MyEmployees" %>
