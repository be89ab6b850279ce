using System;
using System.Web.Security;
using AspQuestionnaire.DALC;

/// <summary>
/// Signs a user in and sends an administrator to the questionnaires, an individual to the survey.
/// </summary>
public partial class LoginPage : System.Web.UI.Page
{
    protected void LoginButton_Click(object sender, EventArgs e)
    {
        DataProvider provider = new DataProvider();

        if (!provider.LoginUser(LoginTextBox.Text, PasswordTextBox.Text))
        {
            MessageLabel.Text = "Wrong login or password.";
            return;
        }

        // false gives a session cookie, which is dropped when the browser closes.
        FormsAuthentication.SetAuthCookie(LoginTextBox.Text, false);
        // Role "2" goes to Survey.aspx, and any other role goes to Default.aspx.
        Response.Redirect(provider.GetUserRole(LoginTextBox.Text) == "2" ? "Survey.aspx" : "Default.aspx");
    }
}
