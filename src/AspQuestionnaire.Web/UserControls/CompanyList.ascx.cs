/*
 * Keeps a company grid and a details view in step. The details view starts in insert mode,
 * switches to read-only when a grid row is selected, and returns to insert mode after an insert or
 * a row deletion. Inserts and updates rebind the grid so it shows the change.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserControls_CompanyList : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            CompanyDetailsView.ChangeMode(DetailsViewMode.Insert);  
        }
    }

    protected void CompanyGridView_SelectedIndexChanged(object sender, EventArgs e)
    {
        CompanyDetailsView.ChangeMode(DetailsViewMode.ReadOnly);  
    }

    protected void CompanyDetailsView_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
    {
        CompanyGridView.DataBind();  
        CompanyDetailsView.ChangeMode(DetailsViewMode.Insert);  
        // Keeps the details view in insert mode after the insert, ready for the next company.
        e.KeepInInsertMode = true;
    }

    protected void CompanyDetailsView_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        CompanyGridView.DataBind();
    }

    protected void CompanyGridView_RowDeleted(object sender, GridViewDeletedEventArgs e)
    {
        CompanyDetailsView.ChangeMode(DetailsViewMode.Insert);  
    }
}
