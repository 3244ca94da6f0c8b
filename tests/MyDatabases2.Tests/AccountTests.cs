/*
 * Exercises connecting to an archive folder, registration, logging on and out, and adding users
 * through a shown FrontPage. Each test owns a Driver, whose fresh registry key and archive folder
 * are deleted on dispose. Say requires exactly one message box per click, so each assertion also
 * proves that no extra message appeared.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyDatabases2.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Rows written by the form end with a date and a guid that vary, so the tests check those
        /// rows by prefix only.
        /// </summary>
        const string UsersHeader = "username|password|administrator|date|guid";

        [Fact]
        public void ConnectOnANewFolderWritesTheUsersTableWithTheAdministrator()
        {
            using (var driver = new Driver())
            {
                driver.Type("textBoxArchiveDirectory", driver.Archive);
                Assert.Equal("Connection and initialisation done.", driver.Say("buttonConnect"));

                // An empty folder gets a users file holding the header and one built-in
                // administrator row whose password is admin.
                string[] users = driver.ReadTable("MyDatabases2Users");
                Assert.Equal(2, users.Length);
                Assert.Equal(UsersHeader, users[0]);
                Assert.StartsWith("admin|admin|yes|", users[1]);
            }
        }

        [Fact]
        public void ConnectOnAFolderWithAUsersTableLoadsIt()
        {
            using (var driver = new Driver())
            {
                // LogOn connects first, so succeeding as bob proves that an existing users file is
                // read on connect.
                driver.WriteTable("MyDatabases2Users", UsersHeader, "bob|secret|no|01-01-2026|g1");
                Assert.Equal("Logon successful.", driver.LogOn("bob", "secret"));
            }
        }

        [Fact]
        public void ConnectRefusesAnEmptyOrMissingFolder()
        {
            using (var driver = new Driver())
            {
                driver.Type("textBoxArchiveDirectory", " ");
                // Whitespace and a nonexistent path fail alike, and because no connection was
                // made, logon is refused outright.
                Assert.Equal("You must provide a valid archive directory.", driver.Say("buttonConnect"));
                driver.Type("textBoxArchiveDirectory", Path.Combine(driver.Archive, "missing"));
                Assert.Equal("You must provide a valid archive directory.", driver.Say("buttonConnect"));
                Assert.Equal("You must connect first.", driver.Say("buttonLogon"));
            }
        }

        [Fact]
        public void RegisterRefusesAWrongUnlockCodeAndShowsTheKey()
        {
            using (var driver = new Driver(registered: false))
            {
                driver.Type("textBoxSuppliedCode", "not-the-code");
                // Without the registered flag, a wrong code is refused with a message that embeds
                // the key shown on the form.
                string message = driver.Say("buttonRegister");

                string key = driver.Find<Label>("labelRegistrationKeyValue").Text;
                Assert.Equal("34170-85692", key);
                Assert.StartsWith("Please email", message);
                Assert.Contains(key, message);
                // Connecting still succeeds inside LogOn, so it is the logon step that the missing
                // registration stops.
                Assert.Equal("The product must be registered before this application can be used.", driver.LogOn());
            }
        }

        [Fact]
        public void UnRegisterStopsTheProgramBeingUsed()
        {
            using (var driver = new Driver())
            {
                Assert.Equal("Application un-registered on this device", driver.Say("buttonUnRegister"));
                Assert.Equal("The product must be registered before this application can be used.", driver.LogOn());
            }
        }

        [Fact]
        public void LogOnRefusesAWrongPassword()
        {
            using (var driver = new Driver())
            {
                Assert.Equal("Not a valid username and/or password.", driver.LogOn("admin", "wrong"));
                // A failed logon leaves no session, so database actions are refused.
                Assert.Equal("You must be logged on.", driver.Say("buttonLoadDatabase"));
            }
        }

        [Fact]
        public void LogOutEndsTheSessionOnce()
        {
            using (var driver = new Driver())
            {
                driver.LogOnAsAdmin();
                Assert.Equal("The user has logged out.", driver.Say("buttonLogout"));
                // A second logout reports that no one is logged on rather than repeating success,
                // and adding users then needs a new logon.
                Assert.Equal("The user has not logged on.", driver.Say("buttonLogout"));
                Assert.Equal("The user must be logged on.", driver.Say("buttonAddNewUser"));
            }
        }

        [Fact]
        public void AddNewUserAddsANameThatCanThenLogOnAndIsSavedOnClose()
        {
            using (var driver = new Driver())
            {
                driver.LogOnAsAdmin();
                driver.Type("textBoxUserName", "dave");
                driver.Type("textBoxPassword", "pw");
                Assert.Equal("A new user has been successfully added.", driver.Say("buttonAddNewUser"));
                // The boxes still hold dave and pw, so this logon proves the new user works at
                // once and makes dave the session user.
                Assert.Equal("Logon successful.", driver.Say("buttonLogon"));
                driver.Type("textBoxUserName", "eve");
                driver.Find<CheckBox>("checkBoxIsAdministrator").Checked = true;
                // Logged on as the non-administrator dave, asking for an administrator account is
                // refused.
                Assert.Equal("Only an administrator may add an administrator.", driver.Say("buttonAddNewUser"));

                driver.Close();
                // Closing writes the users file: the header, then admin and dave in that order, no
                // eve, and dave stored as a non-administrator.
                string[] users = driver.ReadTable("MyDatabases2Users");
                Assert.Equal(UsersHeader, users[0]);
                Assert.Equal(new[] { "admin", "dave" }, users.Skip(1).Select(u => u.Split('|')[0]));
                Assert.StartsWith("dave|pw|no|", users[2]);
            }
        }

        [Fact]
        public void AddNewUserRefusesANameInUse()
        {
            using (var driver = new Driver())
            {
                driver.LogOnAsAdmin();
                // The name box still holds admin from LogOnAsAdmin, so only the password differs
                // and the name clashes.
                driver.Type("textBoxPassword", "other");
                Assert.Equal("This username is already in use.", driver.Say("buttonAddNewUser"));
            }
        }
    }
}
