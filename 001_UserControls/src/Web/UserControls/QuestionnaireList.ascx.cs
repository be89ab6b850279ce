using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AspQuestionnaire.DALC;

public partial class UserControls_QuestionnaireList : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// Get list of questionnaires for particular program
    /// </summary>
    /// <param name="programId">Program identifier</param>
    protected object GetQuestionnaireListForProgram(object programId)
    {
        DataProvider provider = new DataProvider();
        // programId must be a Guid or its string form. A null throws on ToString, and other text
        // throws FormatException.
        return provider.GetQuestionnaireListForProgram(new Guid(programId.ToString()));
    }

    /// <summary>
    /// Process commands for questionnaire repeater
    /// </summary>
    /// <param name="source">Event source</param>
    /// <param name="e">Event parameters</param>
    protected void questionnaireRepeater_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        switch (e.CommandName)
        {
            // Go to questionnaire to edit
            case "edit":
                // Throws FormatException if the argument is not a Guid string, as set by the Edit
                // button's data binding.
                Guid id = new Guid(e.CommandArgument.ToString());
                Response.Redirect("QuestionnaireEditor.aspx?id=" + id);
                break;
        }
    }
    /// <summary>
    /// Add new questionnaire, that can be edited after
    /// </summary>
    /// <param name="sender">Event source</param>
    /// <param name="e">Event parameters</param>
    protected void AddButton_Click(object sender, EventArgs e)
    {
        // The sender is the Add button, and its CommandArgument passes unchanged into the query
        // string.
        string programId = ((Button)(sender)).CommandArgument;
        Response.Redirect("QuestionnaireEditor.aspx?program=" + programId);
        
    }
}
