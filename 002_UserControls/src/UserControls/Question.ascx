<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Question.ascx.cs" Inherits="UserControls_Question" %>
<div>
    <table>
        <tr>
            <td>
                <asp:Label ID="NameLabel" runat="server" ForeColor="White"></asp:Label></td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="MessageLabel" runat="server"></asp:Label></td>
        </tr>
        <tr>
            <td style="padding-right: 10px; padding-bottom: 10px" align="right" colspan="2">
                <nobr>
					<asp:Button ID="OkButton" runat="server" CssClass="submit" Text="OK" Width="60px" OnClick="OkButton_Click" />&nbsp;<asp:Button ID="CancelButton" runat="server" CssClass="submit" Text="Cancel" CausesValidation="false" Width="60px" OnClick="CancelButton_Click" /></nobr>
            </td>
        </tr>
    </table>
</div>

<script language="javascript" type="text/javascript">
<!-- 
document.body.style.overflow='hidden'; // remove scrollbars
-->
</script>
