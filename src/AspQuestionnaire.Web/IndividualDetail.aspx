<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Individual" %>
<%@ Register Src="~/UserControls/IndividualView.ascx" TagPrefix="uc" TagName="IndividualView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:IndividualView ID="IndividualViewControl" runat="server" />
</asp:Content>
