/*
 * Exercises the main window, Form1, against the test database. The constructor writes two books
 * before each test, one with two entries and one with one. Each test drives the window through Ui
 * by typing into boxes, clicking buttons and raising grid events, then checks the grids and the
 * stored rows. A book is chosen the way a click chooses it: the current cell or selection is moved
 * first, then OnMouseClick is raised. Dialogs and message boxes that a click opens are answered by
 * timers set with Ui.OnDialog or Ui.Answer before that click.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace books.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Returns the named column's value on each row in grid order, converted with
        /// Convert.ToString, so comparing against an array also checks the row order.
        /// </summary>
        static string[] Column(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        static DataGridView Books(Form form) { return Ui.Get<DataGridView>(form, "dataGridView1"); }

        static DataGridView Entries(Form form) { return Ui.Get<DataGridView>(form, "dataGridView2"); }

        /// <summary>
        /// The event carries only a position near the grid's corner and no row, so callers first
        /// set the current cell or the selection that the click is meant to act on.
        /// </summary>
        static void ClickBooks(Form form)
        {
            Ui.Raise(Books(form), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>Chooses the book on the given row, as a click on one of its cells does.</summary>
        static void Choose(Form form, int row)
        {
            // Setting CurrentCell moves the grid's current row to the given row before the click
            // is raised.
            Books(form).CurrentCell = Books(form).Rows[row].Cells["AUTHORLAST"];
            ClickBooks(form);
        }

        /// <summary>
        /// Highlights a row as a click on its row header leaves it under Mono: the row selected,
        /// the current cell still on the first row.
        /// </summary>
        static void HighlightByHeader(DataGridView grid, int row)
        {
            // The current cell goes to row 0, so the current row and the selected row differ
            // unless row is 0.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // Clears any selection that moving the current cell left on row 0, so only the
            // highlighted row stays selected.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        /// <summary>
        /// Spcode values of the two books the constructor writes, used by tests that query or
        /// change one book's stored rows.
        /// </summary>
        int ritsos, elytis;

        public MainWindowTests()
        {
            // Reset empties both tables, so each test starts from exactly these rows.
            TestDb.Reset();
            ritsos = TestDb.Book("Ρίτσος", "Γιάννης", "Η Σονάτα");
            // The two ritsos entries are written later date first, so the tests that expect date
            // order cannot pass on insertion order alone.
            TestDb.Entry(ritsos, "2024-03-05", 20);
            TestDb.Entry(ritsos, "2024-01-10", 10);
            elytis = TestDb.Book("Ελύτης", "Οδυσσέας", "Άξιον Εστί");
            TestDb.Entry(elytis, "2024-06-01", 5);
        }

        [Fact]
        public void Search_books_by_surname_and_title_a_blank_box_drops_that_filter()
        {
            using (var form = Ui.MainWindow())
            {
                // Only the first letters of the surname are typed, and the search is still
                // expected to find that one book.
                Ui.Get<TextBox>(form, "textBoxX1").Text = "Ρίτ";
                Ui.Click(form, "buttonX1");
                Assert.Equal(new[] { "Η Σονάτα" }, Column(Books(form), "BOOKNAME"));

                // The surname box is cleared before searching by title; otherwise both filters
                // would apply and no book would match.
                Ui.Get<TextBox>(form, "textBoxX1").Text = "";
                Ui.Get<TextBox>(form, "textBoxX3").Text = "Εστί";
                Ui.Click(form, "buttonX1");
                Assert.Equal(new[] { "Άξιον Εστί" }, Column(Books(form), "BOOKNAME"));

                Ui.Get<TextBox>(form, "textBoxX3").Text = "";
                // With every box blank, both books are expected back.
                Ui.Click(form, "buttonX1");
                Assert.Equal(2, Books(form).Rows.Count);
            }
        }

        [Fact]
        public void Search_entries_between_two_dates_includes_both_ends_and_narrows_by_surname()
        {
            using (var form = Ui.MainWindow())
            {
                // Both ends fall exactly on stored entry dates, so getting all three rows back
                // shows that the range includes both ends.
                Ui.Get<DateTimePicker>(form, "dateTimeInput1").Value = new DateTime(2024, 1, 10);
                Ui.Get<DateTimePicker>(form, "dateTimeInput2").Value = new DateTime(2024, 6, 1);
                Ui.Click(form, "buttonX5");
                Assert.Equal(3, Entries(form).Rows.Count);

                // Moving the start one day later drops the earliest entry, and the surname then
                // leaves only the later ritsos entry, shown as day/month/year.
                Ui.Get<DateTimePicker>(form, "dateTimeInput1").Value = new DateTime(2024, 1, 11);
                Ui.Get<TextBox>(form, "textBoxX1").Text = "Ρίτσος";
                Ui.Click(form, "buttonX5");
                Assert.Equal(new[] { "05/03/2024" }, Column(Entries(form), "Date"));
            }
        }

        [Fact]
        public void Choosing_a_book_shows_its_entries_oldest_first()
        {
            using (var form = Ui.MainWindow())
            {
                // Row 1 holds the ritsos book, and its entries are expected in date order, the
                // reverse of the order the constructor wrote them.
                Choose(form, 1);
                Assert.Equal(new[] { "10/01/2024", "05/03/2024" }, Column(Entries(form), "Date"));
            }
        }

        [Fact]
        public void Export_writes_the_chosen_books_entries_as_csv()
        {
            // GetTempFileName creates an empty file, which is read only after the window is
            // disposed.
            string file = Path.GetTempFileName();
            using (var form = Ui.MainWindow())
            {
                Choose(form, 1);
                // export_csv is invoked by reflection, with the file path as its one argument.
                Ui.Raise(form, "export_csv", file);
            }
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("name;Bookname;EntryDate;Tim;Who;Copies;Papers;S1;S2;S3;S4;S5;S6;S7;S8;S9;Sum;Mem1", lines[0]);
            // One header line plus one line for each of the chosen book's two entries.
            Assert.Equal(3, lines.Length);
            // A data line starts with the surname and first name joined by a space, then the
            // title, with semicolons between fields.
            Assert.StartsWith("Ρίτσος Γιάννης;Η Σονάτα;", lines[1]);
            File.Delete(file);
        }

        [Fact]
        public void New_book_gets_its_first_entry_under_its_own_code_also_in_an_empty_database()
        {
            // Both tables are emptied, so the window opens with no books and the new book is the
            // only row.
            TestDb.Run("DELETE FROM expences; DELETE FROM book;");
            using (var form = Ui.MainWindow())
            {
                Ui.Get<TextBox>(form, "textBoxX1").Text = "Σεφέρης";
                Ui.Get<TextBox>(form, "textBoxX2").Text = "Γιώργος";
                Ui.Get<TextBox>(form, "textBoxX3").Text = "Στροφή";
                // The timer must be set before buttonX2 is clicked, because the dialog that click
                // opens stays open until the handler saves through the dialog's own buttonX2.
                Ui.OnDialog("add_book_transaction", dialog =>
                {
                    Ui.Get<TextBox>(dialog, "textBoxX1").Text = "ΤΔΑ 1";
                    Ui.Click(dialog, "buttonX2");
                });
                Ui.Click(form, "buttonX2");
                Assert.Equal(new[] { "Στροφή" }, Column(Books(form), "BOOKNAME"));
                Choose(form, 0);
                // The entry typed into the dialog is listed under the new book, which shows it was
                // stored under that book's code.
                Assert.Equal(new[] { "ΤΔΑ 1" }, Column(Entries(form), "Tim"));
            }
        }

        [Fact]
        public void AddBook_returns_the_code_of_the_row_it_wrote_after_the_highest_book_was_deleted()
        {
            // Uses a DbWrapper directly, with the server, database and user that Reset placed on
            // Program, without opening the window.
            var db = new DbWrapper(Program.server_ip, Program.database, Program.username, "DB_PASSWORD");
            db.Connect();
            // elytis was written last, so deleting it removes the highest book code before the new
            // book is added.
            db.delete_book(elytis);
            int code = db.AddBook(new System.Collections.ArrayList { "Καβάφης", "Κωνσταντίνος", "Ποιήματα" });
            db.Disconnect();
            // The returned code must select the row just written, which is checked by reading its
            // title back.
            Assert.Equal("Ποιήματα", TestDb.Scalar("SELECT Bookname FROM book WHERE Spcode = @a", code));
        }

        [Fact]
        public void book_transaction_for_a_book_pairs_its_own_entries_and_those_naming_it_as_Spauthor_with_that_book_alone()
        {
            // Points the elytis entry's Spauthor at ritsos, so three entries now involve ritsos:
            // two by Bookcode and one by Spauthor.
            TestDb.Run("UPDATE expences SET Spauthor = " + ritsos + " WHERE Bookcode = " + elytis);
            var db = new DbWrapper(Program.server_ip, Program.database, Program.username, "DB_PASSWORD");
            db.Connect();
            DataTable rows = db.book_transaction(ritsos, "add");
            db.Disconnect();
            // All three rows must carry the ritsos surname, including the entry filed under
            // elytis.
            Assert.Equal(new[] { "Ρίτσος", "Ρίτσος", "Ρίτσος" }, rows.Rows.Cast<DataRow>().Select(r => r["Authorlast"].ToString()));
        }

        [Fact]
        public void Editing_a_cell_of_the_books_grid_saves_it()
        {
            using (var form = Ui.MainWindow())
            {
                var grid = Books(form);
                // Setting Value in code does not raise the grid's edit events, so OnCellEndEdit is
                // raised by hand with that cell's column and row.
                grid.Rows[1].Cells["BOOKNAME"].Value = "Η Σονάτα του σεληνόφωτος";
                Ui.Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(grid.Columns["BOOKNAME"].Index, 1));
            }
            Assert.Equal("Η Σονάτα του σεληνόφωτος", TestDb.Scalar("SELECT Bookname FROM book WHERE Spcode = @a", ritsos));
        }

        [Fact]
        public void Delete_book_asks_first_then_removes_it_with_its_entries_and_leaves_the_others()
        {
            using (var form = Ui.MainWindow())
            {
                Choose(form, 1);
                // The first answer is No and both books must remain; the second click is answered
                // Yes.
                Ui.Answer(DialogResult.No);
                Ui.Click(form, "buttonX3");
                Assert.Equal(2, Books(form).Rows.Count);

                Ui.Answer(DialogResult.Yes);
                Ui.Click(form, "buttonX3");
                Assert.Equal(new[] { "Ελύτης" }, Column(Books(form), "AUTHORLAST"));
            }
            // The deleted book's entries must be gone, while elytis keeps its one entry.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM expences WHERE Bookcode = @a", ritsos));
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM expences WHERE Bookcode = @a", elytis));
        }

        [Fact]
        public void New_entry_for_the_chosen_book_saves_the_sum_of_its_amounts()
        {
            using (var form = Ui.MainWindow())
            {
                // Row 0 is elytis, whose one stored entry plus the new one makes the expected two
                // rows.
                Choose(form, 0);
                Ui.OnDialog("add_book_transaction", dialog =>
                {
                    var s1 = Ui.Get<TextBox>(dialog, "textBoxX5");
                    // A comma amount, then S9, each followed by OnLeave so the total is recomputed
                    // before saving: 10.5 + 2 = 12.5.
                    s1.Text = "10,5";
                    Ui.Raise(s1, "OnLeave", EventArgs.Empty);
                    var s9 = Ui.Get<TextBox>(dialog, "textBoxX13");
                    s9.Text = "2";
                    Ui.Raise(s9, "OnLeave", EventArgs.Empty);
                    Ui.Click(dialog, "buttonX2");
                });
                Ui.Click(form, "buttonX6");
                Assert.Equal(2, Entries(form).Rows.Count);
            }
            // The saved row is found by its two amounts, and its Sum must equal the dialog's
            // total.
            Assert.Equal(12.5m, TestDb.Scalar("SELECT Sum FROM expences WHERE Bookcode = @a AND S1 = 10.5 AND S9 = 2", elytis));
        }

        [Fact]
        public void Edit_entry_opens_filled_from_the_stored_row_and_saves_back_to_it()
        {
            // A second elytis entry with a later date, so it sorts to row 1, and with distinct
            // values in Who and S1 to S9 so each box of the edit dialog can be checked.
            int entry = TestDb.Entry(elytis, "2024-07-01", 0);
            TestDb.Run("UPDATE expences SET Who = 'Εκτύπωση', S1 = 1, S2 = 2, S3 = 3, S4 = 4, S5 = 5, S6 = 6, S7 = 7, S8 = 8, S9 = 9, Sum = 45 WHERE Spcode = " + entry);
            string[] shown = null;
            using (var form = Ui.MainWindow())
            {
                Choose(form, 0);
                // Making a cell of row 1 current marks this entry for buttonX7.
                Entries(form).CurrentCell = Entries(form).Rows[1].Cells["espcode"];
                Ui.OnDialog("add_book_transaction", dialog =>
                {
                    // S1 to S9 in the order of their columns.
                    shown = new[] { "textBoxX5", "textBoxX6", "textBoxX12", "textBoxX11", "textBoxX10", "textBoxX9", "textBoxX8", "textBoxX7", "textBoxX13", "textBoxX2" }
                        .Select(name => Ui.Get<TextBox>(dialog, name).Text).ToArray();
                    var s3 = Ui.Get<TextBox>(dialog, "textBoxX12");
                    // S3 goes from 3 to 30, so the saved Sum should be 45 - 3 + 30 = 72.
                    s3.Text = "30";
                    Ui.Raise(s3, "OnLeave", EventArgs.Empty);
                    Ui.Click(dialog, "buttonX2");
                });
                Ui.Click(form, "buttonX7");
            }
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "Εκτύπωση" }, shown);
            Assert.Equal(30m, TestDb.Scalar("SELECT S3 FROM expences WHERE Spcode = @a", entry));
            Assert.Equal(72m, TestDb.Scalar("SELECT Sum FROM expences WHERE Spcode = @a", entry));
            // The stored date must not change when the entry is edited.
            Assert.Equal(new DateTime(2024, 7, 1), TestDb.Scalar("SELECT Date FROM expences WHERE Spcode = @a", entry));
        }

        [Fact]
        public void Delete_entry_asks_first_then_removes_only_that_entry_and_reloads_the_date_search()
        {
            using (var form = Ui.MainWindow())
            {
                // The range covers all three entries.
                Ui.Get<DateTimePicker>(form, "dateTimeInput1").Value = new DateTime(2024, 1, 1);
                Ui.Get<DateTimePicker>(form, "dateTimeInput2").Value = new DateTime(2024, 12, 31);
                Ui.Click(form, "buttonX5");
                // Pins which entry is current before the delete: the elytis one, identified by its
                // date.
                Assert.Equal("01/06/2024", Entries(form).CurrentRow.Cells["Date"].Value);
                Ui.Answer(DialogResult.Yes);
                Ui.Click(form, "buttonX8");
                // OrderBy sorts the remaining date strings as text, so only the set of rows is
                // compared, not the grid's order; finding them listed shows the search was run
                // again after the delete.
                Assert.Equal(new[] { "05/03/2024", "10/01/2024" }, Column(Entries(form), "Date").OrderBy(d => d));
            }
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM expences WHERE Bookcode = @a", elytis));
        }

        [Fact]
        public void A_book_and_an_entry_highlighted_by_their_row_header_are_the_ones_the_actions_reach()
        {
            using (var form = Ui.MainWindow())
            {
                // Row 1 is selected while the current cell is on row 0, so the entries shown must
                // come from the selected ritsos row.
                HighlightByHeader(Books(form), 1);
                ClickBooks(form);
                Assert.Equal(new[] { "10/01/2024", "05/03/2024" }, Column(Entries(form), "Date"));

                // The dialog is saved untouched, and a third ritsos entry is expected, so adding
                // also follows the highlighted book.
                Ui.OnDialog("add_book_transaction", dialog => Ui.Click(dialog, "buttonX2"));
                Ui.Click(form, "buttonX6");
                Assert.Equal(3L, TestDb.Scalar("SELECT COUNT(*) FROM expences WHERE Bookcode = @a", ritsos));

                HighlightByHeader(Entries(form), 1);
                string opened = null;
                Ui.OnDialog("add_book_transaction", dialog =>
                {
                    opened = Ui.Get<TextBox>(dialog, "textBoxX5").Text;
                    dialog.Close();
                });
                Ui.Click(form, "buttonX7");
                // The dialog opened for the highlighted entry row must show 20 in S1, the amount
                // of the later ritsos entry.
                Assert.Equal("20", opened);

                // The delete acts on the highlighted row; after the window closes, the entry with
                // S1 = 20 must be gone and two ritsos entries left.
                HighlightByHeader(Entries(form), 1);
                Ui.Answer(DialogResult.Yes);
                Ui.Click(form, "buttonX8");
            }
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM expences WHERE Bookcode = @a AND S1 = 20", ritsos));
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM expences WHERE Bookcode = @a", ritsos));
        }

        [Fact]
        public void With_no_book_or_entry_chosen_the_buttons_change_nothing_and_the_window_stays_open()
        {
            using (var form = Ui.MainWindow())
            {
                // buttonX7 and buttonX8 are tried before any entry is listed, each with a timer
                // ready to dismiss a message box.
                foreach (string button in new[] { "buttonX7", "buttonX8" })
                {
                    Ui.Answer(DialogResult.OK);
                    Ui.Click(form, button);
                }
                // A surname that matches no book empties the books grid, so clicking it leaves no
                // book chosen for the next three buttons.
                Ui.Get<TextBox>(form, "textBoxX1").Text = "Κανείς";
                Ui.Click(form, "buttonX1");
                ClickBooks(form);
                foreach (string button in new[] { "buttonX6", "buttonX3", "buttonX4" })
                {
                    Ui.Answer(DialogResult.OK);
                    Ui.Click(form, button);
                }
                // The window must still be open with no entries listed, and after it closes both
                // tables must keep their original row counts.
                Assert.True(form.Visible);
                Assert.Equal(0, Entries(form).Rows.Count);
            }
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM book"));
            Assert.Equal(3L, TestDb.Scalar("SELECT COUNT(*) FROM expences"));
        }

        [Fact]
        public void The_surname_box_suggests_each_known_surname_once()
        {
            using (var form = Ui.MainWindow())
            {
                // The suggestions are sorted before comparing, since only which surnames appear,
                // each once, is checked.
                var suggested = Ui.Get<TextBox>(form, "textBoxX1").AutoCompleteCustomSource.Cast<string>().OrderBy(s => s);
                Assert.Equal(new[] { "Ελύτης", "Ρίτσος" }, suggested);
            }
        }
    }
}
