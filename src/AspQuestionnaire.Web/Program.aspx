<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Programs" %>
<%@ Register Src="~/UserControls/ProgramList.ascx" TagPrefix="uc" TagName="ProgramList" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ProgramList ID="ProgramListControl" runat="server" />
</asp:Content>
