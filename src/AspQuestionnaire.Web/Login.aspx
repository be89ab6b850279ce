<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Login.aspx.cs" Inherits="LoginPage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>AspQuestionnaire - Sign in</title>
</head>
<body>
    <form id="LoginForm" runat="server">
        <table>
            <tr>
                <td><asp:Label ID="LoginLabel" runat="server" AssociatedControlID="LoginTextBox">Login</asp:Label></td>
                <td><asp:TextBox ID="LoginTextBox" runat="server" MaxLength="128" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="PasswordLabel" runat="server" AssociatedControlID="PasswordTextBox">Password</asp:Label></td>
                <td><asp:TextBox ID="PasswordTextBox" runat="server" TextMode="Password" MaxLength="32" /></td>
            </tr>
            <tr>
                <td colspan="2"><asp:Label ID="MessageLabel" runat="server" ForeColor="Red" /></td>
            </tr>
            <tr>
                <td colspan="2"><asp:Button ID="LoginButton" runat="server" Text="Sign in" OnClick="LoginButton_Click" /></td>
            </tr>
        </table>
    </form>
</body>
</html>
