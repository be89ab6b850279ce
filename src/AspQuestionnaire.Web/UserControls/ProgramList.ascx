<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ProgramList.ascx.cs" Inherits="UserControls_ProgramList" %>
<table>
    <tr>
        <td valign="top">
            <asp:GridView ID="ProgramGridView" runat="server" AutoGenerateColumns="False" CellPadding="4"
                DataSourceID="ProgramObjectDataSource" ForeColor="#333333" GridLines="None" DataKeyNames="Id"
                OnRowDeleted="ProgramGridView_RowDeleted" OnSelectedIndexChanged="ProgramGridView_SelectedIndexChanged">
                <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <Columns>
                    <asp:BoundField DataField="Name" HeaderText="Name" SortExpression="Name" />
                    <asp:BoundField DataField="Description" HeaderText="Description" SortExpression="Description" />
                    <asp:CommandField ShowSelectButton="True" ShowDeleteButton="True" ButtonType="Button" />
                </Columns>
                <RowStyle BackColor="#EFF3FB" />
                <EditRowStyle BackColor="#2461BF" />
                <SelectedRowStyle BackColor="#D1DDF1" Font-Bold="True" ForeColor="#333333" />
                <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <AlternatingRowStyle BackColor="White" />
            </asp:GridView>
            &nbsp;
            <asp:ObjectDataSource ID="ProgramObjectDataSource" runat="server" SelectMethod="GetProgramList"
                TypeName="AspQuestionnaire.DALC.DataProvider" DeleteMethod="UpdateProgramStatus">
                <DeleteParameters>
                    <asp:Parameter Name="Id" />
                </DeleteParameters>
            </asp:ObjectDataSource>
        </td>
        <td>
            &nbsp;</td>
        <td valign="top">
            <asp:DetailsView runat="server" AutoGenerateRows="False" DataKeyNames="Id" DataSourceID="DetailObjectDataSource"
                HeaderText="Program" ID="ProgramDetailsView" Width="275px" CellPadding="4" ForeColor="#333333"
                GridLines="None" OnItemInserted="ProgramDetailsView_ItemInserted" OnItemUpdated="ProgramDetailsView_ItemUpdated">
                <Fields>
                    <asp:TemplateField HeaderText="Name">
                        <ItemTemplate>
                            <asp:Label ID="NameLabel" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("Name"))) %>'>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:TextBox ID="NameTextBox" runat="server" Width="250px" MaxLength="128" Text='<%# Bind("Name") %>'></asp:TextBox></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Description">
                        <ItemTemplate>
                            <asp:Label ID="DescriptionLabel" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("Description"))) %>'>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:TextBox ID="DescriptionTextBox" runat="server" Width="250px" MaxLength="1028" TextMode="MultiLine" Text='<%# Bind("Description") %>'></asp:TextBox>
                        </EditItemTemplate>
                    </asp:TemplateField>
                    <asp:CommandField ShowEditButton="True" ShowInsertButton="True" ButtonType="Button" />
                </Fields>
                <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <CommandRowStyle BackColor="#D1DDF1" Font-Bold="True" />
                <EditRowStyle BackColor="#EFF3FB" HorizontalAlign="Left" Wrap="False" />
                <RowStyle BackColor="#EFF3FB" />
                <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                <FieldHeaderStyle BackColor="#DEE8F5" Font-Bold="True" HorizontalAlign="Left" Wrap="False" />
                <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <AlternatingRowStyle BackColor="White" />
            </asp:DetailsView>
            <asp:ObjectDataSource ID="DetailObjectDataSource" runat="server" TypeName="AspQuestionnaire.DALC.DataProvider"
                SelectMethod="GetProgramById" UpdateMethod="UpdateProgram" InsertMethod="InsertProgram">
                <SelectParameters>
                    <asp:ControlParameter ControlID="ProgramGridView" Name="Id" PropertyName="SelectedValue" />
                </SelectParameters>
                <UpdateParameters>
                    <asp:Parameter Name="Name" Type="String" />
                    <asp:Parameter Name="Description" Type="String" />
                </UpdateParameters>
                <InsertParameters>
                    <asp:Parameter Name="Name" Type="String" />
                    <asp:Parameter Name="Description" Type="String" />
                </InsertParameters>
            </asp:ObjectDataSource>
        </td>
    </tr>
</table>
