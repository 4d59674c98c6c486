using System;
using System.IO;
using System.Linq;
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

            public override object InitializeLifetimeService() => null;
        }
    }
}
