/*
 * Keeps a program grid and a details form in step: the form starts in insert mode, turns read-only
 * when a grid row is selected and goes back to insert mode after an insert or delete, while
 * inserts and updates rebind the grid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserControls_ProgramList : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only on the first request, so a postback doesn't reset the mode chosen later.
        if (!this.Page.IsPostBack)
        {
            ProgramDetailsView.ChangeMode(DetailsViewMode.Insert);
        }
    }
    protected void ProgramGridView_SelectedIndexChanged(object sender, EventArgs e)
    {
        //khi Selected Index thay doi doi details view sang readonly mode
        ProgramDetailsView.ChangeMode(DetailsViewMode.ReadOnly);
    }
    protected void ProgramDetailsView_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
    {
        //bind lai gridview 
        ProgramGridView.DataBind();
        //change mode to insert mode
        ProgramDetailsView.ChangeMode(DetailsViewMode.Insert);
        // Without this the DetailsView would leave insert mode once the insert finishes.
        e.KeepInInsertMode = true;
    }
    protected void ProgramDetailsView_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        //refresh the gridview
        ProgramGridView.DataBind();
    }
    protected void ProgramGridView_RowDeleted(object sender, GridViewDeletedEventArgs e)
    {
        ProgramDetailsView.ChangeMode(DetailsViewMode.Insert);
    }
}
