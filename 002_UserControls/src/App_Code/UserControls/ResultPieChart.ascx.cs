/*
 * Builds pie-chart image URLs from a question id and the selected company and year. It also shows
 * a message when the questionnaire named by the "id" query string has no questions.
 * ShowButton_Click sets the message's visibility from HasQuestions, and HasQuestions queries
 * DataProvider again on each call.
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

public partial class UserControls_ResultPieChart : System.Web.UI.UserControl
{
    protected string GetImagePath(object questionId)
    {
        // For example, question 5, company 3 and year 7 give
        // QuestionPieChart.aspx?questionId=5&companyId=3&year=7.
        return string.Format("QuestionPieChart.aspx?questionId={0}&companyId={1}&year={2}", questionId, this.CompanyDropDownList.SelectedValue.ToString(), this.YearDropDownList.SelectedValue.ToString());
    }

    protected bool HasQuestions()
    {
        DataProvider provider = new DataProvider();
        // A missing "id" parameter gives null and makes the Guid constructor throw. A value that
        // is not a Guid throws as well.
        List<Question> data = provider.GetQuestionListForQuestionnaire(new Guid(this.Request.QueryString["id"]));
        return data.Count > 0;
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        HttpContext context = HttpContext.Current;
        context.Response.Redirect("~/Default.aspx");
    }

    protected void ShowButton_Click(object sender, EventArgs e)
    {
        // The placeholder becomes visible only when the list is empty.
        this.MessagePlaceHolder.Visible = !this.HasQuestions();
    }
}
