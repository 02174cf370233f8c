// Stand-in for the mail server (SMTP): a sink on 127.0.0.1 that accepts every message (any
// login, no encryption) and stores it, as received, in a .eml file of its folder.
// Usage: SmtpSink.exe [--port N] [--dir FOLDER]; the tests start it in-process.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    public sealed class SmtpSink : IDisposable
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        readonly TcpListener listener;
        public string Folder { get; }
        public int Port { get; }

        /// Port 0 takes a free port.
        public SmtpSink(int port, string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // Bytes are kept as they come (8BITMIME): ISO-8859-1 maps each byte to one character and back.
                StreamReader reader = new StreamReader(stream, Latin1);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 127.0.0.1 SMTP sink ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "EHLO")
                        writer.Write("250-127.0.0.1\r\n250-AUTH PLAIN LOGIN\r\n250 8BITMIME\r\n");
                    else if (verb == "AUTH")
                    {
                        // A PLAIN line may bring the login; LOGIN asks for the password apart.
                        string[] parts = line.Split(' ');
                        int asked = parts.Length > 2 ? 0 : 1;
                        if (parts.Length > 1 && parts[1].ToUpperInvariant() == "LOGIN")
                            asked++;
                        for (int i = 0; i < asked; i++)
                        {
                            writer.WriteLine("334 ");
                            reader.ReadLine();
                        }
                        // Every AUTH ends in 235 whatever login was sent, and the 334 replies are
                        // read but never checked. A real SMTP server verifies the credentials and
                        // answers 535 when they are wrong.
                        writer.WriteLine("235 Authenticated");
                    }
                    else if (verb == "DATA")
                    {
                        // DATA is accepted even with no MAIL and RCPT before it, which a real SMTP
                        // server refuses with 503. Sender and recipients are not kept either; the
                        // .eml holds only the message text.
                        writer.WriteLine("354 End with <CRLF>.<CRLF>");
                        StringBuilder message = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            message.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                        string file = Path.Combine(Folder, DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".eml");
                        File.WriteAllText(file, message.ToString(), Latin1);
                        writer.WriteLine("250 Stored");
                    }
                    else if (verb == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        return;
                    }
                    else
                        writer.WriteLine(verb == "HELO" || verb == "MAIL" || verb == "RCPT" || verb == "RSET" || verb == "NOOP" ? "250 OK" : "502 Not implemented");
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        static int Main(string[] args)
        {
            int port = 2525;
            string dir = "mail";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--dir") dir = args[i + 1];
                else { Console.Error.WriteLine("usage: SmtpSink.exe [--port N] [--dir FOLDER]"); return 2; }
            }
            using (SmtpSink sink = new SmtpSink(port, dir))
            {
                Console.WriteLine("SMTP sink on 127.0.0.1:" + sink.Port + ", messages in " + sink.Folder);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
