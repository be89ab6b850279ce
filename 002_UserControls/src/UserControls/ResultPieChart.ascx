<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_ResultPieChart" %>
    <br />
<asp:DropDownList ID="YearDropDownList" runat="server" DataTextField="Name" DataValueField="Id" DataSourceID="YearSqlDataSource"></asp:DropDownList>
<asp:SqlDataSource ID="YearSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" SelectCommand="GetResultYearList" SelectCommandType="StoredProcedure"></asp:SqlDataSource>
<asp:DropDownList ID="CompanyDropDownList" runat="server" DataTextField="Name" DataValueField="Id" DataSourceID="CompanySqlDataSource"></asp:DropDownList>
<asp:SqlDataSource ID="CompanySqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" SelectCommand="GetResultCompanyList" SelectCommandType="StoredProcedure"></asp:SqlDataSource>
<asp:Button ID="ShowButton" runat="server" Text="Show" OnClick="ShowButton_Click" />
<asp:Repeater ID="QuestionRepeater" runat="server" DataSourceID="QuestionObjectDataSource">
    <HeaderTemplate>
        <table>
            <tbody>
    </HeaderTemplate>
    <ItemTemplate>
        <tr>
            <td style="text-align: center; font-weight: bold;">
                <%# Eval("Title") %>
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
