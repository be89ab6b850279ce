/*
 * Adds a question to a questionnaire from inside a popup frame. OK builds a question from the
 * stored questionnaire id and the name label, then hides the parent's popup element, reloads the
 * parent and transfers to the company page. Cancel only hides the popup before the same transfer.
 * Both ids persist in ViewState across postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

public partial class UserControls_Question : UserControl
{
	#region Properties

	public Guid QuestionnaireId
	{
		// Unboxing a missing ViewState entry throws, so this must be assigned before any click
		// reads it.
		get { return (Guid)ViewState["QuestionnaireId"]; }
		set { ViewState["QuestionnaireId"] = value; }
	}

	public string PopupControlId
	{
		get { return (string)ViewState["PopupControlId"]; }
		set { ViewState["PopupControlId"] = value; }
	}

	#endregion Properties

	#region Methods

	protected void CancelButton_Click(object sender, EventArgs e)
	{
		string script = @"<script type=""text/javascript"">
window.parent.document.getElementById('{0}').style.visibility = 'hidden';
//window.parent.document.loaction.reload(true);
</script>";

		// The popup id fills the {0} placeholder, naming the element in the parent document.
		HttpContext.Current.Response.Write(String.Format(script, this.PopupControlId));
        HttpContext.Current.Server.Transfer(@"/UserPages/CompanyPage.aspx?company=" + HttpContext.Current.Server.UrlEncode(Request.QueryString["company"]));
	}

	protected void OkButton_Click(object sender, EventArgs e)
	{
        // A false result skips the transfer and shows the message, leaving the popup open.
        if (DataProvider.Instance.AddQuestion(new Question(QuestionnaireId,
            NameLabel.Text)))
        {
            string script = @"<script type=""text/javascript"">
window.parent.document.getElementById('{0}').style.visibility = 'hidden';
window.parent.document.location.reload(true);
</script>";

            HttpContext.Current.Response.Write(String.Format(script, this.PopupControlId));
            
            HttpContext.Current.Server.Transfer(@"/UserPages/CompanyPage.aspx?company=" + HttpContext.Current.Server.UrlEncode(Request.QueryString["company"]));
        }
        else
        {
            MessageLabel.Text = "This Question is already exist.";
        }
	}

	#endregion Methods
}
