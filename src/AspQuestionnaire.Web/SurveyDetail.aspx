<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Questionnaire" %>
<%@ Register Src="~/UserControls/UserQuestionnaireDetail.ascx" TagPrefix="uc" TagName="UserQuestionnaireDetail" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:UserQuestionnaireDetail ID="UserQuestionnaireDetailControl" runat="server" />
</asp:Content>
