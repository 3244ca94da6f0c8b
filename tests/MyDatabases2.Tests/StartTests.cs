/*
 * Checks what FrontPage shows as soon as it loads, and what the About button reports. Driver's
 * settings callback writes values into the settings registry key before the form is created, so
 * the test can watch the load step restore them into the text boxes.
 */
using System.Windows.Forms;
using Xunit;

namespace MyDatabases2.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadShowsTheKeyToRegisterAndRestoresTheSavedSettings()
        {
            using (var driver = new Driver(registered: false, settings: key =>
            {
                key.SetValue("MyDatabasesArchiveDirectory", "/data/archive");
                key.SetValue("MyDatabasesDatabase", "books");
                key.SetValue("MyDatabasesKeyword", "Dune");
                key.SetValue("MyDatabasesUsername", "alice");
                key.SetValue("MyDatabasesNewDatabaseName", "novels");
                key.SetValue("MyDatabasesNewColumnName", "Pages");
            }))
            {
                // Loading with saved settings and no registration opens no message box; the
                // registration key is shown on labels instead.
                Assert.Empty(driver.Messages);
                Assert.Equal("Key to register", driver.Find<Label>("labelRegistrationKey").Text);
                Assert.Equal("34170-85692", driver.Find<Label>("labelRegistrationKeyValue").Text);
                Assert.Equal("/data/archive", driver.Find<TextBox>("textBoxArchiveDirectory").Text);
                Assert.Equal("books", driver.Find<TextBox>("textBoxDatabase").Text);
                // The saved database name fills both the load box and the search box.
                Assert.Equal("books", driver.Find<TextBox>("textBoxSearchDatabase").Text);
                Assert.Equal("Dune", driver.Find<TextBox>("textBoxKeywordToSearchFor").Text);
                Assert.Equal("alice", driver.Find<TextBox>("textBoxUserName").Text);
                Assert.Equal("novels", driver.Find<TextBox>("textBoxNewDatabaseName").Text);
                Assert.Equal("Pages", driver.Find<TextBox>("textBoxColumnName").Text);
            }
        }

        [Fact]
        public void AboutNamesTheProgramAndItsVersion()
        {
            using (var driver = new Driver())
            {
                string message = driver.Say("buttonAbout");
                Assert.Contains("Application Name:  MyDatabases2", message);
                Assert.Contains("Version: ", message);
                // The message carries the first three parts of the assembly version followed by a
                // dot.
                Assert.Contains(typeof(FrontPage).Assembly.GetName().Version.ToString(3) + ".", message);
            }
        }
    }
}
