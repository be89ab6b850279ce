<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Results" %>
<%@ Register Src="~/UserControls/ResultList.ascx" TagPrefix="uc" TagName="ResultList" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ResultList ID="ResultListControl" runat="server" />
</asp:Content>
