using System;
using TaskBuilder.view.AccountManagement.Common;
using Xunit;

namespace TaskBuilder.Tests.Accounts
{
    // AccountManager's jobs against the stand-in web API server started on 127.0.0.1. The manager lives in an
    // application domain whose .config points the program at the server (Program below).
    public class AccountManagerTests : IClassFixture<WebApiServerFixture>
    {
        readonly WebApiServerFixture server;

        public AccountManagerTests(WebApiServerFixture server)
        {
            this.server = server;
        }

        static string NewEmail() => "user" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";

        [Fact]
        public void PingFindsServerOnlineAndProgramOfflineWhenItIsDown()
        {
            var program = server.InProgramDomain<Program>();
            Assert.Equal(EchoResult.Online, program.Echo());
            server.Stop();
            try
            {
                Assert.Equal(EchoResult.Offline, program.Echo());
            }
            finally
            {
                server.Start();
            }
        }

        [Fact]
        public void OnlineRegistrationIsConfirmedWithTheIssuedCodeOnly()
        {
            var program = server.InProgramDomain<Program>();
            var email = NewEmail();
            Assert.Equal(WebApiConnectionResult.Ok, program.Register(email));
            var code = server.WaitForLine("REGISTRATION CODE " + email);
            Assert.Equal(WebApiConnectionResult.WrongCode, program.ConfirmRegistration("0" + code));
            Assert.Equal(WebApiConnectionResult.Ok, program.ConfirmRegistration(code));
            Assert.Equal(WebApiConnectionResult.AccountExist, program.Register(email));
            Assert.False(program.Activated);
        }

        [Fact]
        public void PasswordResetIsConfirmedWithTheIssuedCode()
        {
            var program = server.InProgramDomain<Program>();
            var email = NewEmail();
            Assert.Equal(WebApiConnectionResult.AccountNotExist, program.ChangePassword(email));
            program.Register(email);
            program.ConfirmRegistration(server.WaitForLine("REGISTRATION CODE " + email));

            Assert.Equal(WebApiConnectionResult.Ok, program.ChangePassword(email));
            var code = server.WaitForLine("PASSWORD CODE " + email);
            Assert.Equal(WebApiConnectionResult.WrongCode, program.ConfirmChangePassword(email, "0" + code));
            Assert.Equal(WebApiConnectionResult.Ok, program.ConfirmChangePassword(email, code));
            server.WaitForLine("NEW PASSWORD " + email);
        }

        [Fact]
        public void RefusedSignInLeavesTheProgramNotActivated()
        {
            var program = server.InProgramDomain<Program>();
            Assert.Equal(WebApiConnectionResult.WrongCredentials, program.SignIn(NewEmail(), "secret"));
            Assert.False(program.Activated);
            Assert.False(program.TokenActual);
        }

        // The program's side, in the other application domain: results come back by value
        public class Program : MarshalByRefObject
        {
            readonly AccountManager manager = new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty);

            public EchoResult Echo() => manager.Echo();
            public WebApiConnectionResult Register(string email) =>
                manager.RegisterAsync(new RegistrationParams { FullName = "Ann Smith", EMail = email, Phone = "+10000000000", Locale = "en" }).Result;
            public WebApiConnectionResult ConfirmRegistration(string code) => manager.ConfirmRegistrationAsync(code).Result;
            public WebApiConnectionResult ChangePassword(string email) => manager.ChangePasswordAsync(email).Result;
            public WebApiConnectionResult ConfirmChangePassword(string email, string code) => manager.ConfirmChangePasswordAsync(email, code).Result;
            public WebApiConnectionResult SignIn(string login, string password) =>
                manager.AuthorizeAsync(new LoginParams { Login = login, Password = password }).Result;
            public bool Activated => manager.AccountActivated;
            public bool TokenActual => manager.AccountContext.IsActual();

            public override object InitializeLifetimeService() => null;
        }
    }
}
