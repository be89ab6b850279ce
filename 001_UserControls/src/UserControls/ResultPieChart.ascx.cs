using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

public partial class UserControls_ResultPieChart : UserControl
{

}
