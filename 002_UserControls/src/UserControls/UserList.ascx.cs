using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserControls_UserList : System.Web.UI.UserControl
{
    #region Customized properties of page generated at design time
    protected GridView userGridView;
    protected ObjectDataSource userObjectDataSource;
    protected DetailsView UserDetailsView;
    protected ObjectDataSource DetailObjectDataSource;
    protected SqlDataSource CountrySqlDataSource;
    protected SqlDataSource RoleSqlDataSource;
    protected SqlDataSource CompanySqlDataSource;
    protected SqlDataSource ProgramSqlDataSource;
    #endregion

    #region The following code is auto-generated. Do not change the following.
    protected new DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        //On the first load switch to insert mode
        if (!Page.IsPostBack)
        {
            // Done only on the first request, so postbacks keep the mode the user moved to.
            UserDetailsView.ChangeMode(DetailsViewMode.Insert);
        }
    }

    /// <summary>
    /// User has selected an item so change the display to read only
    /// </summary>
    protected void userGridView_SelectedIndexChanged(object sender, EventArgs e)
    {
        UserDetailsView.ChangeMode(DetailsViewMode.ReadOnly);
        // Field 1 is hidden whenever the view is read-only. This matches the rule in
        // UserDetailsView_ModeChanging.
        UserDetailsView.Fields[1].Visible = false;
    }

    /// <summary>
    /// If the new mode is read only then hide the second field,
    /// otherwise show it.
    /// </summary>
    protected void UserDetailsView_ModeChanging(object sender, DetailsViewModeEventArgs e)
    {
        if (e.NewMode == DetailsViewMode.ReadOnly)
        {
            UserDetailsView.Fields[1].Visible = false;
        }
        else
            UserDetailsView.Fields[1].Visible = true;
    }

    /// <summary>
    /// Once insert is done then switch back to insert mode
    /// </summary>
    protected void UserDetailsView_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
    {
        // Rebind first so the new user shows in the grid, then return to insert mode for the next
        // entry.
        userGridView.DataBind();
        UserDetailsView.ChangeMode(DetailsViewMode.Insert); 
    }

    protected void UserDetailsView_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        // After an update only the grid is refreshed; the details view keeps its current mode.
        userGridView.DataBind();
    }

    /// <summary>
    /// Programatically get the rows and controls and initialize the record date
    /// </summary>
    protected void UserDetailsView_DataBound(object sender, EventArgs e)
    {
        //if insert mode then default the date field to the current date
        if (UserDetailsView.CurrentMode == DetailsViewMode.Insert)
        {
            // Relies on the field layout: row 9 is the record date, and the TextBox is control 1
            // of its second cell. Reordering fields or template controls breaks the index or cast.
            TextBox recordDateTextBox = ((TextBox)UserDetailsView.Rows[9].Cells[1].Controls[1]); //text box is in second cell in row at index 9
            // Fixed day/month/year format, independent of the server culture.
            recordDateTextBox.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }
    }

    /// <summary>
    /// Once a delete is done then switch back to insert mode
    /// This will avoid the user to see a row deleted message
    /// </summary>
    protected void userGridView_RowDeleted(object sender, GridViewDeletedEventArgs e)
    {
        UserDetailsView.ChangeMode(DetailsViewMode.Insert);
        // Back in insert mode, field 1 must be visible again.
        UserDetailsView.Fields[1].Visible = true;
    }

}
