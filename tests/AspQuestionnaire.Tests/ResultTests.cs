/*
 * Checks the administrator's result screens against rows seeded through the provider. One test
 * follows an individual's list, detail page and answers. The other checks the per-question totals,
 * first directly and then as the pie chart images that the result page links to. Every
 * questionnaire from Seed has three questions, so each set of answers saves three results.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using AspQuestionnaire.BusinessEntity;
using AspQuestionnaire.DALC;
using NUnit.Framework;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// Administrators read an individual's answers and the pie charts of all results.
    /// </summary>
    [TestFixture]
    public class ResultTests
    {
        [Test]
        public void AnIndividualsListDetailAndAnswers()
        {
            DataProvider provider = Seed.SignIn("admin");
            Guid programId = Seed.Program(provider);
            Questionnaire answered = Seed.Questionnaire(provider, programId);
            Questionnaire unanswered = Seed.Questionnaire(provider, programId);
            string login = Seed.User(provider, programId, Seed.Company(provider));
            // Only the first questionnaire is answered, so the second must show as unanswered on
            // the detail page.
            provider.SaveResults(Seed.Answers(answered, login, true, "Because"));

            SiteClient site = SiteClient.SignIn("admin", "admin").Get("Individual.aspx");
            StringAssert.StartsWith("First Last " + login, site.Row(login));
            site.Click("View", within: site.Command(login, "view"));
            Assert.AreEqual("IndividualDetail.aspx?id=" + login, site.Url);
            StringAssert.Contains("Name First Last Login " + login, site.Text);
            // The seeded start date is shown day first.
            StringAssert.Contains("Start date 03/02/2024", site.Text);
            Assert.AreEqual(answered.Name + " " + DateTime.Today.ToString("dd/MM/yyyy"), site.Row(answered.Name));
            // An unanswered questionnaire shows a dash in place of a date, and its row holds a
            // disabled control.
            Assert.AreEqual(unanswered.Name + " -", site.Row(unanswered.Name));
            StringAssert.Contains("disabled", site.RowHtml(unanswered.Name));

            site.Click("View", row: answered.Name);
            // The answers appear in question order, as Seed.Answers gave them.
            StringAssert.Contains("View results Question 1 Yes Question 2 Because Question 3 A", site.Text);
            site.Click("Cancel");
            Assert.AreEqual("Individual.aspx", site.Url);
        }

        [Test]
        public void TheResultPageFiltersByYearAndCompanyAndDrawsAPieChartPerQuestion()
        {
            DataProvider provider = Seed.SignIn("admin");
            Guid programId = Seed.Program(provider);
            Guid companyId = Seed.Company(provider);
            string company = provider.GetCompanyById(companyId).Name;
            Questionnaire questionnaire = Seed.Questionnaire(provider, programId);
            Questionnaire unanswered = Seed.Questionnaire(provider, programId);
            // Three individuals of the same company answer: two yes and one no.
            foreach (bool yes in new[] { true, true, false })
                provider.SaveResults(Seed.Answers(questionnaire, Seed.User(provider, programId, companyId), yes, "Text"));

            DataTable totals = provider.GetTotalResultsForQuestion(questionnaire.Questions[0].Id, DateTime.Today.Year, companyId);
            // The totals come back with No before Yes, counting 1 and 2. In the chart these become
            // slices of 120 and 240 degrees.
            CollectionAssert.AreEqual(new[] { "No 1", "Yes 2" }, totals.Rows.Cast<DataRow>().Select(r => r["Answer"] + " " + r["Total"]));

            SiteClient site = SiteClient.SignIn("admin", "admin").Get("Result.aspx");
            site.Click("View", row: questionnaire.Name);
            Assert.AreEqual("ResultDetail.aspx?id=" + questionnaire.Id, site.Url);
            // Year and company are chosen by their shown text, which OptionValue maps to option
            // values.
            site.Click("Show", new System.Collections.Generic.Dictionary<string, string> {
                { "YearDropDownList", site.OptionValue("YearDropDownList", DateTime.Today.Year.ToString()) },
                { "CompanyDropDownList", site.OptionValue("CompanyDropDownList", company) } });
            StringAssert.Contains("Question 1 Question 2 Question 3", site.Text);
            // There is one chart image per question, and each URL must carry the chosen company.
            MatchCollection images = Regex.Matches(site.Html, @"<img[^>]*src=""(ChartGenerator\.aspx[^""]*)""");
            Assert.AreEqual(3, images.Count);
            foreach (Match image in images)
            {
                StringAssert.Contains("companyId=" + companyId, image.Groups[1].Value);
                string contentType;
                // Each image is fetched to check that it is served as image/png and that its body
                // begins with the PNG signature.
                byte[] png = site.GetBytes(image.Groups[1].Value, out contentType);
                Assert.AreEqual("image/png", contentType);
                CollectionAssert.AreEqual(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
            }

            site.Get("Result.aspx").Click("View", row: unanswered.Name);
            // A questionnaire with no results shows the "No data available." message.
            StringAssert.Contains("No data available.", site.Text);
            site.Click("Cancel");
            Assert.AreEqual("Result.aspx", site.Url);
        }
    }
}
