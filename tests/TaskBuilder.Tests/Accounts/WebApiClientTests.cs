using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using WebApi.WebApi.UserAccounts;
using Xunit;

namespace TaskBuilder.Tests.Accounts
{
    // The web API clients of 001_Source against a small HttpListener on 127.0.0.1 (refusing, as any licence server stand-in).
    public class WebApiClientTests : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Thread thread;
        public readonly string Address;
        public string LastPath, LastBody, LastMethod;
        public Func<string, (int status, string body)> Handler = path => (404, "");

        public WebApiClientTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Address = $"http://127.0.0.1:{port}";
            listener.Prefixes.Add(Address + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                LastPath = ctx.Request.Url.PathAndQuery;
                LastMethod = ctx.Request.HttpMethod;
                using (var reader = new StreamReader(ctx.Request.InputStream))
                    LastBody = reader.ReadToEnd();
                var (status, body) = Handler(ctx.Request.Url.AbsolutePath);
                var bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        [Fact]
        public void AuthorizeSendsCredentialsAndTakesTheRefusal()
        {
            Handler = path => (401, "");
            var client = new UserAccountsApiClient(Address);
            var ex = Assert.Throws<WebException>(() => client.Authorize("ann@example.org", "secret"));
            Assert.Equal("POST", LastMethod);
            Assert.Equal("/api/mvc/UserAccounts/Authorize", LastPath);
            Assert.Contains("\"Login\":\"ann@example.org\"", LastBody);
            Assert.Contains("\"Password\":\"secret\"", LastBody);
            Assert.Equal(WebExceptionStatus.ProtocolError, ex.Status);
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)ex.Response).StatusCode);
        }
    }
}
