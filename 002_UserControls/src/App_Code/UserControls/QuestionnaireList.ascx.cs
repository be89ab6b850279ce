/*
 * Lists the questionnaires of one program and sends the user to the questionnaire detail page,
 * either to edit an existing one or to create a new one. The program id comes in as an object, is
 * turned into a Guid and passed to DataProvider. Repeater commands named "edit" redirect with
 * their argument as the id, and the add button redirects with no id.
 */
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class UserControls_QuestionnaireList : System.Web.UI.UserControl
{
    protected Repeater ProgramRepeater;
    protected ObjectDataSource ProgramObjectDataSource;

    protected List<Questionnaire> GetQuestionnaireListForProgram(object programId)
    {
        DataProvider provider = new DataProvider();
        // The id must format as a valid Guid string, or the Guid constructor throws. A null
        // programId throws on ToString.
        return provider.GetQuestionnaireListForProgram(new Guid(programId.ToString()));
    }

    protected void questionnaireRepeater_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        // Command names other than "edit" are ignored.
        switch (e.CommandName)
        {
            case "edit":
                {
                    string url = string.Format("QuestionnaireDetail.aspx?id={0}", e.CommandArgument.ToString());
                    // This Redirect overload ends the response, so the break after it is not
                    // reached.
                    Response.Redirect(url);
                    break;
                }
        }
    }

    protected void AddButton_Click(object sender, EventArgs e)
    {
        // Unlike the edit redirect, no id query parameter is passed.
        Response.Redirect("QuestionnaireDetail.aspx");
    }
}
