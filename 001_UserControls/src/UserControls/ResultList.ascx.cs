/*
 * Supplies a repeater with a program's questionnaires and turns its "view" command into a redirect
 * to the questionnaire page, using the command argument as the id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using AspQuestionnaire.DALC;

public partial class UserControls_ResultList : System.Web.UI.UserControl
{

   

    public UserControls_ResultList()
    {
    
    }
    protected List<BusinessEntity.Questionnaire> GetFullQuestionnaireListForProgram(object obj)
    {
        // Convert.ToInt32 turns a null binding value into 0 and throws on text that is not an
        // integer.
        return DataProvider.GetQuestionnaireFullListForProgram(Convert.ToInt32(obj));
    }
    protected void questionnaireRepeater_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        // Commands other than "view" fall through without any action.
        if (e.CommandName == "view")
            Response.Redirect("~/Default.aspx?page=doquestionnaire&id=" + e.CommandArgument.ToString());
    }
}
