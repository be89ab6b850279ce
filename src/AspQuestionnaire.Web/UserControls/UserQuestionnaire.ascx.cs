/*
 * Gives binding helpers that show a date or a dash and build a survey link only for undated
 * entries.
 */
using System;
using AspQuestionnaire.DALC;

public partial class UserControls_UserQuestionnaire : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
    
    }
    protected string GetDate(object date)
    {
        if ((DateTime)date != DateTime.MinValue)
            return ((DateTime)date).ToString("dd/MM/yyyy");
        else
            return "-";
    }
    protected string GetNavigateUrl(object date, object id)
    {
        // A real date returns an empty URL; only MinValue builds a link, so id 7 gives
        // ~/SurveyDetail.aspx?id=7.
        if ((DateTime)date != DateTime.MinValue)
            return "";
        else
            return "~/SurveyDetail.aspx?id=" + id.ToString();
    }
}
