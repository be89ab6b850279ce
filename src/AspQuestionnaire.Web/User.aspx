<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Users" %>
<%@ Register Src="~/UserControls/UserList.ascx" TagPrefix="uc" TagName="UserList" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:UserList ID="UserListControl" runat="server" />
</asp:Content>
