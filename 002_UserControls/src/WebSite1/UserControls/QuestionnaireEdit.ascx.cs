/*
 * Edits a questionnaire and its questions. The Item setter fills the name, description, program
 * drop-down and question grid, and the getter copies those fields back onto the held
 * Questionnaire. On first load the control fetches the questionnaire named by the "id" request
 * value, or creates a new one with a fresh Guid. Questions are added or changed in a detail popup
 * loaded at run time, and the save notice and delete prompt use message popups; at most one popup
 * is held in _ItemPopUp at a time. SaveViewState records which popup is open by its ID suffix, and
 * LoadViewState rebuilds it along with the questionnaire kept in view state.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;
using AspQuestionnaire.BusinessEntity.Base;

public partial class UserControls_QuestionnaireEdit : System.Web.UI.UserControl
{
    /// <summary>
    /// The popup now shown in the page placeholder, or null when none is; every Show method does
    /// nothing while it is set, so popups never stack.
    /// </summary>
    private Popup _ItemPopUp;
    /// <summary>
    /// Index of the question being edited, set when the detail popup opens; -1 marks a new
    /// question.
    /// </summary>
    private int _ItemIndex = -1;
    /// <summary>
    /// Working copy of the questionnaire, carried across postbacks in view state under "_Item".
    /// </summary>
    protected Questionnaire _Item;

    public Questionnaire Item
    {
        // Fills the controls and rebinds the grid; a ProgramId of Guid.Empty leaves the drop-down
        // selection as it is.
        set
        {
            NameTextBox.Text = value.Name;
            DescriptionTextBox.Text = value.Description;
            if (value.ProgramId != Guid.Empty)
            {
                ProgramDropDownList.SelectedValue = value.ProgramId.ToString();
            }

            QuestionGridView.DataSource = value.Questions;
            QuestionGridView.DataBind();

            _Item = value;
        }

        // Returns the held questionnaire, creating an empty one if there is none, after
        // overwriting Name, Description and ProgramId from the form, so every read reflects the
        // current control values; the drop-down value must parse as a Guid or the Guid constructor
        // throws.
        get
        {
            if (_Item == null)
            {
                _Item = new Questionnaire();  
            }

            _Item.Name = NameTextBox.Text;
            _Item.Description = DescriptionTextBox.Text;
            _Item.ProgramId = new Guid(ProgramDropDownList.SelectedValue);

            return _Item;
        }
    }

    /// <summary>
    /// Restores the questionnaire first, then rebuilds whichever popup was open at the last save,
    /// because controls added at run time must be re-created on each request before their events
    /// can fire.
    /// </summary>
    protected override void LoadViewState(object savedState)
    {
        if (savedState != null)
        {
            base.LoadViewState(savedState);
        }

        _Item = (Questionnaire)ViewState["_Item"];
       
        if (ViewState["_ItemPopUpID"] != null)
        {
            string popUpType = (string)ViewState["_ItemPopUpID"];

            // The stored value is the popup ID with "_Item_" removed: "Message", "Delete", or a
            // question index such as "2" from "_Item_2"; the index case passes true, so the detail
            // popup is rebuilt without reassigning its Item.
            switch (popUpType)
            {
                case "Message":
                    ShowMessagePopUp();
                    break;
                case "Delete":
                    ShowQuestionPopUp();
                    break;
                default:
                    ShowItemPopUp(int.Parse(popUpType), true);
                    break;
            }
        }
    }

    protected override object SaveViewState()
    {
        if (_ItemPopUp != null)
        {
            // For example, "_Item_-1" for a new question is stored as "-1", which the default
            // branch of LoadViewState parses back to -1.
            ViewState["_ItemPopUpID"] = _ItemPopUp.ID.Replace("_Item_", "");
        }
        else
        {
            ViewState["_ItemPopUpID"] = null;
        }

        ViewState["_Item"] = _Item;  
        return base.SaveViewState();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request loads data; later requests take the questionnaire from view
        // state.
        if (!Page.IsPostBack)
        {
            if (Request["id"] != null)
            {
                DataProvider provider = new DataProvider();
                Item = provider.GetQuestionnaireById(new Guid(Request["id"].ToString()));  
            }
            else
            {
                Questionnaire newQuestionnaire = new Questionnaire();
                // A new questionnaire gets its Id here so questions created before the first save
                // can point to it through QuestionnaireId.
                newQuestionnaire.Id = Guid.NewGuid();
                Item = newQuestionnaire;
            }
        }
    }

    protected void CancelButton_Click(object sender, EventArgs e)
    {
        Response.Redirect("Default.aspx");
    }

    protected void SaveButton_Click(object sender, EventArgs e)
    {
        DataProvider provider = new DataProvider();
        // Reading Item copies the current form values into _Item before it is passed on.
        provider.UpdateQuestionnaire(Item);  
        ShowMessagePopUp();
    }

    protected void DeleteButton_Click(object sender, EventArgs e)
    {
        ShowQuestionPopUp();  
    }

    protected void NewQuestionButton_Click(object sender, EventArgs e)
    {
        // -1 asks ShowItemPopUp for a blank question.
        ShowItemPopUp(-1, false);  
    }

    protected void QuestionGridView_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "editquestion":
                // CommandArgument is used as the row's index into _Item.Questions, and the same
                // index becomes part of the popup ID so it can be restored after a postback.
                ShowItemPopUp(Convert.ToInt32(e.CommandArgument), false);
                break;
            case "deletequestion":
                // Removes by position, then rebinds so grid row indexes match the list again.
                _Item.Questions.RemoveAt(Convert.ToInt32(e.CommandArgument));
                QuestionGridView.DataSource = _Item.Questions;
                QuestionGridView.DataBind();
                break;
        }
    }

    /// <summary>
    /// Loads QuestionDetail.ascx into the page placeholder and hides the program drop-down while it
    /// shows. On a fresh open, an index above -1 edits that question and -1 creates a question with
    /// a new Id linked to this questionnaire; when rebuilt after a postback, Item is not assigned.
    /// The handlers are attached again on each call.
    /// </summary>
    private void ShowItemPopUp(int itemIndex, bool isPostBack)
    {
        if (_ItemPopUp == null)
        {
            ProgramDropDownList.Visible = false;  
            _ItemPopUp = (QuestionPopup)Page.LoadControl("./UserControls/QuestionDetail.ascx");
            _ItemPopUp.ID = "_Item_" + itemIndex.ToString();
            ((BasePage)Page).PagePlaceHolder.Controls.Add(_ItemPopUp);

            if (!isPostBack)
            {
                if (itemIndex > -1)
                {
                    (_ItemPopUp as QuestionPopup).Item = _Item.Questions[itemIndex];
                }
                else
                {
                    Question newQuestion = new Question();
                    newQuestion.Id = Guid.NewGuid();
                    newQuestion.QuestionnaireId = _Item.Id;

                    (_ItemPopUp as QuestionPopup).Item = newQuestion;
                }
            }

            _ItemIndex = itemIndex;
            _ItemPopUp.Submit += ItemPopUp_Submit;
            _ItemPopUp.Cancel += ItemPopUp_Cancel;  
        } 
    }

    private void ItemPopUp_Submit()
    {
        // add or update question
        Guid qId = (_ItemPopUp as QuestionPopup).Item.Id;

        // A question whose Id is not yet in the list is new. It gets a SortOrder one above the
        // current highest, or 1 for an empty list: orders 1, 2 and 5 give 6. Convert.ToByte throws
        // for a result above 255.
        if (_Item.Questions.SingleOrDefault(c => c.Id == qId) == null)
        {
            (_ItemPopUp as QuestionPopup).Item.SortOrder = Convert.ToByte(Item.Questions.Count == 0 ? 1 : Item.Questions.Max(c => c.SortOrder) + 1);
            
            _Item.Questions.Add((_ItemPopUp as QuestionPopup).Item);
        }
        else
        {
            // An existing question is updated in place, copying Title, QuestionTypeId and Answers
            // from the popup's question.
            _Item.Questions.Single(c => c.Id == qId).Title = (_ItemPopUp as QuestionPopup).Item.Title;
            _Item.Questions.Single(c => c.Id == qId).QuestionTypeId = (_ItemPopUp as QuestionPopup).Item.QuestionTypeId;
            _Item.Questions.Single(c => c.Id == qId).Answers = (_ItemPopUp as QuestionPopup).Item.Answers;
        } 

        // Rebinding shows the change; the popup is then removed and cleared, so SaveViewState
        // stores null and the popup is not rebuilt.
        QuestionGridView.DataSource = _Item.Questions;
        QuestionGridView.DataBind();

        ((BasePage)Page).PagePlaceHolder.Controls.Remove(_ItemPopUp);
        _ItemPopUp = null;

        ProgramDropDownList.Visible = true;
    }

    /// <summary>
    /// Closes the detail popup without touching the question list.
    /// </summary>
    private void ItemPopUp_Cancel()
    {
        ((BasePage)Page).PagePlaceHolder.Controls.Remove(_ItemPopUp);
        _ItemPopUp = null;

        ProgramDropDownList.Visible = true;
    }

    /// <summary>
    /// Builds the delete prompt from Question.ascx. Its title is the name cut to 20 characters plus
    /// "..." when longer, so a 25-character name shows its first 20. Confirming runs
    /// MessagePopUp_Submit, and cancelling only closes it.
    /// </summary>
    private void ShowQuestionPopUp()
    {
        if (_ItemPopUp == null)
        {
            ProgramDropDownList.Visible = false;  
            _ItemPopUp = (MessagePopup)Page.LoadControl("./UserControls/Question.ascx");
            if (NameTextBox.Text.Length > 20)
            {
                (_ItemPopUp as MessagePopup).Title = NameTextBox.Text.Remove(20) + "...";
            }
            else
            {
                (_ItemPopUp as MessagePopup).Title = NameTextBox.Text;
            }
            (_ItemPopUp as MessagePopup).MessageText = "Do you want to delete this application?";
            (_ItemPopUp as MessagePopup).ID = "_Item_Delete";
            ((BasePage)Page).PagePlaceHolder.Controls.Add(_ItemPopUp);

            _ItemPopUp.Submit += MessagePopUp_Submit;
            _ItemPopUp.Cancel += MessagePopUp_Cancel;  
        } 
    }

    /// <summary>
    /// Save notice from Message.ascx with the same title rule; its Submit event is wired to
    /// MessagePopUp_Cancel, so acknowledging it only closes the popup.
    /// </summary>
    private void ShowMessagePopUp()
    {
        if (_ItemPopUp == null)
        {
            ProgramDropDownList.Visible = false;
            _ItemPopUp = (MessagePopup)Page.LoadControl("./UserControls/Message.ascx");
            if (NameTextBox.Text.Length > 20)
            {
                (_ItemPopUp as MessagePopup).Title = NameTextBox.Text.Remove(20) + "...";
            }
            else
            {
                (_ItemPopUp as MessagePopup).Title = NameTextBox.Text;
            }
            (_ItemPopUp as MessagePopup).MessageText = "Application was saved.";
            (_ItemPopUp as MessagePopup).ID = "_Item_Message";
            ((BasePage)Page).PagePlaceHolder.Controls.Add(_ItemPopUp);

            _ItemPopUp.Submit += MessagePopUp_Cancel;
        } 
    }

    /// <summary>
    /// Closes the delete prompt, calls UpdateQuestionnaireStatus with the current questionnaire's
    /// Id, and returns to Default.aspx.
    /// </summary>
    private void MessagePopUp_Submit()
    {
        ((BasePage)Page).PagePlaceHolder.Controls.Remove(_ItemPopUp);
        _ItemPopUp = null;

        ProgramDropDownList.Visible = true;

        DataProvider provider = new DataProvider();
        provider.UpdateQuestionnaireStatus(_Item.Id);
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// Shared close path for both message popups; it restores the program drop-down.
    /// </summary>
    private void MessagePopUp_Cancel()
    {
        ((BasePage)Page).PagePlaceHolder.Controls.Remove(_ItemPopUp);
        _ItemPopUp = null;

        ProgramDropDownList.Visible = true;
    }
}
