/*
 * Event-style delegate taking a sender and a MailMessageParams object.
 */
using System.Net.Mail;
using System.Windows.Forms;

namespace TaskBuilder.view.ServiceForms.Utils
{
    public delegate void MailMessageHandler(object sender, MailMessageParams mailMessageParams);
}
