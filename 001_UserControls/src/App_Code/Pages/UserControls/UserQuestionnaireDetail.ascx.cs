/*
 * Builds a fill-in form for one questionnaire and saves the answers. The first load shows the
 * questionnaire's name, taken from the "id" query value. GetAnswers supplies list choices and
 * IsVisible chooses which answer control each question shows. On OK, each repeater row becomes one
 * Result for the current user. All the Results are saved together, and then the page goes to
 * Survey.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Summary description for UserQuestionnaireDetail
/// </summary>
public partial class UserControls_UserQuestionnaireDetail : System.Web.UI.UserControl
{
    #region -- Event handlers --
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            AspQuestionnaire.DALC.DataProvider provider = new AspQuestionnaire.DALC.DataProvider();
            
            // With no "id" value the title is left unset, and nothing else is loaded here.
            if (!String.IsNullOrEmpty(Request["id"]))
            {
                AspQuestionnaire.BusinessEntity.Questionnaire questionnaire = provider.GetQuestionnaireById(new Guid(Request["id"]));
                TitleLabel.Text = questionnaire.Name;
            }
        }
    }

    protected bool IsVisible(object questionTypeId, int placeHolderNumber)
    {
        // Convert.ToInt16 throws an OverflowException for values outside the Int16 range. If
        // questionTypeId is 2 and placeHolderNumber is 2, the result is true.
        int id = Convert.ToInt16(questionTypeId);
        return id == placeHolderNumber;
    }

    protected void OkButton_Click(object sender, EventArgs e)
    {
        AspQuestionnaire.BusinessEntity.ResultCollection results = new AspQuestionnaire.BusinessEntity.ResultCollection();
        // The time is read once, so every Result from one submission has the same DateCreated.
        DateTime now = DateTime.Now;
        foreach (RepeaterItem item in SurveyRepeater.Items)
        {
            AspQuestionnaire.BusinessEntity.Result result = new AspQuestionnaire.BusinessEntity.Result();

            result.Id = Guid.NewGuid();
            result.Login = this.Context.User.Identity.Name;
            result.DateCreated = now;

            // Only the row's direct child controls are scanned. The hidden question id is always
            // read, but an answer control counts only when it is visible.
            foreach (Control ctrl in item.Controls)
            {
                if (ctrl.ID == "idHiddenField")
                {
                    result.QuestionId = new Guid((ctrl as HiddenField).Value);
                    continue;
                }

                if (ctrl.ID == "boolDropDownList" && ctrl.Visible)
                {
                    // SelectedValue must be text that Convert.ToBoolean accepts, such as "True" or
                    // "False".
                    result.BoolAnswer = Convert.ToBoolean((ctrl as DropDownList).SelectedValue);
                    continue;
                }

                if (ctrl.ID == "textTextBox" && ctrl.Visible)
                {
                    result.TextAnswer = (ctrl as TextBox).Text;
                    continue;
                }

                if (ctrl.ID == "listDropDownList" && ctrl.Visible)
                {
                    // If the "[none]" entry added by GetAnswers is chosen, Guid.Empty is stored.
                    result.LOVAnswerId = new Guid((ctrl as DropDownList).SelectedValue.ToString());
                    continue;
                }
            }
            
            results.Add(result);
        }

        AspQuestionnaire.DALC.DataProvider dataProvider = new AspQuestionnaire.DALC.DataProvider();
        dataProvider.SaveResults(results);
        Response.Redirect("Survey.aspx");
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        Response.Redirect("Survey.aspx");
    }

    /// <summary>
    /// Gets the answer for DropDownList
    /// </summary>
    /// <param name="questionTypeId">Question type</param>
    /// <param name="questionId">Question Id</param>
    /// <returns>Answer collection</returns>
    protected AspQuestionnaire.BusinessEntity.AnswerCollection GetAnswers(object questionTypeId, object questionId)
    {
        // Only list-type questions get choices. Every other type gets null.
        if (Convert.ToInt16(questionTypeId) == (int)AspQuestionnaire.BusinessEntity.QuestionTypeEnum.LovDropDownList)
        {
            AspQuestionnaire.DALC.DataProvider dataProvider = new AspQuestionnaire.DALC.DataProvider();
            AspQuestionnaire.BusinessEntity.AnswerCollection answers = dataProvider.GetAnswerListForQuestion(new Guid(questionId.ToString()));
            AspQuestionnaire.BusinessEntity.Answer noExistingAnswer = new AspQuestionnaire.BusinessEntity.Answer();
            noExistingAnswer.Id = Guid.Empty;
            noExistingAnswer.Title = "[none]";
            // The "[none]" entry, whose Id is Guid.Empty, goes to index 0, so it is the first
            // choice in the list.
            answers.Insert(0, noExistingAnswer);

            return answers;
        }

        return null;
    }
    #endregion
}
