/*
 * Shows one user's profile, loaded on the first request by the login in the "id" query value, and
 * opens a questionnaire result popup for that login from the survey grid.
 */
using System;
using System.Web;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

public partial class UserControls_IndividualView : System.Web.UI.UserControl
{
    public User Item
    {
        set
        {
            // Text fields are HTML-encoded before reaching the labels; the start date is only
            // formatted.
            NameValueLabel.Text = HttpUtility.HtmlEncode(string.Format("{0} {1}", value.FirstName, value.LastName));
            LoginValueLabel.Text = HttpUtility.HtmlEncode(value.Login);
            EmailValueLabel.Text = HttpUtility.HtmlEncode(value.Email);
            // An empty string shows as "-".
            CountryValueLabel.Text = (value.Country != string.Empty) ? HttpUtility.HtmlEncode(value.Country) : "-";
            ProgramValueLabel.Text = (value.Program != string.Empty) ? HttpUtility.HtmlEncode(value.Program) : "-";
            CompanyValueLabel.Text = (value.Company != string.Empty) ? HttpUtility.HtmlEncode(value.Company) : "-";
            StartDateValueLabel.Text = value.StartDate.ToString("dd/MM/yyyy");            
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, and the id query value is treated as a login.
        if (!Page.IsPostBack && Request["id"] != null)
        {
            DataProvider provider = new DataProvider();

            this.Item = provider.GetUserByLogin(Request["id"]);
        }
    }

    protected string GetDate(object date)
    {
        if ((DateTime)date != DateTime.MinValue)
        {
            return ((DateTime)date).ToString("dd/MM/yyyy");
        }
        else
        {
            return "-";
        }
    }

    protected bool IsEnableButton(object date)
    {
        // Enables the button only when a real date is set; MinValue means none.
        if ((DateTime)date != DateTime.MinValue)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        Response.Redirect("Individual.aspx");
    }

    protected void SurveyGridView_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e)
    {
        Guid questionnaireId = Guid.Empty;

        if ((Request["id"] != null) && (e.CommandName == "view"))
        {
            // The command argument must be a GUID string, otherwise the constructor throws.
            questionnaireId = new Guid(e.CommandArgument.ToString());

            // The loaded control must derive from ResultPopup and the page from BasePage; the
            // popup is added for this request only.
            ResultPopup resultPopup = (ResultPopup)Page.LoadControl("./UserControls/QuestionnaireView.ascx");

            resultPopup.QuestionnaireId = questionnaireId;
            resultPopup.Login = Request["id"];

            ((BasePage)Page).PagePlaceHolder.Controls.Add(resultPopup);
        }
    }
}
