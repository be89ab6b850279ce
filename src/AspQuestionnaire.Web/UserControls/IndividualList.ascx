<%@ Control Language="C#" AutoEventWireup="true" CodeFile="IndividualList.cs" Inherits="UserControls_IndividualList" %><asp:GridView ID="userGridView" runat="server" AutoGenerateColumns="False" CellPadding="4"
    DataSourceID="userObjectDataSource" ForeColor="#333333" GridLines="None" DataKeyNames="Login"
    OnRowCommand="userGridView_RowCommand">
    <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
    <Columns>
        <asp:BoundField DataField="FirstName" HeaderText="First name" SortExpression="FirstName" />
        <asp:BoundField DataField="LastName" HeaderText="Last name" SortExpression="LastName" />
        <asp:BoundField DataField="Login" HeaderText="Login" SortExpression="Login" />
        <asp:BoundField DataField="Email" HeaderText="Email" SortExpression="Email" />
        <asp:BoundField DataField="Country" HeaderText="Country" SortExpression="Country" />
        <asp:BoundField DataField="Program" HeaderText="Program" SortExpression="Program" />
        <asp:BoundField DataField="Company" HeaderText="Company" SortExpression="Company" />
        <asp:TemplateField SortExpression="StartDate" HeaderText=" Starting date">
            <ItemTemplate>
                <asp:Label ID="DateLabel" runat="server" Text='<%# GetDate(Eval("StartDate")) %>'></asp:Label>
            </ItemTemplate>
        </asp:TemplateField>
        <asp:ButtonField ButtonType="Button" CommandName="view" Text="View" />
    </Columns>
    <RowStyle BackColor="#EFF3FB" />
    <EditRowStyle BackColor="#2461BF" />
    <SelectedRowStyle BackColor="#D1DDF1" Font-Bold="True" ForeColor="#333333" />
    <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
    <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
    <AlternatingRowStyle BackColor="White" />
</asp:GridView>
<asp:ObjectDataSource ID="userObjectDataSource" runat="server" SelectMethod="GetUserListByRole"
    TypeName="AspQuestionnaire.DALC.DataProvider">
    <SelectParameters>
        <asp:Parameter DefaultValue="2" Name="roleId" />
    </SelectParameters>
</asp:ObjectDataSource>
