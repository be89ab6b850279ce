/*
 * Drives the program page and the company page through a signed-in site client. TestCase runs the
 * same steps of inserting, selecting, editing and deleting on each page.
 */
using System.Collections.Generic;
using NUnit.Framework;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// Programs and companies are added, selected, edited and deleted in their grid and details view.
    /// </summary>
    [TestFixture]
    public class ListTests
    {
        [TestCase("Program.aspx")]
        [TestCase("Company.aspx")]
        public void AddSelectEditAndDelete(string page)
        {
            // Unique names keep rows left by other runs from matching.
            string first = Seed.Name("First"), second = Seed.Name("Second"), edited = Seed.Name("Edited");
            SiteClient site = SiteClient.SignIn("admin", "admin").Get(page);

            site.Click("Insert", Values(first, "One"));
            // A grid row reads as its name and its description, joined by a space.
            Assert.AreEqual(first + " One", site.Row(first));
            site.Click("Insert", Values(second, "Two"));
            Assert.AreEqual(second + " Two", site.Row(second));

            // Command finds the Select button in the first row, so the details view shows that
            // row.
            site.Click("Select", within: site.Command(first, "Select"));
            StringAssert.EndsWith("Name " + first + " Description One ", site.Text);
            site.Click("Edit");
            site.Click("Update", Values(edited, "Changed"));
            Assert.AreEqual(edited + " Changed", site.Row(edited));
            // The edit renamed the row, so the old name must no longer be found.
            Assert.IsNull(site.Row(first));

            site.Click("Delete", within: site.Command(second, "Delete"));
            Assert.IsNull(site.Row(second));
            // Reloading the page checks that the delete was stored, not just dropped from the grid
            // that was shown.
            Assert.IsNull(site.Get(page).Row(second));
            Assert.IsNotNull(site.Row(edited));
        }

        private static Dictionary<string, string> Values(string name, string description)
        {
            return new Dictionary<string, string> { { "NameTextBox", name }, { "DescriptionTextBox", description } };
        }
    }
}
