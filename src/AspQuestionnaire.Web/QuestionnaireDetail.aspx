<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Questionnaire" %>
<%@ Register Src="~/UserControls/QuestionnaireEdit.ascx" TagPrefix="uc" TagName="QuestionnaireEdit" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:QuestionnaireEdit ID="QuestionnaireEditControl" runat="server" />
</asp:Content>
