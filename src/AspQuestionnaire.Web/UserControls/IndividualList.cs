/*
 * Handles a user grid: the "view" command redirects to a detail page, and GetDate formats bound
 * dates.
 */
using System;
using AspQuestionnaire.DALC;

public partial class UserControls_IndividualList : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected void userGridView_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e)
    {
        if (e.CommandName == "view")
        {
            // CommandArgument is the clicked row's index; that row's third cell text becomes the
            // id.
            Response.Redirect("IndividualDetail.aspx?id=" + userGridView.Rows[Convert.ToInt32(e.CommandArgument)].Cells[2].Text);
        }
    }

    protected string GetDate(object date)
    {
        // MinValue means no date, shown as "-".
        if ((DateTime)date != DateTime.MinValue)
        {
            return ((DateTime)date).ToString("dd/MM/yyyy");
        }
        else
        {
            return "-";
        }
    }
}
