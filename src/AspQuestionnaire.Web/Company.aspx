<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Companies" %>
<%@ Register Src="~/UserControls/CompanyList.ascx" TagPrefix="uc" TagName="CompanyList" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:CompanyList ID="CompanyListControl" runat="server" />
</asp:Content>
