using System;
using System.Data;
using MySql.Data.MySqlClient;
using Xunit;

// The tests share one database and one display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace books.Tests
{
    /// <summary>
    /// The test database: the settings as Program.Main reads them, and rows written straight
    /// into the tables that the program reads.
    /// </summary>
    static class TestDb
    {
        public static void Reset()
        {
            var settings = readxmldata.read();
            Program.server_ip = settings[0].ToString();
            Program.database = settings[1].ToString();
            Program.username = settings[2].ToString();
            Program.remote_server_ip = settings[3].ToString();
            Run("DELETE FROM expences; DELETE FROM book;");
        }

        public static int Book(string last, string first, string title)
        {
            return Convert.ToInt32(Scalar("INSERT INTO book(AuthorLast, Authorfirst, Bookname) VALUES (@a, @b, @c); SELECT LAST_INSERT_ID();", last, first, title));
        }

        public static int Entry(int book, string date, decimal sum)
        {
            return Convert.ToInt32(Scalar("INSERT INTO expences(Bookcode, Date, Tim, S1, Sum) VALUES (@a, @b, 'doc', @c, @c); SELECT LAST_INSERT_ID();", book, date, sum));
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection("Server=" + Program.server_ip + ";Database=books;Uid=" + Program.username + ";Pwd=DB_PASSWORD;"))
            {
                conn.Open();
                var cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@" + (char)('a' + i), values[i]);
                return cmd.ExecuteScalar();
            }
        }

        public static void Run(string sql)
        {
            Scalar(sql);
        }
    }
}
