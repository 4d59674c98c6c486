/*
 * Sends one UTF-8 message from the configured login to MailTo over SMTP on port 587 with SSL,
 * authenticating with the stored login and password. It returns true only when the send task ran
 * to completion. On failure it stores the inner exception message if one exists, otherwise the
 * outer one, in mailParams.ErrorMessage and returns false.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;

namespace TaskBuilder.view.ServiceForms.Utils
{
    public class MailMessageSend
    {
        public static async Task<bool> SendMail(MailMessageParams mailParams)
        {
            // Initialised so the variable is definitely assigned for the status checks after the
            // using blocks.
            Task sendTask = Task.CompletedTask;
            using (MailMessage message = new MailMessage(Consts.Login, mailParams.MailTo))
            {
                message.Body = mailParams.Message;
                message.Subject = mailParams.Subject;
                message.BodyEncoding = Encoding.UTF8;
                using (SmtpClient smtpClient = new SmtpClient())
                {
                    smtpClient.Port = 587;
                    smtpClient.Host = Consts.SMTPServerName;
                    smtpClient.EnableSsl = true;
                    // Timeout is in milliseconds, so 10000 is ten seconds.
                    smtpClient.Timeout = 10000;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = new NetworkCredential(Consts.Login, Consts.Password);

                    try
                    {
                        // A failed send rethrows at the await and lands in the catch, so the code
                        // after the blocks sees a task that finished without throwing.
                        sendTask = smtpClient.SendMailAsync(message);
                        await sendTask;
                    }
                    catch (Exception ex)
                    {
                        if (ex.InnerException != null)
                        {
                            mailParams.ErrorMessage = ex.InnerException.Message;
                        }
                        else
                        {
                            mailParams.ErrorMessage = ex.Message;
                        }
                        return false;
                    }
                }
            }

            // Reads any exception left on the finished task, preferring the inner message just as
            // the catch does.
            if (sendTask.Exception != null && sendTask.Exception.InnerException != null)
            {
                mailParams.ErrorMessage = sendTask.Exception.InnerException.Message;
            }
            else if (sendTask.Exception != null)
            {
                mailParams.ErrorMessage = sendTask.Exception.Message;
            }

            return sendTask.Status == TaskStatus.RanToCompletion;
        }
    }
}
