/*
 * Handles the question grid's row commands. Edit registers a startup script that calls the
 * client-side question_edit with that row's key. Delete rebinds the grid.
 */
using System;
using System.Web.UI.WebControls;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

public partial class UserControls_QuestionnaireEdit : Popup
{    
    protected void QuestionGridView_RowCommand(object sender, GridViewCommandEventArgs e)
    {
      switch (e.CommandName)
      {
        case "editquestion":
          // CommandArgument carries the row index, which picks the key from DataKeys.
          int rowIndex = Convert.ToInt32(e.CommandArgument);
          Guid id = new Guid(Convert.ToString(QuestionGridView.DataKeys[rowIndex].Value));
          String script = String.Format("question_edit('{0}');", id);
          Page.ClientScript.RegisterStartupScript(this.GetType(), "", script, true);
          break;

        case "deletequestion":
          QuestionGridView.DataBind();
          break;
      }
    }
}
