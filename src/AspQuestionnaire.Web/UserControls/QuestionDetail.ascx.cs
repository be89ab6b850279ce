using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AspQuestionnaire.BusinessEntity;

/// <summary>
/// Представляет пользовательский элемент управления редактирования
/// параметров вопроса
/// </summary>
public partial class UserControls_QuestionDetail : QuestionPopup
{
    #region «Properties»

    /// <summary>
    /// Текущий вопрос
    /// </summary>
    public override Question Item 
    {
        // Each read copies the form's title and type into the stored question. The question is
        // created on the first read if none was set.
        get 
        {
            if (_Item == null)
            {
                _Item = new Question();
            }

            _Item.Title = TitleTextBox.Text;
            // The list must have a numeric selection, or byte.Parse throws.
            _Item.QuestionTypeId = byte.Parse(TypeDropDownList.SelectedValue);

            return _Item;
        }
        set 
        {
            TitleTextBox.Text = value.Title;

            // A type of 0 leaves the list alone. The list is bound first so the value exists. The
            // handler is called by hand because setting SelectedValue raises no event.
            if (value.QuestionTypeId > 0)
            {
                TypeDropDownList.DataBind();
                TypeDropDownList.SelectedValue = value.QuestionTypeId.ToString();
                TypeDropDownList_SelectedIndexChanged(null, null);
            }
                
            // Must be set before BindGrid, which reads it.
            _Item = value;

            BindGrid();
        }
    }

    #endregion

    #region «Events»

    /// <summary>
    /// Обработчик события загрузки страницы
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Параметры вызова события</param>
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Обработчик события смены выбора раскрывающегося списка
    /// типов вопросов
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Параметры вызова события</param>
    protected void TypeDropDownList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only type "3" shows the answer list.
        if (TypeDropDownList.SelectedValue == "3")
        {
            AnswerPlaceHolder.Visible = true;
        }
        else
        {
            AnswerPlaceHolder.Visible = false;
        }
    }

    /// <summary>
    /// Обработчик события нажатия кнопки «Add»
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Параметры вызова события</param>
    protected void NewAnswerButton_Click(object sender, EventArgs e)
    {
        Answer answer = new Answer();
        answer.Id = Guid.NewGuid();
        // Needs a question to be set first, because _Item is null until then.
        answer.QuestionId = _Item.Id;
        answer.Title = NewAnswerTextBox.Text;
        answer.IsDeleted = false;
        // A new answer goes after the highest sort order: orders 1, 4 and 2 give 5, and no answers
        // gives 1. If the highest order is 255, Convert.ToByte throws.
        byte sortOrder = 0;
        foreach (Answer item in _Item.Answers)
        {
            sortOrder = Math.Max(sortOrder, item.SortOrder);
        }
        answer.SortOrder = Convert.ToByte(sortOrder + 1);

        _Item.Answers.Add(answer);

        // Closes any open row edit before the grid is rebuilt.
        AnswerGridView.EditIndex = -1;
        BindGrid();

        NewAnswerTextBox.Text = "";
    }

    /// <summary>
    /// Обработчик события удаления варианта ответа
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Параметры события</param>
    protected void AnswerGridView_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // Relies on the grid rows matching the list order one to one.
        _Item.Answers.RemoveAt(e.RowIndex);

        BindGrid();
    }

    /// <summary>
    /// Обработчик события измененного события
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Сведения события</param>
    protected void AnswerGridView_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        // Searches the first cell of the edited row for the text box named TitleTextBox.
        foreach (Control c in AnswerGridView.Rows[e.RowIndex].Cells[0].Controls)
        {
            if (c.ID == "TitleTextBox")
            {
                _Item.Answers[e.RowIndex].Title = (c as TextBox).Text;
            }
        }

        AnswerGridView.EditIndex = -1;

        BindGrid();
    }

    /// <summary>
    /// Обработчик события редактирования строки
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Сведения события</param>
    protected void AnswerGridView_RowEditing(object sender, GridViewEditEventArgs e)
    {
        AnswerGridView.EditIndex = e.NewEditIndex;

        BindGrid();
    }

    /// <summary>
    /// Обработчик события отмены редактированиия
    /// </summary>
    /// <param name="sender">Источник события</param>
    /// <param name="e">Сведения события</param>
    protected void AnswerGridView_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        AnswerGridView.EditIndex = -1;

        BindGrid();
    }

    #endregion

    #region «Private methods & functions»

    /// <summary>
    /// Выполняет привязку списка вариантов ответов к гриду
    /// </summary>
    protected void BindGrid()
    {
        // There is nothing to bind until a question is set.
        if (_Item != null)
        {
            AnswerGridView.DataSource = _Item.Answers;
            AnswerGridView.DataBind();
        }
    }

    #endregion
}
