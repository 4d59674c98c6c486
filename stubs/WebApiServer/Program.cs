// Stand-in for the vendor's cloud web API server (/api/mvc/...) that the clients of 001_Source call through
// AccountManager. Listens on http://127.0.0.1:<port>/ only and keeps its state in memory and in a data folder:
//   WebApiServer.exe <port> <folder>
// Echo answers PONG. Registration and password reset keep accounts and confirmation codes in memory and print each
// code on the console, as the real server would e-mail it (it holds no passwords). Survey (<folder>/polling/*.json),
// publish files (<folder>/publish/files.json and the files it names), customer data (<folder>/customerdata/),
// metrics (<folder>/metrics.jsonl) and cloud material profiles (<folder>/profiles/S1|S2/**.ppf) come from and go to
// the folder. Signing in activates the program, so this is a licence server too: Authorize, CreateAuthToken and
// GetUserInfo always refuse (401), whoever asks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebApiServer
{
    class Account
    {
        public Guid Id;
        public string FullName, Email;
        public bool Confirmed;
        public string RegistrationCode, PasswordCode;
    }

    class Program
    {
        const int ProfilesPageSize = 100;   // folders/files per GetFolderContent page
        const int FileChunkSize = 65536;    // bytes per GetFileContent page

        static string folder;
        static readonly Dictionary<Guid, Account> accounts = new Dictionary<Guid, Account>();
        static readonly Random random = new Random();

        static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: WebApiServer.exe <port> <folder>");
                return 2;
            }
            folder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(Path.Combine(folder, "profiles", "S1"));
            Directory.CreateDirectory(Path.Combine(folder, "profiles", "S2"));
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"LISTENING http://127.0.0.1:{port}/ {folder}");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex) { Reply(ctx, 500, Json(Failed(ex.Message))); }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            const string prefix = "/api/mvc/";
            if (!path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                Reply(ctx, 404, "");
                return;
            }
            string route = path.Substring(prefix.Length).ToLowerInvariant();
            var q = ctx.Request.QueryString;
            JObject body = null;
            if (ctx.Request.HasEntityBody)
            {
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    string text = reader.ReadToEnd();
                    body = text.Length > 0 ? JObject.Parse(text) : null;
                }
            }
            Console.WriteLine($"{ctx.Request.HttpMethod} {ctx.Request.Url.PathAndQuery}");
            lock (accounts)
            {
                switch (route)
                {
                    case "echo/ping": Reply(ctx, 200, "\"PONG\""); break;

                    // licence server: no one is signed in here
                    case "useraccounts/authorize":
                    case "useraccounts/createauthtoken":
                    case "useraccounts/getuserinfo": Reply(ctx, 401, ""); break;
                    case "useraccounts/deauthorize": Reply(ctx, 200, Json(new { Deauthorized = true })); break;

                    case "registration/startonlineregistrationcustomer": StartRegistration(ctx, body); break;
                    case "registration/confirmregistrationcustomer": ConfirmRegistration(ctx, body); break;
                    case "registration/startchangepassword": StartChangePassword(ctx, body); break;
                    case "registration/confirmchangepassword": ConfirmChangePassword(ctx, body); break;

                    case "customerdata/setcustomerdata":
                        string sysId = (string)body?["SysInfo"]?["SystemId"] ?? Guid.Empty.ToString();
                        Directory.CreateDirectory(Path.Combine(folder, "customerdata"));
                        File.WriteAllText(Path.Combine(folder, "customerdata", sysId + ".json"), body?.ToString() ?? "{}");
                        Reply(ctx, 200, Json(Success(new { })));
                        break;
                    case "customermetric/addevent":
                    case "customermetric/addeventlist":
                        File.AppendAllText(Path.Combine(folder, "metrics.jsonl"), (body ?? new JObject()).ToString(Formatting.None) + "\n");
                        Reply(ctx, 200, Json(Success(new { })));
                        break;

                    case "customerpolling/list": PollingList(ctx, q["language"]); break;
                    case "customerpolling/info":
                        JObject poll = Polls().FirstOrDefault(p => string.Equals((string)p["Id"], q["id"], StringComparison.OrdinalIgnoreCase));
                        if (poll == null) Reply(ctx, 404, Json(Failed("no such polling")));
                        else Reply(ctx, 200, Json(Success(poll)));
                        break;
                    case "customerpolling/setresponse":
                        JObject answered = Polls().FirstOrDefault(p => string.Equals((string)p["Id"], (string)body?["PollId"], StringComparison.OrdinalIgnoreCase));
                        if (answered == null) { Reply(ctx, 404, Json(Failed("no such polling"))); break; }
                        File.AppendAllText(Path.Combine(folder, "polling-responses.jsonl"), body.ToString(Formatting.None) + "\n");
                        Reply(ctx, 200, Json(Success(answered)));
                        break;

                    case "customerpublishfiles/list": PublishList(ctx, q["Filter_CategoryFile"], q["Filter_Id"]); break;
                    case "customerpublishfiles/download":
                        JObject pf = PublishFiles().FirstOrDefault(f => string.Equals((string)f["Id"], q["Id"], StringComparison.OrdinalIgnoreCase));
                        if (pf == null) Reply(ctx, 404, "");
                        else ReplyBytes(ctx, File.ReadAllBytes(Path.Combine(folder, "publish", (string)pf["File"])));
                        break;

                    case "cloudmaterialprofile/getfoldercontent": FolderContent(ctx, q); break;
                    case "cloudmaterialprofile/getfilecontent": FileContent(ctx, q); break;

                    default: Reply(ctx, 404, ""); break;
                }
            }
        }

        // ---------------- registration and password reset ----------------

        static Account FindByEmail(string email)
        {
            return accounts.Values.FirstOrDefault(a => string.Equals(a.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        static string NewCode()
        {
            return random.Next(100000, 1000000).ToString();
        }

        static object UserInfo(Account a)
        {
            return new { UserInfo = new { Id = a.Id, FullName = a.FullName, IsRegistered = a.Confirmed, CustomerRoles = new string[0], ClientTypes = new string[0], Tags = new Dictionary<string, object>(), NickName = a.Email } };
        }

        static void StartRegistration(HttpListenerContext ctx, JObject body)
        {
            string email = (string)body?["Email"];
            string fullName = (string)body?["FullName"];
            if (string.IsNullOrWhiteSpace(email) || string.IsNullOrWhiteSpace(fullName))
            {
                Reply(ctx, 400, Json(Failed("FullName and Email are required")));
                return;
            }
            Account account = FindByEmail(email);
            if (account != null && account.Confirmed)
            {
                Reply(ctx, 409, Json(Failed("account exists")));
                return;
            }
            if (account == null)
            {
                account = new Account { Id = Guid.NewGuid(), Email = email.Trim() };
                accounts.Add(account.Id, account);
            }
            account.FullName = fullName;
            account.RegistrationCode = NewCode();
            Console.WriteLine($"REGISTRATION CODE {account.Email} {account.RegistrationCode}");
            Reply(ctx, 200, Json(Success(UserInfo(account))));
        }

        static void ConfirmRegistration(HttpListenerContext ctx, JObject body)
        {
            Guid.TryParse((string)body?["AccountId"], out Guid id);
            string code = ((string)body?["ConfirmCode"])?.Trim();
            if (!accounts.TryGetValue(id, out Account account) || account.Confirmed || account.RegistrationCode != code)
            {
                Reply(ctx, 400, Json(Failed("wrong confirmation code")));
                return;
            }
            account.Confirmed = true;
            account.RegistrationCode = null;
            Console.WriteLine($"REGISTERED {account.Email}");
            Reply(ctx, 200, Json(Success(UserInfo(account))));
        }

        static void StartChangePassword(HttpListenerContext ctx, JObject body)
        {
            Account account = FindByEmail((string)body?["Email"]);
            if (account == null || !account.Confirmed)
            {
                Reply(ctx, 404, Json(Failed("no such account")));
                return;
            }
            account.PasswordCode = NewCode();
            Console.WriteLine($"PASSWORD CODE {account.Email} {account.PasswordCode}");
            Reply(ctx, 200, Json(Success(new { })));
        }

        static void ConfirmChangePassword(HttpListenerContext ctx, JObject body)
        {
            Account account = FindByEmail((string)body?["Email"]);
            string code = ((string)body?["ConfirmCode"])?.Trim();
            if (account == null || account.PasswordCode == null || account.PasswordCode != code)
            {
                Reply(ctx, 400, Json(Failed("wrong confirmation code")));
                return;
            }
            account.PasswordCode = null;
            Console.WriteLine($"PASSWORD CONFIRMED {account.Email}");
            Reply(ctx, 200, Json(Success(new { })));
        }

        // ---------------- survey and publish files ----------------

        static IEnumerable<JObject> Polls()
        {
            string dir = Path.Combine(folder, "polling");
            if (!Directory.Exists(dir)) return Enumerable.Empty<JObject>();
            return Directory.GetFiles(dir, "*.json").OrderBy(f => f).Select(f => JObject.Parse(File.ReadAllText(f)));
        }

        static void PollingList(HttpListenerContext ctx, string language)
        {
            DateTime now = DateTime.UtcNow;
            var list = Polls()
                .Where(p => string.IsNullOrEmpty(language) || string.Equals((string)p["Language"], language, StringComparison.OrdinalIgnoreCase))
                .Where(p => (p["SDateUtc"] == null || (DateTime)p["SDateUtc"] <= now) && (p["EDateUtc"] == null || (DateTime)p["EDateUtc"] >= now))
                .Select(p => new JObject { ["Id"] = p["Id"], ["SDateUtc"] = p["SDateUtc"], ["EDateUtc"] = p["EDateUtc"], ["Type"] = p["Type"], ["Text"] = p["Text"] })
                .ToArray();
            Reply(ctx, 200, Json(Success(list)));
        }

        static IEnumerable<JObject> PublishFiles()
        {
            string index = Path.Combine(folder, "publish", "files.json");
            if (!File.Exists(index)) return Enumerable.Empty<JObject>();
            return JArray.Parse(File.ReadAllText(index)).OfType<JObject>();
        }

        static void PublishList(HttpListenerContext ctx, string category, string id)
        {
            var list = PublishFiles()
                .Where(f => string.IsNullOrEmpty(category) || string.Equals((string)f["CategoryFile"], category, StringComparison.OrdinalIgnoreCase))
                .Where(f => string.IsNullOrEmpty(id) || string.Equals((string)f["Id"], id, StringComparison.OrdinalIgnoreCase))
                .Select(f =>
                {
                    var file = new FileInfo(Path.Combine(folder, "publish", (string)f["File"]));
                    return new JObject
                    {
                        ["Id"] = f["Id"], ["CDateUtc"] = file.CreationTimeUtc, ["UDateUtc"] = file.LastWriteTimeUtc, ["Name"] = f["Name"],
                        ["Size"] = (int)file.Length, ["Version"] = f["Version"], ["CategoryFile"] = f["CategoryFile"], ["CategoryRelease"] = f["CategoryRelease"]
                    };
                }).ToArray();
            Reply(ctx, 200, Json(Success(new { List = list, TotalCount = list.Length })));
        }

        // ---------------- cloud material profiles ----------------

        static string ProfilesRoot(string route)
        {
            return Path.Combine(folder, "profiles", route == "2" ? "S2" : "S1");
        }

        // Ids are made from the path under the edition's root; the root itself is Guid.Empty
        static Guid IdOf(string root, string path)
        {
            string rel = path.Substring(root.Length).Replace('\\', '/').Trim('/');
            if (rel.Length == 0) return Guid.Empty;
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(rel)));
        }

        static string Find(string root, Guid id, bool directory)
        {
            if (id == Guid.Empty) return directory ? root : null;
            if (!Directory.Exists(root)) return null;
            IEnumerable<string> all = directory ? Directory.GetDirectories(root, "*", SearchOption.AllDirectories)
                                                : Directory.GetFiles(root, "*.ppf", SearchOption.AllDirectories);
            return all.FirstOrDefault(p => IdOf(root, p) == id);
        }

        static uint UInt(string s) { uint.TryParse(s, out uint v); return v; }

        static JObject Page(string root, IEnumerable<string> paths, uint skip, Func<string, string> name)
        {
            var elements = paths.OrderBy(p => p, StringComparer.Ordinal).Skip((int)skip).Take(ProfilesPageSize)
                                .Select(p => new JObject { ["Id"] = IdOf(root, p), ["Name"] = name(p) }).ToList();
            // Length = items in this page; the client asks again while Length == Take
            return new JObject { ["Skip"] = skip, ["Take"] = ProfilesPageSize, ["Length"] = elements.Count, ["Elements"] = new JArray(elements) };
        }

        static void FolderContent(HttpListenerContext ctx, System.Collections.Specialized.NameValueCollection q)
        {
            string root = ProfilesRoot(q["route"]);
            Guid.TryParse(q["id"], out Guid id);
            string dir = Find(root, id, true);
            if (dir == null || !Directory.Exists(dir))
            {
                Reply(ctx, 404, Json(Failed("no such folder")));
                return;
            }
            string parent = id == Guid.Empty ? null : Path.GetDirectoryName(dir);
            var data = new JObject
            {
                ["Error"] = 0, ["Id"] = id, ["Name"] = id == Guid.Empty ? "" : Path.GetFileName(dir), ["RootId"] = Guid.Empty,
                ["ParentId"] = parent == null ? null : (JToken)IdOf(root, parent),
                ["Folders"] = Page(root, Directory.GetDirectories(dir), UInt(q["folderSkip"]), Path.GetFileName),
                ["Files"] = Page(root, Directory.GetFiles(dir, "*.ppf"), UInt(q["fileSkip"]), Path.GetFileNameWithoutExtension)
            };
            Reply(ctx, 200, Json(Success(data)));
        }

        static void FileContent(HttpListenerContext ctx, System.Collections.Specialized.NameValueCollection q)
        {
            string root = ProfilesRoot(q["route"]);
            Guid.TryParse(q["id"], out Guid id);
            string file = Find(root, id, false);
            if (file == null)
            {
                Reply(ctx, 404, Json(Failed("no such file")));
                return;
            }
            byte[] bytes = File.ReadAllBytes(file);
            uint skip = Math.Min(UInt(q["skip"]), (uint)bytes.Length);
            byte[] chunk = bytes.Skip((int)skip).Take(FileChunkSize).ToArray();
            Reply(ctx, 200, Json(Success(new { Skip = skip, Take = FileChunkSize, Length = chunk.Length, Data = chunk, Error = 0, Id = id, Name = Path.GetFileNameWithoutExtension(file) })));
        }

        // ---------------- replies ----------------

        static object Success(object data) { return new { Status = "Success", Errors = new string[0], Data = data, Elapsed = "00:00:00" }; }

        static object Failed(string error) { return new { Status = "Failed", Errors = new[] { error }, Data = (object)null, Elapsed = "00:00:00" }; }

        static string Json(object o) { return JsonConvert.SerializeObject(o); }

        static void Reply(HttpListenerContext ctx, int status, string body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            Write(ctx, Encoding.UTF8.GetBytes(body));
        }

        static void ReplyBytes(HttpListenerContext ctx, byte[] bytes)
        {
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "application/octet-stream";
            Write(ctx, bytes);
        }

        static void Write(HttpListenerContext ctx, byte[] bytes)
        {
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
