/*
 * Covers start-up pieces: Program.GetBooks filling Program.list and Form1 showing it,
 * readxmldata.read_local inside and outside the working directory, and DbWrapper connecting and
 * reconnecting.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace books.Tests
{
    public class StartTests
    {
        [Fact]
        public void GetBooks_fills_the_list_that_Form1_shows_one_line_a_book_with_entries()
        {
            TestDb.Reset();
            int a = TestDb.Book("Ρίτσος", "Γιάννης", "Η Σονάτα");
            TestDb.Entry(a, "2024-01-10", 10);
            TestDb.Entry(a, "2024-03-05", 20);
            int b = TestDb.Book("Ελύτης", "Οδυσσέας", "Άξιον Εστί");
            TestDb.Entry(b, "2023-05-01", 5);
            // A book with no entries, which must be left out of the list.
            TestDb.Book("Σεφέρης", "Γιώργος", "Χωρίς καταχώρηση");

            Program.GetBooks();

            // One row per book with entries, elytis first, although ritsos has two entries and was
            // written first.
            Assert.Equal(new[] { "Ελύτης", "Ρίτσος" }, Program.list.Rows.Cast<DataRow>().Select(r => r["AUTHORLAST"].ToString()));
            using (var form = new Form1())
            {
                form.Show();
                var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Άξιον Εστί", grid.Rows[0].Cells["BOOKNAME"].Value);
            }
        }

        [Fact]
        public void read_local_gives_the_revision_and_filename_or_error_without_version_xml()
        {
            string start = Directory.GetCurrentDirectory();
            // UpdateTests uses this same value, 1, as the current revision.
            Assert.Equal("1", readxmldata.read_local()[0]);
            string empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                Directory.SetCurrentDirectory(empty);
                Assert.Equal(new object[] { "error", "error", "error" }, readxmldata.read_local().ToArray());
            }
            finally
            {
                // Restored in finally, because read_local in later tests reads from the working
                // directory.
                Directory.SetCurrentDirectory(start);
            }
        }

        [Fact]
        public void Connect_to_a_server_that_is_not_there_throws_and_to_the_database_opens_again_after_Disconnect()
        {
            var db = new DbWrapper("127.0.0.2", "books", "books", "DB_PASSWORD");
            // Assert.Throws matches the exact type, so the failure must be System.Exception itself
            // and not a subclass.
            var ex = Assert.Throws<System.Exception>(() => db.Connect());
            Assert.StartsWith("Error opening connection", ex.Message);
            Assert.False(db.IsConnected);

            TestDb.Reset();
            db = new DbWrapper(Program.server_ip, Program.database, Program.username, "DB_PASSWORD");
            db.Connect();
            db.Disconnect();
            // The same wrapper must connect again after Disconnect; Reset emptied the tables, so
            // list returns no rows.
            db.Connect();
            Assert.Equal(0, db.list().Rows.Count);
            db.Disconnect();
        }
    }
}
