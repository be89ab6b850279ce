/*
 * Popup with the same contract as the message control: Title and MessageText pass straight through
 * to the Text of NameLabel and MessageLabel, so what is set before rendering is what shows.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AspQuestionnaire.BusinessEntity;

public partial class UserControls_Question : MessagePopup
    {
        public override string Title
        {
            get
            {
                return NameLabel.Text;
            }
            set
            {
                NameLabel.Text = value;
            }
        }

        public override string MessageText
        {
            get
            {
                return MessageLabel.Text;
            }
            set
            {
                MessageLabel.Text = value;
            }
        }
    }
