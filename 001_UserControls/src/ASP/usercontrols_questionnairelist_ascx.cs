/*
 * Builds a two-level list: one block per program, with the program's questionnaires listed under
 * it. The outer repeater binds to a data source that calls GetProgramList. Its header template
 * opens an HTML table and holds an Add button, and its footer template closes the table. Each
 * outer item writes a program row and then an inner repeater. The inner repeater's DataBinding
 * handler gets its rows from GetQuestionnaireListForProgram using the program's Id. Each inner
 * item shows a name, a description and an Edit button whose command goes to
 * questionnaireRepeater_ItemCommand. As in the individual list, the first constructor call loads a
 * string resource into statics that FrameworkInitialize passes on.
 */
namespace ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_questionnairelist_ascx : global::UserControls_QuestionnaireList {
        /// <summary>
        /// Becomes true after the first constructor call has read the string resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The shared resource that the header's resource-based literal reads from.
        /// </summary>
        private static object @__stringResource;
        
        public usercontrols_questionnairelist_ascx() {
            this.AppRelativeVirtualPath = "~/UserControls/QuestionnaireList.ascx";
            // Only the first instance reads the resource; later ones reuse it.
            if ((global::ASP.usercontrols_questionnairelist_ascx.@__initialized == false)) {
                global::ASP.usercontrols_questionnairelist_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.usercontrols_questionnairelist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The Add button lives in the header template, so it is created once per outer repeater
        /// binding. Its Click goes to AddButton_Click in the base class, and no CommandArgument is
        /// set here.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControl__control3() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AddButton";
            @__ctrl.Text = "Add";
            @__ctrl.Click += new global::System.EventHandler(@AddButton_Click);
            return @__ctrl;
        }
        
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The markup before the Add button comes from a slice of the shared string resource,
            // taken by offset and length. It depends on the pointer set in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1204, 375, true));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
			// Closes the header cell and the thead and opens the tbody. The footer template closes
			// the tbody.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n            </thead>\r\n            <tbody>\r\n        "));
        }
        
        /// <summary>
        /// Two static strings around one bound slot render as static 0, bound 0, static 1. For a
        /// program this makes a full-width header row holding its Name.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
            <tr class=""programRow"">
                <th colspan=""3"" style=""text-align: center;"">
                    ");
            @__ctrl.SetStaticString(1, @"
                </th>
            </tr>
            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }

		/// <summary>
		/// Eval on the control reads the current outer data item, which is the program being bound,
		/// and writes its Name into slot 0.
		/// </summary>
		public void @__DataBind__control5(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
			global::System.Web.UI.WebControls.RepeaterItem __container;
            __container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
			@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
		}
        
        /// <summary>
        /// Three static strings and two bound slots. These open a row, fill the Name cell and the
        /// Description cell, and leave the third cell open. The Edit button is placed in that cell
        /// and the row is closed in control7.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                <tr>
                    <td style=""width: 40%; text-align: left;""> ");
            @__ctrl.SetStaticString(1, @"
                    </td>
                    <td style=""text-align: left;""> ");
            @__ctrl.SetStaticString(2, @"
                    </td>
                    <td style=""text-align: left;"">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }

		/// <summary>
		/// Slot 0 gets the questionnaire's Name and slot 1 its Description, both as current-culture
		/// strings.
		/// </summary>
		public void @__DataBind__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
			global::System.Web.UI.WebControls.RepeaterItem __container;
            __container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
			@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture));
		}
        
        /// <summary>
        /// CommandName "edit" is the value questionnaireRepeater_ItemCommand switches on. The click
        /// bubbles up to the inner repeater's ItemCommand.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControl__control9() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "editButton";
            @__ctrl.Text = "Edit";
            @__ctrl.CommandName = "edit";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }

		/// <summary>
		/// Reads Id from the RepeaterItem's own data item, which is the questionnaire. A Guid is
		/// written in its hyphenated form, and the handler parses it back with new Guid. An Id that
		/// is not in Guid format makes that parse throw.
		/// </summary>
		public void @__DataBinding__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Button @__ctrl = ((global::System.Web.UI.WebControls.Button)(sender));
			global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
			@__ctrl.CommandArgument = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), System.Globalization.CultureInfo.CurrentCulture);
		}
        
        /// <summary>
        /// Each questionnaire row is built from the bound literal, the Edit button, then a literal
        /// that closes the third cell and the row.
        /// </summary>
        private void __BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl8 = this.__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Button @__ctrl9 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>                    \r\n                </tr>                \r\n                "));
        }
        
        /// <summary>
        /// One inner repeater is created for each program item. It has no DataSourceID; its rows
        /// come from the DataSource set in its DataBinding handler.
        /// </summary>
        private global::System.Web.UI.WebControls.Repeater __BuildControl__control6() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ItemTemplate = ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7))));
            @__ctrl.ID = "questionnaireRepeater";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            @__ctrl.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.@questionnaireRepeater_ItemCommand);
            return @__ctrl;
        }

		/// <summary>
		/// The Repeater raises DataBinding before it creates its items, so the DataSource set here
		/// is in place for that binding. Eval("Id") reads the outer program item, and
		/// GetQuestionnaireListForProgram turns it into a Guid.
		/// </summary>
		public void @__DataBinding__control6(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Repeater @__ctrl = ((global::System.Web.UI.WebControls.Repeater)(sender));
			global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
			@__ctrl.DataSource = this.GetQuestionnaireListForProgram(Eval("Id"));
		}
        
        /// <summary>
        /// The outer item content: the program header row, the inner repeater, then whitespace.
        /// </summary>
        private void __BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl5 = this.__BuildControl__control5();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Repeater @__ctrl6 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Closes the tbody and table that the header template opened.
        /// </summary>
        private void __BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tbody>\r\n            </table>\r\n        "));
        }
        
        /// <summary>
        /// Stores the repeater in the ProgramRepeater field before configuring it. DataSourceID is
        /// resolved at bind time to the ObjectDataSource built after it.
        /// </summary>
        private global::System.Web.UI.WebControls.Repeater __BuildControlProgramRepeater() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.ProgramRepeater = @__ctrl;
            @__ctrl.HeaderTemplate = ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2))));
            @__ctrl.ItemTemplate = ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4))));
            @__ctrl.FooterTemplate = ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10))));
            @__ctrl.ID = "ProgramRepeater";
            @__ctrl.DataSourceID = "ProgramObjectDataSource";
            return @__ctrl;
        }
        
        /// <summary>
        /// GetProgramList is called with no select parameters.
        /// </summary>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlProgramObjectDataSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.ProgramObjectDataSource = @__ctrl;
            @__ctrl.ID = "ProgramObjectDataSource";
            @__ctrl.SelectMethod = "GetProgramList";
            @__ctrl.TypeName = "AspQuestionnaire.DALC.DataProvider";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the repeater and then the data source to this control, each followed by a newline
        /// literal.
        /// </summary>
        private void __BuildControlTree(global::ASP.usercontrols_questionnairelist_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Repeater @__ctrl2 = this.__BuildControlProgramRepeater();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl3 = this.__BuildControlProgramObjectDataSource();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The resource pointer is set before the tree is built. The header template reads through
        /// it when it is instantiated during binding.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.usercontrols_questionnairelist_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
