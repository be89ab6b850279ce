/*
 * Handles View clicks in the user grid. If the selected user has a questionnaire, its results are
 * stored in session and the browser is redirected to the result page; if not, a message is shown.
 * The file also turns the bound start date into a DateTime for display.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AspQuestionnaire.DALC;
using AspQuestionnaire.BusinessEntity.Common;

public partial class UserControls_IndividualList : System.Web.UI.UserControl
{
    /// <summary>
    /// Process actions in userGridView
    /// </summary>
    /// <param name="sender">Event source</param>
    /// <param name="e">Event parameters</param>
    protected void userGridView_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // Only "view" is handled; any other command name does nothing.
        switch (e.CommandName)
        {
            // Go to user result view
            case "view":
                DataProvider dataProvider = new DataProvider();
                // CommandArgument is the clicked row's index, and with DataKeyNames set to Login,
                // DataKeys at that index gives the login. For example, the third row gives "2" and
                // DataKeys[2].Value. A null result means no questionnaire was found for that
                // login.
                int? questionnaireId = dataProvider.GetQuestionnaireByUser(userGridView.DataKeys[Convert.ToInt32(e.CommandArgument)].Value.ToString());
                if (questionnaireId == null)
                {
                    // The user stays on the current page and sees this message instead of being
                    // redirected.
                    Master.ShowMessage = GetString("NO_RESULTS");
                }
                else
                {
                    DataSet dataset = dataProvider.GetResultsForUser(questionnaireId.Value, userGridView.DataKeys[Convert.ToInt32(e.CommandArgument)].Value.ToString());
                    // Both values go into session before the redirect, so they are available to
                    // the next request.
                    Session["dataSet"] = dataset;
                    Session["login"] = userGridView.DataKeys[Convert.ToInt32(e.CommandArgument)].Value.ToString();
                    // Response.Redirect with only a URL ends the response, so the break after it
                    // is not reached.
                    Response.Redirect("ViewResult.aspx?id=" + questionnaireId);
                    break;
                }

                break;
        }
    }

    /// <summary>
    /// Get date time format from date column
    /// </summary>
    /// <param name="date">Datetime</param>
    protected DateTime GetDate(object date)
    {
        // A null input gives DateTime.MinValue. DBNull throws InvalidCastException, and a string
        // is parsed using the current culture.
        return Convert.ToDateTime(date);
    }  
}
