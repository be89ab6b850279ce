/*
 * Binds a repeater to one user's results for one questionnaire. The write-only QuestionnaireId and
 * Login setters must run before Page_Load, or it queries with Guid.Empty and a null login.
 */
using System;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

public partial class UserControls_QuestionnaireView : ResultPopup
{
    private Guid _QuestionnaireId;
    private String _Login;

    public override Guid QuestionnaireId
    {
        set { _QuestionnaireId = value; }
    }

    public override string Login
    {
        set { _Login = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        DataProvider dp = new DataProvider();
        ResultRepeater.DataSource = dp.GetResultListForUser(_QuestionnaireId, _Login);
        ResultRepeater.DataBind();
    }
}
