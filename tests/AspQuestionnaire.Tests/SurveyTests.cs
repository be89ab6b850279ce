/*
 * Seeds a program with two questionnaires and an individual user through the data layer, then
 * answers one questionnaire on the site. It then checks the survey list on the page and the
 * answers stored for that user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;
using NUnit.Framework;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// An individual answers a questionnaire of their program and finds it answered.
    /// </summary>
    [TestFixture]
    public class SurveyTests
    {
        [Test]
        public void AnIndividualAnswersAQuestionnaire()
        {
            DataProvider provider = Seed.SignIn("admin");
            Guid programId = Seed.Program(provider);
            Questionnaire questionnaire = Seed.Questionnaire(provider, programId);
            Questionnaire other = Seed.Questionnaire(provider, programId);
            string login = Seed.User(provider, programId, Seed.Company(provider));

            SiteClient site = SiteClient.SignIn(login, "secret");
            Assert.AreEqual(questionnaire.Name + " - Answer", site.Row(questionnaire.Name));
            Assert.AreEqual(other.Name + " - Answer", site.Row(other.Name));

            site.Get("SurveyDetail.aspx?id=" + questionnaire.Id);
            // Text folds the page into one line, so this checks question order and each list's
            // options as a user reads them, [none] first.
            StringAssert.Contains(questionnaire.Name + " Question 1 [none] Yes No Question 2 Question 3 [none] A B C", site.Text);
            // Keys match fields by name suffix; the third list is posted the value of the option
            // whose text is B, not B itself.
            site.Click("OK", new Dictionary<string, string> {
                { "boolDropDownList", "true" }, { "textTextBox", "Because" },
                { "listDropDownList", site.OptionValue("listDropDownList", "B") } });

            Assert.AreEqual("Survey.aspx", site.Url);
            // Once answered, the row shows today's date as dd/MM/yyyy and no longer links to its
            // detail page, while the other questionnaire still does.
            Assert.AreEqual(questionnaire.Name + " " + DateTime.Today.ToString("dd/MM/yyyy") + " Answer", site.Row(questionnaire.Name));
            StringAssert.DoesNotContain("SurveyDetail.aspx?id=" + questionnaire.Id, site.Html);
            StringAssert.Contains("SurveyDetail.aspx?id=" + other.Id, site.Html);
            // Answers are stored as shown text, so the posted true reads back as Yes.
            CollectionAssert.AreEqual(new[] { "Yes", "Because", "B" },
                provider.GetResultListForUser(questionnaire.Id, login).Tables[0].Rows.Cast<DataRow>().Select(r => r["Answer"]));
        }
    }
}
