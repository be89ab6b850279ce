<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Individuals" %>
<%@ Register Src="~/UserControls/IndividualList.ascx" TagPrefix="uc" TagName="IndividualList" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:IndividualList ID="IndividualListControl" runat="server" />
</asp:Content>
