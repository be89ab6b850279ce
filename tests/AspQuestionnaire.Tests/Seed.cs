using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// Rows the tests start from, each with a name of its own.
    /// </summary>
    public static class Seed
    {
        // Mono's System.Web swaps in the web configuration system, which outside a hosted site
        // finds no web.config; the DALC is given back the test assembly's own configuration.
        private static readonly FieldInfo ConfigSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        /// <summary>
        /// Captured once when Seed is first used, then put back on every sign-in.
        /// </summary>
        private static readonly object ClientConfigSystem = ConfigSystem.GetValue(null);

        /// <summary>Makes the DALC's HttpContext.Current a request of the given user.</summary>
        public static DataProvider SignIn(string login)
        {
            // A request with an empty file and query whose response output is discarded. It exists
            // only so the DALC finds a current user.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(login), new string[0]);
            // Set back after the context is made, so each new DataProvider reads the test
            // assembly's configuration.
            ConfigSystem.SetValue(null, ClientConfigSystem);
            return new DataProvider();
        }

        public static string Name(string prefix)
        {
            // The prefix plus 8 hex digits of a new GUID, for example "Program 1a2b3c4d". Lookups
            // by name then find exactly one row.
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static Guid Program(DataProvider provider)
        {
            string name = Name("Program");
            provider.InsertProgram(name, "Description");
            // The id is found back by the unique name. Single throws if the name is not listed
            // exactly once.
            return provider.GetProgramList().Single(p => p.Name == name).Id;
        }

        public static Guid Company(DataProvider provider)
        {
            string name = Name("Company");
            provider.InsertCompany(name, "Description");
            return provider.GetCompanyList().Single(c => c.Name == name).Id;
        }

        /// <summary>An individual (role 2) with the password "secret", started on 03/02/2024.</summary>
        public static string User(DataProvider provider, Guid programId, Guid companyId)
        {
            // Spaces are removed, so "user 1a2b3c4d" becomes the login "user1a2b3c4d".
            string login = Name("user").Replace(" ", "");
            provider.UpdateUser(login, "First", "Last", "secret", login + "@example.com", null, 2,
                programId.ToString(), companyId.ToString(), "03/02/2024");
            return login;
        }

        /// <summary>A saved questionnaire with a yes/no, a text and a list question (answers A, B, C).</summary>
        public static Questionnaire Questionnaire(DataProvider provider, Guid programId)
        {
            Questionnaire questionnaire = new Questionnaire { Id = Guid.NewGuid(), Name = Name("Questionnaire"), ProgramId = programId };
            // Questions get sort orders 1, 2, 3, and each question's type equals its position.
            // Answers get 1 to 3 from the running count.
            byte sortOrder = 0;
            foreach (byte type in new byte[] { 1, 2, 3 })
            {
                Question question = new Question { Id = Guid.NewGuid(), QuestionnaireId = questionnaire.Id, QuestionTypeId = type, Title = "Question " + type, SortOrder = ++sortOrder };
                if (type == 3)
                    foreach (string title in new[] { "A", "B", "C" })
                        question.Answers.Add(new Answer { Id = Guid.NewGuid(), QuestionId = question.Id, Title = title, SortOrder = (byte)(question.Answers.Count + 1) });
                questionnaire.Questions.Add(question);
            }
            provider.UpdateQuestionnaire(questionnaire);
            return questionnaire;
        }

        /// <summary>One result per question of the questionnaire, the list question answered with its first answer.</summary>
        public static ResultCollection Answers(Questionnaire questionnaire, string login, bool yes, string text)
        {
            ResultCollection results = new ResultCollection();
            foreach (Question question in questionnaire.Questions)
            {
                // DateCreated is now, so the questionnaire's answer date becomes today.
                Result result = new Result { Id = Guid.NewGuid(), QuestionId = question.Id, Login = login, DateCreated = DateTime.Now };
                if (question.QuestionTypeId == 1) result.BoolAnswer = yes;
                if (question.QuestionTypeId == 2) result.TextAnswer = text;
                // Always the first answer, "A" in the seeded questionnaire.
                if (question.QuestionTypeId == 3) result.LOVAnswerId = question.Answers[0].Id;
                results.Add(result);
            }
            return results;
        }
    }
}
