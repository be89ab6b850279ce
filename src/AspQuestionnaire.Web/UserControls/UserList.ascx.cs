using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public partial class UserControls_UserList : System.Web.UI.UserControl
{
    //page load only sets the data mode for details view to insert mode
    //The detailsview is put in insert mode by default so user can enter new users
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Only on the first request. Afterwards the mode comes from view state.
            UserDetailsView.ChangeMode(DetailsViewMode.Insert);
        }
    }

    #region gridview methods
    //Gridview row select method for when a row is selected
    protected void userGridView_SelectedIndexChanged(object sender, EventArgs e)
    {
        //Change detailsview into readmode
        UserDetailsView.ChangeMode(DetailsViewMode.ReadOnly);
        //make fields invisible
        UserDetailsView.Fields[1].Visible = false;
    }
    #endregion

    #region details view methods
    //userdetails view fields visiblity change, based on the new mode to be applied to the detailsview
    protected void UserDetailsView_ModeChanging(object sender, DetailsViewModeEventArgs e)
    {
        //readonly mode
        if (e.NewMode == DetailsViewMode.ReadOnly)
        {
            // Field 1 shows only in edit and insert. ChangeMode raises no ModeChanging event, so
            // the select and delete handlers set this rule by hand.
            UserDetailsView.Fields[1].Visible = false;
        }
            //edit mode or insert mode
        else
        {
            UserDetailsView.Fields[1].Visible = true;
        }
    }

    //method to call after item is inserted
    protected void UserDetailsView_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
    {
        //bind gridview
        userGridView.DataBind();
        //set detailsview to insert mode
        UserDetailsView.ChangeMode(DetailsViewMode.Insert);
        // Keeps the form blank and in insert mode for the next user.
        e.KeepInInsertMode = true;
    }

    //method to call after item is update
    protected void UserDetailsView_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        //bind gridview
        userGridView.DataBind();
    }

    //method to call after detailsview is bound, used to ensure the date value is automatically added;
    protected void UserDetailsView_DataBound(object sender, EventArgs e)
    {
        if (UserDetailsView.CurrentMode == DetailsViewMode.Insert)
        {
            // Depends on the field layout: row 9 is assumed to be the start date, and control 1 of
            // its second cell its text box. Reordering the fields breaks this cast.
            TextBox startDateTextBox = (TextBox)UserDetailsView.Rows[9].Cells[1].Controls[1];
            // Prefills today in day, month, year order, with the separator from the current
            // culture.
            startDateTextBox.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }
    }
    #endregion

    /// <summary>
    /// ChangeMode raises no ModeChanging event, so field 1 is made visible by hand below.
    /// </summary>
    protected void userGridView_RowDeleted(object sender, GridViewDeletedEventArgs e)
    {
        //set detailsview to insert mode
        UserDetailsView.ChangeMode(DetailsViewMode.Insert);
        //make fields visible
        UserDetailsView.Fields[1].Visible = true;
    }
}
