<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ResultList.ascx.cs" Inherits="UserControls_ResultList" %>
<asp:Repeater ID="ProgramRepeater" runat="server" DataSourceID="ProgramObjectDataSource">
        <HeaderTemplate>
            <table>
            <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr class="programRow">
                <th colspan="3" style="text-align: center;">
                    <%# Eval("Name") %>
                </th>
            </tr>
            <asp:Repeater ID="questionnaireRepeater" runat="server" DataSource='<%# GetFullQuestionnaireListForProgram(Eval("Id")) %>' OnItemCommand="questionnaireRepeater_ItemCommand">
                <ItemTemplate>
                <tr>
                    <td style="width: 40%; text-align: left;"> <%# Eval("Name") %>
                    </td>
                    <td style="text-align: left;"> <%# Eval("Description") %>
                    </td>
                    <td style="text-align: left;"><asp:Button ID="editButton" runat="server" Text="View" CommandName="view" CommandArgument='<%# Eval("Id") %>' />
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
<asp:ObjectDataSource ID="ProgramObjectDataSource" runat="server" SelectMethod="GetProgramFullList" TypeName="AspQuestionnaire.DALC.DataProvider"></asp:ObjectDataSource>
