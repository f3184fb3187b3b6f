using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace books.Tests
{
    /// <summary>
    /// The tests' own web server on 127.0.0.1, set as the proxy of every WebRequest while it
    /// lives: it answers a GET with the document stored under the request's path, else 404.
    /// </summary>
    sealed class LocalWeb : IDisposable
    {
        public readonly Dictionary<string, string> Documents = new Dictionary<string, string>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly IWebProxy before = WebRequest.DefaultWebProxy;

        public LocalWeb()
        {
            // read_server and read_weather leave their responses open, and each open one holds
            // a connection to the proxy: without room for more, a third request waits.
            ServicePointManager.DefaultConnectionLimit = 100;
            listener.Start();
            listener.BeginAcceptTcpClient(Accept, null);
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        }

        void Accept(IAsyncResult result)
        {
            TcpClient client;
            try
            {
                client = listener.EndAcceptTcpClient(result);
            }
            catch (Exception)
            {
                return; // stopped
            }
            listener.BeginAcceptTcpClient(Accept, null);
            using (client)
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                // Through a proxy the request line holds the whole address; only its path counts.
                string path = new Uri(reader.ReadLine().Split(' ')[1]).AbsolutePath;
                while (reader.ReadLine() != "") { }
                string document;
                bool found = Documents.TryGetValue(path, out document);
                byte[] body = Encoding.UTF8.GetBytes(found ? document : "Not Found");
                byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found")
                    + "\r\nContent-Type: text/xml\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = before;
            listener.Stop();
        }
    }
}
