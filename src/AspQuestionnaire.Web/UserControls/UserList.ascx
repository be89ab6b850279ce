<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserList.ascx.cs" Inherits="UserControls_UserList" %>
<table>
    <tr>
        <td valign="top">
            <asp:GridView ID="userGridView" runat="server" AutoGenerateColumns="False" CellPadding="4"
                DataSourceID="userObjectDataSource" ForeColor="#333333" GridLines="None" DataKeyNames="Login"
                OnSelectedIndexChanged="userGridView_SelectedIndexChanged" OnRowDeleted="userGridView_RowDeleted">
                <FooterStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <Columns>
                    <asp:BoundField DataField="Login" HeaderText="Login" SortExpression="Login" />
                    <asp:BoundField DataField="FirstName" HeaderText="First name" SortExpression="FirstName" />
                    <asp:BoundField DataField="LastName" HeaderText="Last name" SortExpression="LastName" />
                    <asp:BoundField DataField="Email" HeaderText="Email" SortExpression="Email" />
                    <asp:CommandField ShowSelectButton="True" ShowDeleteButton="True" ButtonType="Button" />
                </Columns>
                <RowStyle BackColor="#EFF3FB" />
                <EditRowStyle BackColor="#2461BF" />
                <SelectedRowStyle BackColor="#D1DDF1" Font-Bold="True" ForeColor="#333333" />
                <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                <HeaderStyle BackColor="#507CD1" Font-Bold="True" ForeColor="White" />
                <AlternatingRowStyle BackColor="White" />
            </asp:GridView>
            <asp:ObjectDataSource ID="userObjectDataSource" runat="server" SelectMethod="GetUserList"
                DeleteMethod="UpdateUserStatus" TypeName="AspQuestionnaire.DALC.DataProvider">
                <DeleteParameters>
                    <asp:Parameter Name="Login" Type="String" />
                </DeleteParameters>
            </asp:ObjectDataSource>
        </td>
        <td>
            &nbsp;</td>
        <td valign="top">
            <asp:DetailsView ID="UserDetailsView" runat="server" AutoGenerateRows="False" DataKeyNames="Login"
                DataSourceID="DetailObjectDataSource" HeaderText="User Details" Width="275px" CellPadding="4"
                ForeColor="#333333" GridLines="None" OnModeChanging="UserDetailsView_ModeChanging"
                OnDataBound="UserDetailsView_DataBound" OnItemInserted="UserDetailsView_ItemInserted"
                OnItemUpdated="UserDetailsView_ItemUpdated">
                <Fields>
                    <asp:TemplateField HeaderText="Login">
                        <ItemTemplate>
                            <asp:Label ID="LoginLabel" runat="server" Text='<%# Eval("Login") %>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:Label ID="LoginLabel" runat="server" Text='<%# Bind("Login") %>'></asp:Label>
                        </EditItemTemplate>
                        <InsertItemTemplate>
                            <div style="white-space: nowrap;">
                                <asp:TextBox ID="LoginTextBox" runat="server" Width="250px" MaxLength="128" Text='<%# Bind("Login") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="LoginRequiredFieldValidator" runat="server" ControlToValidate="LoginTextBox"
                                    ErrorMessage="*"></asp:RequiredFieldValidator></div>
                        </InsertItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Password">
                        <EditItemTemplate>
                            <asp:TextBox ID="PwdTextBox" runat="server" TextMode="Password" Width="250px" MaxLength="32"
                                Text='<%# Eval("Pwd") %>'></asp:TextBox><asp:RequiredFieldValidator
                                ID="PwdRequiredFieldValidator" runat="server" ErrorMessage="*" ControlToValidate="PwdTextBox"
                                Enabled='<%# UserDetailsView.CurrentMode == DetailsViewMode.Insert %>'></asp:RequiredFieldValidator><br />
                            <asp:TextBox ID="ConfirmPwdTextBox" runat="server" TextMode="Password" Width="250px" MaxLength="32"
                                Text='<%# Bind("Pwd") %>'></asp:TextBox><asp:CompareValidator
                                ID="PwdCompareValidator" runat="server" ErrorMessage="*" ControlToValidate="PwdTextBox"
                                ControlToCompare="ConfirmPwdTextBox"></asp:CompareValidator>
                        </EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="First name">
                        <ItemTemplate>
                            <asp:Label ID="FirstNameLabel" runat="server" Text='<%# Eval("FirstName") %>'>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:TextBox ID="FirstNameTextBox" runat="server" Width="250px" MaxLength="128" Text='<%# Bind("FirstName") %>'></asp:TextBox></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Last name">
                        <ItemTemplate>
                            <asp:Label ID="LastNameLabel" runat="server" Text='<%# Eval("LastName") %>'>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:TextBox ID="LastNameTextBox" runat="server" Width="250px" MaxLength="128" Text='<%# Bind("LastName") %>'></asp:TextBox>
                        </EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Email">
                        <ItemTemplate>
                            <asp:Label ID="EmailLabel" runat="server" Text='<%# Eval("Email") %>'>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <div style="white-space: nowrap;">
                                <asp:TextBox ID="EmailTextBox" runat="server" Width="250px" MaxLength="128" Text='<%# Bind("Email") %>'></asp:TextBox>
                                <asp:RegularExpressionValidator ID="RegularExpressionValidator" runat="server"
                                    ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ControlToValidate="EmailTextBox"
                                    ErrorMessage="*"></asp:RegularExpressionValidator>
                                <asp:RequiredFieldValidator ID="EmailRequiredFieldValidator" runat="server" ControlToValidate="EmailTextBox"
                                    ErrorMessage="*"></asp:RequiredFieldValidator>
                            </div>
                        </EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Country">
                        <ItemTemplate>
                            <asp:Label ID="CountryLabel" runat="server" Text='<%# Eval("Country") %>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:DropDownList ID="CountryDropDownList" runat="server" DataSourceID="CountrySqlDataSource"
                                DataValueField="Id" DataTextField="Name" Width="255px" SelectedValue='<%# Bind("CountryId") %>'>
                            </asp:DropDownList></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Role">
                        <ItemTemplate>
                            <asp:Label ID="RoleLabel" runat="server" Text='<%# Eval("Role") %>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:DropDownList ID="RoleDropDownList" runat="server" DataSourceID="RoleSqlDataSource"
                                DataValueField="Id" DataTextField="Name" Width="255px" SelectedValue='<%# Bind("RoleId") %>'>
                            </asp:DropDownList>
                            <asp:RequiredFieldValidator ID="RoleRequiredFieldValidator" runat="server" ControlToValidate="RoleDropDownList"
                                ErrorMessage="*" InitialValue="0"></asp:RequiredFieldValidator></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Program">
                        <ItemTemplate>
                            <asp:Label ID="ProgramLabel" runat="server" Text='<%# Eval("Program") %>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:DropDownList ID="ProgramDropDownList" runat="server" DataSourceID="ProgramSqlDataSource"
                                DataValueField="Id" DataTextField="Name" Width="255px" SelectedValue='<%# Bind("ProgramId") %>'>
                            </asp:DropDownList></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Company">
                        <ItemTemplate>
                            <asp:Label ID="CompanyLabel" runat="server" Text='<%# Eval("Company") %>'>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:DropDownList ID="CompanyDropDownList" runat="server" DataSourceID="CompanySqlDataSource"
                                DataValueField="Id" DataTextField="Name" Width="255px" SelectedValue='<%# Bind("CompanyId") %>'>
                            </asp:DropDownList></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Start date">
                        <ItemTemplate>
                            <asp:Label ID="StartDateLabel" runat="server" Text='<%# Eval("StartDate", "{0:dd/MM/yyyy}") %>'></asp:Label>
                        </ItemTemplate>
                        <EditItemTemplate>
                            <asp:TextBox ID="StartDateTextBox" runat="server" Width="70px" MaxLength="10" Text='<%# Bind("StartDate", "{0:dd/MM/yyyy}") %>'></asp:TextBox>&nbsp;(dd.MM.yyyy)<asp:RegularExpressionValidator
                                ID="StartDateRegularExpressionValidator" runat="server" ErrorMessage="*"
                                ValidationExpression="(0[1-9]|[12][0-9]|3[01])[-\./](0[1-9]|1[012])[- /\.](19|20)\d\d"
                                ControlToValidate="StartDateTextBox"></asp:RegularExpressionValidator></EditItemTemplate>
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
                SelectMethod="GetUserByLogin" UpdateMethod="UpdateUser" InsertMethod="UpdateUser">
                <SelectParameters>
                    <asp:ControlParameter ControlID="userGridView" Name="Login" PropertyName="SelectedValue" Type="String" />
                </SelectParameters>
                <UpdateParameters>
                    <asp:Parameter Name="Login" Type="String" />
                    <asp:Parameter Name="FirstName" Type="String" />
                    <asp:Parameter Name="LastName" Type="String" />
                    <asp:Parameter Name="Pwd" Type="String" />
                    <asp:Parameter Name="Email" Type="String" />
                    <asp:Parameter Name="CountryId" Type="String" />
                    <asp:Parameter Name="RoleId" Type="Byte" />
                    <asp:Parameter Name="ProgramId" Type="String" />
                    <asp:Parameter Name="CompanyId" Type="String" />
                    <asp:Parameter Name="StartDate" Type="String" />
                </UpdateParameters>
                <InsertParameters>
                    <asp:Parameter Name="Login" Type="String" />
                    <asp:Parameter Name="FirstName" Type="String" />
                    <asp:Parameter Name="LastName" Type="String" />
                    <asp:Parameter Name="Pwd" Type="String" />
                    <asp:Parameter Name="Email" Type="String" />
                    <asp:Parameter Name="CountryId" Type="String" />
                    <asp:Parameter Name="RoleId" Type="Byte" />
                    <asp:Parameter Name="ProgramId" Type="String" />
                    <asp:Parameter Name="CompanyId" Type="String" />
                    <asp:Parameter Name="StartDate" Type="String" />
                </InsertParameters>
            </asp:ObjectDataSource>
            <asp:SqlDataSource ID="CountrySqlDataSource" runat="server" SelectCommand="GetCountryList" SelectCommandType="StoredProcedure"
                ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" ProviderName="<%$ ConnectionStrings:AspQuestionnaireServer.ProviderName %>" />
            <asp:SqlDataSource ID="RoleSqlDataSource" runat="server" SelectCommand="GetRoleList" SelectCommandType="StoredProcedure"
                ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" ProviderName="<%$ ConnectionStrings:AspQuestionnaireServer.ProviderName %>" />
            <asp:SqlDataSource ID="CompanySqlDataSource" runat="server" SelectCommand="GetCompanyNameList" SelectCommandType="StoredProcedure"
                ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" ProviderName="<%$ ConnectionStrings:AspQuestionnaireServer.ProviderName %>" />
            <asp:SqlDataSource ID="ProgramSqlDataSource" runat="server" SelectCommand="GetProgramNameList" SelectCommandType="StoredProcedure"
                ConnectionString="<%$ ConnectionStrings:AspQuestionnaireServer %>" ProviderName="<%$ ConnectionStrings:AspQuestionnaireServer.ProviderName %>" />
        </td>
    </tr>
</table>
