/*
 * Drives the running site through SiteClient to check that admin lands on Default.aspx, a seeded
 * user on Survey.aspx, and a wrong password stays on Login.aspx.
 */
using NUnit.Framework;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// Signing in sends each role to its page and refuses a wrong password.
    /// </summary>
    [TestFixture]
    public class SignInTests
    {
        [Test]
        public void EachRoleLandsOnItsPageAndAWrongPasswordIsRefused()
        {
            Assert.AreEqual("Default.aspx", SiteClient.SignIn("admin", "admin").Url);

            string login = Seed.User(Seed.SignIn("admin"), Seed.Program(Seed.SignIn("admin")), Seed.Company(Seed.SignIn("admin")));
            Assert.AreEqual("Survey.aspx", SiteClient.SignIn(login, "secret").Url);

            SiteClient refused = SiteClient.SignIn(login, "wrong");
            StringAssert.StartsWith("Login.aspx", refused.Url);
            StringAssert.Contains("Wrong login or password.", refused.Text);
            // The refused client never got a session, so asking for Default.aspx ends on
            // Login.aspx, which may carry a query string after the page name.
            StringAssert.StartsWith("Login.aspx", refused.Get("Default.aspx").Url);
        }
    }
}
