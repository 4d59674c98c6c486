using System;
using System.IO;
using System.Linq;
using System.Text;
using TaskBuilder.view.ServiceForms.Utils;
using Xunit;

namespace TaskBuilder.Tests.Accounts
{
    // Feedback mail through the local SMTP server that .ci/smtp starts (127.0.0.1:587, STARTTLS, mail in a Maildir);
    // the program's .config names "localhost" as its SMTP server.
    public class MailTests
    {
        const string Maildir = "/tmp/taskbuilder-smtp/Maildir/new";

        [Fact]
        public void FeedbackMailArrivesWithItsSubjectAndBody()
        {
            var dir = Path.Combine(Path.GetTempPath(), "tb-mail-" + Guid.NewGuid().ToString("N"));
            var domain = ProgramDomain.Create(dir, ("SMTPServerName", "localhost"));
            try
            {
                var subject = "Feedback " + Guid.NewGuid().ToString("N");
                var body = "The slicer works well.\nThanks!";
                var error = ProgramDomain.Run<Program>(domain).Send(subject, body);
                Assert.True(error == null, "SendMail failed (is .ci/smtp running?): " + error);

                var mail = Directory.GetFiles(Maildir).Select(File.ReadAllText).Single(m => m.Contains("Subject: " + subject + "\n"));
                var parts = mail.Split(new[] { "\n\n" }, 2, StringSplitOptions.None);
                Assert.Contains("To: " + Consts.SupportEMail, parts[0]);
                var text = parts[0].Contains("Content-Transfer-Encoding: base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(parts[1])) : parts[1];
                Assert.Equal(body, text.Replace("\r\n", "\n").TrimEnd('\n'));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }

        public class Program : MarshalByRefObject
        {
            // null when sent, else MailMessageSend's error message
            public string Send(string subject, string body)
            {
                var mail = new MailMessageParams(Consts.SupportEMail, subject, body);
                return MailMessageSend.SendMail(mail).Result ? null : mail.ErrorMessage ?? "failed";
            }
        }
    }
}
