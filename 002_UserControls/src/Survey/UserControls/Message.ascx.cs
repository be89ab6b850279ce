public partial class UserControls_Message : Popup
{
  
}
