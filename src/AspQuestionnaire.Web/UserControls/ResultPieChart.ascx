<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ResultPieChart.ascx.cs" Inherits="UserControls_ResultPieChart" %>
    <br />
<asp:DropDownList ID="YearDropDownList" runat="server" DataTextField="Name" DataValueField="Id" DataSourceID="YearSqlDataSource" />
<asp:SqlDataSource ID="YearSqlDataSource" runat="server" SelectCommand="GetResultYearList" SelectCommandType="StoredProcedure" ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" ProviderName="<%$ ConnectionStrings:AspQuestionnaireServer.ProviderName %>" />
<asp:DropDownList ID="CompanyDropDownList" runat="server" DataTextField="Name" DataValueField="Id" DataSourceID="CompanySqlDataSource" />
<asp:SqlDataSource ID="CompanySqlDataSource" runat="server" SelectCommand="GetResultCompanyList" SelectCommandType="StoredProcedure" ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" ProviderName="<%$ ConnectionStrings:AspQuestionnaireServer.ProviderName %>" />
<asp:Button ID="ShowButton" runat="server" Text="Show" OnClick="ShowButton_Click" />
<asp:Repeater ID="QuestionRepeater" runat="server" DataSourceID="QuestionObjectDataSource">
    <HeaderTemplate>
        <table>
            <tbody>
    </HeaderTemplate>
    <ItemTemplate>
        <tr>
            <td style="text-align: center; font-weight: bold;">
                <%# Server.HtmlEncode(Convert.ToString(Eval("Title"))) %>
            </td>
        </tr>
        <tr>
            <td style="text-align: center;">
                <asp:Image ID="ChartImage" runat="server" BorderWidth="0px" ImageUrl='<%# GetImagePath(Eval("Id")) %>' />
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
<asp:PlaceHolder ID="MessagePlaceHolder" runat="server" Visible="false"><br /><br /><br />No data available.<br /><br /></asp:PlaceHolder>
<asp:ObjectDataSource ID="QuestionObjectDataSource" runat="server" SelectMethod="GetQuestionListForQuestionnaire" TypeName="AspQuestionnaire.DALC.DataProvider">
    <SelectParameters>
        <asp:QueryStringParameter Name="questionnaireId" QueryStringField="id" />
    </SelectParameters>
</asp:ObjectDataSource>
<asp:Button ID="CancelButton" runat="server" Text="Cancel" OnClick="CancelButton_Click" />
