/*
 * Checks the data provider against a live database. Before each test it signs in as the
 * administrator through Seed. It then builds rows whose names carry a fresh random suffix, so
 * tests never match each other's rows, and reads them back through other provider methods to see
 * what was really stored.
 */
using System;
using System.Linq;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;
using NUnit.Framework;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// The rules of the data access that the screens rest on, against the test command's MariaDB.
    /// </summary>
    [TestFixture]
    public class DataProviderTests
    {
        /// <summary>
        /// This is replaced before each test, so every test starts with a new HttpContext for the
        /// signed-in user.
        /// </summary>
        private DataProvider provider;

        [SetUp]
        public void SignIn()
        {
            provider = Seed.SignIn("admin");
        }

        [Test]
        public void SavedQuestionnaireComesBackWithExactlyItsQuestionsAndAnswers()
        {
            Questionnaire questionnaire = Seed.Questionnaire(provider, Seed.Program(provider));
            // This is the list question, seeded with answers A, B and C. Dropping A and renaming B
            // must leave exactly Edited and C in storage.
            Question list = questionnaire.Questions[2];
            list.Answers.RemoveAt(0);
            list.Answers[0].Title = "Edited";
            // Removing the text question moves the list question to index 1, which is where the
            // stored copy is read below.
            questionnaire.Questions.RemoveAt(1);
            questionnaire.Name = "Renamed";
            provider.UpdateQuestionnaire(questionnaire);

            Questionnaire stored = provider.GetQuestionnaireById(questionnaire.Id);
            Assert.AreEqual("Renamed", stored.Name);
            // The question ids are compared in order, so the removed question must not come back
            // and the others must keep their order.
            CollectionAssert.AreEqual(questionnaire.Questions.Select(q => q.Id), stored.Questions.Select(q => q.Id));
            CollectionAssert.AreEqual(new[] { "Edited", "C" }, stored.Questions[1].Answers.Select(a => a.Title));
            Assert.AreEqual(3, stored.Questions[1].QuestionTypeId);
        }

        [Test]
        public void SaveThatFailsPartWayLeavesTheQuestionnaireAsItWas()
        {
            Questionnaire questionnaire = Seed.Questionnaire(provider, Seed.Program(provider));
            questionnaire.Name = "Not saved";
            questionnaire.Questions.RemoveAt(0);
            // A question with an empty id makes UpdateQuestionnaire throw. The reads below require
            // that nothing from that call was kept: not the rename, not the removal, not the
            // addition.
            questionnaire.Questions.Add(new Question { Id = Guid.Empty, Title = "Broken", QuestionTypeId = 1 });

            Assert.Throws<ArgumentOutOfRangeException>(() => provider.UpdateQuestionnaire(questionnaire));

            Questionnaire stored = provider.GetQuestionnaireById(questionnaire.Id);
            Assert.AreNotEqual("Not saved", stored.Name);
            // The stored questionnaire must still have three questions, and its list question must
            // still have its three answers.
            Assert.AreEqual(3, stored.Questions.Count);
            Assert.AreEqual(3, stored.Questions[2].Answers.Count);
        }

        [Test]
        public void HiddenRowsLeaveThePlainLists()
        {
            Guid programId = Seed.Program(provider);
            Guid companyId = Seed.Company(provider);
            string login = Seed.User(provider, programId, companyId);

            // These status calls hide the rows rather than remove them. The plain lists drop them,
            // while the full program list still returns the program, marked as deleted.
            provider.UpdateProgramStatus(programId);
            provider.UpdateCompanyStatus(companyId);
            provider.UpdateUserStatus(login);

            Assert.IsFalse(provider.GetProgramList().Any(p => p.Id == programId));
            Assert.IsTrue(provider.GetProgramFullList().Single(p => p.Id == programId).IsDeleted);
            Assert.IsFalse(provider.GetCompanyList().Any(c => c.Id == companyId));
            Assert.IsFalse(provider.GetUserList().Any(u => u.Login == login));

            // Only DeleteUser removes the user entirely; after it, a lookup by login gives null.
            provider.DeleteUser(login);
            Assert.IsNull(provider.GetUserByLogin(login));
        }

        [Test]
        public void LoginUserRefusesAWrongPassword()
        {
            string login = Seed.User(provider, Seed.Program(provider), Seed.Company(provider));
            Assert.IsTrue(provider.LoginUser(login, "secret"));
            Assert.IsFalse(provider.LoginUser(login, "wrong"));
            // Role "2" is the individual role that Seed.User sets, and the one the login page
            // sends to the survey.
            Assert.AreEqual("2", provider.GetUserRole(login));
        }

        [Test]
        public void UpdateUserStoresTheStartDateAsThatDay()
        {
            Guid programId = Seed.Program(provider);
            string login = Seed.User(provider, programId, Seed.Company(provider));

            User user = provider.GetUserByLogin(login);
            // The start date string that Seed.User passes must be read day first and month second.
            Assert.AreEqual(new DateTime(2024, 2, 3), user.StartDate);
            // Role and program come back as names, not as ids.
            Assert.AreEqual("Individual", user.Role);
            Assert.AreEqual(provider.GetProgramById(programId).Name, user.Program);
        }

        [Test]
        public void AnswerDateIsGivenOnlyAfterSaveResults()
        {
            Guid programId = Seed.Program(provider);
            Questionnaire questionnaire = Seed.Questionnaire(provider, programId);
            string login = Seed.User(provider, programId, Seed.Company(provider));
            // With no results saved yet, the answer date is DateTime.MinValue. After SaveResults
            // it is the day of saving.
            Assert.AreEqual(DateTime.MinValue, provider.GetQuestionnaireListForUser(login).Single().AnswerDate);

            provider.SaveResults(Seed.Answers(questionnaire, login, true, "Text"));

            Questionnaire answered = provider.GetQuestionnaireListForUser(login).Single();
            Assert.AreEqual(DateTime.Today, answered.AnswerDate.Date);
            // Results come back in question order: the yes/no question as Yes, then the text, then
            // the list question's first answer, A.
            CollectionAssert.AreEqual(new[] { "Yes", "Text", "A" },
                provider.GetResultListForUser(questionnaire.Id, login).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["Answer"]));
        }
    }
}
