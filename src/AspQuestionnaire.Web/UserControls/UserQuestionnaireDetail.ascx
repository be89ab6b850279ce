<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserQuestionnaireDetail.ascx.cs" Inherits="UserControls_UserQuestionnaireDetail" %>
<h2>
    <asp:Label ID="TitleLabel" runat="server" /></h2>
<asp:Repeater ID="SurveyRepeater" runat="server" DataSourceID="SurveyObjectDataSource">
    <HeaderTemplate>
        <table width="800px">
            <tbody>
    </HeaderTemplate>
    <ItemTemplate>
        <tr>
            <td style="text-align: center; margin-top: 20px;">
                <%# Server.HtmlEncode(Convert.ToString(Eval("Title"))) %>
                <asp:HiddenField ID="idHiddenField" runat="server" Value='<%# Eval("Id") %>' />
                <br />
                <asp:DropDownList ID="boolDropDownList" runat="server" Visible='<%# IsVisible(Eval("QuestionTypeId"), 1) %>'>
                    <asp:ListItem Value="" Text="[none]" />
                    <asp:ListItem Value="true" Text="Yes" />
                    <asp:ListItem Value="false" Text="No" />
                </asp:DropDownList>
                <asp:TextBox Width="600px" ID="textTextBox" runat="server" TextMode="MultiLine" Height="80px" Visible='<%# IsVisible(Eval("QuestionTypeId"), 2) %>' />
                <asp:DropDownList Width="600px" ID="listDropDownList" runat="server" DataValueField="Id" DataTextField="Title" DataSource='<%# GetAnswers(Eval("QuestionTypeId"), Eval("Id")) %>' Visible='<%# IsVisible(Eval("QuestionTypeId"), 3) %>' /><asp:RequiredFieldValidator ID="listFieldValidator" runat="server" ErrorMessage="*" ControlToValidate="listDropDownList" InitialValue="00000000-0000-0000-0000-000000000000" />
                <asp:RequiredFieldValidator ID="boolRequiredFieldValidator" runat="server" ErrorMessage="*" ControlToValidate="boolDropDownList" />
            </td>
        </tr>
        <tr>
            <td style="height: 10px;">
            </td>
        </tr>
    </ItemTemplate>
    <FooterTemplate>
        </tbody> </table>
    </FooterTemplate>
</asp:Repeater>
<asp:ObjectDataSource ID="SurveyObjectDataSource" runat="server" SelectMethod="GetQuestionListForQuestionnaire" TypeName="AspQuestionnaire.DALC.DataProvider">
    <SelectParameters>
        <asp:QueryStringParameter Name="questionnaireId" QueryStringField="id" />
    </SelectParameters>
</asp:ObjectDataSource>
<asp:Button ID="CancelButton" runat="server" Text="Cancel" CausesValidation="false" OnClick="CancelButton_Click" />
<asp:Button ID="OkButton" runat="server" Text="OK" OnClick="OkButton_Click" />
