// Stand-in for the news feed's server, which cannot be reached here. It serves the files of one
// folder over HTTP on 127.0.0.1 and the port given on its command line:
//   mono NewsServer.exe <folder> <port>
// A request names a file by the last path segment of its URL, whether it comes as a proxy's
// request (GET http://host/Sims4/TS4News.xml) or a plain one (GET /Sims4/TS4News.xml); a file
// that is not there gets 404.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NewsServer
{
    public static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: NewsServer <folder> <port>");
                Environment.Exit(2);
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
            listener.Start();
            Console.WriteLine("Serving " + Path.GetFullPath(args[0]) + " on 127.0.0.1:" + args[1]);
            Serve(listener, args[0]);
        }

        /// <summary>
        /// Answers one request a connection until the listener is stopped.
        /// </summary>
        public static void Serve(TcpListener listener, string folder)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string requestLine = reader.ReadLine() ?? "";
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    string[] parts = requestLine.Split(' ');
                    string url = parts.Length > 1 ? parts[1].Split('?')[0] : "";
                    string name = url.Substring(url.LastIndexOf('/') + 1);
                    string path = Path.Combine(folder, name);
                    byte[] body;
                    string status;
                    if (name != "" && File.Exists(path))
                    {
                        body = File.ReadAllBytes(path);
                        status = "200 OK";
                    }
                    else
                    {
                        body = Encoding.ASCII.GetBytes("Not Found");
                        status = "404 Not Found";
                    }
                    Console.WriteLine(requestLine + " -> " + status);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length +
                        "\r\nContent-Type: application/octet-stream\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }
    }
}
