<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="BasePage" Title="Questionnaires" %>
<%@ Register Src="~/UserControls/QuestionnaireList.ascx" TagPrefix="uc" TagName="QuestionnaireList" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:QuestionnaireList ID="QuestionnaireListControl" runat="server" />
</asp:Content>
