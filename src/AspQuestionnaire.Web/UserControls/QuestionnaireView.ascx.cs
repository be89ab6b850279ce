/*
 * Lists one user's saved results for one questionnaire. It is set up through write-only overrides
 * of ResultPopup before it is added to a page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Summary description for QuestionnaireView
/// </summary>
public partial class UserControls_QuestionnaireView : ResultPopup
{
    #region -- Private members --
    /// <summary>
    /// Stays Guid.Empty, and _Login stays null, unless the setters are called before Page_Load.
    /// </summary>
    private Guid _QuestionnaireId = Guid.Empty;
    private string _Login;
    #endregion

    #region -- Event handlers --
    /// <summary>
    /// There is no postback check, so the repeater is queried and bound again on every load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        AspQuestionnaire.DALC.DataProvider dataProvider = new AspQuestionnaire.DALC.DataProvider();
        ResultRepeater.DataSource = dataProvider.GetResultListForUser(_QuestionnaireId, _Login);
        ResultRepeater.DataBind();
    }
    #endregion

    #region -- Public properties --
    public override System.Guid QuestionnaireId
    {
        set { _QuestionnaireId = value; }
    }

    public override string Login
    {
        set { _Login = value; }
    }
    #endregion
}
