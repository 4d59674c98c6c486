/*
 * Carries one mail's recipient, subject and body, fixed at construction, plus an ErrorMessage that
 * the sender fills in when delivery fails.
 */
namespace TaskBuilder.view.ServiceForms.Utils
{
    public class MailMessageParams
    {
        public string MailTo { get; private set; }
        public string Subject { get; private set; }
        public string Message { get; private set; }
        public string ErrorMessage { get; set; }

        public MailMessageParams(string mailTo, string subject, string message)
        {
            MailTo = mailTo;
            Subject = subject;
            Message = message;
        }
    }
}
