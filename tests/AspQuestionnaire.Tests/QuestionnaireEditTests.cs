/*
 * Walks one questionnaire through the whole editor as the administrator. A program is seeded
 * through the provider so the page's dropdown can offer it. Questions and answers are then added,
 * edited, cancelled and deleted through the question dialog, and the saved rows are checked
 * through the provider. Finally the questionnaire is reopened and deleted in the browser.
 */
using System.Collections.Generic;
using System.Linq;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;
using NUnit.Framework;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// A questionnaire is created with questions of the three types in the question dialog,
    /// saved, reopened and deleted.
    /// </summary>
    [TestFixture]
    public class QuestionnaireEditTests
    {
        [Test]
        public void CreateSaveReopenAndDeleteAQuestionnaire()
        {
            // Seeds a program and reads back its name, which is the text the program dropdown
            // shows.
            string program = Seed.SignIn("admin").GetProgramById(Seed.Program(Seed.SignIn("admin"))).Name;
            string name = Seed.Name("Questionnaire");
            SiteClient site = SiteClient.SignIn("admin", "admin").Get("Default.aspx");
            site.Click("Add");
            Assert.AreEqual("QuestionnaireDetail.aspx", site.Url);

            // The questionnaire's own fields are posted with the click that opens the dialog.
            // OptionValue turns the program's name into its option value.
            site.Click("Add new question", new Dictionary<string, string> { { "NameTextBox", name }, { "DescriptionTextBox", "About it" },
                { "ProgramDropDownList", site.OptionValue("ProgramDropDownList", program) } });
            site.Click("OK", Question("Do you agree?", "1"));
            site.Click("Add new question");
            // Cancel is taken from the dialog's controls, whose ids contain _Item_. The question
            // "Dropped" must therefore never show in the list.
            site.Click("Cancel", Question("Dropped", "2"), within: "_Item_");
            site.Click("Add new question");
            site.Click("OK", Question("Why?", "2"));
            site.Click("Add new question");
            // Type 3 is the list question, the only type given answers here.
            site.Select("TypeDropDownList", "3");
            foreach (string answer in new[] { "Red", "Green", "Blue" })
                site.Click("Add", new Dictionary<string, string> { { "TitleTextBox", "Colour?" }, { "NewAnswerTextBox", answer } }, within: "NewAnswerButton");
            site.Click("Edit", within: "AnswerGridView", index: 0);
            site.Click("Update", new Dictionary<string, string> { { "AnswerGridView$ctl01$TitleTextBox", "Crimson" } });
            // After the edit, index 1 is Green, so Crimson and Blue remain.
            site.Click("Delete", within: "AnswerGridView", index: 1);
            StringAssert.EndsWith("List of answers Crimson Blue ", site.Text);
            // An answer added after a delete must still land at the end of the list.
            site.Click("Add", new Dictionary<string, string> { { "NewAnswerTextBox", "White" } }, within: "NewAnswerButton");
            StringAssert.EndsWith("List of answers Crimson Blue White ", site.Text);
            site.Click("OK");
            StringAssert.EndsWith("Questions Title Edit Delete Do you agree? Why? Colour? ", site.Text);
            // Deletes "Why?", the second question, and then adds a new one. Example: with two
            // questions left, an order taken from the count plus one would give the new question
            // 3, which is the same as Colour?.
            site.Click("Delete", within: "QuestionGridView", index: 1);
            site.Click("Add new question");
            site.Click("OK", Question("Anything else?", "2"));
            StringAssert.EndsWith("Questions Title Edit Delete Do you agree? Colour? Anything else? ", site.Text);

            site.Click("Save");
            StringAssert.Contains("Application was saved.", site.Text);
            site.Click("OK");
            // This OK only closes the saved message.
            Assert.IsFalse(site.Text.Contains("Application was saved."));

            // What comes after a deleted question or answer is not given a place already taken.
            DataProvider provider = Seed.SignIn("admin");
            Questionnaire saved = provider.GetQuestionnaireById(provider.GetQuestionnaireList().Single(q => q.Name == name).Id);
            CollectionAssert.AllItemsAreUnique(saved.Questions.Select(q => q.SortOrder));
            CollectionAssert.AllItemsAreUnique(saved.Questions.Single(q => q.QuestionTypeId == 3).Answers.Select(a => a.SortOrder));

            site.Get("Default.aspx").Click("Edit", row: name);
            Assert.AreEqual(name, site.Fields().Single(f => f.Key.EndsWith("$NameTextBox")).Value);
            // The dropdown's selected value is mapped back through its options to the program
            // name.
            Assert.AreEqual(program, site.Options("ProgramDropDownList").Single(o => o.Key == site.Fields().Single(f => f.Key.EndsWith("$ProgramDropDownList")).Value).Value);
            StringAssert.Contains("Do you agree? Colour? Anything else?", site.Text);
            // Index 1 is now Colour?, and its dialog must list the answers as they were saved.
            site.Click("Edit", within: "QuestionGridView", index: 1);
            StringAssert.Contains("List of answers Crimson Blue White", site.Text);
            site.Click("Cancel", within: "_Item_");

            // Delete is found by the button's id. The OK on the confirmation dialog carries out
            // the delete and returns to the list.
            site.Click("Delete", within: "DeleteButton");
            StringAssert.Contains("Do you want to delete this application?", site.Text);
            site.Click("OK");
            Assert.AreEqual("Default.aspx", site.Url);
            Assert.IsFalse(site.Text.Contains(name));
        }

        private static Dictionary<string, string> Question(string title, string type)
        {
            return new Dictionary<string, string> { { "TitleTextBox", title }, { "TypeDropDownList", type } };
        }
    }
}
