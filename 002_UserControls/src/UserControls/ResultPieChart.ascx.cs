/*
 * Shows questionnaire results as per-question chart images, filtered by year and company. On the
 * first request it asks DataProvider for the result count of the questionnaire whose GUID is in
 * the id request value. If that count is zero, it detaches the repeater from its data source and
 * shows the no-result message. Show rebinds the repeater, and GetImagePath builds each chart URL
 * from the current dropdown selections.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AspQuestionnaire.DALC;


public partial class UserControls_ResultPieChart : System.Web.UI.UserControl
{
    #region Customized properties of page generated at design time
    protected DropDownList YearDropDownList;
    protected SqlDataSource YearSqlDataSource;
    protected DropDownList CompanyDropDownList;
    protected SqlDataSource CompanySqlDataSource;
    protected Button ShowButton;
    protected Repeater QuestionRepeater;
    protected PlaceHolder MessagePlaceHolder;
    protected ObjectDataSource QuestionObjectDataSource;
    protected Button CancelButton;
    #endregion

    #region The following code is auto-generated. Do not change the following.
    protected new DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            DataProvider objDataProvider = new DataProvider();
            // The id value must be present and GUID-formatted, or this line throws before any
            // results are counted.
            if (objDataProvider.GetQuestionnaireResults(new Guid(Request["id"].ToString())) == 0)
            {
                // there is no results for this user
                // set the datasource ID to empty
                QuestionRepeater.DataSourceID = "";
                // show the no result message
                MessagePlaceHolder.Visible = true;
            }
        }
    }

    /// <summary>
    /// Constructs a url for the image path
    /// </summary>
    protected string GetImagePath(object questionId)
    {
        // Values go in unencoded, in the order question id, year, company; for question 5 this
        // gives ChartGenerator.aspx?id=5&year=…&companyId=… with the selected values.
        return string.Format("../ChartGenerator.aspx?id={0}&year={1}&companyId={2}", questionId.ToString(), YearDropDownList.SelectedValue, CompanyDropDownList.SelectedValue);
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        Response.Redirect("Result.aspx");
    }

    #region Event Handling Methods

    protected void ShowButton_Click(object sender, EventArgs e)
    {

        // Rebinding re-runs GetImagePath at bind time, so the chart URLs pick up the dropdown
        // values chosen since the last bind.
        QuestionRepeater.DataBind();

    }
    #endregion
}
