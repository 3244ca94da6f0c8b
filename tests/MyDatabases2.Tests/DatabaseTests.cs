/*
 * Covers the database actions of FrontPage: creating, loading, adding, searching, retrieving and
 * updating, deleting, ordering, summing, backing up, listing, renaming, adding a column, and
 * restoring settings on the next start. Most tests start from WithBooksLoaded, which writes a
 * three-row books table to the archive folder, logs on as admin and loads it, so books is the
 * form's current database. Altered tables reach disk when the form closes, while backup and
 * add-column are checked without closing. The tests read the pipe-separated text files back line
 * by line. Click returns every message a button showed, so an empty list means the action ran
 * without a message box.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MyDatabases2.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// User columns come first and Date of Entry and Guid last. The rows are in title order but
        /// not in date order, which the ordering test relies on.
        /// </summary>
        const string BooksHeader = "Title|Author|Price|Date of Entry|Guid";
        static readonly string[] BooksRows =
        {
            "Dune|Herbert|10|01-03-2020|g1",
            "Emma|Austen|12|15-07-2023|g2",
            "Ulysses|Joyce|3|30-01-2021|g3",
        };

        /// <summary>A driver logged on as the administrator with books loaded from the archive folder.</summary>
        static Driver WithBooksLoaded()
        {
            // The caller owns and disposes the returned driver. Loading also makes books the table
            // behind the add and update grids.
            var driver = new Driver();
            driver.WriteTable("books", new[] { BooksHeader }.Concat(BooksRows).ToArray());
            driver.LogOnAsAdmin();
            driver.Type("textBoxDatabase", "books");
            Assert.Equal("The database has been successfully loaded from file.", driver.Say("buttonLoadDatabase"));
            return driver;
        }

        static void SearchAll(Driver driver)
        {
            // The keyword * matches every row, so the results grid then holds all three books in
            // file order. The Title tick stays set for later searches.
            driver.Tick("dataGridViewTermsToIncludeOnResults", "Title");
            driver.Type("textBoxKeywordToSearchFor", "*");
            Assert.Empty(driver.Click("buttonSearchDatabaser"));
        }

        static void SetValue(Driver driver, string grid, string field, string value)
        {
            // These grids list one field per row, with its name in the first cell and its value in
            // the second. Single fails the test if the field is absent or listed twice.
            driver.Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>()
                .Single(r => Equals(r.Cells[0].Value, field)).Cells[1].Value = value;
        }

        [Fact]
        public void CreateDatabaseAddsDateOfEntryAndGuidAndIsSavedOnClose()
        {
            using (var driver = new Driver())
            {
                driver.LogOnAsAdmin();
                var columns = driver.Find<DataGridView>("dataGridViewColumns");
                // Only the user columns are entered; the form appends Date of Entry and Guid
                // itself.
                columns.Rows.Add("Name");
                columns.Rows.Add("Year");
                driver.Type("textBoxDatabase", "films");
                Assert.Equal("Database created.", driver.Say("buttonCreateDatabase"));
                // The add grid lists only the user columns, not the two the form appends.
                Assert.Equal(new[] { "Name", "Year" }, driver.Column("dataGridViewTableToAddTo", 0));

                driver.Close();
                // A new database is saved on close as its header line alone, with no rows.
                Assert.Equal(new[] { "Name|Year|Date of Entry|Guid" }, driver.ReadTable("films"));
            }
        }

        [Fact]
        public void CreateDatabaseRefusesANameInMemoryOrOnDisk()
        {
            using (var driver = WithBooksLoaded())
            {
                // films exists only on disk and books only in memory. Both names are refused with
                // the same message, and the films file stays as written after close.
                driver.WriteTable("films", "Name|Date of Entry|Guid");
                foreach (string name in new[] { "books", "films" })
                {
                    driver.Type("textBoxDatabase", name);
                    Assert.Equal("The datatabase of the same name is already in memory.", driver.Say("buttonCreateDatabase"));
                }
                driver.Close();
                Assert.Equal(new[] { "Name|Date of Entry|Guid" }, driver.ReadTable("films"));
            }
        }

        [Fact]
        public void LoadDatabaseRefusesNoNameOrNoArchiveFolder()
        {
            using (var driver = WithBooksLoaded())
            {
                // An empty name is checked first; once a name is given, an empty archive box is
                // refused instead.
                driver.Type("textBoxDatabase", "");
                Assert.Equal("No database name has been provided.", driver.Say("buttonLoadDatabase"));
                driver.Type("textBoxDatabase", "films");
                driver.Type("textBoxArchiveDirectory", "");
                Assert.Equal("An archive directory must be provided.", driver.Say("buttonLoadDatabase"));
            }
        }

        [Fact]
        public void LoadDatabaseAlreadyInMemoryMakesItCurrentAgain()
        {
            using (var driver = WithBooksLoaded())
            {
                var columns = driver.Find<DataGridView>("dataGridViewColumns");
                columns.Rows.Clear();
                columns.Rows.Add("Name");
                driver.Type("textBoxDatabase", "films");
                // Creating films makes it the current database, replacing books in the add grid.
                Assert.Equal("Database created.", driver.Say("buttonCreateDatabase"));

                driver.Type("textBoxDatabase", "books");
                // Loading books again makes the in-memory copy current, so its columns return to
                // the add grid and the new row goes to books.
                Assert.Equal("The given database has already been loaded into memory.", driver.Say("buttonLoadDatabase"));
                Assert.Equal(new[] { "Title", "Author", "Price" }, driver.Column("dataGridViewTableToAddTo", 0));
                SetValue(driver, "dataGridViewTableToAddTo", "Title", "Kim");
                Assert.Equal("New record successfully added.", driver.Say("buttonAddEntryToDataBase"));

                driver.Close();
                // Index 4 comes after the header and three rows and holds Kim, with empty Author
                // and Price cells.
                Assert.StartsWith("Kim||", driver.ReadTable("books")[4]);
            }
        }

        [Fact]
        public void AddEntryStoresTheRowWithTodaysDateAndANewGuid()
        {
            using (var driver = WithBooksLoaded())
            {
                SetValue(driver, "dataGridViewTableToAddTo", "Title", "Neuromancer");
                SetValue(driver, "dataGridViewTableToAddTo", "Author", "Gibson");
                SetValue(driver, "dataGridViewTableToAddTo", "Price", "7");
                Assert.Equal("New record successfully added.", driver.Say("buttonAddEntryToDataBase"));

                driver.Close();
                string[] books = driver.ReadTable("books");
                Assert.Equal(5, books.Length);
                // The date is today's UTC date in dd-MM-yyyy, and the guid is 32 lowercase hex
                // digits with no dashes.
                string today = DateTime.UtcNow.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                Assert.Matches("^Neuromancer\\|Gibson\\|7\\|" + today + "\\|[0-9a-f]{32}$", books[4]);
            }
        }

        [Fact]
        public void AddEntryRefusesAValueHoldingTheSeparator()
        {
            using (var driver = WithBooksLoaded())
            {
                SetValue(driver, "dataGridViewTableToAddTo", "Title", "A|B");
                // A pipe inside a value would split it into extra columns in the file, so the form
                // refuses it with two messages and the file keeps its four lines.
                Assert.Equal(new[] { "The character: '|' is not allowed in a field value", "There was a problem whilst adding a new record." },
                    driver.Click("buttonAddEntryToDataBase"));

                driver.Close();
                Assert.Equal(4, driver.ReadTable("books").Length);
            }
        }

        [Fact]
        public void SearchDatabaseFindsAKeywordInTheTickedFieldOrEveryRow()
        {
            using (var driver = WithBooksLoaded())
            {
                driver.Tick("dataGridViewTermsToIncludeOnResults", "Author");
                driver.Type("textBoxKeywordToSearchFor", "Joy");
                // The keyword matches part of the ticked field: Joy finds Joyce, so only Ulysses
                // is listed.
                Assert.Empty(driver.Click("buttonSearchDatabaser"));
                Assert.Equal(new[] { "Ulysses" }, driver.Column("dataGridViewSelectedEntries", 0));

                driver.Type("textBoxKeywordToSearchFor", "*");
                Assert.Empty(driver.Click("buttonSearchDatabaser"));
                Assert.Equal(new[] { "Dune", "Emma", "Ulysses" }, driver.Column("dataGridViewSelectedEntries", 0));
                // Column 4 of the results grid holds the Guid, so results keep the table's full
                // column layout.
                Assert.Equal(new[] { "g1", "g2", "g3" }, driver.Column("dataGridViewSelectedEntries", 4));
            }
        }

        [Fact]
        public void SearchDatabaseRefusesNoTickedFieldAndSaysWhenNothingMatches()
        {
            using (var driver = WithBooksLoaded())
            {
                driver.Type("textBoxKeywordToSearchFor", "Dune");
                // Without a ticked field, two messages appear. The Title tick set next persists
                // for the following searches.
                Assert.Equal(new[] { "No field has been selected - you must select a field.", "A field in which to must must be selected." },
                    driver.Click("buttonSearchDatabaser"));

                driver.Tick("dataGridViewTermsToIncludeOnResults", "Title");
                driver.Type("textBoxKeywordToSearchFor", "Zola");
                Assert.Equal("String Zola not found.", driver.Say("buttonSearchDatabaser"));

                // textBoxSearchDatabase names the table to search. films was never loaded, so even
                // * is refused.
                driver.Type("textBoxSearchDatabase", "films");
                driver.Type("textBoxKeywordToSearchFor", "*");
                Assert.Equal("The requested database could not be found in memory.", driver.Say("buttonSearchDatabaser"));
            }
        }

        [Fact]
        public void SearchSelectionNarrowsTheResults()
        {
            using (var driver = WithBooksLoaded())
            {
                SearchAll(driver);
                driver.Type("textBoxKeywordToSearchFor", "e");
                // The selection is filtered by Title. Dune and Ulysses contain e, but Emma has
                // only a capital E and drops out, which shows that matching is case-sensitive.
                Assert.Empty(driver.Click("buttonSearchSelection"));
                Assert.Equal(new[] { "Dune", "Ulysses" }, driver.Column("dataGridViewSelectedEntries", 0));
            }
        }

        [Fact]
        public void RetrieveThenUpdateStoresTheValuesUnderTheSameDateAndGuid()
        {
            using (var driver = WithBooksLoaded())
            {
                SearchAll(driver);
                // Retrieving needs a ticked row in the results grid, and a search alone ticks
                // nothing.
                Assert.Equal("No record has been selected - you must select a record.", driver.Say("buttonRetreiveSelectedRecord"));

                // Tick sets the last cell of Emma's row to true.
                driver.Tick("dataGridViewSelectedEntries", "Emma");
                Assert.Empty(driver.Click("buttonRetreiveSelectedRecord"));
                // The update grid shows only the user fields, each with its value in column 1,
                // ready for editing.
                Assert.Equal(new[] { "Emma", "Austen", "12" }, driver.Column("dataGridViewTableToUpdate", 1));

                SetValue(driver, "dataGridViewTableToUpdate", "Price", "14");
                Assert.Equal("The entry was updated successfully.", driver.Say("buttonUpdateEntry"));

                driver.Close();
                // Index 2 is Emma's row. Only Price changed, and the original date and guid g2
                // were kept.
                Assert.Equal("Emma|Austen|14|15-07-2023|g2", driver.ReadTable("books")[2]);
            }
        }

        [Fact]
        public void UpdateAllRecordsWritesTheTickedFieldIntoEveryRow()
        {
            using (var driver = WithBooksLoaded())
            {
                SetValue(driver, "dataGridViewTableToUpdate", "Price", "1");
                // Ticking Price in the update grid picks the field whose value 1 is copied into
                // every row, with no search or record selection needed.
                driver.Tick("dataGridViewTableToUpdate", "Price");
                Assert.Equal("All records have been updated with the field's value selected", driver.Say("buttonUpdateAllColumns"));

                driver.Close();
                // Cell 2 of each data row is Price.
                Assert.All(driver.ReadTable("books").Skip(1), row => Assert.Equal("1", row.Split('|')[2]));
            }
        }

        [Fact]
        public void DeleteSelectedItemIsKeptAfterClose()
        {
            using (var driver = WithBooksLoaded())
            {
                SearchAll(driver);
                driver.Tick("dataGridViewSelectedEntries", "Dune");
                driver.Type("textBoxSearchDatabase", "films");
                // Deletion acts on the table named in the search box, not on the one the results
                // came from, so films is refused as not in memory.
                Assert.Equal("The requested database could not be found in memory.", driver.Say("buttonDeleteSelection"));
                driver.Type("textBoxSearchDatabase", "MyDatabases2Users");
                // Aiming the ticked Dune row at the users table must not report success. After
                // close, the users file still starts with the admin row.
                Assert.NotEqual("Record successfully deleted.", driver.Say("buttonDeleteSelection"));
                driver.Type("textBoxSearchDatabase", "books");
                Assert.Equal("Record successfully deleted.", driver.Say("buttonDeleteSelection"));
                // The deleted row also leaves the results grid.
                Assert.Equal(new[] { "Emma", "Ulysses" }, driver.Column("dataGridViewSelectedEntries", 0));

                driver.Close();
                // After close, the books file holds the header and the Emma and Ulysses rows
                // unchanged.
                Assert.Equal(new[] { BooksHeader, BooksRows[1], BooksRows[2] }, driver.ReadTable("books"));
                Assert.StartsWith("admin|", driver.ReadTable("MyDatabases2Users")[1]);
            }
        }

        [Fact]
        public void OrderByDateSortsBothWays()
        {
            using (var driver = WithBooksLoaded())
            {
                SearchAll(driver);
                // Dates are read with the chosen format. Compared as text, 01-03-2020, 15-07-2023
                // and 30-01-2021 would sort Dune, Emma, Ulysses, but as dates they sort Dune
                // (2020), Ulysses (2021), Emma (2023).
                driver.Find<ComboBox>("comboBoxDateFormat").SelectedItem = "dd-mm-yyyy";
                var order = driver.Find<ComboBox>("comboBoxOrderSequnce");

                order.SelectedItem = "Least Recent";
                Assert.Empty(driver.Click("buttonOrderByDate"));
                Assert.Equal(new[] { "Dune", "Ulysses", "Emma" }, driver.Column("dataGridViewSelectedEntries", 0));
                // The guids move with the titles, so whole rows are reordered, not one column.
                Assert.Equal(new[] { "g1", "g3", "g2" }, driver.Column("dataGridViewSelectedEntries", 4));

                order.SelectedItem = "Most Recent";
                Assert.Empty(driver.Click("buttonOrderByDate"));
                Assert.Equal(new[] { "Emma", "Ulysses", "Dune" }, driver.Column("dataGridViewSelectedEntries", 0));
            }
        }

        [Fact]
        public void SumAColumnAddsTheCheckedRowsAndRefusesAnUnknownColumn()
        {
            using (var driver = WithBooksLoaded())
            {
                SearchAll(driver);
                // Only checked rows are summed, so every row is checked first. The Price values 10
                // + 12 + 3 give 25, which is shown as the message.
                Assert.Empty(driver.Click("buttonCheckAll"));
                driver.Type("textBoxColumnToSum", "Price");
                Assert.Equal("25", driver.Say("buttonSumAColumn"));

                driver.Type("textBoxColumnToSum", "Pages");
                // The column is found by its header name, and Pages is not one.
                Assert.Equal("The column Pages was not found.", driver.Say("buttonSumAColumn"));
            }
        }

        [Fact]
        public void BackupDatabaseWritesTheTableToItsFile()
        {
            using (var driver = WithBooksLoaded())
            {
                SetValue(driver, "dataGridViewTableToAddTo", "Title", "Kim");
                // The Kim row is added in memory only, and the form stays open.
                driver.Say("buttonAddEntryToDataBase");
                // Backup writes the current table to its file at once, without closing the form,
                // so the new row is already on disk.
                Assert.Equal("The database was backed up successfully.", driver.Say("buttonBackupDatabase"));

                string[] books = driver.ReadTable("books");
                Assert.Equal(BooksHeader, books[0]);
                Assert.Equal(BooksRows, books.Skip(1).Take(3));
                Assert.StartsWith("Kim||", books[4]);

                // films is on disk but was never loaded, so backing it up fails with two messages
                // and leaves its file as written.
                driver.WriteTable("films", "Name|Date of Entry|Guid", "Alien|01-01-2020|f1");
                driver.Type("textBoxDatabaseToBackupOrRestore", "films");
                Assert.Equal(new[] { "The database films could not be found.", "There was a problem backing up database: films" },
                    driver.Click("buttonBackupDatabase"));
                Assert.Equal(new[] { "Name|Date of Entry|Guid", "Alien|01-01-2020|f1" }, driver.ReadTable("films"));
            }
        }

        [Fact]
        public void ViewDatabasesListsTheFilesAndTheTickedFilesColumns()
        {
            using (var driver = WithBooksLoaded())
            {
                // Each .txt file in the archive folder is listed. The names are sorted here, so
                // the listing order is not checked.
                Assert.Empty(driver.Click("buttonViewRecentDatabases"));
                Assert.Equal(new[] { "MyDatabases2Users.txt", "books.txt" }, driver.Column("dataGridViewRecentDatabases", 0).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal("No database has been selected - you must select a datsbase.", driver.Say("buttonViewSelectedDataBase"));

                driver.Tick("dataGridViewRecentDatabases", "books.txt");
                // The view grid lists the ticked file's header fields one per row, including Date
                // of Entry and Guid.
                Assert.Empty(driver.Click("buttonViewSelectedDataBase"));
                Assert.Equal(BooksHeader.Split('|'), driver.Column("dataGridViewSelectedDatabaseToView", 0));
            }
        }

        [Fact]
        public void RenameDatabaseWritesItUnderTheNewNameOnClose()
        {
            using (var driver = WithBooksLoaded())
            {
                driver.Type("textBoxNewDatabaseName", "novels");
                // Renaming shows no message, and on close the table is written as novels.txt with
                // unchanged content.
                Assert.Empty(driver.Click("buttonRenameDatabase"));

                driver.Close();
                Assert.Equal(new[] { BooksHeader }.Concat(BooksRows), driver.ReadTable("novels"));
            }
        }

        [Fact]
        public void AddColumnWritesANewTableWithTheColumnBeforeDateOfEntry()
        {
            using (var driver = WithBooksLoaded())
            {
                driver.Type("textBoxNewDatabaseName", "books2");
                driver.Type("textBoxColumnName", "Pages");
                // Adding a column writes the new table to books2.txt at once, inserting Pages
                // before Date of Entry and an empty cell into every row.
                driver.Click("buttonAddColumn");

                Assert.Equal(new[]
                {
                    "Title|Author|Price|Pages|Date of Entry|Guid",
                    "Dune|Herbert|10||01-03-2020|g1",
                    "Emma|Austen|12||15-07-2023|g2",
                    "Ulysses|Joyce|3||30-01-2021|g3",
                }, driver.ReadTable("books2"));
            }
        }

        [Fact]
        public void CloseSavesTheSettingsThatTheNextStartRestores()
        {
            using (var driver = WithBooksLoaded())
            {
                driver.Type("textBoxKeywordToSearchFor", "Dune");
                driver.Type("textBoxNewDatabaseName", "novels");
                // Closing stores the archive folder, the current database and the registration
                // flag under the settings key.
                driver.Close();

                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\MyDatabases"))
                {
                    Assert.Equal(driver.Archive, key.GetValue("MyDatabasesArchiveDirectory"));
                    Assert.Equal("books", key.GetValue("MyDatabasesDatabase"));
                    Assert.Equal("yes", key.GetValue("MyDatabasesRegistered"));
                }
                // A second FrontPage restores the saved values on load. The current database fills
                // textBoxDatabaseToAddTo, and the keyword, user name and new name come back as
                // last typed.
                using (var next = new FrontPage())
                {
                    next.Show();
                    Assert.Equal(driver.Archive, next.Controls.Find("textBoxArchiveDirectory", true)[0].Text);
                    Assert.Equal("books", next.Controls.Find("textBoxDatabaseToAddTo", true)[0].Text);
                    Assert.Equal("Dune", next.Controls.Find("textBoxKeywordToSearchFor", true)[0].Text);
                    Assert.Equal("admin", next.Controls.Find("textBoxUserName", true)[0].Text);
                    Assert.Equal("novels", next.Controls.Find("textBoxNewDatabaseName", true)[0].Text);
                }
            }
        }
    }
}
