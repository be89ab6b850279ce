using System;
using System.Web.UI;

/// <summary>
/// A dialog with OK and Cancel buttons, shown in the page's PagePlaceHolder.
/// </summary>
public abstract class Popup : UserControl
{
    /// <summary>
    /// Handlers take no arguments, so the owner reaches the dialog through its own reference.
    /// </summary>
    public delegate void SubmitEventHandler();
    public delegate void CancelEventHandler();

    /// <summary>
    /// Occurs when the OK button is clicked.
    /// </summary>
    public event SubmitEventHandler Submit;

    /// <summary>
    /// Occurs when the Cancel button is clicked.
    /// </summary>
    public event CancelEventHandler Cancel;

    /// <summary>
    /// With no handler attached, the click does nothing.
    /// </summary>
    protected void OkButton_Click(object sender, EventArgs e)
    {
        if (Submit != null)
            Submit();
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        if (Cancel != null)
            Cancel();
    }
}
