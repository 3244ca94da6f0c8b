/*
 * Unit tests of MyLibrary's in-memory MyDatabase, whose rows are string arrays sized to the header
 * and matched by their Guid value. Books builds three rows where the first and third share the key
 * k1, so key-based calls show which duplicate they affect.
 */
using MyLibrary;
using Xunit;

namespace MyDatabases2.Tests
{
    public class MyDatabaseTests
    {
        static MyDatabase Books()
        {
            var books = new MyDatabase(new[] { "Title", "Author", "Guid" });
            books.addEntry(new[] { "Dune", "Herbert", "k1" });
            books.addEntry(new[] { "Emma", "Austen", "k2" });
            books.addEntry(new[] { "Dune II", "Herbert", "k1" });
            return books;
        }

        [Fact]
        public void AddEntryCopiesTheRowAndDropsCellsBeyondTheHeaders()
        {
            var books = new MyDatabase(new[] { "Title", "Guid" });
            string[] row = { "Dune", "k1", "extra" };
            books.addEntry(row);
            // Changing the caller's array after adding leaves the stored row unchanged, and the
            // third cell beyond the two headers is dropped.
            row[0] = "changed";

            Assert.Equal(1, books.numberOfEntries);
            Assert.Equal(new[] { "Dune", "k1" }, books.getFieldValues(0));
        }

        [Fact]
        public void RemoveEntryByKeyRemovesOnlyTheFirstRowWithThatKey()
        {
            MyDatabase books = Books();
            // The empty title and author still remove Dune, the first k1 row, so only the key cell
            // decides the match and Dune II stays.
            books.removeEntry(new[] { "", "", "k1" });

            Assert.Equal(2, books.numberOfEntries);
            Assert.Equal("Emma", books.getFieldValue(0, 0));
            Assert.Equal("Dune II", books.getFieldValue(1, 0));
        }

        [Fact]
        public void SetEntryValueChangesTheOtherCellsOfTheRowWithThatKey()
        {
            MyDatabase books = Books();
            books.setEntryValue(new[] { "Emma!", "J. Austen", "k2" });

            Assert.Equal(new[] { "Emma!", "J. Austen", "k2" }, books.getFieldValues(1));
            Assert.Equal(new[] { "Dune", "Herbert", "k1" }, books.getFieldValues(0));
        }

        [Fact]
        public void RemoveEntryByIndexRemovesThatRow()
        {
            MyDatabase books = Books();
            // Removing index 1 takes Emma, so Dune II moves up to index 1.
            books.removeEntry(1);

            Assert.Equal(2, books.numberOfEntries);
            Assert.Equal("Dune II", books.getFieldValue(1, 0));
        }
    }
}
