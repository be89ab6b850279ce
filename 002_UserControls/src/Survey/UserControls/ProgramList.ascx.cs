/*
 * Keeps a program grid and a details form in step. Selecting a row shows it read-only. First load,
 * a finished insert and a row delete return the form to Insert mode. Inserts and updates rebind
 * the grid.
 */
using System;
using System.Web.UI.WebControls;

public partial class UserControls_ProgramList : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only on first load, so postbacks keep the form's current mode.
        if (!Page.IsPostBack)
        {
            ProgramDetailsView.ChangeMode(DetailsViewMode.Insert);
        }    
    }

    protected void ProgramGridView_SelectedIndexChanged(object sender, EventArgs e)
    {
        ProgramDetailsView.ChangeMode(DetailsViewMode.ReadOnly);
    }
    protected void ProgramDetailsView_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
    {
        ProgramGridView.DataBind();
        ProgramDetailsView.ChangeMode(DetailsViewMode.Insert);
    }
    protected void ProgramDetailsView_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        ProgramGridView.DataBind();
    }
    protected void ProgramGridView_RowDeleted(object sender, GridViewDeletedEventArgs e)
    {
        ProgramDetailsView.ChangeMode(DetailsViewMode.Insert);
    }
}
