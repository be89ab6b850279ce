<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Result" %>
<%@ Register Src="~/UserControls/ResultPieChart.ascx" TagPrefix="uc" TagName="ResultPieChart" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ResultPieChart ID="ResultPieChartControl" runat="server" />
</asp:Content>
