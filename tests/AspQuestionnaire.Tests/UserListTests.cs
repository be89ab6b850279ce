/*
 * Exercises the admin's user page end to end: a user is inserted through the form, selected,
 * edited and deleted. Each step is checked on the rendered grid and, where it matters, through the
 * data layer. A second test checks that a malformed email adds nobody. Values builds the form both
 * tests post.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AspQuestionnaire.DALC;
using NUnit.Framework;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// Users are added with their country, role, program, company and start date, selected, edited and deleted.
    /// </summary>
    [TestFixture]
    public class UserListTests
    {
        /// <summary>
        /// Both tests type this password; the first later signs in with it to show that an update
        /// leaving it blank keeps it.
        /// </summary>
        private const string Password = "Secret42";

        [Test]
        public void AddSelectEditAndDeleteAUser()
        {
            DataProvider provider = Seed.SignIn("admin");
            string program = provider.GetProgramById(Seed.Program(provider)).Name;
            string company = provider.GetCompanyById(Seed.Company(provider)).Name;
            string login = Seed.Name("user").Replace(" ", "");
            SiteClient site = SiteClient.SignIn("admin", "admin").Get("User.aspx");
            // A fresh form's start date defaults to today, in the same dd/MM/yyyy form the tests
            // type.
            Assert.AreEqual(DateTime.Today.ToString("dd/MM/yyyy"), site.Fields().Single(f => f.Key.EndsWith("StartDateTextBox")).Value);

            Dictionary<string, string> values = Values(site, login, "ann@example.com", program, company);
            site.Click("Insert", values);
            // The row reads login, names and email, then the row's own Delete and Select captions,
            // which are stripped here.
            Assert.AreEqual(login + " Ann Lee ann@example.com", site.Row(login).Replace(" Delete Select", ""));

            // Command finds this row's postback argument, such as Select$2, so Click picks the
            // Select link of this user and not another row's.
            site.Click("Select", within: site.Command(login, "Select"));
            StringAssert.Contains("Login " + login + " First name Ann Last name Lee Email ann@example.com Country Germany Role Individual Program " + program
                + " Company " + company + " Start date 05/03/2025", site.Text);

            site.Click("Edit");
            // __VIEWSTATE is Base64; decoding it lets the check cover state sent through the page,
            // not only the visible HTML.
            string viewState = Encoding.UTF8.GetString(Convert.FromBase64String(site.Fields()["__VIEWSTATE"]));
            StringAssert.DoesNotContain(Password, site.Html + viewState, "the stored password is not sent to the page");
            // Only the email is typed; the password boxes are posted as the edit form left them.
            site.Click("Update", new Dictionary<string, string> { { "EmailTextBox", "ann.lee@example.com" } });
            StringAssert.Contains(login + " Ann Lee ann.lee@example.com", site.Row(login));
            Assert.IsTrue(provider.LoginUser(login, Password), "a password left blank keeps the stored one");
            // The typed 05/03/2025 comes back as 5 March, so the date was read day first.
            Assert.AreEqual(new DateTime(2025, 3, 5), provider.GetUserByLogin(login).StartDate);

            site.Click("Delete", within: site.Command(login, "Delete"));
            Assert.IsNull(site.Row(login));
            Assert.IsFalse(provider.GetUserList().Any(u => u.Login == login));
        }

        [Test]
        public void AMalformedEmailIsRefusedAndAddsNobody()
        {
            string login = Seed.Name("user").Replace(" ", "");
            SiteClient site = SiteClient.SignIn("admin", "admin").Get("User.aspx");

            // Options yields (value, text) pairs, so the first option's text is passed, and Values
            // turns it back into a value.
            site.Click("Insert", Values(site, login, "not an e-mail", site.Options("ProgramDropDownList")[0].Value, site.Options("CompanyDropDownList")[0].Value));

            Assert.IsNull(site.Row(login));
            // The store is checked as well as the grid, so a user saved but not listed would still
            // fail.
            Assert.IsNull(Seed.SignIn("admin").GetUserByLogin(login));
        }

        private static Dictionary<string, string> Values(SiteClient site, string login, string email, string program, string company)
        {
            // The role is posted as the raw value 2, which the select check reads back as
            // Individual; the other lists are looked up by shown text.
            return new Dictionary<string, string>
            {
                { "LoginTextBox", login }, { "PwdTextBox", Password }, { "ConfirmPwdTextBox", Password },
                { "FirstNameTextBox", "Ann" }, { "LastNameTextBox", "Lee" }, { "EmailTextBox", email },
                { "CountryDropDownList", site.OptionValue("CountryDropDownList", "Germany") },
                { "RoleDropDownList", "2" },
                { "ProgramDropDownList", site.OptionValue("ProgramDropDownList", program) },
                { "CompanyDropDownList", site.OptionValue("CompanyDropDownList", company) },
                { "StartDateTextBox", "05/03/2025" },
            };
        }
    }
}
