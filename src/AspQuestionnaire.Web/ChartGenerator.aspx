<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ChartGenerator.aspx.cs" Inherits="ChartGenerator" %>
