/*
 * Stands in for the installer's HTTP service on a free loopback port. The constructor starts an
 * HttpListener and, on a background task, serves only the first request with the fixed reply text.
 * That request's method, path and body are stored after the response is closed, so reading Request
 * blocks until the client has had its answer. Each test builds one, points a ServiceClient's Host
 * at Host, and disposes it to stop listening.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace Enterprise.Tests.Installer
{
    /// <summary>
    /// The installer service on 127.0.0.1: answers every request with one reply and keeps the
    /// request it got.
    /// </summary>
    public sealed class FakeInstallerService : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly TaskCompletionSource<(string Method, string Path, string Body)> request = new TaskCompletionSource<(string, string, string)>();

        public string Host { get; }

        public FakeInstallerService(string reply)
        {
            // Port 0 makes the system pick a free port, and the probe is stopped so the
            // HttpListener can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Host = "http://127.0.0.1:" + port + "/InstallerService.svc/";
            listener.Prefixes.Add(Host);
            listener.Start();
            Task.Run(async () =>
            {
                var context = await listener.GetContextAsync();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(reply);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                request.TrySetResult((context.Request.HttpMethod, context.Request.Url.AbsolutePath, body));
            });
        }

        /// <summary>
        /// The request the service received, once it has answered it.
        /// </summary>
        public (string Method, string Path, string Body) Request
        {
            get
            {
                Assert.True(request.Task.Wait(TimeSpan.FromSeconds(20)), "the service got no request");
                return request.Task.Result;
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
