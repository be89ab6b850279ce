<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuestionDetail.ascx.cs" Inherits="UserControls_QuestionDetail" %>
<div>
    <asp:ObjectDataSource ID="TypeObjectDataSource" runat="server" SelectMethod="GetQuestionType"
        TypeName="AspQuestionnaire.DALC.DataProvider"></asp:ObjectDataSource>
    <table width="100%">
        <tr>
            <td colspan="2">
                <asp:Label ID="NameLabel" runat="server" ForeColor="White">Edit question</asp:Label></td>
        </tr>
        <tr>
            <td valign="top">
                <asp:Label ID="TitleLabel" runat="server">Title</asp:Label><asp:RequiredFieldValidator
                    ID="TitleRequiredFieldValidator" runat="server" ControlToValidate="TitleTextBox"
                    ErrorMessage="*"></asp:RequiredFieldValidator></td>
            <td width="100%">
                <asp:TextBox ID="TitleTextBox" runat="server" Width="98%" MaxLength="512" TextMode="MultiLine"
                    Height="69px"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="TypeLabel" runat="server">Type</asp:Label></td>
            <td>
                <asp:DropDownList ID="TypeDropDownList" runat="server" Width="99%" DataSourceID="TypeObjectDataSource"
                    DataTextField="Name" DataValueField="Id" AutoPostBack="True" OnSelectedIndexChanged="TypeDropDownList_SelectedIndexChanged">
                </asp:DropDownList></td>
        </tr>
        <asp:PlaceHolder ID="AnswerPlaceHolder" runat="server" Visible="false">
            <tr>
                <td valign="top">
                    <asp:Label ID="AnswerLabel" runat="server">Answers</asp:Label></td>
                <td>
                    <div style="width: 98%;">
                        <nobr><asp:TextBox ID="NewAnswerTextBox" runat="server" Width="84%"></asp:TextBox><asp:Button
                            ID="NewAnswerButton" runat="server" Text="Add" OnClick="NewAnswerButton_Click" /></nobr>
                    </div>
                    <asp:GridView ID="AnswerGridView" runat="server" AutoGenerateColumns="False" CellPadding="4"
                        ForeColor="#333333" GridLines="None" ShowHeader="False" Caption="List of answers"
                        Width="98%" EmptyDataText="No items" DataKeyNames="Id" OnRowDeleting="AnswerGridView_RowDeleting"
                        OnRowEditing="AnswerGridView_RowEditing" OnRowUpdating="AnswerGridView_RowUpdating"
                        OnRowCancelingEdit="AnswerGridView_RowCancelingEdit">
                        <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                        <Columns>
                            <asp:TemplateField>
                                <EditItemTemplate>
                                    <asp:TextBox ID="TitleTextBox" runat="server" Width="100%" Text='<%# Bind("Title") %>'></asp:TextBox>
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:Label ID="TitleLabel" runat="server" Width="100%" Text='<%# Eval("Title") %>'></asp:Label> 
                                </ItemTemplate>
                                <ItemStyle Width="100%" />
                            </asp:TemplateField>
                            <asp:CommandField ButtonType="Button" ShowEditButton="True" />
                            <asp:CommandField ButtonType="Button" ShowDeleteButton="True" />
                        </Columns>
                        <RowStyle BackColor="#EFF3FB" />
                        <EditRowStyle BackColor="#2461BF" Width="100%" />
                        <SelectedRowStyle BackColor="#D1DDF1" Font-Bold="True" ForeColor="#333333" />
                        <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                        <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                        <AlternatingRowStyle BackColor="White" />
                    </asp:GridView>
                </td>
            </tr>
        </asp:PlaceHolder>
        <tr>
            <td align="right" colspan="2">
                <nobr><asp:Button ID="OkButton" runat="server" Width="60px" Text="OK" CssClass="submit"
                    OnClick="OkButton_Click" />&nbsp;<asp:Button ID="CancelButton" runat="server" Width="60px"
                    Text="Cancel" CssClass="submit" CausesValidation="False" OnClick="CancelButton_Click" /></nobr>
            </td>
        </tr>
    </table>
    <asp:ObjectDataSource ID="AnswerObjectDataSource" runat="server" TypeName="QuestionPopup"
        UpdateMethod="UpdateAnswer" DeleteMethod="DeleteAnswer" SelectMethod="GetAnswers"></asp:ObjectDataSource>
</div>

<script language="javascript" type="text/javascript">
<!-- 
document.body.style.overflow='hidden'; // remove scrollbars
-->
</script>
