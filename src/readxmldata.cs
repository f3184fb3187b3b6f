/*
 * Reads settings and version data from XML into ArrayLists of strings whose meaning is set by
 * position. read parses connection.xml, read_local parses version.xml, and read_server and
 * read_weather fetch XML over HTTP. The version and HTTP readers put the string "error" in each
 * slot when the source is missing or the request fails, so callers must check for that text before
 * using the values. File paths are relative to the current working directory.
 */
using System.Xml;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevComponents.DotNetBar;


namespace books
{
    class readxmldata
    {
        /// <summary>
        /// Returns four strings in fixed order: ip, database, username, remote_ip. There is no
        /// fallback: a missing connection.xml throws from the StreamReader, and a missing element
        /// makes the InnerText access throw, and both exceptions propagate to the caller.
        /// </summary>
        public static ArrayList read()
        {


            StreamReader fileReader = new StreamReader("connection.xml");             
            XmlTextReader reader = new XmlTextReader(fileReader);   
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            fileReader.Close();

            // get a list of nodes   
            XmlNodeList list = doc.SelectNodes("server");

            //ip
            XmlNode ip = list.Item(0).SelectSingleNode("ip");
            //database

            XmlNode database = list.Item(0).SelectSingleNode("database");

            //username
            XmlNode username = list.Item(0).SelectSingleNode("username");

            //remote_ip
            XmlNode remote_ip = list.Item(0).SelectSingleNode("remote_ip");
           


            ArrayList serversettings = new ArrayList();
            serversettings.Add(ip.InnerText);
            serversettings.Add(database.InnerText);
            serversettings.Add(username.InnerText);
            serversettings.Add(remote_ip.InnerText);
            

            return serversettings;

        }


        /// <summary>
        /// Fetches the published version document and returns three strings: revision, filename and
        /// xmlfile.
        /// </summary>
        public static ArrayList read_server()
        {
            // Revision
            ArrayList serverdata = new ArrayList();

            
            string _url = "http://update.example/product/admin/version.xml";
            WebRequest request = WebRequest.Create(_url);
            HttpWebResponse resp = null;
            
            try
            {
                resp = request.GetResponse() as HttpWebResponse;
            }
            catch (WebException _ex)
            {
                resp = _ex.Response as HttpWebResponse;
            }
            // An HTTP error status arrives through WebException.Response, and a failure with no
            // response leaves resp null; both take the "error" branch.
            if (resp != null && resp.StatusCode.ToString() == "OK")
            {
                // The document is read from the response already received.
                Stream responseStream = resp.GetResponseStream();
                XmlTextReader reader = new XmlTextReader(responseStream);
                // With no resolver set, external DTDs and entities referenced by the downloaded
                // document are not fetched.
                reader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);

                // get a list of nodes   
                XmlNodeList list = doc.SelectNodes("version");


                //revision
                XmlNode version = list.Item(0).SelectSingleNode("revision");
                //filename
                XmlNode filename = list.Item(0).SelectSingleNode("filename");

                //xmlfile
                XmlNode xmlfile = list.Item(0).SelectSingleNode("xmlfile");

                // The order matters: callers read index 0 as the revision, 1 as the filename and 2
                // as the xmlfile.
                serverdata.Add(version.InnerText);
                serverdata.Add(filename.InnerText);
                serverdata.Add(xmlfile.InnerText);

                }
            else
            {
                serverdata.Add("error");
                serverdata.Add("error");
                serverdata.Add("error"); 
            
            
            
            }
            // Closing the response frees its connection for the next request.
            if (resp != null) { resp.Close(); }

            return serverdata;

        }


        /// <summary>
        /// Reads version.xml from the working directory. When the file is present, the list holds
        /// two entries, revision then filename; when it is absent, the list holds three "error"
        /// entries, so Main's current_revision becomes "error".
        /// </summary>
        public static ArrayList read_local()

        {
            ArrayList localdata = new ArrayList();

            if (File.Exists("version.xml"))
            {
                
                StreamReader fileReader = new StreamReader("version.xml");
                XmlTextReader reader = new XmlTextReader(fileReader);
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);
                // Load has already read the whole file into doc, so the stream can be closed
                // before the nodes are queried.
                fileReader.Close();

                // get a list of nodes   
                XmlNodeList list = doc.SelectNodes("version");

                //revision
                XmlNode version = list.Item(0).SelectSingleNode("revision");
                //filename
                XmlNode filename = list.Item(0).SelectSingleNode("filename");

                //xmlfile
                XmlNode xmlfile = list.Item(0).SelectSingleNode("xmlfile");


                localdata.Add(version.InnerText);
                localdata.Add(filename.InnerText);

            }
            else
            {
                localdata.Add("error");
                localdata.Add("error");
                localdata.Add("error");
            
            }

            return localdata;
        



        }


        /// <summary>
        /// Requests a multi-location query from an external feed and returns three strings, or
        /// three "error" entries when no OK response arrives.
        /// </summary>
        public static ArrayList read_weather()
        {
            ArrayList weatherdata = new ArrayList();


            string _url = "http://www.google.com/ig/api?hl=el&weather=,,,38044430,23473061&weather=,,,40333708,22592638&weather=,,,39433364,22280307&weather=,,,37573191,23402927&weather=,,,38012796,23472352&weather=,,,37512873,23455204";
            WebRequest request = WebRequest.Create(_url);
            HttpWebResponse resp = null;

            try
            {
                resp = request.GetResponse() as HttpWebResponse;
            }
            catch (WebException _ex)
            {
                resp = _ex.Response as HttpWebResponse;
            }
            // As in read_server, an HTTP error status or a failure with no response takes the
            // "error" branch.
            if (resp != null && resp.StatusCode.ToString() == "OK")
            {
                Stream responseStream = resp.GetResponseStream();
                XmlTextReader reader = new XmlTextReader(responseStream);
                reader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                // The response is parsed with the same node paths as read_server, so the result
                // follows its revision, filename, xmlfile order.
                doc.Load(reader);

                // get a list of nodes   
                XmlNodeList list = doc.SelectNodes("version");

                //revision
                XmlNode version = list.Item(0).SelectSingleNode("revision");
                //filename
                XmlNode filename = list.Item(0).SelectSingleNode("filename");

                //xmlfile
                XmlNode xmlfile = list.Item(0).SelectSingleNode("xmlfile");

                weatherdata.Add(version.InnerText);
                weatherdata.Add(filename.InnerText);
                weatherdata.Add(xmlfile.InnerText);

            }
            else
            {
                weatherdata.Add("error");
                weatherdata.Add("error");
                weatherdata.Add("error");
            }
            // Closes the response on both branches whenever one was received, including an error
            // response taken from the exception.
            if (resp != null) { resp.Close(); }

            return weatherdata;

        }



    }
}
