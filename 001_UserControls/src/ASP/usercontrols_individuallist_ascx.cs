/*
 * Builds the user control's fixed layout: a grid listing users and the object data source that
 * supplies its rows. The constructor loads a string resource once into static fields shared by all
 * instances. FrameworkInitialize then points the control at that resource and builds the tree. The
 * tree holds the grid, with its columns and styles, followed by the data source. The grid finds
 * the data source by ID when it binds and fills its rows from GetUserListByRole. Date cells are
 * filled per row through a data-binding handler that calls GetDate. View clicks go to
 * userGridView_RowCommand in the base class.
 */
namespace ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_individuallist_ascx : global::UserControls_IndividualList {
        /// <summary>
        /// Starts false and is set true by the first constructor call, so only that first call
        /// reads the string resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read by the first instance. FrameworkInitialize hands it to
        /// each instance through SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        public usercontrols_individuallist_ascx() {
            // TemplateSourceDirectory, and so URL resolution relative to this control, is derived
            // from this app-relative path to the markup.
            this.AppRelativeVirtualPath = "~/UserControls/IndividualList.ascx";
            // Only the first construction reads the resource; later instances reuse the static
            // value.
            if ((global::ASP.usercontrols_individuallist_ascx.@__initialized == false)) {
                global::ASP.usercontrols_individuallist_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.usercontrols_individuallist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Applied to the grid's FooterStyle: bold white text on an opaque background given as red,
        /// green and blue bytes. These are the same values control19 gives the header.
        /// </summary>
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(124)))), ((int)(((byte)(209)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// First of seven bound columns, built by this method and the six after it. Each sets
        /// DataField, HeaderText and SortExpression from one source column, so sorting by a column
        /// uses that same column name.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FirstName";
            @__ctrl.HeaderText = "First name";
            @__ctrl.SortExpression = "FirstName";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "LastName";
            @__ctrl.HeaderText = "Last name";
            @__ctrl.SortExpression = "LastName";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Login is also the grid's only data key. RowCommand reads it back through DataKeys
            // rather than from this cell.
            @__ctrl.DataField = "Login";
            @__ctrl.HeaderText = "Login";
            @__ctrl.SortExpression = "Login";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Email";
            @__ctrl.HeaderText = "Email";
            @__ctrl.SortExpression = "Email";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Country";
            @__ctrl.HeaderText = "Country";
            @__ctrl.SortExpression = "Country";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Program";
            @__ctrl.HeaderText = "Program";
            @__ctrl.SortExpression = "Program";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control10() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Company";
            @__ctrl.HeaderText = "Company";
            @__ctrl.SortExpression = "Company";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one label per row, since the template runs once for each row. TemplateControl is
        /// set to this control so the binding handler and Eval run against it. The ID "DateLabel"
        /// repeats in every row, and each GridViewRow is its own naming container.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControl__control13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DateLabel";
            // The label's text is filled only when its row data-binds, through the handler below.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }

		/// <summary>
		/// Reads StartDate from the row being bound via Eval and passes it through GetDate, which
		/// applies Convert.ToDateTime. It then formats the DateTime with the current culture, so
		/// the cell shows both date and time in that culture's general pattern.
		/// </summary>
		public void @__DataBinding__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
			@__ctrl.Text = System.Convert.ToString(this.GetDate(Eval("StartDate")), System.Globalization.CultureInfo.CurrentCulture);
		}
        
        /// <summary>
        /// Fills each date cell in this order: a whitespace literal, the date label, and a closing
        /// whitespace literal.
        /// </summary>
        private void __BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// The template column for the start date. The template builder gets a null extraction
        /// method, so this column gives back no values for two-way binding. The header text is used
        /// as written, leading space included.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control11() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null)));
            @__ctrl.SortExpression = "StartDate";
            @__ctrl.HeaderText = " Starting date";
            return @__ctrl;
        }
        
        /// <summary>
        /// ButtonField puts the clicked row's index in CommandArgument. CommandName "view" is the
        /// value userGridView_RowCommand switches on.
        /// </summary>
        private global::System.Web.UI.WebControls.ButtonField __BuildControl__control14() {
            global::System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ButtonField();
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Button;
            @__ctrl.CommandName = "view";
            @__ctrl.Text = "View";
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns appear left to right in the order they are added here: seven bound columns, the
        /// start-date template column, then the View button.
        /// </summary>
        private void __BuildControl__control3(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundField @__ctrl7 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.BoundField @__ctrl9 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.BoundField @__ctrl10 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TemplateField @__ctrl11 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.ButtonField @__ctrl14 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl14);
        }
        
        /// <summary>
        /// Normal rows get a light background. control20 makes alternating rows white, so the rows
        /// alternate in color.
        /// </summary>
        private void __BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
        }
        
        /// <summary>
        /// Background for the row in edit mode.
        /// </summary>
        private void __BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
        }
        
        /// <summary>
        /// Selected row: bold dark-gray text on a pale background.
        /// </summary>
        private void __BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(221)))), ((int)(((byte)(241)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        /// <summary>
        /// Pager row: white, centered text on the same background as the edit row.
        /// </summary>
        private void __BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(124)))), ((int)(((byte)(209)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Alternating rows are white, which differs from the row style set in control15.
        /// </summary>
        private void __BuildControl__control20(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Stores the grid in the userGridView field before configuring it, so the code-behind
        /// refers to this same instance. AutoGenerateColumns is false, so only the columns added by
        /// control3 appear. DataSourceID is resolved by ID at bind time, which lets it name a data
        /// source that is built after the grid.
        /// </summary>
        private global::System.Web.UI.WebControls.GridView __BuildControluserGridView() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.userGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userGridView";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            @__ctrl.DataSourceID = "userObjectDataSource";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            global::System.Web.UI.WebControls.GridView __dummyCtrl = @__ctrl;
            // A single data key, Login. DataKeys[rowIndex].Value therefore holds that row's login,
            // and RowCommand depends on this.
            string[] @__keys = new string[1];
            @__keys[0] = "Login";
            __dummyCtrl.DataKeyNames = @__keys;
            // Each style builder changes the grid's existing style object in place rather than
            // replacing it.
            this.__BuildControl__control2(@__ctrl.FooterStyle);
            this.__BuildControl__control3(@__ctrl.Columns);
            this.__BuildControl__control15(@__ctrl.RowStyle);
            this.__BuildControl__control16(@__ctrl.EditRowStyle);
            this.__BuildControl__control17(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control18(@__ctrl.PagerStyle);
            this.__BuildControl__control19(@__ctrl.HeaderStyle);
            this.__BuildControl__control20(@__ctrl.AlternatingRowStyle);
            // All row commands, including the View button clicks, go to the base class handler.
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.@userGridView_RowCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// A plain Parameter has no value source, so the select call receives this DefaultValue.
        /// </summary>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control22() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.DefaultValue = "2";
            @__ctrl.Name = "roleId";
            return @__ctrl;
        }
        
        private void __BuildControl__control21(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl22 = this.__BuildControl__control22();
            @__ctrl.Add(@__ctrl22);
        }
        
        /// <summary>
        /// At select time the data source resolves TypeName and calls GetUserListByRole on that
        /// type. It passes roleId as the only select parameter.
        /// </summary>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControluserObjectDataSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.userObjectDataSource = @__ctrl;
            @__ctrl.ID = "userObjectDataSource";
            @__ctrl.SelectMethod = "GetUserListByRole";
            @__ctrl.TypeName = "AspQuestionnaire.DALC.DataProvider";
            this.__BuildControl__control21(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The order here is the order of the children and of the markup: the grid, a newline, the
        /// data source, then a newline. The data source shows nothing itself.
        /// </summary>
        private void __BuildControlTree(global::ASP.usercontrols_individuallist_ascx @__ctrl) {
            global::System.Web.UI.WebControls.GridView @__ctrl2 = this.__BuildControluserGridView();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl3 = this.__BuildControluserObjectDataSource();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base runs first, then the shared resource pointer is set before the tree is built,
        /// so any resource-based literal in the tree can read from it.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.usercontrols_individuallist_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
