<%@ Control Language="C#" AutoEventWireup="true" CodeFile="IndividualView.ascx.cs" Inherits="UserControls_IndividualView" %>
<table style="background-color: window; text-align: left;" height="100%" cellspacing="1"
    cellpadding="3" border="0">
    <tr style="font-weight: bold; color: #ffffff; background-color: #507CD1" height="25">
        <td colspan="2">
            <asp:Label ID="TitleLabel" runat="server" ForeColor="White">View individual details</asp:Label></td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="NameLabel" runat="server">Name</asp:Label></td>
        <td>
            <asp:Label ID="NameValueLabel" runat="server" Width="400px"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="LoginLabel" runat="server">Login</asp:Label></td>
        <td>
            <asp:Label ID="LoginValueLabel" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="EmailLabel" runat="server">Email</asp:Label></td>
        <td>
            <asp:Label ID="EmailValueLabel" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="CountryLabel" runat="server">Country</asp:Label></td>
        <td>
            <asp:Label ID="CountryValueLabel" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="ProgramLabel" runat="server">Program</asp:Label></td>
        <td>
            <asp:Label ID="ProgramValueLabel" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="CompanyLabel" runat="server">Company</asp:Label></td>
        <td>
            <asp:Label ID="CompanyValueLabel" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="StartDateLabel" runat="server">Start date</asp:Label></td>
        <td>
            <asp:Label ID="StartDateValueLabel" runat="server"></asp:Label>
        </td>
    </tr>
    <tr>
        <td colspan="2">
        </td>
    </tr>
    <tr>
        <td colspan="2">
            <asp:Label ID="QuestionnaireLabel" runat="server">List of completed questionnaires</asp:Label></td>

    </tr>
    <tr>
        <td colspan="2" align="center">
            <asp:GridView ID="SurveyGridView" runat="server" AutoGenerateColumns="False" CellPadding="4"
                DataKeyNames="Id" ForeColor="#333333" GridLines="None" DataSourceID="SurveyObjectDataSource"
                Width="95%" OnRowCommand="SurveyGridView_RowCommand">
                <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <Columns>
                    <asp:BoundField DataField="Name" HeaderText="Questionnaire" SortExpression="Name">
                        <ItemStyle Width="100%" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="Answer date">
                        <ItemTemplate>
                            <asp:HiddenField ID="IdHiddenField" runat="server" Value='<%# Eval("Id") %>' />
                            <asp:Label ID="DateLabel" runat="server" Text='<%# GetDate(Eval("AnswerDate")) %>'></asp:Label>
                        </ItemTemplate>
                        <HeaderStyle Wrap="False" />
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <ItemTemplate>
                            <asp:Button ID="ViewButton" runat="server" Text="View" CommandName="view"
                                CommandArgument='<%# Eval("Id") %>' Enabled='<%# IsEnableButton(Eval("AnswerDate")) %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
                <RowStyle BackColor="#EFF3FB" />
                <EditRowStyle BackColor="#2461BF" />
                <SelectedRowStyle BackColor="#D1DDF1" Font-Bold="True" ForeColor="#333333" />
                <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <AlternatingRowStyle BackColor="White" />
            </asp:GridView>
            <asp:ObjectDataSource ID="SurveyObjectDataSource" runat="server" SelectMethod="GetQuestionnaireListForUser"
                TypeName="AspQuestionnaire.DALC.DataProvider">
                <SelectParameters>
                    <asp:QueryStringParameter Name="login" QueryStringField="id" />
                </SelectParameters>
            </asp:ObjectDataSource>
        </td>
    </tr>
    <tr>
        <td colspan="2" align="center">
            <asp:Button ID="CancelButton" runat="server" Text="Cancel" OnClick="CancelButton_Click" /></td>
    </tr>
</table>
