using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.AccountManagement.ContainerForms;
using TaskBuilder.view.ServiceForms;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Accounts
{
    // The account screens in InitialFormContainer, as a user goes through them, against the stand-in server.
    // They run in the program's application domain (its .config points at the server); results come back as text.
    public class AccountScreensTests : IClassFixture<WebApiServerFixture>
    {
        readonly WebApiServerFixture server;

        public AccountScreensTests(WebApiServerFixture server)
        {
            this.server = server;
        }

        static string NewEmail() => "user" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";

        [Fact]
        public void RefusedSignInShowsTheErrorAndLeavesTheProgramNotActivated()
        {
            var screens = server.InProgramDomain<Screens>();
            Assert.Equal("LoginFormControl: " + screens.T("L_LOGIN_ERROR") + ", activated: False", screens.SignIn(NewEmail(), "secret"));
            Assert.Empty(screens.Errors);
        }

        [Fact]
        public void OnlineRegistrationGoesThroughItsPages()
        {
            var email = NewEmail();
            var screens = server.InProgramDomain<Screens>();
            Assert.Equal(new[] { "OnlineRegStep2Control", "OnlineRegConfirmControl", "OnlineRegConfirmControl: " + screens.T("L_CONFIRM_CODE_ERROR"), "OnlineRegFinishControl" },
                         screens.Register(server, email));
            Assert.Equal("OnlineRegAccountExistControl", screens.RegisterExisting(email));
            Assert.Empty(screens.Errors);
        }

        [Fact]
        public void PasswordResetGoesThroughItsPages()
        {
            var email = NewEmail();
            var screens = server.InProgramDomain<Screens>();
            Assert.Equal("ResetPassLoginControl: " + screens.T("L_RESET_PASS_LOGIN_ERROR"), screens.ResetUnknownAccount(email));
            screens.Register(server, email);
            Assert.Equal(new[] { "ResetPassConfirmControl", "ResetPassConfirmControl: " + screens.T("L_CONFIRM_CODE_ERROR"), "ResetPassFinishControl" },
                         screens.ResetPassword(server, email));
            Assert.Empty(screens.Errors);
        }

        [Fact]
        public void UpdateCheckFindsTheNewerReleaseAndItsPageOffersIt()
        {
            Directory.CreateDirectory(Path.Combine(server.DataDir, "publish"));
            File.WriteAllBytes(Path.Combine(server.DataDir, "publish", "TaskBuilder-1.2.0.exe"), new byte[] { 1, 2, 3 });
            File.WriteAllText(Path.Combine(server.DataDir, "publish", "files.json"),
                "[{\"Id\":\"" + Guid.NewGuid() + "\",\"Name\":\"TaskBuilder-1.2.0.exe\",\"Version\":\"12000\"," +
                "\"CategoryFile\":\"Printoformer\",\"CategoryRelease\":\"Stable\",\"File\":\"TaskBuilder-1.2.0.exe\"}]");

            var screens = server.InProgramDomain<Screens>();
            Assert.Equal("PXUpdateControl: " + string.Format(screens.T("L_UPDATE_INFO"), "1.2.0"), screens.Update());
            Assert.Empty(screens.Errors);
        }

        [Fact]
        public void SurveyPageSendsTheChosenAnswerAndCloses()
        {
            var id = Guid.NewGuid();
            Directory.CreateDirectory(Path.Combine(server.DataDir, "polling"));
            File.WriteAllText(Path.Combine(server.DataDir, "polling", "speed.json"),
                "{\"Id\":\"" + id + "\",\"SDateUtc\":\"2020-01-01T00:00:00Z\",\"EDateUtc\":\"2100-01-01T00:00:00Z\",\"Language\":\"en\"," +
                "\"Type\":\"Single\",\"Text\":\"How fast is slicing?\",\"Variants\":[\"Fast\",\"Slow\"]}");

            var screens = server.InProgramDomain<Screens>();
            Assert.Equal(new[] { "PollingControl: How fast is slicing? (Fast, Slow)", "closed", "page closed" }, screens.AnswerSurvey("Slow"));
            Assert.Contains("\"PollId\":\"" + id + "\"", File.ReadAllText(Path.Combine(server.DataDir, "polling-responses.jsonl")));
            Assert.Contains("\"Response_Single\":\"Slow\"", File.ReadAllText(Path.Combine(server.DataDir, "polling-responses.jsonl")));
            Assert.Empty(screens.Errors);
        }

        public class Screens : MarshalByRefObject
        {
            readonly AccountManager manager = new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty);
            readonly System.Collections.Generic.List<string> errors = new System.Collections.Generic.List<string>();

            // Exceptions of the screens' event handlers (without a handler Mono disposes the form)
            public string[] Errors => errors.ToArray();

            public Screens()
            {
                // as the main window does before it builds any screen
                new Trans(Path.Combine(Main.polygonPath, "translations"));
                Application.ThreadException += (s, e) => errors.Add(e.Exception.ToString());
            }

            // types into a field and raises its key-up, as a user's typing does
            static void Type(object page, string field, string text)
            {
                var box = Field<Control>(page, field);
                if (box is MyTextBox myBox) myBox.TextString = text; else box.Text = text;
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.A) });
            }

            static void Click(object page, string button) => Field<Button>(page, button).PerformClick();

            static void Pump(Func<bool> done)
            {
                var until = DateTime.Now.AddSeconds(20);
                while (!done() && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }

            InitialFormContainer container;
            Control Page => Field<Form>(container, "commonForm").Controls[0];

            public string T(string key) => Trans.T(key);

            // the page's name, and the error it shows
            string State(string errorLabel = null)
            {
                var label = errorLabel == null ? null : Field<Label>(Page, errorLabel);
                return Page.GetType().Name + (label != null && label.Visible ? ": " + label.Text : "");
            }

            string WaitFor(string page, string errorLabel = null)
            {
                Pump(() => State(errorLabel).StartsWith(page) && (errorLabel == null || State(errorLabel).Contains(":")));
                return State(errorLabel);
            }

            void Open(InitialFormType page)
            {
                GlobalAccountManager.SetInstance(manager);
                container = new InitialFormContainer();
                container.Show();
                container.PrepareForm(page, WindowLocationType.Floating);
                container.ShowChildForm();
            }

            public string SignIn(string login, string password)
            {
                Open(InitialFormType.iftLoginNormal);
                Type(Page, "loginTB", login);
                Type(Page, "passwordTB", password);
                Click(Page, "loginButton");
                return WaitFor("LoginFormControl", "loginFormErrorLabel") + ", activated: " + manager.AccountActivated;
            }

            // fills in both registration pages and sends them; returns the second page's name
            string SubmitRegistration(string email)
            {
                Open(InitialFormType.iftOnlineRegStep1);
                Type(Page, "nameTB", "Ann Smith");
                Type(Page, "emailTB", email);
                Type(Page, "phoneTB", "+1 000 000 00 00");
                Click(Page, "continueButton");
                var step2 = State();
                Click(Page, "continueButton");
                return step2;
            }

            public string[] Register(WebApiServerFixture server, string email)
            {
                var step2 = SubmitRegistration(email);
                var confirm = WaitFor("OnlineRegConfirmControl");
                var code = server.WaitForLine("REGISTRATION CODE " + email);
                Type(Page, "codeTB", "0" + code);
                Click(Page, "confirmButton");
                var wrong = WaitFor("OnlineRegConfirmControl", "errorLabel");
                Type(Page, "codeTB", code);
                Click(Page, "confirmButton");
                return new[] { step2, confirm, wrong, WaitFor("OnlineRegFinishControl") };
            }

            // a second registration of a confirmed account
            public string RegisterExisting(string email)
            {
                SubmitRegistration(email);
                return WaitFor("OnlineRegAccountExistControl");
            }

            // the check the program makes at start (silent), then the update page
            public string Update()
            {
                manager.NetworkServicesEnabled = true;
                GlobalAccountManager.SetInstance(manager);
                var check = PXUpdateControl.checkForUpdates(true);
                Pump(() => check.IsCompleted);
                if (!check.Result)
                    return "no update found";
                Open(InitialFormType.iftUpdatePX);
                container.SetUpdateMode(true);
                return State() + ": " + Field<Label>(Page, "infoLabel").Text;
            }

            // as after a slice: the first survey of the user's language, shown in the container and answered
            public string[] AnswerSurvey(string variant)
            {
                GlobalSlicingManager.SetInstance(new STLSliceClass());
                var list = manager.GetPollingListAsync("en");
                Pump(() => list.IsCompleted);
                var info = manager.GetPollingInfoAsync(list.Result.Item2[0].Id.ToString());
                Pump(() => info.IsCompleted);
                Open(InitialFormType.iftPolling);
                container.SetPollingParams(info.Result.Item2);
                var answers = Field<Panel>(Page, "answersPanel").Controls.OfType<RadioButton>().ToList();
                var shown = State() + ": " + Field<Label>(Page, "questionLabel").Text + " (" + string.Join(", ", answers.Select(a => a.Text)) + ")";
                answers.Single(a => a.Text == variant).Checked = true;
                var page = Field<Form>(container, "commonForm");
                Click(Page, "sendButton");
                Pump(() => container.IsDisposed);
                // the page's own form goes with the container (left open, Mono gives it the keyboard)
                return new[] { shown, container.IsDisposed ? "closed" : "open", page.IsDisposed ? "page closed" : "page open" };
            }

            void RequestReset(string email)
            {
                Open(InitialFormType.iftPassChangeLogin);
                Type(Page, "loginTB", email);
                Click(Page, "resetButton");
            }

            public string ResetUnknownAccount(string email)
            {
                RequestReset(email);
                return WaitFor("ResetPassLoginControl", "loginFormErrorLabel");
            }

            public string[] ResetPassword(WebApiServerFixture server, string email)
            {
                RequestReset(email);
                var confirm = WaitFor("ResetPassConfirmControl");
                var code = server.WaitForLine("PASSWORD CODE " + email);
                Type(Page, "codeTB", "0" + code);
                Click(Page, "confirmButton");
                var wrong = WaitFor("ResetPassConfirmControl", "errorLabel");
                Type(Page, "codeTB", code);
                Click(Page, "confirmButton");
                return new[] { confirm, wrong, WaitFor("ResetPassFinishControl") };
            }

            public override object InitializeLifetimeService() => null;
        }
    }
}
