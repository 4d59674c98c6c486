/*
 * Holds the SMTP host, taken from the SMTPServerName app setting with a built-in fallback, plus
 * the sender login and the mailbox addresses used for feedback mail.
 */
using System.Configuration;

namespace TaskBuilder.view.ServiceForms.Utils
{
    public static class Consts
    {
        public static string SMTPServerName = ConfigurationManager.AppSettings["SMTPServerName"] ?? "smtp.yandex.com";
        public static string Login = "feedback.sender@mailer.example";
        public static string Password = "<SMTP_PASSWORD>";
        public static string SupportEMail = "support@vendor.example";
        public static string PollingEMail = "developer@vendor.example";
    }
}
