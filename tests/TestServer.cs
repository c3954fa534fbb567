/*
 * Serves in-memory files over HTTP on loopback so download code can run without a network. The
 * constructor picks a free port, starts the HttpListener, and starts a background thread. That
 * thread answers one request at a time from Files until Dispose closes the listener.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Run.Tests
{
    /// <summary>
    /// 测试自己的 HTTP 服务器：只绑定 127.0.0.1，按路径返回 Files 中的内容，没有的返回 404
    /// </summary>
    sealed class TestServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// Keys are absolute URL paths such as "/update.txt", matched against
        /// Request.Url.AbsolutePath.
        /// </summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        public readonly string Url;

        public TestServer()
        {
            // Port 0 lets the OS choose a free port. The probe stops at once so HttpListener can
            // bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            // As a background thread it does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    // Once Dispose closes the listener, GetContext throws, and returning ends the
                    // thread.
                    context = listener.GetContext();
                }
                catch
                {
                    return;
                }
                byte[] body;
                if (Files.TryGetValue(context.Request.Url.AbsolutePath, out body))
                {
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
