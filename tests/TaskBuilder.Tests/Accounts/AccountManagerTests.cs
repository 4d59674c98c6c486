using System;
using System.IO;
using System.Linq;
using TaskBuilder.view.AccountManagement.Common;
using WebApi.WebApi.CustomerPolling.DataContracts;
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

        [Fact]
        public void CloudProfilesTreeAndProfileArePagedIn()
        {
            var profile = new byte[70000];
            new Random(1).NextBytes(profile);
            Directory.CreateDirectory(Path.Combine(server.DataDir, "profiles", "S1", "PLA"));
            File.WriteAllBytes(Path.Combine(server.DataDir, "profiles", "S1", "PLA", "Basic PLA.ppf"), profile);

            var program = server.InProgramDomain<Program>();
            Assert.Equal(new[] { "PLA/Basic PLA" }, program.ProfilesTree());
            Assert.Equal(profile, program.Profile("PLA/Basic PLA"));
        }

        [Fact]
        public void SurveyIsListedShownAndAnswered()
        {
            var id = Guid.NewGuid();
            Directory.CreateDirectory(Path.Combine(server.DataDir, "polling"));
            File.WriteAllText(Path.Combine(server.DataDir, "polling", "slicer.json"),
                "{\"Id\":\"" + id + "\",\"SDateUtc\":\"2020-01-01T00:00:00Z\",\"EDateUtc\":\"2100-01-01T00:00:00Z\",\"Language\":\"en\"," +
                "\"Type\":\"Single\",\"Text\":\"How fast is slicing?\",\"Variants\":[\"Fast\",\"Slow\"]}");

            var program = server.InProgramDomain<Program>();
            Assert.Equal(new[] { "How fast is slicing?: Fast, Slow" }, program.Surveys("en"));
            Assert.Empty(program.Surveys("de"));
            Assert.Equal(WebApiConnectionResult.Ok, program.Answer(id, "Fast"));
            Assert.Contains("\"Response_Single\":\"Fast\"", File.ReadAllText(Path.Combine(server.DataDir, "polling-responses.jsonl")));
        }

        [Fact]
        public void NewerReleaseIsListedAndDownloaded()
        {
            var id = Guid.NewGuid();
            var installer = new byte[] { 1, 2, 3, 4, 5 };
            Directory.CreateDirectory(Path.Combine(server.DataDir, "publish"));
            File.WriteAllBytes(Path.Combine(server.DataDir, "publish", "TaskBuilder-1.2.0.exe"), installer);
            File.WriteAllText(Path.Combine(server.DataDir, "publish", "files.json"),
                "[{\"Id\":\"" + id + "\",\"Name\":\"TaskBuilder-1.2.0.exe\",\"Version\":\"12000\",\"CategoryFile\":\"Printoformer\"," +
                "\"CategoryRelease\":\"Stable\",\"File\":\"TaskBuilder-1.2.0.exe\"}]");

            var program = server.InProgramDomain<Program>();
            Assert.Equal(new[] { "1.2.0" }, program.Releases());
            Assert.Equal(installer, program.Download(id));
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

            // the S1 tree as "folder/file" paths
            public string[] ProfilesTree()
            {
                Assert.Equal(WebApiConnectionResult.Ok, manager.GetOnlineProfilesTreeAsync(ProfileEdition.S1Type).Result);
                return manager.ProfilesList[ProfileEdition.S1Type].OfType<DirItem>()
                    .SelectMany(d => d.Nodes.OfType<FileItem>().Select(f => d.Name + "/" + f.Name)).ToArray();
            }

            public byte[] Profile(string path)
            {
                var file = manager.ProfilesList[ProfileEdition.S1Type].OfType<DirItem>()
                    .SelectMany(d => d.Nodes.OfType<FileItem>().Where(f => d.Name + "/" + f.Name == path)).Single();
                Assert.Equal(WebApiConnectionResult.Ok, manager.GetOnlineProfileByIdAsync(file).Result);
                return file.Data;
            }

            public string[] Surveys(string language)
            {
                var list = manager.GetPollingListAsync(language).Result;
                Assert.Equal(WebApiConnectionResult.Ok, list.Item1);
                return list.Item2.Select(h =>
                {
                    var info = manager.GetPollingInfoAsync(h.Id.ToString()).Result;
                    Assert.Equal(WebApiConnectionResult.Ok, info.Item1);
                    return info.Item2.Text + ": " + string.Join(", ", info.Item2.Variants);
                }).ToArray();
            }

            public WebApiConnectionResult Answer(Guid id, string variant) =>
                manager.SetPollingResponseAsync(new PollingResponse { PollId = id, Response_Text = string.Empty, Response_Single = variant }).Result;

            public string[] Releases()
            {
                Assert.Equal(WebApiConnectionResult.Ok, manager.GetReleaseInfoAsync().Result);
                return manager.ReleaseInfo.List.Select(r => r.ToString()).ToArray();
            }

            public byte[] Download(Guid id)
            {
                var result = manager.DownloadReleaseAsync(id).Result;
                Assert.Equal(WebApiConnectionResult.Ok, result.Item1);
                return result.Item2;
            }
            public bool TokenActual => manager.AccountContext.IsActual();

            public override object InitializeLifetimeService() => null;
        }
    }
}
