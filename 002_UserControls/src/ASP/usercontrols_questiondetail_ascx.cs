/*
 * Builds the question detail user control's child tree: FrameworkInitialize points the control at
 * a static string resource, then __BuildControlTree appends literal markup fragments and controls
 * in page order. Each __BuildControl method creates one control, stores it in an inherited field,
 * sets its properties and wires its events to handlers on the base class. The answer grid gets its
 * columns from a chain of helpers: a template column with separate view and edit templates, plus
 * Edit and Delete command columns. The static resource is loaded once in the constructor and
 * shared by all instances. Resource-based literals are read from it by offset and length.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Web.Caching;
    using System.Drawing;
    using AspQuestionnaire.BusinessEntity;
    using AspQuestionnaire.DALC;
    
    
    /// <summary>
    /// Subclass of UserControls_QuestionDetail that builds the inherited controls and wires them to
    /// the inherited event handlers; the handlers named below must exist on the base type.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_questiondetail_ascx : global::UserControls_QuestionDetail {
        
        /// <summary>
        /// Shared by all instances; records that __stringResource has already been loaded.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Markup text shared by all instances, read by CreateResourceBasedLiteralControl through
        /// the pointer set in FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Sets the virtual path before anything else. The constructor also loads the string
        /// resource when the static flag is still false. Once the flag is true, later instances
        /// reuse the loaded resource instead of reading it again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrols_questiondetail_ascx() {
            this.AppRelativeVirtualPath = "~/UserControls/QuestionDetail.ascx";
            if ((global::ASP.usercontrols_questiondetail_ascx.__initialized == false)) {
                global::ASP.usercontrols_questiondetail_ascx.__stringResource = this.ReadStringResource();
                global::ASP.usercontrols_questiondetail_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Data source for the question type list. It selects through GetQuestionType on the named
        /// type. Its ID has to equal TypeDropDownList.DataSourceID, or the drop-down finds no
        /// source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlTypeObjectDataSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.TypeObjectDataSource = @__ctrl;
            @__ctrl.ID = "TypeObjectDataSource";
            @__ctrl.SelectMethod = "GetQuestionType";
            @__ctrl.TypeName = "AspQuestionnaire.DALC.DataProvider";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label whose text comes from a literal child rather than the Text property. The
        /// skin is applied before ForeColor is set, so the white colour here overrides any colour
        /// from the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlNameLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.NameLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NameLabel";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Edit question"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label before the title box; its text is also added as a literal child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlTitleLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.TitleLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TitleLabel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Title"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty title. ControlToValidate names the top-level TitleTextBox. The grid's
        /// edit template also uses that ID, but it sits inside a grid row's naming container, so
        /// the two do not collide. The "*" is shown beside the label when validation fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlTitleRequiredFieldValidator() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.TitleRequiredFieldValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TitleRequiredFieldValidator";
            @__ctrl.ControlToValidate = "TitleTextBox";
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line title input that spans 98% of its cell and is 69 pixels high. The theme skin
        /// is applied first, so the sizes set here win over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlTitleTextBox() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TitleTextBox = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TitleTextBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.MaxLength = 512;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(69D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the type drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlTypeLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.TypeLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TypeLabel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Type"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Lists question types with Name shown and Id as the value. AutoPostBack makes every
        /// change of selection post back at once and raise SelectedIndexChanged on the inherited
        /// handler. Without it, the change would only be seen on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlTypeDropDownList() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.TypeDropDownList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TypeDropDownList";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataSourceID = "TypeObjectDataSource";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Id";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.TypeDropDownList_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlAnswerLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.AnswerLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AnswerLabel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Answers"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text input for a new answer, sized at 84% so the Add button fits beside it inside
        /// the nobr block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlNewAnswerTextBox() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.NewAnswerTextBox = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewAnswerTextBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(84D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for answers. CausesValidation is left at its default, so the title validator
        /// also runs on this click, unlike CancelButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlNewAnswerButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.NewAnswerButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewAnswerButton";
            @__ctrl.Text = "Add";
            @__ctrl.Click += new global::System.EventHandler(this.NewAnswerButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for AnswerGridView. FromArgb with three arguments gives an opaque colour;
        /// for example, (80, 124, 209) has alpha 255.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(80, 124, 209);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Title text box inside the edit template, built again each time a row enters edit mode
        /// and never stored in a field. TemplateControl = this makes Eval in its binding handler
        /// resolve against this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control6() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TitleTextBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the edit box from the row's data item. Eval("Title") reads the Title member of the
        /// item, and Convert.ToString turns a null into an empty string. Text is assigned only when
        /// Page.GetDataItem returns non-null; otherwise the box keeps whatever text it had.
        /// </summary>
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox Target;
            global::System.Web.UI.IDataItemContainer Container;
            Target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            Container = ((global::System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit template body: a whitespace literal, the title text box, then another whitespace
        /// literal, added to the row cell in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Two-way half of the edit template. It looks up TitleTextBox inside the given row
        /// container and returns its text under the key "Title". If the box is not found, it
        /// returns an empty dictionary rather than failing. The GridView collects this dictionary
        /// as the row's new values when Update is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control5(global::System.Web.UI.Control @__container) {
            System.Collections.Specialized.OrderedDictionary @__table;
            global::System.Web.UI.WebControls.TextBox TitleTextBox;
            TitleTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TitleTextBox")));
            @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((TitleTextBox != null)) {
                @__table["Title"] = TitleTextBox.Text;
            }
            return @__table;
        }
        
        /// <summary>
        /// Read-only title label for rows not in edit mode, built again per row like the edit box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TitleLabel";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the edit box binder, this assigns the Eval result without first checking
        /// Page.GetDataItem.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label Target;
            global::System.Web.UI.IDataItemContainer Container;
            Target = ((global::System.Web.UI.WebControls.Label)(sender));
            Container = ((global::System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body: whitespace, the title label, then whitespace with a leading space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                                "));
        }
        
        /// <summary>
        /// Title column. The edit template carries an extractor, so its values flow back on update.
        /// The item template passes null because display-only rows have nothing to extract.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control4() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control5));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7), null);
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit command column rendered as push buttons. While a row is being edited it shows
        /// Update and Cancel instead, which raise RowUpdating and RowCancelingEdit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control9() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Button;
            @__ctrl.ShowEditButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete command column. Its button raises RowDeleting for that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control10() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Button;
            @__ctrl.ShowDeleteButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns; the order of the Add calls is their left-to-right order: title, Edit,
        /// Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.CommandField @__ctrl3 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.CommandField @__ctrl5 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Normal row background; alternating rows use the style from __BuildControl__control16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(239, 243, 251);
        }
        
        /// <summary>
        /// Background of the row being edited, stretched to full width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(36, 97, 191);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Style for a selected row; no select command column is added, so selection only comes
        /// from other code setting it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(209, 221, 241);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        /// Pager row style, centred with white text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(36, 97, 191);
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Header style; it takes effect only if ShowHeader is switched on, which this grid sets to
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(80, 124, 209);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Alternating row background, so consecutive rows alternate with the
        /// __BuildControl__control11 colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Answer grid. AutoGenerateColumns is false, so only the three columns built above appear.
        /// DataKeyNames "Id" keeps each row's Id so the delete and update events can identify the
        /// answer. EmptyDataText is shown when the grid is bound to zero rows. No DataSourceID is
        /// set, so this tree does not tie AnswerObjectDataSource to the grid. Each style helper
        /// receives the grid's own style object and changes it in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlAnswerGridView() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.AnswerGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AnswerGridView";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.ShowHeader = false;
            @__ctrl.Caption = "List of answers";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.EmptyDataText = "No items";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            this.__BuildControl__control2(@__ctrl.FooterStyle);
            this.__BuildControl__control3(@__ctrl.Columns);
            this.__BuildControl__control11(@__ctrl.RowStyle);
            this.__BuildControl__control12(@__ctrl.EditRowStyle);
            this.__BuildControl__control13(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control14(@__ctrl.PagerStyle);
            this.__BuildControl__control15(@__ctrl.HeaderStyle);
            this.__BuildControl__control16(@__ctrl.AlternatingRowStyle);
            // All four row commands go to inherited handlers. Edit and cancel must change
            // EditIndex and rebind there for the row to switch templates.
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.AnswerGridView_RowDeleting);
            @__ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(this.AnswerGridView_RowEditing);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.AnswerGridView_RowUpdating);
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.AnswerGridView_RowCancelingEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Answer section, hidden at first, so its label, input, Add button and grid do not render
        /// until Visible is set to true. Its literal children open and close a table row, so it
        /// must stay inside the table begun by the preceding markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlAnswerPlaceHolder() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.AnswerPlaceHolder = @__ctrl;
            @__ctrl.ID = "AnswerPlaceHolder";
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td valign=\"top\">\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlAnswerLabel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                <td>\r\n                    <div style=\"width: 98%;\">\r\n                        <nobr>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControlNewAnswerTextBox();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.__BuildControlNewAnswerButton();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</nobr>\r\n                    </div>\r\n                    "));
            global::System.Web.UI.WebControls.GridView @__ctrl7 = this.__BuildControlAnswerGridView();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// OK button with a fixed 60-pixel width. It causes validation, so an empty title fails the
        /// check when OK is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlOkButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.OkButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OkButton";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "OK";
            @__ctrl.CssClass = "submit";
            @__ctrl.Click += new global::System.EventHandler(this.OkButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button. CausesValidation = false lets its click go through with an empty or
        /// invalid title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlCancelButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "submit";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new global::System.EventHandler(this.CancelButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Answer data source, with select, update and delete mapped to methods on the type named
        /// QuestionPopup. That type name is looked up when the source first runs an operation, not
        /// when this control is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlAnswerObjectDataSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.AnswerObjectDataSource = @__ctrl;
            @__ctrl.ID = "AnswerObjectDataSource";
            @__ctrl.TypeName = "QuestionPopup";
            @__ctrl.UpdateMethod = "UpdateAnswer";
            @__ctrl.DeleteMethod = "DeleteAnswer";
            @__ctrl.SelectMethod = "GetAnswers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends markup and controls in the exact order they render. Each literal closes or opens
        /// table cells around the next control, so moving a control without its literals breaks the
        /// table. The first two chunks come from the string resource by offset and length: 747 +
        /// 483 = 1230, so the second chunk begins where the first ends. The last two chunks end the
        /// table and add the hidden answer data source and a closing script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrols_questiondetail_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(747, 483, true));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl1 = this.__BuildControlTypeObjectDataSource();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1230, 271, true));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControlNameLabel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td valign=\"top\">\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControlTitleLabel();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7 = this.__BuildControlTitleRequiredFieldValidator();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td width=\"100%\">\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.__BuildControlTitleTextBox();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.__BuildControlTypeLabel();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl13 = this.__BuildControlTypeDropDownList();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl15 = this.__BuildControlAnswerPlaceHolder();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"right\" colspan=\"2\">\r\n                <nobr>"));
            global::System.Web.UI.WebControls.Button @__ctrl17 = this.__BuildControlOkButton();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;"));
            global::System.Web.UI.WebControls.Button @__ctrl19 = this.__BuildControlCancelButton();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</nobr>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl21 = this.__BuildControlAnswerObjectDataSource();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n<!-- \r\ndocument.body.style.overflow=\'hidden\'; // remove scrollbars\r\n-->\r\n</script>\r\n\r\n"));
        }
        
        /// <summary>
        /// The resource pointer must be set before __BuildControlTree, because
        /// CreateResourceBasedLiteralControl reads the pointed-to text. The constructor has already
        /// loaded __stringResource by the time this runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.usercontrols_questiondetail_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
