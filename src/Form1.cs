using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace books
{
    public partial class Form1 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// True while the entries grid holds a date search instead of the chosen book's entries.
        /// </summary>
        bool entries_by_date;

        /// <summary>
        /// Opens with the book list that Program.GetBooks loaded before the window was created.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            show_books(Program.list);
        }

        /// <summary>
        /// Each action opens its own connection with Program's settings, as add_book_transaction does.
        /// </summary>
        private DbWrapper connect()
        {
            DbWrapper Dbc1 = new DbWrapper(Program.server_ip, Program.database, Program.username, "DB_PASSWORD");
            Dbc1.Connect();
            return Dbc1;
        }

        private void show_books(DataTable books)
        {
            dataGridView1.DataSource = books;
            // Only surname, first name and title are book columns that Update_Author can save.
            for (int i = 3; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
        }

        private void reload_books()
        {
            DbWrapper Dbc1 = connect();
            show_books(Dbc1.list());
            Dbc1.Disconnect();
        }

        /// <summary>
        /// Fills the entries grid with the chosen book's cost entries, oldest first.
        /// </summary>
        private void show_entries()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            entries_by_date = false;
            DbWrapper Dbc1 = connect();
            dataGridView2.DataSource = Dbc1.book_details(bookcode());
            Dbc1.Disconnect();
        }

        /// <summary>
        /// Fills the entries grid again the way it was last filled.
        /// </summary>
        private void reload_entries()
        {
            if (entries_by_date)
            {
                buttonX5_Click(this, EventArgs.Empty);
            }
            else
            {
                show_entries();
            }
        }

        /// <summary>
        /// The chosen book and entry are the highlighted rows, whether a cell or the row header
        /// was clicked; the current row can stay elsewhere.
        /// </summary>
        private int bookcode()
        {
            return Convert.ToInt32(dataGridView1.SelectedRows[0].Cells["SPCODE"].Value);
        }

        private int espcode()
        {
            return Convert.ToInt32(dataGridView2.SelectedRows[0].Cells["espcode"].Value);
        }

        /// <summary>
        /// True when the grid has a highlighted row; otherwise the user is told to choose one first.
        /// </summary>
        private bool chosen(DataGridView grid, string message)
        {
            if (grid.SelectedRows.Count > 0)
            {
                return true;
            }
            MessageBoxEx.Show(message);
            return false;
        }

        /// <summary>
        /// The surname box suggests the known author surnames, and the update server is asked
        /// whether a newer version is out.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            check_update();
            DbWrapper Dbc1 = connect();
            DataTable authors = Dbc1.authors_list();
            Dbc1.Disconnect();
            foreach (DataRow row in authors.Rows)
            {
                if (!textBoxX1.AutoCompleteCustomSource.Contains(row["AUTHORLAST"].ToString()))
                {
                    textBoxX1.AutoCompleteCustomSource.Add(row["AUTHORLAST"].ToString());
                }
            }
        }

        /// <summary>
        /// Compares the revision of the update server's version.xml with the local one read at
        /// start, and tells the user where the newer version is when the server's is higher.
        /// Without the server, or without version.xml, nothing is said.
        /// </summary>
        private void check_update()
        {
            Program.versiondata = readxmldata.read_server();
            Program.revision = Program.versiondata[0].ToString();
            Program.filename = Program.versiondata[1].ToString();
            Program.xmlfile = Program.versiondata[2].ToString();
            if (Program.revision != "error" && Program.current_revision != "error")
            {
                Program.versiona = float.Parse(Program.current_revision, CultureInfo.InvariantCulture);
                Program.versionb = float.Parse(Program.revision, CultureInfo.InvariantCulture);
                Program.dif = Program.versionb - Program.versiona;
                if (Program.dif > 0)
                {
                    Program.newer = Program.url + Program.filename;
                    MessageBoxEx.Show("Κυκλοφορεί νεότερη έκδοση του προγράμματος. Μπορείτε να την κατεβάσετε από τη διεύθυνση: " + Program.newer);
                }
            }
        }

        /// <summary>
        /// Finds books by surname and title; a blank box drops that filter.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            DbWrapper Dbc1 = connect();
            show_books(Dbc1.search_books(textBoxX1.Text, textBoxX3.Text));
            Dbc1.Disconnect();
        }

        /// <summary>
        /// Adds a book from the three boxes, then its first cost entry under the code AddBook returns.
        /// The list shows a book once it has an entry.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            ArrayList book = new ArrayList();
            book.Add(textBoxX1.Text);
            book.Add(textBoxX2.Text);
            book.Add(textBoxX3.Text);
            DbWrapper Dbc1 = connect();
            int code = Dbc1.AddBook(book);
            Dbc1.Disconnect();
            new add_book_transaction(code, "add").ShowDialog();
            reload_books();
        }

        /// <summary>
        /// Deletes the chosen book with its cost entries, after a confirmation.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (!chosen(dataGridView1, "Επιλέξτε πρώτα ένα βιβλίο."))
            {
                return;
            }
            if (MessageBoxEx.Show("Να διαγραφεί το βιβλίο με όλες τις καταχωρήσεις του;", "Διαγραφή", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DbWrapper Dbc1 = connect();
                Dbc1.delete_book(bookcode());
                Dbc1.Disconnect();
                reload_books();
                dataGridView2.DataSource = null;
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (!chosen(dataGridView1, "Επιλέξτε πρώτα ένα βιβλίο."))
            {
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                export_csv(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Writes the chosen book's cost entries to a CSV file: a header line of the column names,
        /// then a line a row, the fields separated by ';'.
        /// </summary>
        private void export_csv(string file)
        {
            DbWrapper Dbc1 = connect();
            DataTable entries = Dbc1.export_books(bookcode());
            Dbc1.Disconnect();
            using (StreamWriter writer = new StreamWriter(file, false, Encoding.UTF8))
            {
                string[] names = new string[entries.Columns.Count];
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = entries.Columns[i].ColumnName;
                }
                writer.WriteLine(string.Join(";", names));
                foreach (DataRow row in entries.Rows)
                {
                    writer.WriteLine(string.Join(";", row.ItemArray));
                }
            }
        }

        /// <summary>
        /// Finds the cost entries between the two dates, both included, narrowed by the surname
        /// and title boxes when they are not blank.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            DbWrapper Dbc1 = connect();
            entries_by_date = true;
            dataGridView2.DataSource = Dbc1.search_bydate(textBoxX1.Text, textBoxX3.Text, dateTimeInput1.Value.ToString("yyyy-MM-dd"), dateTimeInput2.Value.ToString("yyyy-MM-dd"));
            Dbc1.Disconnect();
        }

        /// <summary>
        /// Adds a cost entry to the chosen book.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            if (!chosen(dataGridView1, "Επιλέξτε πρώτα ένα βιβλίο."))
            {
                return;
            }
            new add_book_transaction(bookcode(), "add").ShowDialog();
            show_entries();
        }

        /// <summary>
        /// Edits the chosen cost entry.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            if (!chosen(dataGridView2, "Επιλέξτε πρώτα μια καταχώρηση."))
            {
                return;
            }
            new add_book_transaction(espcode(), "update").ShowDialog();
            reload_entries();
        }

        /// <summary>
        /// Deletes the chosen cost entry, after a confirmation.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            if (!chosen(dataGridView2, "Επιλέξτε πρώτα μια καταχώρηση."))
            {
                return;
            }
            if (MessageBoxEx.Show("Να διαγραφεί η καταχώρηση;", "Διαγραφή", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DbWrapper Dbc1 = connect();
                Dbc1.delete_trans(espcode());
                Dbc1.Disconnect();
                reload_entries();
            }
        }

        /// <summary>
        /// Any click in the books grid, on a cell or on a row header, shows the highlighted book's
        /// entries; under Mono a row header click raises no CellClick.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            show_entries();
        }

        /// <summary>
        /// Saves an edited surname, first name or title of a book.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            DbWrapper Dbc1 = connect();
            Dbc1.Update_Author(dataGridView1.Columns[e.ColumnIndex].DataPropertyName, Convert.ToString(row.Cells[e.ColumnIndex].Value), row.Cells["SPCODE"].Value.ToString());
            Dbc1.Disconnect();
        }

        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            buttonX7_Click(sender, e);
        }
    }
}
