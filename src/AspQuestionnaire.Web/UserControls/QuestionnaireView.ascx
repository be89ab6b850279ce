<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuestionnaireView.ascx.cs" Inherits="UserControls_QuestionnaireView" %>
<div>
    <table>
        <tr>
            <td colspan="2"><asp:Label ID="NameLabel" runat="server" ForeColor="White">View results</asp:Label></td>
        </tr>
        <asp:Repeater ID="ResultRepeater" runat="server">
            <ItemTemplate>
                <tr>
                    <td valign="top">
                        <asp:Label ID="NameLabel" runat="server" Text='<%# Eval("Title") %>'></asp:Label></td>
                    <td>
                        <asp:Label ID="ValueLabel" runat="server" Text='<%# Eval("Answer") %>'></asp:Label>
                    </td>
                    
                </tr>
            </ItemTemplate>
        </asp:Repeater>
        <tr>
            <td align="center" colspan="2" valign="bottom">
                <asp:Button ID="CancelButton" runat="server" />
            </td>
        </tr>
    </table>
</div>
