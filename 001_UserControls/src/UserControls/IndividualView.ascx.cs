/*
 * Formats bound dates for display and enables a button only when a date is set, with
 * DateTime.MinValue meaning no date.
 */
using System;
using AspQuestionnaire.DALC;

public partial class UserControls_IndividualView : System.Web.UI.UserControl
{
    protected string GetDate(object date)
    {
        // The argument must be a boxed DateTime, because null or any other type makes the cast
        // throw.
        if ((DateTime)date != DateTime.MinValue)
            return ((DateTime)date).ToString("dd/MM/yyyy");
        else
            return "-";
    }
    protected bool IsEnableButton(object date)
    {
        if ((DateTime)date == DateTime.MinValue)
            return false;
        else
            return true;
    }
}
