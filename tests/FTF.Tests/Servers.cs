using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FTF.Tests
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 that answers every request under its prefix with the files of a
    /// folder.
    /// </summary>
    internal sealed class FileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        internal readonly string Url;

        internal FileServer(string folder)
        {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // GetContext blocks until a request arrives. Once Dispose closes the listener it
            // throws, and the thread returns.
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    // The URL path, without its leading slash, is taken relative to the folder, so
                    // "/sub/a.txt" reads folder/sub/a.txt.
                    string file = Path.Combine(folder, context.Request.Url.AbsolutePath.TrimStart('/'));
                    // A missing file gets status 404 and the body "missing".
                    byte[] body = File.Exists(file) ? File.ReadAllBytes(file) : Encoding.UTF8.GetBytes("missing");
                    context.Response.StatusCode = File.Exists(file) ? 200 : 404;
                    // The length is set before the body is written, so the response is sent with a
                    // fixed length.
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        internal static int FreePort()
        {
            // Binding to port 0 lets the system pick a free port, which is read back before the
            // probe releases it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>
    /// Debian's pyftpdlib, writable and anonymous, serving a folder on 127.0.0.1.
    /// </summary>
    internal sealed class FtpServer : IDisposable
    {
        private readonly Process process;
        internal readonly string Url;

        internal FtpServer(string folder)
        {
            int port = FileServer.FreePort();
            Url = "ftp://127.0.0.1:" + port;
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d \"" + folder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            });
            process.ErrorDataReceived += delegate { };
            // Both redirected streams are read asynchronously so that output from the child
            // process is drained as it arrives.
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
            // The port is polled up to 100 times with 100 ms between tries, about 10 seconds. The
            // first connection that succeeds returns, and if none does, the constructor throws.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("The FTP server did not start");
        }

        public void Dispose()
        {
            // WaitForExit makes sure the process has ended before Dispose returns.
            process.Kill();
            process.WaitForExit();
        }
    }
}
