using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserControls_UserQuestionnaireDetail : UserControl
{
    protected Label TitleLabel;
    
    protected Repeater SurveyRepeater;

    protected ObjectDataSource SurveyObjectDataSource;

    protected Button CancelButton;

    protected Button OkButton;
}
