/*
 * Shows a questionnaire for the user to answer and saves the answers. On first load, the
 * questionnaire's name becomes the title. IsVisible tests a question type against a placeholder
 * number, and GetAnswers supplies list answers for type 3. On OK, one Result is built per repeater
 * row and all are saved together before returning to Survey.aspx.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AspQuestionnaire.DALC;
using AspQuestionnaire.BusinessEntity;

public partial class UserControls_UserQuestionnaireDetail : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            DataProvider provider = new DataProvider();
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                Questionnaire survey = provider.GetQuestionnaireById(new Guid(Request["id"]));
                TitleLabel.Text = survey.Name;  
            }
        }
    }

    /// <summary>
    /// True only when the type id equals the given number; for example, type 3 with placeholder 3
    /// gives true.
    /// </summary>
    protected bool IsVisible(object questionTypeId, int placeHolderNumber)
    {
        return Convert.ToInt16(questionTypeId) == placeHolderNumber;
    }

    protected void OkButton_Click(object sender, EventArgs e)
    {
        // collect and save answers
        List<Result> resultList = new List<Result>();
        // One timestamp for the whole submission, so every result from this save shares
        // DateCreated.
        DateTime dateCreated = DateTime.Now;

        foreach (RepeaterItem item in SurveyRepeater.Items)
        {
            Result result = new Result();
            result.Id = Guid.NewGuid();
            result.Login = Context.User.Identity.Name;
            result.DateCreated = dateCreated;

            // Only the row's direct child controls are scanned, matched by ID; the Visible checks
            // make each result take its answer only from the inputs shown for that row.
            foreach (Control cont in item.Controls)
            {
                if (cont.ID == "idHiddenField")
                {
                    result.QuestionId = new Guid((cont as HiddenField).Value);    
                }

                if (cont.ID == "boolDropDownList" && cont.Visible)
                {
                    result.BoolAnswer = Convert.ToBoolean((cont as DropDownList).SelectedValue);
                }

                if (cont.ID == "textTextBox" && cont.Visible)
                {
                    result.TextAnswer = (cont as TextBox).Text;
                }

                if (cont.ID == "listDropDownList" && cont.Visible)
                {
                    // Picking "[none]" yields Guid.Empty, from the blank entry GetAnswers inserts.
                    result.LOVAnswerId = new Guid((cont as DropDownList).SelectedValue);
                }
            }

            resultList.Add(result);
        }

        DataProvider provider = new DataProvider();
        provider.SaveResults(resultList);

        // return to survey list
        Response.Redirect("Survey.aspx");
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        Response.Redirect("Survey.aspx");
    }

    /// <summary>
    /// Only for question type 3, loads the question's answers and puts a "[none]" entry with
    /// Guid.Empty first, so no real answer is preselected; any other type returns null.
    /// </summary>
    protected List<Answer> GetAnswers(object questionTypeId, object questionId)
    {
        // fill dropdown with answers
        if (Convert.ToInt16(questionTypeId) == 3)
        {
            DataProvider provider = new DataProvider();
            List<Answer> answerList = provider.GetAnswerListForQuestion(new Guid(questionId.ToString()));  
            
            // add blank row
            Answer emptyAnswer = new Answer();
            emptyAnswer.Id = Guid.Empty;
            emptyAnswer.Title = "[none]";
            answerList.Insert(0, emptyAnswer);  
            
            return answerList;
        }

        return null;  
    }
}
