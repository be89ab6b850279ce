/*
 * Edits one question: the title box and type list feed the Question held in _Item, and the answer
 * grid edits that question's Answers list in memory. Setting Item fills the controls, shows the
 * answer panel for type "3" and binds the grid. Reading Item copies the control values back into
 * it. Every grid handler changes Answers or the edit index and then calls BindGrid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AspQuestionnaire.BusinessEntity;

public class UserControls_QuestionDetail : QuestionPopup
{
    protected ObjectDataSource TypeObjectDataSource;
    protected Label NameLabel;
    protected Label TitleLabel;
    protected RequiredFieldValidator TitleRequiredFieldValidator;
    protected TextBox TitleTextBox;
    protected Label TypeLabel;
    protected DropDownList TypeDropDownList;
    protected Label AnswerLabel;
    protected TextBox NewAnswerTextBox;
    protected Button NewAnswerButton;
    protected GridView AnswerGridView;
    protected PlaceHolder AnswerPlaceHolder;
    protected Button OkButton;
    protected Button CancelButton;
    protected ObjectDataSource AnswerObjectDataSource;

    public override Question Item
    {
        get
        {
            // Reading Item before any assignment returns a fresh Question carrying only the title
            // and type.
            if (_Item == null)
                _Item = new Question();
            _Item.Title = TitleTextBox.Text;
            // byte.Parse throws if the selected value is not a number from 0 to 255.
            _Item.QuestionTypeId = byte.Parse(TypeDropDownList.SelectedValue);
            return _Item;
        }
        set
        {
            TitleTextBox.Text = value.Title;
            // The list is data-bound before selecting so its items exist. A type of 0 leaves the
            // list as it is.
            if (value.QuestionTypeId > 0)
            {
                TypeDropDownList.DataBind();
                TypeDropDownList.SelectedValue = value.QuestionTypeId.ToString();
                // Setting SelectedValue in code raises no change event, so the handler is called
                // directly to sync the panel's visibility.
                TypeDropDownList_SelectedIndexChanged(null, null);
            }
            _Item = value;
            BindGrid();
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void TypeDropDownList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (TypeDropDownList.SelectedValue == "3")
            AnswerPlaceHolder.Visible = true;
        else
            AnswerPlaceHolder.Visible = false;
    }
    protected void NewAnswerButton_Click(object sender, EventArgs e)
    {
        Answer answer = new Answer();
        answer.Id = Guid.NewGuid();
        // Requires Item to have been set, since _Item is used without a null check.
        answer.QuestionId = _Item.Id;
        answer.Title = NewAnswerTextBox.Text;
        answer.IsDeleted = false;
        // The new answer goes after the highest existing order: 1, 2, 5 gives 6, and an empty list
        // gives 1. Convert.ToByte throws when the highest is already 255.
        byte sortOrder = 0;
        foreach (Answer item in _Item.Answers)
            sortOrder = Math.Max(sortOrder, item.SortOrder);
        answer.SortOrder = Convert.ToByte(sortOrder + 1);
        _Item.Answers.Add(answer);
        AnswerGridView.EditIndex = -1;
        BindGrid();
        NewAnswerTextBox.Text = "";
    }
    protected void AnswerGridView_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // The row index matches the list index because the grid is bound to Answers in list order.
        _Item.Answers.RemoveAt(e.RowIndex);

        BindGrid();
    }
    protected void AnswerGridView_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        // Only the first cell is searched for the edit box with ID TitleTextBox.
        foreach (Control c in AnswerGridView.Rows[e.RowIndex].Cells[0].Controls)
            if (c.ID == "TitleTextBox")
                _Item.Answers[e.RowIndex].Title = (c as TextBox).Text;
        AnswerGridView.EditIndex = -1;

        BindGrid();
    }
    protected void AnswerGridView_RowEditing(object sender, GridViewEditEventArgs e)
    {
        AnswerGridView.EditIndex = e.NewEditIndex;
        BindGrid();
    }
    protected void AnswerGridView_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        AnswerGridView.EditIndex = -1;
        BindGrid();
    }
    protected void BindGrid()
    {
        // With no question assigned, the grid keeps its current rows.
        if (_Item != null)
        {
            AnswerGridView.DataSource = _Item.Answers;
            AnswerGridView.DataBind();
        }
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

}
