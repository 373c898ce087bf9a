/*
 * Sends each MailMessage through one SmtpClient built from server, port and optional credentials,
 * and logs the subject and recipients when logging is enabled.
 */
using System.Net.Mail;
using System.Net; 

namespace Vista.Common.Mail
{
    public class SmtpEmailClient: IEmailClient
    {
        private SmtpClient _smtpClient;
        public SmtpEmailClient(string Server, int Port, ICredentialsByHost ServerCredentials) {
            _smtpClient = new SmtpClient(Server, Port);
            // With null credentials, the client's Credentials property is left unset.
            if (ServerCredentials != null) {
                _smtpClient.Credentials = ServerCredentials;
            }
        }
        public void SendMail(MailMessage Message) {
            _smtpClient.Send(Message);
            // Logging runs only after Send returns without throwing.
            if (Utility.EnableLogging) {
                Utility.LogMessage("Sent \"" + Message.Subject + "\" to " + Message.To);
            }
        }
    }
}
