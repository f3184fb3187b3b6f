/*
 * Serves version documents through LocalWeb, which receives every WebRequest by way of its proxy.
 * The tests check how readxmldata and the main window react to a higher, equal, missing or failing
 * document. MainWindowTells opens and disposes a main window while a timer stands ready to dismiss
 * any message box, and reports whether one appeared.
 */
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace books.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// LocalWeb matches only the request's path, so the host in the program's address does not
        /// matter.
        /// </summary>
        const string Server = "/product/admin/version.xml";

        static string Version(int revision)
        {
            return "<version><revision>" + revision + "</revision><filename>books_" + revision + ".exe</filename><xmlfile>version.xml</xmlfile></version>";
        }

        /// <summary>Opens the main window and tells whether it showed a message.</summary>
        static bool MainWindowTells()
        {
            bool told = false;
            // Cleared first, so a value left by an earlier window cannot pass the checks.
            Program.newer = null;
            // Disposing the timer with the using stops it waiting even when no box showed.
            using (Ui.OnDialog("MessageBoxForm", box => { told = true; box.DialogResult = DialogResult.OK; }))
            using (Ui.MainWindow())
            {
            }
            return told;
        }

        [Fact]
        public void The_main_window_tells_of_a_higher_served_revision_but_not_of_an_equal_one_or_a_404()
        {
            TestDb.Reset();
            // The local revision, 1, is what the window compares against: a served 2 must be
            // reported and a served 1 must not.
            Program.current_revision = readxmldata.read_local()[0].ToString();
            using (var web = new LocalWeb())
            {
                web.Documents[Server] = Version(2);
                Assert.True(MainWindowTells());
                Assert.Equal("http://update.example/client/books/books_2.exe", Program.newer);

                web.Documents[Server] = Version(1);
                Assert.False(MainWindowTells());

                // With no documents the server answers 404, which must show no message and leave
                // newer null.
                web.Documents.Clear();
                Assert.False(MainWindowTells());
                Assert.Null(Program.newer);
            }
        }

        [Fact]
        public void read_server_gives_the_three_fields_of_the_served_document_or_three_errors_on_404_or_500()
        {
            using (var web = new LocalWeb())
            {
                web.Documents[Server] = Version(7);
                Assert.Equal(new object[] { "7", "books_7.exe", "version.xml" }, readxmldata.read_server().ToArray());
                web.Documents.Clear();
                Assert.Equal(new object[] { "error", "error", "error" }, readxmldata.read_server().ToArray());
                web.Documents[Server] = null;
                Assert.Equal(new object[] { "error", "error", "error" }, readxmldata.read_server().ToArray());
            }
        }

        [Fact]
        public void read_weather_gives_the_three_fields_of_the_document_at_the_weather_address_or_three_errors_on_404_500_or_no_answer()
        {
            using (var web = new LocalWeb())
            {
                web.Documents["/ig/api"] = Version(3);
                Assert.Equal(new object[] { "3", "books_3.exe", "version.xml" }, readxmldata.read_weather().ToArray());
                web.Documents.Clear();
                Assert.Equal(new object[] { "error", "error", "error" }, readxmldata.read_weather().ToArray());
                web.Documents["/ig/api"] = null;
                Assert.Equal(new object[] { "error", "error", "error" }, readxmldata.read_weather().ToArray());
                // Nothing listens on port 1, so the request fails with no response at all.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 1);
                // This replaces LocalWeb's proxy; its Dispose restores the proxy saved before it
                // started.
                Assert.Equal(new object[] { "error", "error", "error" }, readxmldata.read_weather().ToArray());
            }
        }
    }
}
