/// <summary>
/// A dialog that shows a message under a title.
/// </summary>
public abstract class MessagePopup : Popup
{
    /// <summary>
    /// Heading of the dialog. Callers cut it to 20 characters plus "...".
    /// </summary>
    public abstract string Title { get; set; }

    public abstract string MessageText { get; set; }
}
