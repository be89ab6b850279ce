using System;
using System.Web.UI;

/// <summary>
/// A dialog that shows the answers of a user to a questionnaire.
/// </summary>
public abstract class ResultPopup : UserControl
{
    /// <summary>
    /// Set-only. Set these before the dialog joins the page, because its Page_Load reads them.
    /// </summary>
    public abstract Guid QuestionnaireId { set; }

    public abstract string Login { set; }
}
