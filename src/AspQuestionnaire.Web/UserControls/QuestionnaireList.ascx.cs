using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

/// <summary>
/// Представляет пользовательский элемент управления, который
/// выводит вложенный список анкет для программы
/// </summary>
public partial class UserControls_QuestionnaireList : System.Web.UI.UserControl
{
    #region «Protected methods & functions»

    /// <summary>
    /// Выводит список анкет для программы
    /// </summary>
    protected QuestionnaireCollection GetQuestionnaireListForProgram(object programId)
    {
        DataProvider provider = new DataProvider();

        // The id may arrive as a Guid or as its string form, and going through ToString accepts
        // both. A null id, or text that is not a Guid, throws here instead of returning an empty
        // list.
        return provider.GetQuestionnaireListForProgram(new Guid(programId.ToString()));
    }

    #endregion

    #region «Events»

    /// <summary>
    /// Обработчик события выбора анкеты
    /// </summary>
    /// <param name="source">Источник события</param>
    /// <param name="e">Параметры вызова события</param>
    protected void questionnaireRepeater_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        string url;

        // Only "edit" is handled. Any other command name does nothing.
        switch (e.CommandName)
        {
            case "edit":

                url = String.Format("QuestionnaireDetail.aspx?id={0}", e.CommandArgument.ToString());

                // This overload ends the request, so the break is never reached.
                Response.Redirect(url);

                break;
        }
    }

    /// <summary>
    /// Обработчик события нажатия кнопки
    /// «Добавить анкету»
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Параметры вызова события</param>
    protected void AddButton_Click(object sender, EventArgs e)
    {
        // Unlike the edit command, no id is passed here.
        Response.Redirect("QuestionnaireDetail.aspx");
    }

    #endregion
}
