<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuestionnaireList.ascx.cs" Inherits="UserControls_QuestionnaireList" %>
<asp:Repeater ID="ProgramRepeater" runat="server" DataSourceID="ProgramObjectDataSource">
    <HeaderTemplate>
        <table>
            <thead>
                <th colspan="3"><asp:Button ID="AddButton" runat="server" Text="Add" OnClick="AddButton_Click" /></th>
            </thead>
            <tbody>
        </HeaderTemplate>
    <ItemTemplate>
            <tr class="programRow">
                <th colspan="3" style="text-align: center;">
                    <%# Eval("Name") %>
                </th>
            </tr>
            <asp:Repeater ID="questionnaireRepeater" runat="server" DataSource='<%# GetQuestionnaireListForProgram(Eval("Id")) %>' OnItemCommand="questionnaireRepeater_ItemCommand">
                <ItemTemplate>
                <tr>
                    <td style="width: 40%; text-align: left;"> <%# Eval("Name") %>
                    </td>
                    <td style="text-align: left;"> <%# Eval("Description") %>
                    </td>
                    <td style="text-align: left;"><asp:Button ID="editButton" runat="server" Text="Edit" CommandName="edit" CommandArgument='<%# DataBinder.Eval(Container.DataItem, "Id") %>' />
                    </td>                    
                </tr>                
                </ItemTemplate>
            </asp:Repeater>
        </ItemTemplate>
    <FooterTemplate>
            </tbody>
            </table>
        </FooterTemplate>
</asp:Repeater>
<asp:ObjectDataSource ID="ProgramObjectDataSource" runat="server" SelectMethod="GetProgramList" TypeName="AspQuestionnaire.DALC.DataProvider"></asp:ObjectDataSource>
