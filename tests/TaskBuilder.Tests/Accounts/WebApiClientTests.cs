using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using WebApi.WebApi.Echo;
using WebApi.WebApi.UserAccounts;
using Xunit;

namespace TaskBuilder.Tests.Accounts
{
    // The web API clients of 001_Source against a small HttpListener on 127.0.0.1.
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
        public void PingReadsPongAndFailsOnAnythingElse()
        {
            Handler = path => path == "/api/mvc/Echo/Ping" ? (200, "\"Pong\"") : (404, "");
            var client = new EchoApiClient(Address);
            Assert.True(client.IsPingDone());
            Assert.Equal("/api/mvc/Echo/Ping", LastPath);

            Handler = path => (200, "\"PING\"");
            Assert.False(client.IsPingDone());
            Handler = path => (500, "");
            Assert.False(client.IsPingDone());
            Assert.True(client.IsError500Done());
        }

        [Fact]
        public void AuthorizeSendsCredentialsAndParsesUserInfo()
        {
            var id = Guid.NewGuid();
            Handler = path => (200, "{\"UserInfo\":{\"Id\":\"" + id + "\",\"FullName\":\"Ann Smith\",\"IsRegistered\":true}}");
            var client = new UserAccountsApiClient(Address);
            var info = client.Authorize("ann@example.org", "secret");
            Assert.Equal("POST", LastMethod);
            Assert.Equal("/api/mvc/UserAccounts/Authorize", LastPath);
            Assert.Contains("\"Login\":\"ann@example.org\"", LastBody);
            Assert.Contains("\"Password\":\"secret\"", LastBody);
            Assert.Equal(id, info.UserInfo.Id);
            Assert.Equal("Ann Smith", info.UserInfo.FullName);

            Handler = path => (401, "");
            var ex = Assert.Throws<WebException>(() => client.Authorize("ann@example.org", "wrong"));
            Assert.Equal(WebExceptionStatus.ProtocolError, ex.Status);
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)ex.Response).StatusCode);
        }
    }
}
