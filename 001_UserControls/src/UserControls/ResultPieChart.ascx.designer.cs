using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserControls_ResultPieChart
{

    protected DropDownList YearDropDownList;

    protected SqlDataSource YearSqlDataSource;

    protected DropDownList CompanyDropDownList;

    protected SqlDataSource CompanySqlDataSource;

    protected Button ShowButton;

    protected Repeater QuestionRepeater;

    protected ObjectDataSource QuestionObjectDataSource;

    protected PlaceHolder MessagePlaceHolder;

    protected Button CancelButton;
}
