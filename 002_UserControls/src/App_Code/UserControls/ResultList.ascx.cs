/*
 * Lists the questionnaires of a program through DataProvider's full-list query and opens the
 * result page for one of them. The program id arrives as an object and is converted to a Guid.
 * Repeater commands named "view" redirect with their argument as the id; other commands are
 * ignored.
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

public class UserControls_ResultList : System.Web.UI.UserControl
{
    protected Repeater ProgramRepeater;
    protected ObjectDataSource ProgramObjectDataSource;

    protected List<Questionnaire> GetFullQuestionnaireListForProgram(object programId)
    {
        DataProvider provider = new DataProvider();
        // The id's string form must parse as a Guid, or the constructor throws.
        return provider.GetFullQuestionnaireListForProgram(new Guid(programId.ToString()));
    }

    protected void questionnaireRepeater_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "view":
                {
                    // The argument is placed as is, so an argument 42 gives
                    // ResultDetail.aspx?id=42.
                    string url = string.Format("ResultDetail.aspx?id={0}", e.CommandArgument.ToString());
                    Response.Redirect(url);
                    break;
                }
        }
    }
}
