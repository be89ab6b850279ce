/*
 * Builds the control tree of a user-administration panel: a grid that lists users, beside a
 * details form for viewing, editing and adding one user. Small builder methods create every
 * control, and __BuildControlTree calls them in page order from FrameworkInitialize. The grid
 * reads its rows through one ObjectDataSource, and its selected Login key is the select parameter
 * of a second ObjectDataSource behind the DetailsView, so selecting a row loads that user.
 * Template fields pair data-binding handlers, which fill labels, text boxes and drop-down lists,
 * with extract methods that read edited values back for the update and insert calls. Four
 * SqlDataSource controls fill the country, role, program and company lists through stored
 * procedures.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Drawing;
    using System.Globalization;
    using System.Web.Caching;
    
    
    /// <summary>
    /// Derives from UserControls_UserList, which holds the control fields this class assigns and
    /// the event handlers it wires, such as userGridView and UserDetailsView_ItemInserted. This
    /// class adds only construction: it builds the markup, the controls and the bindings, and
    /// leaves the behaviour to the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class usercontrols_userlist_ascx : global::UserControls_UserList {
        
        /// <summary>
        /// Static, so one flag serves every instance in the application domain. The first
        /// constructed instance sets it after loading the string resource, and later instances skip
        /// that load.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The resource is read once and then shared by all instances. FrameworkInitialize passes
        /// it to SetStringResourcePointer for each new instance, so it must be loaded before the
        /// first tree build, which the constructor ensures.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Sets the control's virtual path, then loads the shared string resource on first use
        /// only. Every instance runs the path assignment, but the resource read happens only while
        /// __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public usercontrols_userlist_ascx() {
            // The app-relative path tells the framework which markup file this control belongs to.
            // It is set on every instance because it is an instance property, unlike the static
            // resource below.
            this.AppRelativeVirtualPath = "~/UserControls/UserList.ascx";
            // The check and the assignment are not guarded by a lock, so two first requests may
            // both read the resource. Each read stores the same kind of value, and the flag only
            // stops the repeated work later.
            if ((global::ASP.usercontrols_userlist_ascx.__initialized == false)) {
                global::ASP.usercontrols_userlist_ascx.__stringResource = this.ReadStringResource();
                global::ASP.usercontrols_userlist_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Styles the grid footer: bold white text on the background Color.FromArgb(80, 124, 209).
        /// This overload takes red, green and blue, each from 0 to 255, and sets full opacity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(80)), ((int)(124)), ((int)(209)));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the grid's first column, which shows the Login value of each row. HeaderText is
        /// the visible caption, and DataField names the property read from each item that
        /// GetUserList returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            // DataField must match a property or column name in the select result exactly, or the
            // grid fails to bind that column.
            __ctrl.DataField = "Login";
            __ctrl.HeaderText = "Login";
            __ctrl.SortExpression = "Login";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the First name column, which binds to the FirstName field of each listed user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control5() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "FirstName";
            __ctrl.HeaderText = "First name";
            __ctrl.SortExpression = "FirstName";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Last name column, which binds to LastName; apart from the field, it is set up
        /// like the other text columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "LastName";
            __ctrl.HeaderText = "Last name";
            __ctrl.SortExpression = "LastName";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Email column, the last data column before the command buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Email";
            __ctrl.HeaderText = "Email";
            __ctrl.SortExpression = "Email";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds Select and Delete buttons to each grid row, rendered as push buttons. Select raises
        /// SelectedIndexChanged and changes the grid's SelectedValue, which the details data source
        /// reads. Delete sends the row's DataKeys value (Login) to the grid data source's delete
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control8() {
            System.Web.UI.WebControls.CommandField __ctrl;
            __ctrl = new System.Web.UI.WebControls.CommandField();
            __ctrl.ShowSelectButton = true;
            __ctrl.ShowDeleteButton = true;
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Button;
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: Login, First name, Last name, Email, then the command
        /// column. The order of these Add calls is the left-to-right order on the page, so
        /// reordering them moves the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.CommandField __ctrl5 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Styles normal grid rows with the light background Color.FromArgb(239, 243, 251).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(239)), ((int)(243)), ((int)(251)));
        }
        
        /// <summary>
        /// Sets the background of the grid row in edit mode. The grid has no Edit button, so this
        /// style applies only if a row is switched into edit mode elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(97)), ((int)(191)));
        }
        
        /// <summary>
        /// Marks the selected grid row with a bold, dark-grey font on Color.FromArgb(209, 221,
        /// 241), so the user can see which login the details panel is showing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(209)), ((int)(221)), ((int)(241)));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        /// <summary>
        /// Styles the pager row with white, centred text. The grid does not turn on paging here, so
        /// this style takes effect only if paging is enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(97)), ((int)(191)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Styles the column header row the same way as the footer: bold white text on
        /// Color.FromArgb(80, 124, 209).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(80)), ((int)(124)), ((int)(209)));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Gives alternating grid rows a white background, which contrasts with the light RowStyle
        /// background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates and configures the user grid, wires its events to base-class handlers and
        /// returns it for the tree. Sub-builders receive the grid's own style and column objects
        /// and change them in place, so nothing else needs to be copied back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControluserGridView() {
            System.Web.UI.WebControls.GridView __ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The inherited field is assigned before anything else, so base-class code sees the
            // same instance the tree holds.
            this.userGridView = @__ctrl;
            // The page's style-sheet theme is applied before the local settings below, so these
            // explicit values win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userGridView";
            // With AutoGenerateColumns off, only the five columns added by
            // __BuildControl__control3 appear, and no column is added for each property of the
            // data items.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            // Links the grid to the data source by its ID. The ID is resolved when the grid binds,
            // not now, so the data source can be added to the tree after the grid, as
            // __BuildControlTree does.
            @__ctrl.DataSourceID = "userObjectDataSource";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            // Makes Login the row key. SelectedValue then returns the selected row's Login, which
            // the details select parameter reads, and Delete sends the same key to
            // UpdateUserStatus.
            @__ctrl.DataKeyNames = new string[] {
                    "Login"};
            // Style sub-builders edit the grid's existing style objects in place, so their return
            // value is void.
            this.__BuildControl__control2(@__ctrl.FooterStyle);
            this.__BuildControl__control3(@__ctrl.Columns);
            this.__BuildControl__control9(@__ctrl.RowStyle);
            this.__BuildControl__control10(@__ctrl.EditRowStyle);
            this.__BuildControl__control11(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control12(@__ctrl.PagerStyle);
            this.__BuildControl__control13(@__ctrl.HeaderStyle);
            this.__BuildControl__control14(@__ctrl.AlternatingRowStyle);
            // Selecting a row runs the base-class handler. The details data source reads the new
            // SelectedValue the next time the DetailsView binds.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.userGridView_SelectedIndexChanged);
            // The base-class handler runs after the data source's delete call returns, with the
            // result of that call in its event arguments.
            @__ctrl.RowDeleted += new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.userGridView_RowDeleted);
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the single delete parameter, Login, typed as String. Its value comes from the
        /// grid's DataKeys for the row whose Delete button was pressed, because the parameter name
        /// matches the key name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Login";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the delete parameter collection with that one parameter. ObjectDataSource looks
        /// for a DeleteMethod whose parameter names and count match this collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the data source behind the grid. It calls methods on the type
        /// AspQuestionnaire.DALC.DataProvider, which is found by name when data is first requested.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControluserObjectDataSource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.userObjectDataSource = @__ctrl;
            @__ctrl.ID = "userObjectDataSource";
            // GetUserList is called without parameters, since no SelectParameters are added, and
            // its result fills every grid row.
            @__ctrl.SelectMethod = "GetUserList";
            // The grid's Delete button calls UpdateUserStatus, passing the Login parameter
            // declared above.
            @__ctrl.DeleteMethod = "UpdateUserStatus";
            // The type name is a string resolved at run time, so renaming the class or moving its
            // namespace breaks the grid only when it first loads data.
            @__ctrl.TypeName = "AspQuestionnaire.DALC.DataProvider";
            // The DeleteParameters collection already exists on the data source, so the
            // sub-builder only adds to it.
            this.__BuildControl__control15(@__ctrl.DeleteParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Login label shown in the DetailsView's normal (item) mode.
        /// TemplateControl is set so that the Eval in its DataBinding handler is resolved against
        /// this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control20() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Eval is a method of the template control, and the handler calls this.Eval, which
            // reads the current data item from the page's data-binding context.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoginLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs each time the item-mode Login label binds and copies the user's Login into its
        /// text. Convert.ToString turns a null value into an empty string, so an empty field shows
        /// as an empty label.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Eval reads the Login property or column of the item the DetailsView is binding,
            // formatted with the current culture.
            target.Text = System.Convert.ToString(this.Eval("Login"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the item-mode template of the Login row: indentation text, the label, then more
        /// indentation. Each time the template is instantiated this method runs once, into a new
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the Login label for edit mode. It reuses the ID LoginLabel, which does not clash
        /// because only one of the item and edit templates is instantiated in a given mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control22() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoginLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the edit-mode label only when a data item exists. In insert mode the DetailsView
        /// binds without an item, and the guard then leaves the label empty.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // GetDataItem returns the item on top of the page's binding stack. Checking it before
            // Eval skips the lookup when there is no record.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Login"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the edit template of the Login row. Login stays read-only while editing because
        /// it is also the DataKeyNames key that identifies the record.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Reads the Login back from the edit-mode label when the DetailsView collects values for
        /// an update. The result maps the parameter name Login to the label's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control21(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(__container.FindControl("LoginLabel")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            // If the container has no LoginLabel, the dictionary stays empty and the field
            // contributes no Login value. The DetailsView still supplies the key from
            // DataKeyNames.
            if ((target != null)) {
                __bindings["Login"] = target.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Builds the Login text box used when inserting a new user, 250 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control24() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoginTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing after 128 characters. A value sent by other means can still be longer.
            @__ctrl.MaxLength = 128;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pre-fills the insert-mode Login box from the current item. In insert mode there is
        /// usually no item, so the box normally starts empty.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Without this guard, Eval would have no container to read from when no record is
            // bound.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Login"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Makes the new Login mandatory: an empty or whitespace-only box fails validation and
        /// shows "*" beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control25() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoginRequiredFieldValidator";
            // ControlToValidate is an ID looked up in the same naming container, which here is the
            // template instance that also holds LoginTextBox.
            @__ctrl.ControlToValidate = "LoginTextBox";
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the insert template of the Login row. The text box and its validator are wrapped
        /// in a non-wrapping div, so the "*" stays on the same line as the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            <div style=\"white-space: nowrap;\">\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("</div>\r\n                        "));
        }
        
        /// <summary>
        /// Collects the typed Login for the insert call, under the key Login, which matches the
        /// first insert parameter by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control23(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("LoginTextBox")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["Login"] = target.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Login row of the DetailsView with three templates: a label in read-only
        /// mode, a label in edit mode and a text box when inserting. Each
        /// CompiledBindableTemplateBuilder pairs a build method with an optional extract method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control18() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19);
            // The item template is display-only, so no extract method is passed, and nothing is
            // read back from it.
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control21);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            // The edit template has an extractor, so the label text takes part in two-way binding
            // during updates.
            __ctrl.EditItemTemplate = __tmp1;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp2;
            System.Web.UI.BuildTemplateMethod __ctrl4 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl5 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control23);
            __tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl4, __ctrl5);
            // Only this row defines an InsertItemTemplate. The other template rows fall back to
            // their EditItemTemplate in insert mode, as TemplateField does when no insert template
            // is set.
            __ctrl.InsertItemTemplate = __tmp2;
            __ctrl.HeaderText = "Login";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first password box. TextMode Password renders a masked input, and MaxLength
        /// limits typing in the browser to 32 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control28() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PwdTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 32;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the Pwd value into the first password box each time it binds.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Pwd"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the "*" validator that requires a password. Its DataBinding handler decides
        /// whether it is enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control29() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PwdRequiredFieldValidator";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "PwdTextBox";
            // The validator is data-bound so that its Enabled state is worked out again on every
            // bind of the DetailsView.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables the password-required check only when the DetailsView is in Insert mode. In Edit
        /// mode the validator is off, so the password box may be left empty.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RequiredFieldValidator target;
            target = ((System.Web.UI.WebControls.RequiredFieldValidator)(sender));
            // CurrentMode is read while binding, after the mode change has taken effect. Example:
            // clicking New moves the DetailsView to Insert, it rebinds, and Enabled becomes true.
            target.Enabled = (this.UserDetailsView.CurrentMode == System.Web.UI.WebControls.DetailsViewMode.Insert);
        }
        
        /// <summary>
        /// Builds the confirmation box that sits under the first password box. It has the same
        /// masking, width and 32-character limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control30() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmPwdTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 32;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the confirmation box from Pwd only when a record is bound, so in insert mode it
        /// starts empty.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Pwd"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the check that the two password boxes match. The default operator is Equal on
        /// strings, so "abc" against "abc" passes and "abc" against "abd" shows "*".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControl__control31() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PwdCompareValidator";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "PwdTextBox";
            // ControlToCompare names the confirmation box. As with other non-required validators,
            // an empty PwdTextBox is not checked, and the comparison passes.
            @__ctrl.ControlToCompare = "ConfirmPwdTextBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the password row: first box and its required validator, a line break, then the
        /// confirmation box and its compare validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("<br />\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Reads the password for update and insert calls. The value stored under Pwd is taken from
        /// ConfirmPwdTextBox, which the compare validator keeps equal to PwdTextBox whenever
        /// PwdTextBox is filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control27(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            // FindControl searches the template container that holds this row's controls. It
            // returns null when this template is not the one instantiated.
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("ConfirmPwdTextBox")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["Pwd"] = target.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Password row with only an edit template. It has no item template, so in
        /// read-only mode the row shows its header with an empty value cell, and in insert mode the
        /// edit template is used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl2 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control27);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, __ctrl2);
            // This one template serves both edit and insert, which is why the required validator
            // checks CurrentMode instead of relying on a separate insert template.
            __ctrl.EditItemTemplate = __tmp;
            __ctrl.HeaderText = "Password";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only First name label for item mode. Its text is set from FirstName by
        /// the DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control34() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FirstNameLabel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\'>"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label to the FirstName value on every bind of the read-only row. A null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("FirstName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the item template for First name by wrapping the label in indentation text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the First name text box for edit and insert, 250 pixels wide with a browser-side
        /// limit of 128 characters. Unlike the Login and Email boxes, it has no validator, so an
        /// empty first name is accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control36() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FirstNameTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 128;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the existing first name when editing. In insert mode there is no data item, and
        /// the box stays empty.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("FirstName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the edit template for First name: indentation text followed by the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Returns the edited first name under the key FirstName for the update or insert call, or
        /// an empty dictionary when the box is not present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control35(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("FirstNameTextBox")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["FirstName"] = target.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the First name row: a label when viewing, a text box when editing or inserting.
        /// Only the edit template has an extractor, so only edited values are sent back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control32() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control35);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "First name";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Last name label; its text comes from the binding handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LastNameLabel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\'>"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the record's LastName into the label on each bind of the read-only row.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("LastName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the Last name text box, with the same 250-pixel width and 128-character browser
        /// limit as First name, and no validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control41() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LastNameTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 128;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the box with the current last name when a record is bound, and leaves it empty
        /// when inserting.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("LastName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Returns the typed last name under LastName, the name that the update and insert
        /// parameter lists expect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control40(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("LastNameTextBox")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["LastName"] = target.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Last name row in the same shape as First name: a label for viewing and an
        /// extractable text box for editing or inserting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control40);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "Last name";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Email label, filled from the record's Email field during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control44() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EmailLabel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\'>"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label text to the Email value each time the read-only row binds.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the Email text box, 250 pixels wide and limited in the browser to 128 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control46() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EmailTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 128;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the stored address when editing an existing user, and stays blank in insert mode,
        /// when no data item exists.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the Email format check. RegularExpressionValidator requires the whole entry to
        /// match, and it skips empty entries, which the required validator that follows handles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control47() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegularExpressionValidator";
            @__ctrl.ValidationExpression = "\\w+([-+.\']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            @__ctrl.ControlToValidate = "EmailTextBox";
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes Email mandatory. Together with the format check, an empty box fails here and a
        /// malformed one fails on the pattern, and each shows its own "*".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control48() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EmailRequiredFieldValidator";
            @__ctrl.ControlToValidate = "EmailTextBox";
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the Email editor: the text box, the format validator and the required validator
        /// inside a non-wrapping div, so both markers stay next to the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            <div style=\"white-space: nowrap;\">\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            </div>\r\n                        "));
        }
        
        /// <summary>
        /// Returns the typed address under the Email key for update and insert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control45(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("EmailTextBox")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["Email"] = target.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Email row: a label for viewing and, for editing or inserting, the validated
        /// text box with its extractor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control42() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control45);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "Email";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Country label. It shows the Country field, a display value, while
        /// the edit list binds the separate CountryId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control51() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CountryLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the record's Country value into the label when the read-only row binds.
        /// </summary>
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Country"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the country drop-down for edit and insert. Its items come from
        /// CountrySqlDataSource, with the Id column as each item's value and Name as its visible
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control53() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CountryDropDownList";
            // The data source ID is looked up through the enclosing naming containers, so the
            // drop-down inside the DetailsView template finds CountrySqlDataSource among this user
            // control's children.
            @__ctrl.DataSourceID = "CountrySqlDataSource";
            @__ctrl.DataValueField = "Id";
            @__ctrl.DataTextField = "Name";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(255);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }
        
        /// <summary>
        /// Preselects the user's country when editing. The value is converted to a string because
        /// list values are strings; for example, a CountryId of 5 selects the item whose value is
        /// "5".
        /// </summary>
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // This handler runs before the list loads its own items, so the selection is held
                // and applied once the items arrive. An id that is not among the loaded items
                // makes the list raise an error during binding.
                target.SelectedValue = System.Convert.ToString(this.Eval("CountryId"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the edit template for Country: indentation text, then the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Sends back the chosen item's value under CountryId, which the update and insert
        /// parameters declare as a String.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control52(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("CountryDropDownList")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                // SelectedValue is the Id column of the chosen row, not the name shown to the
                // user.
                __bindings["CountryId"] = target.SelectedValue;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Country row: the country name as a label when viewing, and the id-backed
        /// drop-down when editing or inserting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control49() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control52);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "Country";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Role label from the record's Role field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control56() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RoleLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label to the Role value on each bind of the read-only row.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Role"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the role drop-down, filled from RoleSqlDataSource with the Id column as values
        /// and Name as visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control58() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RoleDropDownList";
            @__ctrl.DataSourceID = "RoleSqlDataSource";
            @__ctrl.DataValueField = "Id";
            @__ctrl.DataTextField = "Name";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(255);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the user's current RoleId in the list when a record is bound; when inserting,
        /// the list keeps its default first item.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.SelectedValue = System.Convert.ToString(this.Eval("RoleId"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a real role choice. With InitialValue "0", choosing the item whose value is "0"
        /// counts as no selection and shows "*".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control59() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RoleRequiredFieldValidator";
            @__ctrl.ControlToValidate = "RoleDropDownList";
            @__ctrl.ErrorMessage = "*";
            // Only a selected value equal to "0" fails. Any other value passes, and so does a list
            // with no items, whose selected value is empty.
            @__ctrl.InitialValue = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Role edit template: the drop-down followed by its required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Returns the selected role id under RoleId. The parameter declares it as Byte, so the
        /// value must be an integer from 0 to 255 to convert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control57(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("RoleDropDownList")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["RoleId"] = target.SelectedValue;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Role row: a label for viewing and the validated drop-down for editing or
        /// inserting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control54() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control57);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "Role";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Program label, which shows the record's Program field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control62() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ProgramLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the Program value into the label when the read-only row binds.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Program"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the program drop-down, filled from ProgramSqlDataSource with Id as values and
        /// Name as text, and 255 pixels wide like the other lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control64() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ProgramDropDownList";
            @__ctrl.DataSourceID = "ProgramSqlDataSource";
            @__ctrl.DataValueField = "Id";
            @__ctrl.DataTextField = "Name";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(255);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control64);
            return @__ctrl;
        }
        
        /// <summary>
        /// Preselects the record's ProgramId when one is bound. As with the other lists, the id
        /// must exist among the loaded items.
        /// </summary>
        public void __DataBinding__control64(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.SelectedValue = System.Convert.ToString(this.Eval("ProgramId"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the Program edit template: indentation text, then the drop-down, with no
        /// validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Returns the chosen program id under ProgramId, passed to the data source as a String.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control63(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ProgramDropDownList")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["ProgramId"] = target.SelectedValue;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Program row: a label for viewing and an extractable drop-down for editing or
        /// inserting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control60() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control61);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control63);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control63);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "Program";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Company label, filled from the Company field during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control67() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CompanyLabel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\'>"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control67);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label to the record's Company value when the read-only row binds.
        /// </summary>
        public void __DataBinding__control67(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Company"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the company drop-down, filled by CompanySqlDataSource with Id values and Name
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control69() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CompanyDropDownList";
            @__ctrl.DataSourceID = "CompanySqlDataSource";
            @__ctrl.DataValueField = "Id";
            @__ctrl.DataTextField = "Name";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(255);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control69);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the user's CompanyId when editing; in insert mode no item is bound and the
        /// list's default stays.
        /// </summary>
        public void __DataBinding__control69(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.SelectedValue = System.Convert.ToString(this.Eval("CompanyId"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the Company edit template, which holds only the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Returns the chosen company id under CompanyId for the update and insert calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control68(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("CompanyDropDownList")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["CompanyId"] = target.SelectedValue;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Company row: a label for viewing and an extractable drop-down for editing or
        /// inserting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control65() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control68);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "Company";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Start date label, whose text is the formatted date set by the
        /// handler below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control72() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StartDateLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control72);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats StartDate as day, month and four-digit year. Eval with a format string returns
        /// an empty string when the value is null or DBNull, so a missing date shows nothing.
        /// </summary>
        public void __DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // In a .NET custom format, "/" is replaced by the current culture's date separator.
            // For example, 7 November 2020 gives "07.11.2020" where the separator is "." and
            // "07/11/2020" where it is "/".
            target.Text = System.Convert.ToString(this.Eval("StartDate", "{0:dd/MM/yyyy}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the start-date text box, 70 pixels wide, with a browser-side limit of 10
        /// characters, exactly the length of a dd.MM.yyyy date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control74() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StartDateTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            // Ten characters fit two day digits, a separator, two month digits, a separator and
            // four year digits.
            @__ctrl.MaxLength = 10;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pre-fills the box with the stored date in the same culture-dependent format as the
        /// label, but only when a record is bound.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("StartDate", "{0:dd/MM/yyyy}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the date format check. It has no required validator beside it, so an empty start
        /// date skips this check and is accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control75() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StartDateRegularExpressionValidator";
            @__ctrl.ErrorMessage = "*";
            // Day 01 to 31, a separator (-, . or /), month 01 to 12, a separator (-, space, / or
            // .), then a year from 1900 to 2099. Example: "07.11.2020" matches, and "2020-11-07"
            // fails because it begins with the year.
            @__ctrl.ValidationExpression = "(0[1-9]|[12][0-9]|3[01])[-\\./](0[1-9]|1[012])[- /\\.](19|20)\\d\\d";
            @__ctrl.ControlToValidate = "StartDateTextBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the start-date editor: the text box, a "(dd.MM.yyyy)" hint after a non-breaking
        /// space, then the validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control73(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl1);
            // The hint shows dots as separators; the validator also accepts the other separators
            // listed in its pattern.
            __parser.AddParsedSubObject(new LiteralControl("&nbsp;(dd.MM.yyyy)"));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Returns the typed date text under StartDate. The parameter is typed String, so the text
        /// is passed on as entered, with no date conversion here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control73(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("StartDateTextBox")));
            System.Collections.Specialized.OrderedDictionary __bindings;
            __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __bindings["StartDate"] = target.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Creates the Start date row: a formatted label for viewing and the validated text box for
        /// editing or inserting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control70() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp;
            System.Web.UI.BuildTemplateMethod __ctrl1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control71);
            __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl1, null);
            __ctrl.ItemTemplate = __tmp;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp1;
            System.Web.UI.BuildTemplateMethod __ctrl2 = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control73);
            System.Web.UI.ExtractTemplateValuesMethod __ctrl3 = new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control73);
            __tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(__ctrl2, __ctrl3);
            __ctrl.EditItemTemplate = __tmp1;
            __ctrl.HeaderText = "Start date";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the command row of the DetailsView as push buttons. ShowEditButton gives Edit, then
        /// Update and Cancel; ShowInsertButton gives New, then Insert and Cancel, and each mode
        /// switch raises ModeChanging.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control76() {
            System.Web.UI.WebControls.CommandField __ctrl;
            __ctrl = new System.Web.UI.WebControls.CommandField();
            __ctrl.ShowEditButton = true;
            __ctrl.ShowInsertButton = true;
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Button;
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the DetailsView rows in display order, from Login to Start date, with the command
        /// row last. The extract methods of these rows provide all the values for update and
        /// insert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TemplateField __ctrl10 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.CommandField __ctrl11 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Styles the DetailsView footer: bold white text on Color.FromArgb(80, 124, 209), matching
        /// the grid's footer and header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control77(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(80)), ((int)(124)), ((int)(209)));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Styles the row that holds the command buttons with a bold font on Color.FromArgb(209,
        /// 221, 241).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(209)), ((int)(221)), ((int)(241)));
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Styles rows in edit or insert mode: left-aligned, light background, and Wrap false so
        /// the editors and their validators stay on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control79(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(239)), ((int)(243)), ((int)(251)));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Sets the background of normal DetailsView rows to Color.FromArgb(239, 243, 251).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(239)), ((int)(243)), ((int)(251)));
        }
        
        /// <summary>
        /// Styles a pager row with white, centred text. The DetailsView does not enable paging
        /// here, so this style applies only if paging is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(97)), ((int)(191)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Styles the left-hand column of field captions: bold, left-aligned and unwrapped on
        /// Color.FromArgb(222, 232, 245), so captions such as "Start date" stay on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(222)), ((int)(232)), ((int)(245)));
            __ctrl.Font.Bold = true;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Styles the "User Details" header: bold white text on the same blue background as the
        /// grid header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(80)), ((int)(124)), ((int)(209)));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Gives alternating DetailsView rows a white background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates the details form for the selected user, adds its rows and styles, and wires its
        /// mode-change, data-bound, inserted and updated events to base-class handlers. It shows
        /// one record at a time, the one whose Login the grid has selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DetailsView __BuildControlUserDetailsView() {
            System.Web.UI.WebControls.DetailsView __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DetailsView();
            this.UserDetailsView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Turns off automatic rows, so only the eleven rows added by __BuildControl__control17
            // appear, in that order.
            @__ctrl.AutoGenerateRows = false;
            // With Login as the key, the DetailsView keeps the current record's Login and supplies
            // it with the extracted values when it updates.
            @__ctrl.DataKeyNames = new string[] {
                    "Login"};
            // Binds to DetailObjectDataSource by ID. That data source is built just after this
            // control, and the ID is resolved at bind time.
            @__ctrl.DataSourceID = "DetailObjectDataSource";
            @__ctrl.HeaderText = "User Details";
            @__ctrl.ID = "UserDetailsView";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(275);
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            // Rows are added before the styles and event handlers. Each call works on the
            // DetailsView's own collections, so the order among these calls does not change the
            // result.
            this.__BuildControl__control17(@__ctrl.Fields);
            this.__BuildControl__control77(@__ctrl.FooterStyle);
            this.__BuildControl__control78(@__ctrl.CommandRowStyle);
            this.__BuildControl__control79(@__ctrl.EditRowStyle);
            this.__BuildControl__control80(@__ctrl.RowStyle);
            this.__BuildControl__control81(@__ctrl.PagerStyle);
            this.__BuildControl__control82(@__ctrl.FieldHeaderStyle);
            this.__BuildControl__control83(@__ctrl.HeaderStyle);
            this.__BuildControl__control84(@__ctrl.AlternatingRowStyle);
            // ModeChanging fires before a switch between read-only, edit and insert mode, which
            // lets the base-class handler act before the new mode is rendered.
            @__ctrl.ModeChanging += new System.Web.UI.WebControls.DetailsViewModeEventHandler(this.UserDetailsView_ModeChanging);
            // DataBound runs after each bind of the form, including the binds that follow mode
            // changes.
            @__ctrl.DataBound += new System.EventHandler(this.UserDetailsView_DataBound);
            // ItemInserted and ItemUpdated fire after the data source's insert or update call
            // returns. The base class handles the results, for example by refreshing other
            // controls.
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.DetailsViewInsertedEventHandler(this.UserDetailsView_ItemInserted);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.DetailsViewUpdatedEventHandler(this.UserDetailsView_ItemUpdated);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the select parameter that links the details form to the grid. On each select it
        /// reads userGridView.SelectedValue, the Login key of the selected row, and passes it to
        /// GetUserByLogin as a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control86() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "userGridView";
            __ctrl.Name = "Login";
            // SelectedValue comes from the grid's DataKeyNames, so it holds the Login value.
            // Example: selecting the row for login "jdoe" makes the details select call
            // GetUserByLogin with "jdoe".
            __ctrl.PropertyName = "SelectedValue";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the one select parameter. ControlID is looked up within this user control, so
        /// userGridView must keep that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control85(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.ControlParameter __ctrl1 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Begins the update parameter list. Each parameter's Name must match a key in the
        /// extracted values and a parameter name of UpdateUser, for ObjectDataSource to fill it and
        /// find the method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control88() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Login";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control89() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "FirstName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control90() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "LastName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control91() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Pwd";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control92() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Email";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control93() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "CountryId";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// RoleId is the only parameter that is not a String. The selected list value, such as "2",
        /// is converted to a Byte before UpdateUser is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control94() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RoleId";
            __ctrl.Type = System.TypeCode.Byte;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control95() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ProgramId";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control96() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "CompanyId";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control97() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "StartDate";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the update parameter list: Login, FirstName, LastName, Pwd, Email, CountryId,
        /// RoleId, ProgramId, CompanyId, StartDate. ObjectDataSource chooses the UpdateUser
        /// overload by these names and by their count, ten.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control87(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control95();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control96();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10 = this.__BuildControl__control97();
            __ctrl.Add(__ctrl10);
        }
        
        /// <summary>
        /// Begins the insert parameter list. It repeats the update list name for name, because
        /// insert also calls UpdateUser and needs the same ten-parameter match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control99() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Login";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control100() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "FirstName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control101() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "LastName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control102() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Pwd";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control103() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Email";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control104() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "CountryId";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// As in the update list, RoleId is converted to Byte for inserts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control105() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RoleId";
            __ctrl.Type = System.TypeCode.Byte;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control106() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ProgramId";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control107() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "CompanyId";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control108() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "StartDate";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the insert parameter list in the same order and with the same types as the update
        /// list. A change to one list usually needs the same change to the other, since both bind
        /// to one method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control102();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control103();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control104();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control105();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control106();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control107();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10 = this.__BuildControl__control108();
            __ctrl.Add(__ctrl10);
        }
        
        /// <summary>
        /// Creates the data source behind the details form. It loads one user with GetUserByLogin,
        /// and both saving an edit and inserting a new user call UpdateUser on the same
        /// DataProvider type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlDetailObjectDataSource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.DetailObjectDataSource = @__ctrl;
            @__ctrl.ID = "DetailObjectDataSource";
            @__ctrl.TypeName = "AspQuestionnaire.DALC.DataProvider";
            @__ctrl.SelectMethod = "GetUserByLogin";
            // Update and insert call the same method name. Whether a record is created or changed
            // therefore depends on UpdateUser and the values it receives, not on which command was
            // used.
            @__ctrl.UpdateMethod = "UpdateUser";
            @__ctrl.InsertMethod = "UpdateUser";
            // The three parameter collections are filled separately, so select uses only Login
            // while update and insert each get their own ten parameters.
            this.__BuildControl__control85(@__ctrl.SelectParameters);
            this.__BuildControl__control87(@__ctrl.UpdateParameters);
            this.__BuildControl__control98(@__ctrl.InsertParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the source for the country drop-down. It runs the stored procedure
        /// GetCountryList, whose result must have Id and Name columns to match the list's
        /// DataValueField and DataTextField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlCountrySqlDataSource() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.CountrySqlDataSource = @__ctrl;
            @__ctrl.ID = "CountrySqlDataSource";
            @__ctrl.SelectCommand = "GetCountryList";
            // StoredProcedure makes SelectCommand a procedure name, not SQL text.
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            // Reads the connection string named AspQuestionnaireServer from configuration each
            // time this control is built. All four SqlDataSource controls use the same name.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("AspQuestionnaireServer"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the source for the role drop-down, which runs GetRoleList. The role validator
        /// treats an item with value "0" as no choice, so that item can act as a placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlRoleSqlDataSource() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.RoleSqlDataSource = @__ctrl;
            @__ctrl.ID = "RoleSqlDataSource";
            @__ctrl.SelectCommand = "GetRoleList";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("AspQuestionnaireServer"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the source for the company drop-down, which runs GetCompanyNameList on the same
        /// connection; it must return Id and Name columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlCompanySqlDataSource() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.CompanySqlDataSource = @__ctrl;
            @__ctrl.ID = "CompanySqlDataSource";
            @__ctrl.SelectCommand = "GetCompanyNameList";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("AspQuestionnaireServer"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the source for the program drop-down, which runs GetProgramNameList; like the
        /// others, it must return Id and Name columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlProgramSqlDataSource() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.ProgramSqlDataSource = @__ctrl;
            @__ctrl.ID = "ProgramSqlDataSource";
            @__ctrl.SelectCommand = "GetProgramNameList";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("AspQuestionnaireServer"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds every child in page order: a two-cell table layout with the grid and its data
        /// source on the left, an empty spacer cell, then the details form, its data source and the
        /// four list data sources on the right. Literal controls carry the surrounding HTML between
        /// the server controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.usercontrols_userlist_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The table markup is split across several literals, so the server controls are
            // inserted between the tags, inside the matching cells.
            __parser.AddParsedSubObject(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td valign=\"top\">\r\n            "));
            System.Web.UI.WebControls.GridView __ctrl1 = this.__BuildControluserGridView();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            // Data-source controls render no visible output, so their position in the table
            // affects only the tree, not the page layout.
            System.Web.UI.WebControls.ObjectDataSource __ctrl2 = this.__BuildControluserObjectDataSource();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n        <td>\r\n            &nbsp;</td>\r\n        <td valign=\"top\">\r\n            "));
            System.Web.UI.WebControls.DetailsView __ctrl3 = this.__BuildControlUserDetailsView();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            // All data sources are direct children of this user control, the naming container in
            // which the grid, the DetailsView and the lists inside its templates resolve their
            // DataSourceID values.
            System.Web.UI.WebControls.ObjectDataSource __ctrl4 = this.__BuildControlDetailObjectDataSource();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            System.Web.UI.WebControls.SqlDataSource __ctrl5 = this.__BuildControlCountrySqlDataSource();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            System.Web.UI.WebControls.SqlDataSource __ctrl6 = this.__BuildControlRoleSqlDataSource();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            System.Web.UI.WebControls.SqlDataSource __ctrl7 = this.__BuildControlCompanySqlDataSource();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            System.Web.UI.WebControls.SqlDataSource __ctrl8 = this.__BuildControlProgramSqlDataSource();
            __parser.AddParsedSubObject(__ctrl8);
            // This literal closes the cell, row and table tags opened by the first literal.
            __parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// The framework calls this while setting up the control, before its lifecycle events run.
        /// It builds the whole child tree here, so the children exist when Init and later stages
        /// reach them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base class is initialised first, and then the tree is built on top of it.
            base.FrameworkInitialize();
            // Registers the shared string resource loaded by the constructor. It must come before
            // __BuildControlTree, which adds the literal content.
            this.SetStringResourcePointer(global::ASP.usercontrols_userlist_ascx.__stringResource, 0);
            // Passes this instance as the root, so every builder adds its controls straight into
            // this user control's Controls collection.
            this.__BuildControlTree(this);
        }
    }
}
