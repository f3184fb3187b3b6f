/*
 * Wraps one MySqlConnection to a books database and turns each query or change the program needs
 * into a command on that connection. A constructor builds the connection from four parts or from a
 * ready connection string, and Connect must run before any other method, since every command uses
 * sqlConn as it stands. Reads join book b with expences e on b.Spcode = e.Bookcode and copy the
 * reader into a DataTable through DataReaderAdapter. Writes insert, update or delete rows
 * directly. When running a command fails, the error is rethrown as a plain Exception that keeps
 * the original as its inner exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

namespace books
{
    public class DbWrapper
    {

        /// <summary>
        /// This connection is shared by every command below. MySQL's connector allows only one open
        /// reader per connection, so each reader is closed before the method returns.
        /// </summary>
        public MySqlConnection sqlConn;
        /// <summary>
        /// Kept only to build sqlConn in the constructors; nothing else reads it afterwards.
        /// </summary>
        string connStr;
        /// <summary>
        /// Changed only by Connect and Disconnect, so it records what those calls did, not whether
        /// the server link is still alive.
        /// </summary>
        private bool isConnected;


        /// <summary>
        /// The string is built by joining the parts, e.g. svr "localhost", db "books", user "u",
        /// pass "p" gives "Server=localhost;Database=books;Uid=u;Pwd=p; Allow Zero Datetime=True;".
        /// Allow Zero Datetime lets zero date values be read rather than fail conversion.
        /// </summary>
        public DbWrapper(string svr, string db, string user, string pass)
        {

            connStr = "Server=" + svr +
                      ";Database=" + db +
                      ";Uid=" + user +
                      ";Pwd=" + pass +
                      "; Allow Zero Datetime=True;";

            // Creating the connection only parses the string; the server is first reached in
            // Connect, so an error caught here comes from the string's contents.
            try
            {
                sqlConn = new MySqlConnection(connStr);
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Error connecting you to the my sql server. Internal error message: " + ex.Message, ex);
                throw DbEx;
            }

            isConnected = false;
        }

        /// <summary>
        /// The given string is used as is, so Allow Zero Datetime is present only if the caller
        /// includes it.
        /// </summary>
        public DbWrapper(string connStr)
        {

            this.connStr = connStr;

            try
            {
                sqlConn = new MySqlConnection(this.connStr);
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Error connecting you to the my sql server. Error: " + ex.Message, ex);
                throw DbEx;
            }

            isConnected = false;
        }

        /// <summary>
        /// Opens the connection once and then sets the session character set; a second call while
        /// connected does nothing.
        /// </summary>
        public void Connect()
        {
            // Becomes false only on the path that throws, so the block below runs after every
            // successful Open.
            bool IsSuccess = true;

            if (!this.isConnected)
            {
                try
                {
                    sqlConn.Open();
                }
                catch (Exception ex)
                {
                    this.isConnected = false;
                    IsSuccess = false;

                    Exception DbEx = new Exception("Error opening connection to the sql server. Error: " + ex.Message, ex);

                    throw DbEx;
                }

                if (IsSuccess)
                {
                    //set connection to utf8
                    string cmdStr = "SET NAMES 'utf8'";
                    // SET NAMES 'utf8' makes the server read and send text on this session as
                    // UTF-8.
                    MySqlCommand cmd = new MySqlCommand(cmdStr, this.sqlConn);
                    cmd.ExecuteNonQuery();

                    // Set only after both the open and the character set command have succeeded.
                    this.isConnected = true;
                }

            }
        }

        /// <summary>
        /// Does nothing when not connected, so calling it twice is harmless.
        /// </summary>
        public void Disconnect()
        {
            // isConnected is reset, so a later Connect opens the connection again.
            if (this.isConnected)
            {
                this.sqlConn.Close();
                this.isConnected = false;
            }
        }

        /// <summary>
        /// Returns the flag kept by Connect and Disconnect, not the connection's live state.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return this.isConnected;
            }

        }



        /// <summary>
        /// Returns one row per book code that has expense rows, sorted by author surname. Because
        /// the join is inner, a book with no expense rows does not appear; grouping by e.bookcode
        /// folds a book with three expense rows into one result row, whose year comes from one of
        /// those rows.
        /// </summary>
        public DataTable list()
        {
            DataTable dataTable = new DataTable();
            // SQL_CACHE asks the MySQL query cache to keep this result for identical later
            // queries.
            string comm = "SELECT SQL_CACHE b.AUTHORLAST,b.AUTHORFIRST,b.BOOKNAME,b.SPCODE,year(e.date) as year,e.bookcode from book b ,expences e where b.spcode = e.bookcode group by e.bookcode ORDER BY b.AUTHORLAST ASC; ";
          
            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();
                // DataAdapter's Fill that takes a reader is protected, so this small subclass
                // exposes it.
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                // Closing the reader frees the shared connection for the next command.
                Dr.Close();
            }

            catch (Exception ex)
            {

                Exception DbEx = new Exception("Could Retrieve the Model List " + ex.Message, ex);
                throw DbEx;
            }


            return dataTable;
        }
        /// <summary>
        /// Like list but with only surname and codes, and with tables qualified by the books
        /// schema. It has no ORDER BY, so row order is left to the server.
        /// </summary>
        public DataTable authors_list()
        {
            DataTable dataTable = new DataTable();
            string comm = "SELECT SQL_CACHE b.AUTHORLAST ,b.SPCODE,e.bookcode from books.book b ,books.expences e where b.spcode = e.bookcode group by e.bookcode;";
            
            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                Dr.Close();
            }

            catch (Exception ex)
            {

                Exception DbEx = new Exception("Could Retrieve the User List " + ex.Message, ex);
                throw DbEx;
            }


            return dataTable;
        }

        /// <summary>
        /// Matches surname and book name as substrings through LIKE CONCAT('%', value, '%'). An
        /// empty string matches any non-null value, so surname "" with bookname "War" returns every
        /// book whose name contains "War" and that has expense rows. Because the values are bound
        /// as parameters, a % or _ typed by the user still acts as a wildcard.
        /// </summary>
        public DataTable search_books(String surname, String bookname)
        {
         
            DataTable dataTable = new DataTable();
            string comm = "SELECT SQL_CACHE b.AUTHORLAST, b.AUTHORFIRST , b.BOOKNAME, b.SPCODE, year(e.Date) as year,e.Bookcode as bookcode from books.book b ,books.expences e where b.Spcode = e.Bookcode and b.Authorlast like CONCAT('%', @surname, '%') and b.Bookname like CONCAT('%', @bookname, '%') group by e.Bookcode;";


            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);
            cmd.Parameters.AddWithValue("@surname", surname);
            cmd.Parameters.AddWithValue("@bookname", bookname);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                Dr.Close();
            }

            catch (Exception ex)
            {
                Exception DbEx = new Exception("Could Retrieve the User List " + ex.Message, ex);
                throw DbEx;
            }


            return dataTable;
        }
        
        /// <summary>
        /// Returns expense rows whose Date lies between startDate and endDate, both ends included,
        /// with the author's full name joined by a space. The date strings are compared as MySQL
        /// dates, so they need the server's year-month-day form.
        /// </summary>
        public DataTable search_bydate(String authorlast,String bookname, String startDate, String endDate)
        {

            DataTable dataTable = new DataTable();
            string comm;
            // Only when both filters are exactly empty is the shorter text used. It drops both
            // LIKE conditions and adds e.Bookname and e.Auname. A null filter is not equal to ""
            // and takes the second branch.
            if (authorlast == "" && bookname == "")
            {
                // DATE_FORMAT returns the date as day/month/year text, so the DataTable column
                // holds strings, not dates. Rows come newest book code first.
                comm = "SELECT  CONCAT( b.Authorlast, ' ', b.Authorfirst) as Authorname, b.Bookname as Bookname, e.Spcode as espcode, e.Bookcode, e.Year, e.Bookname, e.Auname, DATE_FORMAT(e.Date, '%d/%m/%Y') as Date, e.Tim, e.Who, e.Copies, e.Papers, e.S1, e.S2, e.S3, e.S4, e.S5, e.S6, e.S7, e.S8, e.S9, e.Sum, e.Mem1  from  books.book b, books.expences e WHERE e.Date BETWEEN @startDate and @endDate and b.Spcode = e.Bookcode order by e.Bookcode desc;";

            }
            else
            {
                comm = "SELECT  CONCAT( b.Authorlast, ' ', b.Authorfirst) as Authorname, b.Bookname as Bookname, e.Spcode as espcode, e.Bookcode, e.Year, DATE_FORMAT(e.Date, '%d/%m/%Y') as Date, e.Tim, e.Who, e.Copies, e.Papers, e.S1, e.S2, e.S3, e.S4, e.S5, e.S6, e.S7, e.S8, e.S9, e.Sum, e.Mem1  from  books.book b, books.expences e WHERE e.Date BETWEEN @startDate and @endDate and b.Authorlast like CONCAT('%', @authorlast, '%') and b.Bookname like CONCAT('%', @bookname, '%') and b.Spcode = e.Bookcode order by e.Bookcode desc; ";

            }
            
            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);
            cmd.Parameters.AddWithValue("@startDate", startDate);
            cmd.Parameters.AddWithValue("@endDate", endDate);
            // Both filter names are bound whichever text was chosen; the first text simply does
            // not refer to them.
            cmd.Parameters.AddWithValue("@authorlast", authorlast);
            cmd.Parameters.AddWithValue("@bookname", bookname);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                Dr.Close();
            }
            catch (Exception ex)
            {

                Exception DbEx = new Exception("Could Retrieve the User List " + ex.Message, ex);
                throw DbEx;
            }


            return dataTable;
        }
        
        /// <summary>
        /// Returns every expense row of one book, oldest date first, together with the book's name
        /// fields. The int is written into the text in quotes, e.g. 12 gives e.Bookcode = '12',
        /// which MySQL compares as a number.
        /// </summary>
        public DataTable book_details(int bookcode)
        {

            DataTable dataTable = new DataTable();
            string comm = "SELECT  b.Authorlast, b.Authorfirst, b.Bookname, e.Spcode as espcode, e.Spauthor, e.Bookcode, e.Year, e.Bookname, e.Auname, DATE_FORMAT(e.Date, '%d/%m/%Y') as Date, e.Tim, e.Who, e.Copies, e.Papers, e.S1, e.S2, e.S3, e.S4, e.S5, e.S6, e.S7, e.S8, e.S9, e.Sum, e.Mem1  from  books.book b, books.expences e where b.Spcode = e.Bookcode and e.Bookcode = '" + bookcode + "'  order by e.Date asc  ;";

            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                Dr.Close();
            }

            catch (Exception ex)
            {

                Exception DbEx = new Exception("Could Retrieve the User List " + ex.Message, ex);
                throw DbEx;
            }


            return dataTable;
        }
        
        /// <summary>
        /// Gives the same rows as book_details but with a narrower column set: a combined name, and
        /// the date as EntryDate text. It has no ORDER BY, so row order is left to the server.
        /// </summary>
        public DataTable export_books(int bookcode)
        {

            DataTable dataTable = new DataTable();
            string comm = "SELECT CONCAT( b.Authorlast, ' ', b.Authorfirst) as name, b.Bookname, DATE_FORMAT(e.Date, '%d/%m/%Y') as EntryDate, e.Tim , e.Who , e.Copies , e.Papers , e.S1 , e.S2 , e.S3, e.S4, e.S5, e.S6, e.S7, e.S8, e.S9, e.Sum, e.Mem1  from  books.book b, books.expences e where b.Spcode = e.Bookcode and e.Bookcode = '" + bookcode + "'    ;";

            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                Dr.Close();
            }

            catch (Exception ex)
            {

                Exception DbEx = new Exception("Could Retrieve the User List " + ex.Message, ex);
                throw DbEx;
            }


            return dataTable;
        }
        
        /// <summary>
        /// With role "update", spcode is an expense row's own key, and the result is that single
        /// row joined to its book. With any other role, spcode is a book code, and the result is
        /// that book paired with each expense row whose Bookcode or Spauthor equals it. Unlike the
        /// listing queries, Date is returned unformatted.
        /// </summary>
        public DataTable book_transaction(int spcode,String role)
        {

            DataTable dataTable = new DataTable();
            string comm;
            if (role == "update")
            {
                // The join b.spcode = e.bookcode adds the book's name fields to the one expense
                // row chosen by e.spcode; an expense whose book is missing returns no row.
                comm = "SELECT  b.Authorlast, b.Authorfirst, b.Bookname,   e.Spcode, e.Spauthor, e.Bookcode, e.Year, e.Bookname, e.Auname, e.Date, e.Tim, e.Who, e.Copies, e.Papers, e.S1, e.S2, e.S3, e.S4, e.S5, e.S6, e.S7, e.S8, e.S9, e.Sum, e.Mem1  from    books.book b, books.expences e where b.spcode = e.bookcode and e.spcode = '" + spcode + "'    ;";

            }
            else
            {
                // The OR is in brackets, as AND binds tighter than OR in SQL: the rows matched
                // through bookcode or spauthor are all paired with book X alone.
                comm = "SELECT  b.Authorlast as Authorlast, b.Authorfirst, b.Bookname as Bookname,   e.Spcode, e.Spauthor, e.Bookcode, e.Year, e.Bookname, e.Auname, e.Date, e.Tim, e.Who, e.Copies, e.Papers, e.S1, e.S2, e.S3, e.S4, e.S5, e.S6, e.S7, e.S8, e.S9, e.Sum, e.Mem1  from    books.book b, books.expences e where b.spcode = '" + spcode + "' and (e.bookcode = '" + spcode + "' OR e.spauthor = '" + spcode + "')  ;";

            }
            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                Dr.Close();
            }

            catch (Exception ex)
            {

                Exception DbEx = new Exception("Could Retrieve the User List " + ex.Message, ex);
                throw DbEx;
            }


            return dataTable;
        }
        
        /// <summary>
        /// Expects at least three items in trans_data, read as surname, first name and book name
        /// through ToString. A missing item or a null item throws before the try blocks.
        /// </summary>
        public int AddBook(ArrayList trans_data)
        {

            DataTable dataTable = new DataTable();
            string comm1 = "SELECT max(Spcode) FROM book";
            string surname = trans_data[0].ToString();
            string firstname = trans_data[1].ToString();
            string bookname = trans_data[2].ToString();
            int num;
            try
            {
                MySqlCommand cmd1 = new MySqlCommand(comm1, this.sqlConn);

                cmd1.ExecuteNonQuery();
                MySqlDataReader Dr = cmd1.ExecuteReader();
                DataReaderAdapter DRA = new DataReaderAdapter();
                DRA.FillFromReader(dataTable, Dr);
                Dr.Close();
            }
            catch (Exception ex)
            {

                Exception DbEx = new Exception("Could Retrieve the User List " + ex.Message, ex);
                throw DbEx;
            }



            // Spcode is not listed, so the server supplies the new book's code.
            string comm = "INSERT INTO book( `AuthorLast`, `Authorfirst`, `Bookname`) values ( @surname, @firstname, @bookname)";
            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);
            cmd.Parameters.AddWithValue("@surname", surname);
            cmd.Parameters.AddWithValue("@firstname", firstname);
            cmd.Parameters.AddWithValue("@bookname", bookname);
            try
            {
                cmd.ExecuteNonQuery();
                // The new book's code is the key that the insert itself was given.
                num = (int)cmd.LastInsertedId;
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Could not Add Book. Error: " + ex.Message, ex);
                throw DbEx;
            }
            // This is the code later passed as bookcode to AddTrans and the query methods.
            return num;
        }

        /// <summary>
        /// rowid is a book code. The joined delete removes the book together with its expense rows,
        /// so no expense rows are left pointing at a missing book.
        /// </summary>
        public void delete_book(int rowid)
        {
            // The multi-table DELETE removes the book row and its expense rows together; the LEFT
            // JOIN keeps a book with no expense rows in the join, so it is removed too.
            string command = "DELETE b.*,e.* FROM books.book b LEFT JOIN books.expences e ON e.Bookcode = b.Spcode where b.Spcode = " + rowid + "";

            MySqlCommand cmd = new MySqlCommand(command, this.sqlConn);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();

                while (Dr.Read())
                {
                    int i = Dr.GetInt32(0);
                }

                Dr.Close();
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Could not Delete Customer. Error: " + ex.Message, ex);
                throw DbEx;
            }
        }

        /// <summary>
        /// Removes one expense row by its own key and leaves the book row untouched; e.g. rowid 40
        /// gives "DELETE FROM `expences` WHERE `expences`.`Spcode` = 40".
        /// </summary>
        public void delete_trans(int rowid)
        {
            string command = "DELETE FROM `expences` WHERE `expences`.`Spcode` = " + rowid;
            MySqlCommand cmd = new MySqlCommand(command, this.sqlConn);

            try
            {
                cmd.ExecuteNonQuery();
                MySqlDataReader Dr = cmd.ExecuteReader();

                while (Dr.Read())
                {
                    int i = Dr.GetInt32(0);
                }

                Dr.Close();
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Could not Delete Transaction. Error: " + ex.Message, ex);
                throw DbEx;
            }
        }

        /// <summary>
        /// trans_data needs at least 15 items, each a string or null, in this order: Tim, Who,
        /// Copies, Papers, S1 to S9, Sum, and the date last. A non-string item throws
        /// InvalidCastException before the try.
        /// </summary>
        public void AddTrans(ArrayList trans_data,int bookcode)
        {
            string tim = (string)trans_data[0];
            string who = (string)trans_data[1];
           
            string copies = (string)trans_data[2];
            string paper = (string)trans_data[3];

            string s1 = (string)trans_data[4];
            string s2 = (string)trans_data[5];
            string s3 = (string)trans_data[6];
            string s4 = (string)trans_data[7];
            string s5 = (string)trans_data[8];

            string s6 = (string)trans_data[9];
            string s7 = (string)trans_data[10];
            string s8 = (string)trans_data[11];
            string s9 = (string)trans_data[12];
            string sumof = (string)trans_data[13];
            string dates = (string)trans_data[14];

            // Spcode is sent as NULL, leaving its value to the column's definition, and Bookcode
            // ties the row to the book. Mem1 is not set here.
            string comm = "INSERT INTO expences(`Spcode` , `Bookcode`, `date` , `Tim`, `Who`, `Copies`, `Papers`, `S1`, `S2`, `S3`, `S4`, `S5`, `S6`, `S7`, `S8`, `S9`, `Sum`) values(NULL, '" + 
            bookcode + "', @dates, @tim, @who, @copies, @paper, @s1, @s2, @s3, @s4, @s5, @s6, @s7, @s8, @s9, @sumof)";

            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);
            cmd.Parameters.AddWithValue("@dates", dates);
            cmd.Parameters.AddWithValue("@tim", tim);
            cmd.Parameters.AddWithValue("@who", who);
            cmd.Parameters.AddWithValue("@copies", copies);
            cmd.Parameters.AddWithValue("@paper", paper);
            cmd.Parameters.AddWithValue("@s1", s1);
            cmd.Parameters.AddWithValue("@s2", s2);
            cmd.Parameters.AddWithValue("@s3", s3);
            cmd.Parameters.AddWithValue("@s4", s4);
            cmd.Parameters.AddWithValue("@s5", s5);
            cmd.Parameters.AddWithValue("@s6", s6);
            cmd.Parameters.AddWithValue("@s7", s7);
            cmd.Parameters.AddWithValue("@s8", s8);
            cmd.Parameters.AddWithValue("@s9", s9);
            cmd.Parameters.AddWithValue("@sumof", sumof);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Could not Add Book. Error: " + ex.Message, ex);
                throw DbEx;
            }

        }

        /// <summary>
        /// Uses the same 15-item layout as AddTrans and overwrites those fields of the expense row
        /// whose spcode equals row. Bookcode, Spauthor and Mem1 keep their values. If no row
        /// matches, nothing changes and no error is raised.
        /// </summary>
        public void UpdateTrans(ArrayList trans_data, int row)
        {
            string tim = (string)trans_data[0];
            string who = (string)trans_data[1];

            string copies = (string)trans_data[2];
            string paper = (string)trans_data[3];

            string s1 = (string)trans_data[4];
            string s2 = (string)trans_data[5];
            string s3 = (string)trans_data[6];
            string s4 = (string)trans_data[7];
            string s5 = (string)trans_data[8];

            string s6 = (string)trans_data[9];
            string s7 = (string)trans_data[10];
            string s8 = (string)trans_data[11];
            string s9 = (string)trans_data[12];
            string sumof = (string)trans_data[13];
            string dates = (string)trans_data[14];
 
            
            string comm = "UPDATE expences SET Date = @dates, Tim = @tim, Who = @who,Copies = @copies, Papers = @paper, S1 = @s1,S2 = @s2, S3 = @s3, S4 = @s4,S5 = @s5, S6 = @s6, S7 = @s7,S8 = @s8, S9 = @s9,Sum = @sumof WHERE spcode = '" + row + "'";


            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);
            cmd.Parameters.AddWithValue("@dates", dates);
            cmd.Parameters.AddWithValue("@tim", tim);
            cmd.Parameters.AddWithValue("@who", who);
            cmd.Parameters.AddWithValue("@copies", copies);
            cmd.Parameters.AddWithValue("@paper", paper);
            cmd.Parameters.AddWithValue("@s1", s1);
            cmd.Parameters.AddWithValue("@s2", s2);
            cmd.Parameters.AddWithValue("@s3", s3);
            cmd.Parameters.AddWithValue("@s4", s4);
            cmd.Parameters.AddWithValue("@s5", s5);
            cmd.Parameters.AddWithValue("@s6", s6);
            cmd.Parameters.AddWithValue("@s7", s7);
            cmd.Parameters.AddWithValue("@s8", s8);
            cmd.Parameters.AddWithValue("@s9", s9);
            cmd.Parameters.AddWithValue("@sumof", sumof);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Could not Update Book Transaction. Error: " + ex.Message, ex);
                throw DbEx;
            }

        }

        public void Update_Author(String field,String value, String row)
        {
            string comm = "UPDATE book SET "+field+" = @value WHERE spcode = @row";


            MySqlCommand cmd = new MySqlCommand(comm, this.sqlConn);
            cmd.Parameters.AddWithValue("@value", value);
            cmd.Parameters.AddWithValue("@row", row);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Exception DbEx = new Exception("Could not Update Book Transaction. Error: " + ex.Message, ex);
                throw DbEx;
            }
        }


    }

    /// <summary>
    /// Lets DbWrapper fill a DataTable straight from an open reader.
    /// </summary>
    class DataReaderAdapter : System.Data.Common.DataAdapter
    {
        /// <summary>
        /// Fill creates the table's columns from the reader's schema, adds one row per record, and
        /// returns the number of rows added.
        /// </summary>
        public int FillFromReader(System.Data.DataTable dataTable, System.Data.IDataReader dataReader)
        {
            return this.Fill(dataTable, dataReader);
        }

    }
}
