using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AspQuestionnaire.DALC;

public partial class UserControls_ResultPieChart : System.Web.UI.UserControl
{
    #region Events
    #region Page
    /// <summary>
    /// Occurs when the Page loads
    /// </summary>
    /// <param name="sender">Event source</param>
    /// <param name="e">Event parameters</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Checked only on the first request, and Request["id"] must hold a Guid.
        if (!Page.IsPostBack)
        {
            DataProvider dataProvider = new DataProvider();

            // If user has no results for selected questionnaire, show appropriate message
            if (dataProvider.GetQuestionnaireResults(new Guid(Request["id"])) == 0)
            {
                // Unhooking the data source means no questions are listed.
                QuestionRepeater.DataSourceID = "";
                MessagePlaceHolder.Visible = true;
            }
        }
    }
    #endregion
    #region Images
    /// <summary>
    /// Get image path with year and company parameters
    /// </summary>
    /// <param name="questionId">Question identifier</param>
    /// <returns>image path</returns>
    protected string GetImagePath(object questionId)
    {
        // Uses the year and company selected when the repeater binds, so the charts change only
        // after Show rebinds.
        return string.Format("../ChartGenerator.aspx?id={0}&year={1}&companyId={2}", questionId.ToString(),
            YearDropDownList.SelectedValue, CompanyDropDownList.SelectedValue);
    }
    #endregion
    #region Controllers
    /// <summary>
    /// Redirect to Result.aspx
    /// </summary>
    /// <param name="sender">Event source</param>
    /// <param name="e">Event parameters</param>
    protected void CancelButton_Click(object sender, EventArgs e)
    {
        Response.Redirect("Result.aspx");
    }

    /// <summary>
    /// Rebind QuestionRepeater
    /// </summary>
    /// <param name="sender">Event source</param>
    /// <param name="e">Event parameters</param>
    protected void ShowButton_Click(object sender, EventArgs e)
    {
        QuestionRepeater.DataBind();

    }
    #endregion
    #endregion
}
