<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CompanyList.ascx.cs" Inherits="UserControls_CompanyList" %>
<table>
    <tr>
        <td valign="top">
            <asp:GridView ID="CompanyGridView" runat="server" AutoGenerateColumns="False" CellPadding="4"
                DataSourceID="CompanyObjectDataSource" ForeColor="#333333" GridLines="None" DataKeyNames="Id" OnRowDeleted="CompanyGridView_RowDeleted" OnSelectedIndexChanged="CompanyGridView_SelectedIndexChanged">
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
            <asp:ObjectDataSource ID="CompanyObjectDataSource" runat="server" SelectMethod="GetCompanyList"
                TypeName="AspQuestionnaire.DALC.DataProvider" DeleteMethod="UpdateCompanyStatus">
                <DeleteParameters>
                    <asp:Parameter Name="Id" />
                </DeleteParameters>
            </asp:ObjectDataSource>
        </td>
        <td>
            &nbsp;</td>
        <td valign="top">
            <asp:DetailsView ID="CompanyDetailsView" runat="server" AutoGenerateRows="False"
                DataKeyNames="Id" DataSourceID="DetailObjectDataSource" HeaderText="Company" OnItemInserted="CompanyDetailsView_ItemInserted"
                OnItemUpdated="CompanyDetailsView_ItemUpdated" Width="275px" CellPadding="4" ForeColor="#333333"
                GridLines="None">
                <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <Fields>
                    <asp:TemplateField HeaderText="Name">
                        <ItemTemplate>
                            <asp:Label ID="NameLabel" runat="server" Text='<%# Eval("Name") %>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' Width="250px" MaxLength="128"></asp:TextBox></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Description">
                        <ItemTemplate>
                            <asp:Label ID="DescriptionLabel" runat="server" Text='<%# Eval("Description") %>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:TextBox ID="DescriptionTextBox" runat="server" Text='<%# Bind("Description") %>' TextMode="MultiLine" Width="250px" MaxLength="1028"></asp:TextBox>
                        </EditItemTemplate>
                    </asp:TemplateField>
                    <asp:CommandField ShowEditButton="True" ShowInsertButton="True" ButtonType="Button" />
                </Fields>
                <CommandRowStyle BackColor="#D1DDF1" Font-Bold="True" />
                <EditRowStyle BackColor="#EFF3FB" HorizontalAlign="Left" Wrap="False" />
                <RowStyle BackColor="#EFF3FB" />
                <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                <FieldHeaderStyle BackColor="#DEE8F5" Font-Bold="True" HorizontalAlign="Left" Wrap="False" />
                <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <AlternatingRowStyle BackColor="White" />
            </asp:DetailsView>
            <asp:ObjectDataSource ID="DetailObjectDataSource" runat="server" TypeName="AspQuestionnaire.DALC.DataProvider"
                SelectMethod="GetCompanyById" UpdateMethod="UpdateCompany" InsertMethod="InsertCompany">
                <SelectParameters>
                    <asp:ControlParameter ControlID="CompanyGridView" Name="Id" PropertyName="SelectedValue" />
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
