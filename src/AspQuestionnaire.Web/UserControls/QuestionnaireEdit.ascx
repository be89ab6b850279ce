<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuestionnaireEdit.ascx.cs" Inherits="UserControls_QuestionnaireEdit" %>
<table style="background-color: window" height="100%" cellspacing="1" cellpadding="3"
    border="0">
    <tr style="font-weight: bold; color: #ffffff; background-color: #507CD1" height="25">
        <td colspan="2">
            <asp:Label ID="CaptionLabel" runat="server" ForeColor="White">Edit questionnaire</asp:Label></td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="NameLabel" runat="server">Name</asp:Label><asp:RequiredFieldValidator ID="NameRequiredFieldValidator" runat="server" ControlToValidate="NameTextBox" ErrorMessage="*"></asp:RequiredFieldValidator></td>
        <td align="left">
            <asp:TextBox ID="NameTextBox" runat="server" Width="400px" MaxLength="128"></asp:TextBox>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="ProgramLabel" runat="server">Program</asp:Label></td>
        <td>
            <asp:DropDownList ID="ProgramDropDownList" runat="server" DataSourceID="ProgramObjectDataSource"
                DataTextField="Name" DataValueField="Id" Width="400px">
            </asp:DropDownList></td>
    </tr>
    <tr>
        <td valign="top">
            <asp:Label ID="DescriptionLabel" runat="server">Description</asp:Label></td>
        <td>
            <asp:TextBox ID="DescriptionTextBox" runat="server" Height="160px" Width="400px" TextMode="MultiLine"></asp:TextBox></td>
    </tr>
    <tr>
        <td valign="top">
            <asp:Label ID="QuestionsLabel" runat="server">Questions</asp:Label></td>
        <td style="text-align: left;">
            <asp:Button ID="NewQuestionButton" runat="server" Text="Add new question" OnClick="NewQuestionButton_Click" />
            <asp:GridView ID="QuestionGridView" runat="server" CellPadding="4" ForeColor="#333333"
                GridLines="None" AutoGenerateColumns="False" HorizontalAlign="Left" Width="400px"
                EmptyDataText="No questions" DataKeyNames="Id" OnRowCommand="QuestionGridView_RowCommand">
                <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <Columns>
                    <asp:BoundField DataField="Title" HeaderText="Title" SortExpression="Title">
                        <ItemStyle HorizontalAlign="Left" Width="100%" />
                    </asp:BoundField>
                    <asp:ButtonField ButtonType="Button" Text="Edit" CommandName="editquestion" HeaderText="Edit"
                        ShowHeader="True" />
                    <asp:ButtonField ButtonType="Button" CommandName="deletequestion" HeaderText="Delete"
                        Text="Delete" />
                </Columns>
                <RowStyle BackColor="#EFF3FB" />
                <EditRowStyle BackColor="#2461BF" />
                <SelectedRowStyle BackColor="#D1DDF1" Font-Bold="True" ForeColor="#333333" />
                <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <AlternatingRowStyle BackColor="White" />
            </asp:GridView>
        </td>
    </tr>
    <tr>
        <td colspan="2" style="text-align: center;">
            <asp:Button ID="CancelButton" runat="server" Text="Cancel" CausesValidation="False" OnClick="CancelButton_Click" />
            <asp:Button ID="SaveButton" runat="server" Text="Save" OnClick="SaveButton_Click" />
            <asp:Button ID="DeleteButton" runat="server" Text="Delete" OnClick="DeleteButton_Click" /></td>
    </tr>
</table>
<asp:ObjectDataSource ID="ProgramObjectDataSource" runat="server" SelectMethod="GetProgramList"
    TypeName="AspQuestionnaire.DALC.DataProvider" EnableViewState="False"></asp:ObjectDataSource>
