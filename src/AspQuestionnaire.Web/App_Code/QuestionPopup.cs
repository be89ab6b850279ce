using AspQuestionnaire.BusinessEntity;

/// <summary>
/// A dialog that edits a question.
/// </summary>
public abstract class QuestionPopup : Popup
{
    public abstract Question Item { get; set; }

    /// <summary>
    /// The question being edited. The dialog is built again on each postback,
    /// so the question is kept in its view state.
    /// </summary>
    protected Question _Item
    {
        // Null until a question is set. A question must be serializable to be kept in view state.
        get { return (Question)ViewState["_Item"]; }
        set { ViewState["_Item"] = value; }
    }
}
