<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Survey" %>
<%@ Register Src="~/UserControls/UserQuestionnaire.ascx" TagPrefix="uc" TagName="UserQuestionnaire" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:UserQuestionnaire ID="UserQuestionnaireControl" runat="server" />
</asp:Content>
