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
    /// lives: it answers a GET with the document stored under the request's path (500 where that
    /// document is null), else 404.
    /// </summary>
    sealed class LocalWeb : IDisposable
    {
        public readonly Dictionary<string, string> Documents = new Dictionary<string, string>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly IWebProxy before = WebRequest.DefaultWebProxy;

        public LocalWeb()
        {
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
                // A path stored with no document answers as a failing server.
                string status = !found ? "404 Not Found" : document == null ? "500 Internal Server Error" : "200 OK";
                byte[] body = Encoding.UTF8.GetBytes(document ?? status);
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status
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
