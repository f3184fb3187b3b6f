/*
 * Starts the desktop application: it registers skins, loads the local version data and the
 * connection settings from XML through readxmldata, shows a splash form on a second thread while
 * GetBooks fills the static list table from the database, and then runs Form1 on the main thread.
 * The public static fields hold these settings and loaded results for the rest of the program, so
 * the settings must be read before GetBooks uses them.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.UserSkins;
using DevExpress.Skins;
using MySql.Data;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;

namespace books
{
    static class Program
    {
        public static string  server_ip;
        public static string  database;
        public static string username;
        public static string remote_server_ip;
        public static ArrayList serversettings;
        public static string current_revision;
        public static ArrayList current_versiondata;
        public static string revision;
        public static string filename;
        public static string xmlfile;
        public static ArrayList versiondata;
        public static string file_req;
        public static string file_req2;
        public static string file_path ;
        public static string file_path2 ;
        public static float versiona;
        public static float versionb;
        public static float dif;
        public static string newer;
        public static string url = "http://update.example/client/books/";
        public static string success;
        public static string ping;
        public static DataTable list;
        public static DataTable table1;

        /// <summary>
        /// Εφαρμογή των ΒΙΒΛΙΑ
        /// </summary>
        [STAThread]
        static void Main()
        {
            //ENABLE_STYLE;
            DevExpress.UserSkins.OfficeSkins.Register();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();

            // read_local returns "error" at index 0 when version.xml is absent, so
            // current_revision then holds that text rather than a revision.
            current_versiondata = readxmldata.read_local();
            current_revision = current_versiondata[0].ToString();
            dif = 0;
                        
            serversettings = readxmldata.read();
            // The indexes follow the order in which read() adds its values: 0 ip, 1 database, 2
            // username, 3 remote_ip.
            server_ip = (serversettings[0].ToString());
            database = (serversettings[1].ToString());
            username = (serversettings[2].ToString());
            remote_server_ip = (serversettings[3].ToString());
           

            //SPLASH
            System.Threading.Thread splashThread = new System.Threading.Thread(Splash);
            splashThread.Start();
            // The main thread waits 3.5 seconds with the splash showing, then loads the books
            // while the splash is still up.
            System.Threading.Thread.Sleep(3500);
            GetBooks();
            splashThread.Abort();


            try
            {
                
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
                                        
            }
            catch (Exception ex)
            {
                // An exception that escapes Form1's message loop is shown in a message box, and
                // Main then returns.
                MessageBoxEx.Show(ex.Message);                
            }

        }


        public static  void  GetBooks() 
        {
           

            DbWrapper db = new DbWrapper(server_ip, database, username, "DB_PASSWORD");
            try
            {
                db.Connect();
                list = db.list();
                db.Disconnect();
            }
            catch (Exception ex)
            {
                // Any failure while connecting or listing shows a message that the central server
                // cannot be reached and ends the process with exit code -1, so Main never reaches
                // Form1.
                MessageBoxEx.Show(" Η επικοινωνία με τον κεντρικό διακομιστή δεν είναι δυνατή.Παρακαλώ , δοκιμάστε αργότερα.");                
                System.Environment.Exit(-1);               

            }
 
        
        }





        public static  void Splash()
        {

            System.Windows.Forms.Form frm = new splash();
            frm.ShowDialog();

            System.Threading.Thread.Sleep(1500);
            frm.Hide();

        }

    }


}
