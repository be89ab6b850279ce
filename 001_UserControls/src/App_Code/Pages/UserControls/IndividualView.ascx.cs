/*
 * Shows one user's profile and handles actions on that user's survey rows. On first load, with an
 * "id" query value, the user is fetched by login and pushed into the labels through the write-only
 * Item property. A "view" row command loads the questionnaire popup, hands it the questionnaire
 * Guid and the login, and adds it to the page placeholder.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Summary description for IndividualView
/// </summary>
public partial class UserControls_IndividualView : System.Web.UI.UserControl
{
    #region -- Public properties --
    public AspQuestionnaire.BusinessEntity.User Item
    {
        // The value must be non-null, because its fields are read with no check. Empty Country,
        // Program or Company values are shown as "-".
        set
        {
            NameValueLabel.Text = String.Format("{0} {1}", value.FirstName, value.LastName);
            LoginValueLabel.Text = value.Login;
            EmailValueLabel.Text = value.Email;

            CountryValueLabel.Text = value.Country != String.Empty ? value.Country : "-";
            ProgramValueLabel.Text = value.Program != String.Empty ? value.Program : "-";
            CompanyValueLabel.Text = value.Company != String.Empty ? value.Company : "-";
            StartDateValueLabel.Text = value.StartDate.ToString("dd/MM/yyyy");
        }
    }
    #endregion

    #region -- Event handlers --
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack && Request["id"] != null)
        {
            AspQuestionnaire.DALC.DataProvider dataProvider = new AspQuestionnaire.DALC.DataProvider();
            this.Item = dataProvider.GetUserByLogin((Request["id"]).ToString());
        }
    }

    /// <summary>
    /// DateTime.MinValue stands for "no date" and gives "-". Any other date is formatted as
    /// day/month/year, so 5 March 2010 gives "05/03/2010". The argument must be a boxed DateTime,
    /// or the cast throws.
    /// </summary>
    protected string GetDate(object date)
    {
        if ((DateTime)date != DateTime.MinValue)
        {
            return ((DateTime)date).ToString("dd/MM/yyyy");
        }
        return "-";
    }

    /// <summary>
    /// Returns true only when a real date is set, using the same MinValue rule as GetDate.
    /// </summary>
    protected bool IsEnableButton(object date)
    {
        if ((DateTime)date != DateTime.MinValue)
        {
            return true;
        }
        return false;
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        Response.Redirect("Individual.aspx");
    }

    protected void SurveyGridView_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        Guid id = Guid.Empty;

        if (Request["id"] != null && e.CommandName == "view")
        {
            // CommandArgument must hold Guid text, or the Guid constructor throws a
            // FormatException.
            id = new Guid(e.CommandArgument.ToString());

            ResultPopup questionnaireView = (ResultPopup)this.Page.LoadControl("./UserControls/QuestionnaireView.ascx");
            // Both values are set before the control is added. Adding it makes its Page_Load run,
            // and that Page_Load reads these values.
            questionnaireView.QuestionnaireId = id;
            questionnaireView.Login = Request["id"].ToString();
            (this.Page as BasePage).PagePlaceHolder.Controls.Add(questionnaireView);

        }
    }
    #endregion
}
