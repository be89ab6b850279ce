<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserQuestionnaire.ascx.cs" Inherits="UserControls_UserQuestionnaire" %>
<asp:GridView ID="SurveyGridView" runat="server" AutoGenerateColumns="False" CellPadding="4"
    DataKeyNames="Id" ForeColor="#333333" GridLines="None" DataSourceID="SurveyObjectDataSource"
    EmptyDataText="No questionnaires">
    <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
    <Columns>
        <asp:BoundField DataField="Name" HeaderText="Questionnaire" SortExpression="Name" />
        <asp:TemplateField HeaderText="Answer date">
            <ItemTemplate>
                <asp:Label ID="DateLabel" runat="server" Text='<%# GetDate(Eval("AnswerDate")) %>'></asp:Label>
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField>
            <ItemTemplate>
                <asp:HyperLink ID="AnswerHyperLink" runat="server" Text="Answer"
                    NavigateUrl='<%# GetNavigateUrl(Eval("AnswerDate"), Eval("Id")) %>' />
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
    TypeName="AspQuestionnaire.DALC.DataProvider"></asp:ObjectDataSource>
