/*
 * Serves the tests over loopback. Page answers every HTTP request with its current Body, and
 * MailBox accepts SMTP connections one at a time and keeps each message's raw text. Each class
 * starts a background thread in its constructor that blocks on accept. Dispose closes the
 * listener, and the exception that follows ends that thread's loop.
 */
namespace IPAlert.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// The IP-check page, served by the test on 127.0.0.1.
    /// </summary>
    public sealed class Page : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// Read again on each request, so a test may change it after the page has started.
        /// </summary>
        public string Body = "";

        public readonly string Url;

        public Page()
        {
            // Port 0 lets the system pick a free port. The TcpListener only learns the number and
            // is then stopped, so that HttpListener can bind the same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            this.Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            this.listener.Prefixes.Add(this.Url);
            this.listener.Start();
            new Thread(this.serve) { IsBackground = true }.Start();
        }

        private void serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = this.listener.GetContext();
                    // Every path and method gets the same body, with the default status 200.
                    byte[] body = Encoding.UTF8.GetBytes(this.Body);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // the listener was closed
            }
        }

        public void Dispose()
        {
            this.listener.Close();
        }
    }

    /// <summary>
    /// A mail receiver on 127.0.0.1 that speaks just enough SMTP for SmtpClient.
    /// </summary>
    public sealed class MailBox : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>
        /// Holds the raw text of each message from DATA up to the closing dot, headers included.
        /// The server thread adds to it under a lock.
        /// </summary>
        public readonly List<string> Mails = new List<string>();

        public readonly int Port;

        public MailBox()
        {
            this.listener.Start();
            this.Port = ((IPEndPoint)this.listener.LocalEndpoint).Port;
            new Thread(this.serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The decoded text body of mail number i.
        /// </summary>
        public string Body(int i)
        {
            string mail = this.Mails[i];
            // The headers end at the first blank line. What follows is treated as base64 split
            // over several lines, so the line breaks are dropped before decoding it as UTF-8.
            string base64 = mail.Substring(mail.IndexOf("\r\n\r\n")).Replace("\r\n", "");
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }

        private void serve()
        {
            try
            {
                while (true)
                {
                    // Handles one connection at a time. Each connection is closed once QUIT, or
                    // the end of the stream, ends the inner loop.
                    using (TcpClient client = this.listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        writer.WriteLine("220 ready");
                        StringBuilder data = null;
                        string line;
                        // A null data means command mode, where every command gets 250 except
                        // DATA. DATA gets 354 and switches to collecting lines until a lone "."
                        // arrives.
                        while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                        {
                            if (data == null)
                            {
                                data = line.StartsWith("DATA") ? new StringBuilder() : null;
                                writer.WriteLine(data == null ? "250 ok" : "354 go on");
                            }
                            else if (line != ".")
                            {
                                data.Append(line + "\r\n");
                            }
                            else
                            {
                                // Locked because the tests read Mails from another thread.
                                lock (this.Mails)
                                {
                                    this.Mails.Add(data.ToString());
                                }
                                data = null;
                                writer.WriteLine("250 ok");
                            }
                        }
                        writer.WriteLine("221 bye");
                    }
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        public void Dispose()
        {
            this.listener.Stop();
        }
    }
}
