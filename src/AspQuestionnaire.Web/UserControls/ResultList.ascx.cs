/*
 * Loads a program's questionnaires through a new DataProvider on each call and redirects a
 * repeater "view" command to the result detail page for that item.
 */
using System;
using AspQuestionnaire.DALC;
using AspQuestionnaire.BusinessEntity;

public partial class UserControls_ResultList : System.Web.UI.UserControl
{
    protected QuestionnaireCollection GetFullQuestionnaireListForProgram(object programId)
    {
        DataProvider dataProvider = new DataProvider();
        // The program id is parsed from its string form, so any value that is not a GUID string
        // throws FormatException.
        return dataProvider.GetFullQuestionnaireListForProgram(new Guid(programId.ToString()));
    }

    protected void questionnaireRepeater_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
    {
        switch (e.CommandName) {
            case "view":
                string url = String.Format("ResultDetail.aspx?id={0}", e.CommandArgument.ToString());
                Response.Redirect(url);
                break;
        }
    }
}
