/*
 * Lists individuals in a grid, opens the detail page for a "view" command and formats dates for
 * display.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserControls_IndividualList : UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
      
    }
    protected void userGridView_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "view")
        {
            // CommandArgument is taken as the clicked row's index, and the id is read from that
            // row's third cell.
            Response.Redirect("IndividualDetail.aspx?id=" + userGridView.Rows[Convert.ToInt32(e.CommandArgument)].Cells[2].Text);
        }
    }

    //ghet dung dinh dang cua datetime
    protected string GetDate(object date)
    {
        // DateTime.MinValue stands for no date and is shown as "-".
        if ((DateTime)date != DateTime.MinValue)
        {
            return ((DateTime)date).ToString("dd/MM/yyyy");
        }
        return "-";
    }
}
