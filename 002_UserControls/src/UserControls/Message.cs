/*
 * Popup control whose Title and MessageText read and write the Text of two labels, NameLabel and
 * MessageLabel, keeping no separate copy.
 */
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

public partial class UserControls_Message : MessagePopup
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
