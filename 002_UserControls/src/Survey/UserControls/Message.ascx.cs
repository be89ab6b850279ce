public partial class UserControls_Message : PopupBase
{
  
}
